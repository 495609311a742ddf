/*
 * Declares product, color, size and price lookups returning ADO.NET rows and tables.
 */
using System.Data;

namespace DravoLia.Core
{
    public interface IProductAccess
    {
        DataRow GetProductById(int Id);
        DataTable GetProduct();
        /// <summary>
        /// These lookups take string ids, unlike GetProductById's int.
        /// </summary>
        DataTable GetColorById(string Product_id);
        DataTable GetSizeById(string Color_id);
        DataTable GetColor();
        string GetPriceById(string Size_Id);
    }
}
