namespace DravoLia.Core
{
    public class ProductModel
    {
        public string ColorId { get; set; }
    }
}
