namespace DravoLia.Core
{
    /// <summary>
    /// The SQL text that ProductAccess runs. OleDb binds by position, so the placeholders of each
    /// script follow the order in which its caller adds the values.
    /// </summary>
    public static class Scripts
    {
        public const string sqlGetProduct = "SELECT Product_Id, Product_Name FROM Product";
        public const string sqlGetProductById = "SELECT Product_Id, Product_Name FROM Product WHERE Product_Id = @Id";
        public const string sqlGetColor = "SELECT Color_Id, Product_Id, Color_Name FROM Color";
        public const string sqlGetColorById = "SELECT Color_Id, Product_Id, Color_Name FROM Color WHERE Product_Id = @product_id";
        public const string sqlGetSizeById = "SELECT Size_Id, Color_Id, Size_Name, Price FROM Product_Size WHERE Color_Id = @Color_ID";
        public const string sqlGetPrice = "SELECT Price FROM Product_Size WHERE Size_Id = @sizeId";

        public const string sqlgetPantone = "SELECT PantoneId, Pantone_Name FROM Pantone ORDER BY PantoneId";
        public const string sqlInkNumId = "SELECT Ink_id, Ink_Number FROM Ink_Item WHERE PantoneId = @pantone_Id ORDER BY Ink_id";
        public const string sqlcustom = "SELECT Custom_Ink_ID, Custom_Ink_Number FROM CustomInkItem ORDER BY Custom_Ink_ID";
        public const string sqlgetSize = "SELECT [Size] FROM Container_Size ORDER BY Size_Id";

        public const string sqlItemMasterGridview = "SELECT Item_Master_ID AS [Item Master Id], Item_Code AS [Ink Number], Item_Desc AS [Description], Price FROM Item_Master ORDER BY Item_Master_ID";
        public const string sqlUpdatePrice = "UPDATE Item_Master SET Price = @price, Item_Code = @inknumber, Item_Desc = @desc WHERE Item_Master_ID = @ItemMasterid";
        public const string checkinknumber = "SELECT Item_Master_ID, Item_Code, Item_Desc, Price FROM Item_Master WHERE Item_Code = @inknumber";
        public const string checkdesc = "SELECT Item_Master_ID, Item_Code, Item_Desc, Price FROM Item_Master WHERE Item_Desc = @desc";
        public const string insertintoItemMaster = "INSERT INTO Item_Master (Item_Code, Item_Desc, Price) VALUES (@inknumber, @desc, @price)";

        public const string sqlcheckinknumber = "SELECT Custom_Ink_ID, Custom_Ink_Number FROM CustomInkItem WHERE Custom_Ink_Number = @checkcustominknum";
        public const string sqlinsertcustomInkNumber = "INSERT INTO CustomInkItem (Custom_Ink_Number) VALUES (@Inknumber)";
        public const string splgetcustominkId = "SELECT Custom_Ink_ID FROM CustomInkItem WHERE Custom_Ink_Number = @custominknum";
        public const string sqlinsertcustomitem = "INSERT INTO CustomItem ([Custom_Ink _Id], Custom_item, Custom_Desc, [Gallon(Lbs)], Custom_price) VALUES (@custominknumber, @customitem, @customdesc, @gallonLbs, @price)";
        public const string sqlinsetweight = "INSERT INTO CustomItem ([Custom_Ink _Id], Custom_item, Custom_Desc, Custom_price, [Gallon(Lbs)], [Quart(Lbs)], [Gallon(Grams)], [Quart(Grams)], [Pint(Grams)], [5 Gallon(Lbs)], [5Gall(KG)]) "
            + "VALUES (@custominkid, @custominknumber, @customdescription, @price, @gallonlbs, @quartsLbs, @gallonGrams, @quartsGrams, @pintGrams, @fivegallonLbs, @fivegallonkg)";
    }
}
