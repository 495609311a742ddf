/*
 * Reads and writes product, color, size, pantone, ink and custom-ink data in an OLE DB database,
 * and derives ink weights for every container size from one entered weight. Each method builds its
 * own connection and runs either a script from Scripts or SQL text assembled here, so the methods
 * share no state and can be called in any order. Reads come back as DataTables filled by an
 * adapter, and writes return the affected-row count as text. gallon and pint feed one insert
 * script. getchangedb merges three tables between fixed database files and then overwrites one of
 * them.
 */
using System;
using System.Linq;
using System.Data.OleDb;
using System.Data;

namespace DravoLia.Core
{
    /// <summary>
    /// Every method except getchangedb connects through the ConnectionString inherited from
    /// ConnectionAccess. getchangedb builds its own connection strings from fixed paths.
    /// </summary>
    public class ProductAccess : ConnectionAccess, IProductAccess, IProductService
    {

        /// <summary>
        /// Removes every ']' so that a size name spliced between [ and ] cannot end the bracketed
        /// identifier early. For example, "Gallon(Lbs)" passes through unchanged and "a]b" becomes
        /// "ab". Null stays null, and concatenating null leaves an empty [] in the SQL.
        /// </summary>
        private static string SafeColumnName(string name)
        {
            return name == null ? null : name.Replace("]", "");
        }

        /// <summary>
        /// The adapter's Fill opens the closed connection, runs the select and closes it again, so
        /// this method never calls Open.
        /// </summary>
        public DataRow GetProductById(int id)
        {
            DataTable dtProduct = new DataTable();
            using (OleDbDataAdapter da = new OleDbDataAdapter())
            {
                da.SelectCommand = new OleDbCommand();
                da.SelectCommand.Connection = new OleDbConnection(ConnectionString);
                da.SelectCommand.CommandType = CommandType.Text;
                da.SelectCommand.CommandText = Scripts.sqlGetProductById;
                // OLE DB binds values by position, so this value fills the script's first
                // placeholder whatever name it is given here.
                da.SelectCommand.Parameters.AddWithValue("@Id", id);
                da.Fill(dtProduct);

                // Only the first row is returned even when the script yields several. When nothing
                // matches, the caller gets null, not an empty row.
                return dtProduct.Rows.Count > 0 ? dtProduct.Rows[0] : null;
            }
        }
        /// <summary>
        /// Runs Scripts.sqlGetProduct with no parameters and returns every row it yields.
        /// </summary>
        public DataTable GetProduct()
        {
            DataTable dtProduct = new DataTable();
            using (OleDbDataAdapter da = new OleDbDataAdapter())
            {
                da.SelectCommand = new OleDbCommand();
                da.SelectCommand.Connection = new OleDbConnection(ConnectionString);
                da.SelectCommand.CommandType = CommandType.Text;
                da.SelectCommand.CommandText = Scripts.sqlGetProduct;
                da.Fill(dtProduct);
                return dtProduct;
            }
        }


        /// <summary>
        /// Takes the product id as text and passes it unchanged as the script's single parameter.
        /// </summary>
        public DataTable GetColorById(string Product_id)
        {
            DataTable dtColor = new DataTable();
            using (OleDbDataAdapter da = new OleDbDataAdapter())
            {
                da.SelectCommand = new OleDbCommand();
                da.SelectCommand.Connection = new OleDbConnection(ConnectionString);
                da.SelectCommand.CommandType = CommandType.Text;
                da.SelectCommand.CommandText = Scripts.sqlGetColorById;
                // Bound by position as the script's first placeholder, so this name has no effect
                // on which placeholder it fills.
                da.SelectCommand.Parameters.AddWithValue("product_id", Product_id);
                da.Fill(dtColor);
                return dtColor;
            }
        }

        /// <summary>
        /// Runs Scripts.sqlGetColor with no parameters and returns all of its rows.
        /// </summary>
        public DataTable GetColor()
        {
            DataTable dtColor = new DataTable();
            using (OleDbDataAdapter da = new OleDbDataAdapter())
            {
                da.SelectCommand = new OleDbCommand();
                da.SelectCommand.Connection = new OleDbConnection(ConnectionString);
                da.SelectCommand.CommandType = CommandType.Text;
                da.SelectCommand.CommandText = Scripts.sqlGetColor;
                da.Fill(dtColor);
                return dtColor;
            }
        }

        /// <summary>
        /// Takes a color id and returns the rows Scripts.sqlGetSizeById yields for it.
        /// </summary>
        public DataTable GetSizeById(string Color_id)
        {
            DataTable dtSize = new DataTable();
            using (OleDbDataAdapter da = new OleDbDataAdapter())
            {
                da.SelectCommand = new OleDbCommand();
                da.SelectCommand.Connection = new OleDbConnection(ConnectionString);
                da.SelectCommand.CommandType = CommandType.Text;
                da.SelectCommand.CommandText = Scripts.sqlGetSizeById;
                da.SelectCommand.Parameters.AddWithValue("@Color_ID", Color_id);
                da.Fill(dtSize);
                return dtSize;
            }
        }

        /// <summary>
        /// Writes price, ink number and description for one Item_Master row and returns the
        /// affected-row count as text, for example "1". Any failure is swallowed, including a
        /// failed Open, and leaves the result as the empty string, so callers must read "" as
        /// failure.
        /// </summary>
        public string UpdatePrice(string Item_Master_Id, string price, string desc, string Inknumber)
        {
            string status = "";
           
            using (OleDbConnection con = new OleDbConnection(ConnectionString))
            {
                OleDbCommand cmd = new OleDbCommand();

                    try
                    {
                        con.Open();
                        cmd.Connection = con;
                        cmd.CommandType = CommandType.Text;
                        cmd.CommandText = Scripts.sqlUpdatePrice;
                        // These four values bind by position, so this order of price, ink number,
                        // description and id must match the placeholders in
                        // Scripts.sqlUpdatePrice.
                        cmd.Parameters.AddWithValue("@price", price);
                        cmd.Parameters.AddWithValue("@inknumber", Inknumber);
                        cmd.Parameters.AddWithValue("@desc", desc);
                        cmd.Parameters.AddWithValue("@ItemMasterid", Item_Master_Id);

                        status = cmd.ExecuteNonQuery().ToString();
                    }
                    catch (Exception)
                    {
                    }
                    finally
                    {
                        // Close runs even when the catch has swallowed an error. The using block
                        // closes the connection again on exit.
                        con.Close();
                    }
                return status;
            }
        }

        /// <summary>
        /// Loads the Item_Master grid. Any error is swallowed, so the caller gets an empty or
        /// partly filled table instead of an exception.
        /// </summary>
        public DataTable MstGrid()
        {
            DataTable dtgrid = new DataTable();
            
            using (OleDbDataAdapter da = new OleDbDataAdapter())
            {
                try
                {
                    da.SelectCommand = new OleDbCommand();
                    da.SelectCommand.Connection = new OleDbConnection(ConnectionString);
                    da.SelectCommand.CommandType = CommandType.Text;
                    da.SelectCommand.CommandText = Scripts.sqlItemMasterGridview;
                    da.Fill(dtgrid);
                }
                catch (Exception)
                {
                }
                finally
                {
                    // Fill already closes a connection it opened itself. This Close also covers
                    // the path where Fill failed partway.
                    da.SelectCommand.Connection.Close();

                }
                return dtgrid;
            }
        }
        /// <summary>
        /// Returns the scalar the price script yields for one size, as text. When no row matches,
        /// ExecuteScalar returns null, and calling ToString on it throws into the empty catch. The
        /// method then returns "", as it does on any other error. A DBNull price also becomes "".
        /// </summary>
        public string  GetPriceById( string Size_Id)
        {
            string strPrice = "";
            using (OleDbConnection con = new OleDbConnection(ConnectionString))
            {
                OleDbCommand cmd = new OleDbCommand();
                
                    try
                    {
                        con.Open();
                        cmd.Connection = con;
                        cmd.CommandType = CommandType.Text;
                        cmd.CommandText = Scripts.sqlGetPrice;
                        cmd.Parameters.AddWithValue("@sizeId", Size_Id);

                        strPrice = cmd.ExecuteScalar().ToString();
                    }
                    catch (Exception)
                    {
                    }
                    finally
                    {
                        con.Close();
                    }
                    return strPrice;
            }
           
         
        }

        /// <summary>
        /// Runs Scripts.sqlgetPantone with no parameters and returns every row.
        /// </summary>
        public  DataTable GetPantone()
        {
            DataTable dtpantone = new DataTable();
            using (OleDbDataAdapter da = new OleDbDataAdapter())
            {
                da.SelectCommand = new OleDbCommand();
                da.SelectCommand.Connection = new OleDbConnection(ConnectionString);
                da.SelectCommand.CommandType = CommandType.Text;
                da.SelectCommand.CommandText = Scripts.sqlgetPantone;
                da.Fill(dtpantone);
                return dtpantone;
            }
        }
        /// <summary>
        /// Picks the script by the id text. Exactly "3" runs Scripts.sqlcustom with no parameter.
        /// Any other value, null included, runs Scripts.sqlInkNumId with the id bound as its single
        /// placeholder.
        /// </summary>
        public DataTable GetInkNumId( string PantoneId)
        {

            DataTable dtInkNumberId = new DataTable();
            using (OleDbDataAdapter da = new OleDbDataAdapter())
            {
                da.SelectCommand = new OleDbCommand();
                da.SelectCommand.Connection = new OleDbConnection(ConnectionString);
                da.SelectCommand.CommandType = CommandType.Text;
          
                if (PantoneId == "3")
                {
                    da.SelectCommand.CommandText = Scripts.sqlcustom;
                }
                else
                {
                    da.SelectCommand.CommandText = Scripts.sqlInkNumId;
                    da.SelectCommand.Parameters.AddWithValue("@pantone_Id", PantoneId);
                }
                da.Fill(dtInkNumberId);
                return dtInkNumberId;
            }
        }

        /// <summary>
        /// Runs Scripts.sqlgetSize with no parameters and returns all of its rows.
        /// </summary>
        public DataTable GetCylinersize()
        {
            DataTable dtSize = new DataTable();
            using (OleDbDataAdapter da = new OleDbDataAdapter())
            {
                da.SelectCommand = new OleDbCommand();
                da.SelectCommand.Connection = new OleDbConnection(ConnectionString);
                da.SelectCommand.CommandType = CommandType.Text;
                da.SelectCommand.CommandText = Scripts.sqlgetSize;
                da.Fill(dtSize);
                return dtSize;
            }
        }
        /// <summary>
        /// Shows a caller-chosen CustomItem column as Weight. For example, "Quart(Lbs)" gives
        /// CustomItem.[Quart(Lbs)] as [Weight]. A column name cannot be a SQL parameter, so size_id
        /// is spliced into the text after SafeColumnName. Only the custom ink id goes through a
        /// parameter.
        /// </summary>
        public DataTable CustomInkid(string custink_id, string size_id)
        {
          
            // The join matches CustomItem.[Custom_Ink _Id], spelled with the space, to
            // CustomInkItem.Custom_Ink_ID. Renaming either column means editing this text.
            string qry = "SELECT  CustomItem.Custom_item as [Ink Number], CustomItem.Custom_Desc as [Description],CustomItem.Custom_price as [Price], CustomItem.[" + SafeColumnName(size_id) + "] as [Weight] "
                    + "FROM CustomItem INNER JOIN CustomInkItem ON CustomItem.[Custom_Ink _Id] = CustomInkItem.Custom_Ink_ID where  CustomInkItem.Custom_Ink_ID = @custink";

            DataTable dt = new DataTable();
            using (OleDbDataAdapter da = new OleDbDataAdapter())
            {
                da.SelectCommand = new OleDbCommand();
                da.SelectCommand.Connection = new OleDbConnection(ConnectionString);
                da.SelectCommand.CommandType = CommandType.Text;
                da.SelectCommand.CommandText = qry;
                da.SelectCommand.Parameters.AddWithValue("@custink",custink_id);
                da.Fill(dt);
                return dt;
            }

        }
        /// <summary>
        /// Returns the ink items linked to one Ink_Assoc ink id, with the chosen size column shown
        /// as Weight. The adapter is disposed in finally instead of by a using block. Errors are
        /// not caught and reach the caller.
        /// </summary>
        public DataTable GetInkItemToGrid(string ink_id, string size_id)
        {
            DataTable dt = new DataTable();
            string inkitemquery = "";
            OleDbDataAdapter da = new OleDbDataAdapter();
           
                // The placeholder text, the empty string and null all count as no size chosen.
                // ink_id becomes "0" and the Gallon(Lbs) column is used, so the grid still gets
                // its column layout with whatever rows ink id 0 has.
                if (size_id == "----  Select Size  ----" || size_id == "" || size_id==null)
                {
                    ink_id = "0";
                    size_id = "Gallon(Lbs)";
                    // size_id here is the fixed "Gallon(Lbs)" set just above, so it is spliced in
                    // without SafeColumnName.
                    inkitemquery = "SELECT   Item_Master.Item_Code AS [Ink Number], Item_Master.Item_Desc AS [Description],Item_Master.Price, Ink_Assoc.[" + size_id + "] AS [Weight] " +
                                  "FROM Item_Master  INNER JOIN (Ink_Item INNER JOIN Ink_Assoc ON Ink_Item.Ink_id = Ink_Assoc.Ink_id) " +
                                  "ON Item_Master.Item_Master_ID = Ink_Assoc.Item_Master_ID where Ink_Assoc.Ink_id=@ink_id";
                }
                else
                {
                    // The caller's size name picks the Ink_Assoc column. For example,
                    // "Pint(Grams)" gives Ink_Assoc.[Pint(Grams)] AS [Weight].
                    inkitemquery = "SELECT   Item_Master.Item_Code AS [Ink Number], Item_Master.Item_Desc AS [Description],Item_Master.Price, Ink_Assoc.[" + SafeColumnName(size_id) + "] AS [Weight] " +
                                                      "FROM Item_Master  INNER JOIN (Ink_Item INNER JOIN Ink_Assoc ON Ink_Item.Ink_id = Ink_Assoc.Ink_id) " +
                                                      "ON Item_Master.Item_Master_ID = Ink_Assoc.Item_Master_ID where Ink_Assoc.Ink_id=@ink_id";

                }
                try
                {
               
                    da.SelectCommand = new OleDbCommand();
                    da.SelectCommand.Connection = new OleDbConnection(ConnectionString);
                    da.SelectCommand.CommandType = CommandType.Text;
                    da.SelectCommand.CommandText = inkitemquery;
                    // Binds ink_id, possibly rewritten to "0" above, as the only placeholder.
                    da.SelectCommand.Parameters.AddWithValue("@ink_id", ink_id);
                    da.Fill(dt);
                    return dt;
                }
                finally
                {
                    if (da != null)
                        da.Dispose();
                }

        }
        /// <summary>
        /// Returns whatever rows Scripts.sqlcheckinknumber yields for a custom ink number.
        /// checkinknumber below runs a different script, Scripts.checkinknumber, with its own
        /// parameter.
        /// </summary>
        public  DataTable CheckInkNumber( string checkCustomInknum)
        {
                DataTable dt = new DataTable();
                using (OleDbDataAdapter da = new OleDbDataAdapter())
                {
                    da.SelectCommand = new OleDbCommand();
                    da.SelectCommand.Connection = new OleDbConnection(ConnectionString);
                    da.SelectCommand.CommandType = CommandType.Text;
                    da.SelectCommand.CommandText = Scripts.sqlcheckinknumber;
                    da.SelectCommand.Parameters.AddWithValue("@checkcustominknum", checkCustomInknum);
                    da.Fill(dt);
                }
            
            return dt;
            }

        /// <summary>
        /// Runs the custom ink number insert and returns the affected-row count as text. There is
        /// no catch, so a failed Open or insert throws to the caller, while the using block still
        /// closes the connection.
        /// </summary>
        public string  Insert_Custom_Ink_Number( string Ink_Number )
            {
                string strQuery = "";
                using (OleDbConnection con = new OleDbConnection(ConnectionString))
                {
                    OleDbCommand cmd = new OleDbCommand();
                    con.Open();
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = Scripts.sqlinsertcustomInkNumber;
                    cmd.Parameters.AddWithValue("@Inknumber", Ink_Number);

                    strQuery = cmd.ExecuteNonQuery().ToString();
                    return strQuery;
                }
                
            }
         /// <summary>
         /// Returns the rows Scripts.splgetcustominkId yields for one custom ink number. The number
         /// is bound as the script's single placeholder.
         /// </summary>
         public DataTable splgetcustominkId(string CustomInknum)
             {
                 DataTable dt = new DataTable();
                 using (OleDbDataAdapter da = new OleDbDataAdapter())
                 {
                     da.SelectCommand = new OleDbCommand();
                     da.SelectCommand.Connection = new OleDbConnection(ConnectionString);
                     da.SelectCommand.CommandType = CommandType.Text;
                     da.SelectCommand.CommandText = Scripts.splgetcustominkId;
                     da.SelectCommand.Parameters.AddWithValue("@custominknum", CustomInknum);
                     da.Fill(dt);
                 }
                 return dt;
             }
         /// <summary>
         /// Runs Scripts.checkinknumber for an ink number and returns its rows unchanged.
         /// </summary>
         public DataTable checkinknumber(string Inknumber)
         {
             DataTable dt = new DataTable();
             using (OleDbDataAdapter da = new OleDbDataAdapter())
             {
                 da.SelectCommand = new OleDbCommand();
                 da.SelectCommand.Connection = new OleDbConnection(ConnectionString);
                 da.SelectCommand.CommandType = CommandType.Text;
                 da.SelectCommand.CommandText = Scripts.checkinknumber;
                 da.SelectCommand.Parameters.AddWithValue("@inknumber", Inknumber);
                 da.Fill(dt);
             }
             return dt;
         }
         /// <summary>
         /// Runs Scripts.checkdesc for a description and returns its rows unchanged.
         /// </summary>
         public DataTable checkdescription(string Desc)
         {
             DataTable dt = new DataTable();
             using (OleDbDataAdapter da = new OleDbDataAdapter())
             {
                 da.SelectCommand = new OleDbCommand();
                 da.SelectCommand.Connection = new OleDbConnection(ConnectionString);
                 da.SelectCommand.CommandType = CommandType.Text;
                 da.SelectCommand.CommandText = Scripts.checkdesc;
                 da.SelectCommand.Parameters.AddWithValue("@desc", Desc);
                 da.Fill(dt);
             }
             return dt;
         }



       /// <summary>
       /// Runs Scripts.insertintoItemMaster through the adapter's Fill, which executes the command
       /// and loads any result set it returns. The values bind by position as ink number,
       /// description and price. The returned table has no rows when the command returns none.
       /// </summary>
       public DataTable insertitemMaster( string inknumber, string desc, string price)
        {
            DataTable dt=new DataTable();
            using(OleDbDataAdapter da=new OleDbDataAdapter())
            {
                da.SelectCommand = new OleDbCommand();
                da.SelectCommand.Connection = new OleDbConnection(ConnectionString);
                da.SelectCommand.CommandType = CommandType.Text;
                da.SelectCommand.CommandText = Scripts.insertintoItemMaster;
                da.SelectCommand.Parameters.AddWithValue("@inknumber", inknumber );
                da.SelectCommand.Parameters.AddWithValue("@desc", desc );
                da.SelectCommand.Parameters.AddWithValue("@price", price );
                da.Fill(dt);
            }
            return dt;
        }
         /// <summary>
         /// Inserts one custom item and returns the affected-row count as text. The five values
         /// bind by position in the order ink number, item code, description, gallon pounds and
         /// price. Errors are not caught.
         /// </summary>
         public string getCustomItem( string Ink_num, string Item_code, string Item_desc,double GallonLbs, double price )
            {
                string strSqlQuery = "";
                using (OleDbConnection con = new OleDbConnection(ConnectionString))
                {
                    OleDbCommand cmd = new OleDbCommand();
                    con.Open();
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = Scripts.sqlinsertcustomitem;
                    cmd.Parameters.AddWithValue("@custominknumber", Ink_num);
                    cmd.Parameters.AddWithValue("@customitem", Item_code);
                    cmd.Parameters.AddWithValue("@customdesc", Item_desc);
                    cmd.Parameters.AddWithValue("@gallonLbs", GallonLbs);
                    cmd.Parameters.AddWithValue("@price", price);
                    strSqlQuery = cmd.ExecuteNonQuery().ToString();
                    return strSqlQuery;
                }
             }
         /// <summary>
         /// Returns the CustomItem rows of one custom ink id, showing the column named by size_id
         /// as Weight. For example, "5Gall(KG)" gives [5Gall(KG)] AS [Weight]. The id is bound as
         /// the single placeholder, and the size name is cleaned by SafeColumnName before splicing.
         /// </summary>
         public DataTable Get_Customcalctogrid(string checkCustomInkid, string size_id)
         {
             string qry = "SELECT [Custom_Ink _Id] as [InkID],[Custom_item]AS [Ink Number],[Custom_Desc]  AS [Description],[Custom_price]as [Price],[" + SafeColumnName(size_id) + "] AS [Weight] from CustomItem where [Custom_Ink _Id]=@checkcustominkid";

             DataTable dt = new DataTable();

             using (OleDbDataAdapter da = new OleDbDataAdapter())
             {
                 da.SelectCommand = new OleDbCommand();
                 da.SelectCommand.Connection = new OleDbConnection(ConnectionString);
                 da.SelectCommand.CommandType = CommandType.Text;
                 da.SelectCommand.CommandText = qry;
                 da.SelectCommand.Parameters.AddWithValue("@checkcustominkid", checkCustomInkid);
                 da.Fill(dt);
             }
             return dt;
         }

         /// <summary>
         /// Takes one weight in the unit named by size_id, derives all seven stored weights from it
         /// and inserts them with the item through Scripts.sqlinsetweight. The conversions use
         /// 453.592 grams per pound, 0.45359237 kilograms per pound, 1000 grams per kilogram, 4
         /// quarts and 8 pints per gallon, and 5 gallons for the five-gallon size. The method
         /// returns the affected-row count as text.
         /// </summary>
         public string gallon(string Ink_num, string Item_code, string Item_desc, double weight, double price, string size_id)
         {
             string strSqlQuery = "";
             double dblcustomGallon = 0, dblcustomQuart = 0, dblcustomPint = 0;
             double dblcustomGallonGram = 0, dblcustomQuartGram = 0, dblcustom5GallonLbs = 0, dblcustom5GallonKg = 0;
            // For example, 2 Gallon(Lbs) gives a quart of 0.5 lbs, a pint of 113.398 g, a gallon
            // of 907.184 g, a quart of 226.796 g, and five gallons of 10 lbs and 4.5359237 kg. The
            // kilograms are stored after rounding as 4.536.
            if (size_id == "Gallon(Lbs)")
            {
                dblcustomGallon = weight;
                dblcustomQuart = weight / 4;
                // dblcustomPint holds grams in every branch. The pound branches therefore multiply
                // by 453.592, while the gram branches only scale the count.
                dblcustomPint = weight / 8 * 453.592;
                dblcustomGallonGram = weight * 453.592;
                dblcustomQuartGram = weight / 4 * 453.592;
                dblcustom5GallonLbs = weight * 5 ;
                dblcustom5GallonKg = weight * 5 * 0.45359237;
            }
            else if (size_id == "Quart(Lbs)")
            {
                // 1 Quart(Lbs) gives a gallon of 4 lbs, a pint of 226.796 g, a gallon of 1814.368
                // g and five gallons of 20 lbs, since a quart is two pints and a quarter gallon.
                dblcustomGallon = weight * 4;
                dblcustomQuart = weight;
                dblcustomPint = weight / 2 * 453.592;
                dblcustomGallonGram = weight * 4 * 453.592;
                dblcustomQuartGram = weight * 453.592;

                dblcustom5GallonLbs = weight * 20;
                dblcustom5GallonKg = weight * 20 * 0.45359237;

            }
            else if (size_id == "Pint(Grams)")
            {
                // 100 Pint(Grams) gives a gallon of 800/453.592, which is 1.764 lbs after
                // rounding. The quart is 0.441 lbs, the gallon 800 g and the quart 200 g. Five
                // gallons come to 8.818 lbs and 4 kg.
                dblcustomGallon = weight * 8 / 453.592;
                dblcustomQuart = weight * 2 / 453.592;
                dblcustomPint = weight;
                dblcustomGallonGram = weight * 8;
                dblcustomQuartGram = weight * 2;
                dblcustom5GallonLbs = weight * 40 / 453.592;
                dblcustom5GallonKg = weight * 40 / 1000;
            }
            else if (size_id == "Gallon(Grams)")
            {
                // 1000 Gallon(Grams) gives, after rounding, a gallon of 2.205 lbs, a quart of
                // 0.551 lbs, a pint of 125 g, a quart of 250 g, and five gallons of 11.023 lbs and
                // 5 kg.
                dblcustomGallon = weight / 453.592;
                dblcustomQuart = weight / 4 / 453.592;
                dblcustomPint = weight / 8;
                dblcustomGallonGram = weight;
                dblcustomQuartGram = weight / 4;
                dblcustom5GallonLbs = weight * 5 / 453.592;
                dblcustom5GallonKg = weight * 5 / 1000;
            }
            else if (size_id == "Quart(Grams)")
            {
                // 250 Quart(Grams) gives a gallon of 1000 g, which is 2.205 lbs, a pint of 125 g,
                // and five gallons of 5000 g, which is 5 kg.
                dblcustomGallon = weight * 4 / 453.592;
                dblcustomQuart = weight / 453.592;
                dblcustomPint = weight / 2;
                dblcustomGallonGram = weight * 4;
                dblcustomQuartGram = weight;
                dblcustom5GallonLbs = weight * 20 / 453.592;
                dblcustom5GallonKg = weight * 20 / 1000;
            }
            else if (size_id == "5 Gallon(Lbs)")
            {
                // 10 lbs for five gallons gives a gallon of 2 lbs, a quart of 0.5 lbs, a pint of
                // 113.398 g, and 4.536 kg after rounding.
                dblcustomGallon = weight / 5;
                dblcustomQuart = weight / 20;
                dblcustomPint = weight / 40 * 453.592;
                dblcustomGallonGram = weight / 5 * 453.592;
                dblcustomQuartGram = weight / 20 * 453.592;
                dblcustom5GallonLbs = weight;
                dblcustom5GallonKg = weight * 0.45359237;
            }
            else if (size_id == "5Gall(KG)")
            {
                // Kilograms become pounds by dividing by 0.45359237 and grams by multiplying by
                // 1000. For example, 20 kg gives a gallon of 8.818 lbs, a pint of 500 g, a gallon
                // of 4000 g and five gallons of 44.092 lbs.
                dblcustomGallon = weight / 5 / 0.45359237;
                dblcustomQuart = weight / 20 / 0.45359237;
                dblcustomPint = weight / 40 * 1000;
                dblcustomGallonGram = weight / 5 * 1000;
                dblcustomQuartGram = weight / 20 * 1000;
                dblcustom5GallonLbs = weight / 0.45359237;
                dblcustom5GallonKg = weight;
            }


            // Any other size_id, null included, matches no branch, so all seven values stay 0 and
            // the row is still inserted with zero weights. The connection is disposed in finally,
            // and nothing is caught, so errors reach the caller.
            OleDbConnection con = new OleDbConnection(ConnectionString);
            try
            {
                // Rounds to three decimals with halves going away from zero, for example 4.5359237
                // to 4.536. Rounding happens before binding, so the database receives the rounded
                // values.
                dblcustomGallon = Math.Round(dblcustomGallon, 3, MidpointRounding.AwayFromZero);
                dblcustomQuart = Math.Round(dblcustomQuart, 3, MidpointRounding.AwayFromZero);
                dblcustomPint = Math.Round(dblcustomPint, 3, MidpointRounding.AwayFromZero);
                dblcustomGallonGram = Math.Round(dblcustomGallonGram, 3, MidpointRounding.AwayFromZero);
                dblcustomQuartGram = Math.Round(dblcustomQuartGram, 3, MidpointRounding.AwayFromZero);

                dblcustom5GallonLbs = Math.Round(dblcustom5GallonLbs, 3, MidpointRounding.AwayFromZero);
                dblcustom5GallonKg = Math.Round(dblcustom5GallonKg, 3, MidpointRounding.AwayFromZero);
                OleDbCommand cmd = new OleDbCommand();
                con.Open();
                cmd.Connection = con;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = Scripts.sqlinsetweight;
                // Bound by position against Scripts.sqlinsetweight. The order is id, code,
                // description, price, gallon lbs, quart lbs, gallon grams, quart grams, pint grams,
                // five-gallon lbs, five-gallon kg.
                cmd.Parameters.AddWithValue("@custominkid", Ink_num);
                cmd.Parameters.AddWithValue("@custominknumber", Item_code);
                cmd.Parameters.AddWithValue("@customdescription", Item_desc);
                cmd.Parameters.AddWithValue("@price", price);
                cmd.Parameters.AddWithValue("@gallonlbs", dblcustomGallon);
                cmd.Parameters.AddWithValue("@quartsLbs", dblcustomQuart);
                cmd.Parameters.AddWithValue("@gallonGrams", dblcustomGallonGram);
                cmd.Parameters.AddWithValue("@quartsGrams", dblcustomQuartGram);
                cmd.Parameters.AddWithValue("@pintGrams", dblcustomPint);
                cmd.Parameters.AddWithValue("@fivegallonLbs", dblcustom5GallonLbs);
                cmd.Parameters.AddWithValue("@fivegallonkg", dblcustom5GallonKg);
                strSqlQuery = cmd.ExecuteNonQuery().ToString();
                return strSqlQuery;
            }
            finally
            {
                if (con != null)
                    con.Dispose();
            }

        }



         /// <summary>
         /// Runs the same insert as gallon for a weight that is already in pint grams. The derived
         /// values are not rounded here. Any error is swallowed, so the caller gets "" instead of
         /// an exception.
         /// </summary>
         public string pint(string Ink_num, string Item_code, string Item_desc, double weight, double price)
         {
             string strSqlQuery = "";
             // For a pint of 453.592 g this gives gallon 8, quarts 2 and gallon grams
             // 3628.736.
             double dblcustomGallon = weight * 8 / 453.592;
             double dblcustomQuart = weight * 2 / 453.592;
             double dblcustomGallonGram = weight * 8;
             double dblcustomQuartGram = weight * 2;
             double dblcustom5GallonLbs = weight * 40 / 453.592;
             double dblcustom5GallonKg = weight * 40 / 1000;
             using (OleDbConnection con = new OleDbConnection(ConnectionString))
             {
                 OleDbCommand cmd = new OleDbCommand();
                 try
                 {
                     con.Open();
                     cmd.Connection = con;
                     cmd.CommandType = CommandType.Text;
                     cmd.CommandText = Scripts.sqlinsetweight;
                     // Eleven values are bound here, by position against the same script that
                     // gallon uses and in gallon's order.
                     cmd.Parameters.AddWithValue("@custominkid", Ink_num);
                     cmd.Parameters.AddWithValue("@custominknumber", Item_code);
                     cmd.Parameters.AddWithValue("@customdescription", Item_desc);
                     cmd.Parameters.AddWithValue("@price", price);
                     cmd.Parameters.AddWithValue("@gallonlbs", dblcustomGallon);
                     cmd.Parameters.AddWithValue("@quartsLbs", dblcustomQuart);
                     cmd.Parameters.AddWithValue("@gallonGrams", dblcustomGallonGram);
                     cmd.Parameters.AddWithValue("@quartsGrams", dblcustomQuartGram);
                     // The raw pint weight fills the ninth slot by position, the pint grams
                     // column.
                     cmd.Parameters.AddWithValue("@pintGrams", weight);
                     cmd.Parameters.AddWithValue("@fivegallonLbs", dblcustom5GallonLbs);
                     cmd.Parameters.AddWithValue("@fivegallonkg", dblcustom5GallonKg);
                     strSqlQuery = cmd.ExecuteNonQuery().ToString();
                 }
                 catch (Exception)
                 {
                 }
                 finally
                 {
                     con.Close();
                 }
                 return strSqlQuery;
             }
         }


         /// <summary>
         /// Reads Item_Master from otherdb, all three tables from the backup at source, and all
         /// three from the working file mydb. Writes go only to the backup. The working file is
         /// then replaced by a copy of the merged backup at source. Returns the Item_Master rows
         /// read from otherdb. All paths are fixed.
         /// </summary>
         public DataTable getchangedb()
         {
             string otherdb = @"C:\Users\Public\TaldeLix\BrideZa.mdb";
             string mydb = @"E:\BrideZa.mdb";
             string source = @"C:\Users\Public\TaldeLixback\BrideZa.mdb";
             // The three connection strings differ only in Data Source: newdb opens mydb, oldcon
             // opens otherdb and con opens source.
             string newdb = @"Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + mydb + ";Jet OLEDB:Database Password= YOUR_DB_PASSWORD;Persist Security Info=True";
             string oldcon = @"Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + otherdb + ";Jet OLEDB:Database Password= YOUR_DB_PASSWORD;Persist Security Info=True";
             string con = @"Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + source + ";Jet OLEDB:Database Password= YOUR_DB_PASSWORD;Persist Security Info=True";

             string itemquery = @"select * from Item_Master";
             string inkitem = @"select * from Ink_Item";
             string inkassoc = @"select * from Ink_Assoc";


             // These statements run only against source. OLE DB binds their values by position, so
             // each block below adds parameters in the order its placeholders appear.
             string insertitemMaster = @"INSERT INTO Item_Master (Item_Code, Item_Desc , Price )  VALUES (@inknumber,@desc,@price)";
             string updatePrice = @"Update Item_Master  set  Price = @price  Where [Item_Code]= @code";
             string updateInkItemNum = @"Update Ink_Item  set [PantoneId] = @pantoneid , [Ink_Number]= @inknumber Where [Ink_id]= @inkid";
             string insertInkItemNum = @"INSERT INTO Ink_Item (PantoneId, Ink_Number )  VALUES (@pantoneid,@inknumber)";
             // The insert lists eleven placeholders and the update twelve, the last one being @id
             // in its Where clause. Both paths add the same twelve values in this order.
             string insertInkAssoc = @"INSERT INTO Ink_Assoc ([Ink_item], [Gallon(Lbs)],  [Quart(Lbs)], [Pint(Grams)], [Gallon(Grams)] ,[Quart(Grams)], [5 Gallon(Lbs)] ,[5Gall(KG)] ,[Item_Desc], [Item_Master_ID],[Ink_id])    VALUES   ( @inkitem,    @gallonlbs,   @quartlbs,   @pintgrams ,   @gollongms,  @quargrams, @fgallonlbs, @fivegallonkg ,@itemdesc ,@itemMaster, @inkid)";
             string updateInkAssoc = @"Update Ink_Assoc set [Ink_item]= @inkitem, [Gallon(Lbs)]= @gallonlbs,  [Quart(Lbs)]=@quartlbs, [Pint(Grams)]= @pintgrams,[Gallon(Grams)]=@gollongms , [Quart(Grams)]=@quargrams, [5 Gallon(Lbs)]=@fgallonlbs, [5Gall(KG)]=@fivegallonkg ,[Item_Desc]=@itemdesc,[Item_Master_ID]= @itemMaster, [Ink_id]= @inkid  Where [ID] =@id";
            
             string strTable="";
             DataTable dtsource = new DataTable();
             DataTable dtdest = new DataTable();
             DataTable dtdestinkassoc = new DataTable();
             DataTable dtdestinkitem = new DataTable();
             DataTable newdbitemmaster = new DataTable();
             DataTable newdbinkitem = new DataTable();
             DataTable newdbinkassoc = new DataTable();
             // One adapter serves all seven reads by swapping its SelectCommand. Fill opens and
             // closes each connection as it goes.
             using (OleDbDataAdapter da = new OleDbDataAdapter())
             {
                 da.SelectCommand = new OleDbCommand();
                 da.SelectCommand.Connection = new OleDbConnection(oldcon);
                 da.SelectCommand.CommandType = CommandType.Text;
                 da.SelectCommand.CommandText = itemquery;
                 da.Fill(dtsource);

                 da.SelectCommand = new OleDbCommand();
                 da.SelectCommand.Connection = new OleDbConnection(con);
                 da.SelectCommand.CommandType = CommandType.Text;
                 da.SelectCommand.CommandText = itemquery;
                 da.Fill(dtdest);
                 da.SelectCommand.CommandText = inkitem;
                 da.Fill(dtdestinkitem);
                 da.SelectCommand.CommandText = inkassoc;
                 da.Fill(dtdestinkassoc);
                 
                 da.SelectCommand = new OleDbCommand();
                 da.SelectCommand.Connection = new OleDbConnection(newdb);
                 da.SelectCommand.CommandType = CommandType.Text;
                 da.SelectCommand.CommandText = itemquery;
                 da.Fill(newdbitemmaster);
                 da.SelectCommand.CommandText = inkitem;
                 da.Fill(newdbinkitem);
                 da.SelectCommand.CommandText = inkassoc;
                 da.Fill(newdbinkassoc);

                 // intsrcnum walks the Item_Master rows of otherdb and source by position,
                 // alongside the working file's rows. destcount is the backup's row count taken
                 // before any insert, so the inserts below do not move the limit.
                 int intsrcnum = 0, destcount;
                 destcount = dtdest.Rows.Count;
               
                 string strcheckitemmaster;
                 double dsrc, ddest;
                 foreach (DataRow dr in newdbitemmaster.Rows)
                 {
                     strcheckitemmaster = dr["Item_Code"].ToString();
                     ddest = Convert.ToDouble(dr["Price"]);
                     string strdesc = dr["Item_Desc"].ToString();

                     // Rows are matched by position, not by Item_Code. The working row at index i
                     // is compared through the rows of otherdb and the backup at the same index.
                     // otherdb is read at every index the loop reaches below destcount, so it
                     // needs that many rows or Rows[] throws.
                     if (intsrcnum < destcount)
                     {
                         string src =  dtsource.Rows[intsrcnum]["Item_Code"].ToString();
                         dsrc = Convert.ToDouble( dtsource.Rows[intsrcnum]["Price"]);
                         string destinknum = dtdest.Rows[intsrcnum]["Item_Code"].ToString();
                         double destprice =Convert.ToDouble( dtdest.Rows[intsrcnum]["Price"]);
                         intsrcnum = intsrcnum+ 1;
                         // The backup price is overwritten with the working file's price only when
                         // otherdb and the backup agree exactly at this position. For example, if
                         // both hold 12.5 and the working row holds 13, the backup gets 13. When
                         // they differ, the backup keeps its price. The update keys on the working
                         // row's Item_Code.
                         if (dsrc == destprice)
                         {
                             using (OleDbConnection condest = new OleDbConnection(con))
                             {
                                 OleDbCommand cmd = new OleDbCommand();
                                 // Each write opens its own connection. A failing write stops the
                                 // merge before the working file is replaced, and its error reaches
                                 // the caller.
                                 try
                                 {
                                     condest.Open();
                                     cmd.Connection = condest;
                                     cmd.CommandType = CommandType.Text;
                                     cmd.CommandText = updatePrice;
                                     cmd.Parameters.AddWithValue("@price", ddest);
                                     cmd.Parameters.AddWithValue("@code", strcheckitemmaster);
                                     strTable = cmd.ExecuteNonQuery().ToString();
                                 }
                                 catch (Exception ex)
                                 {
                                     throw;
                                 }
                             }
                         }

                     }
                     else
                     {
                         // Working rows past the backup's original count are appended to the
                         // backup as new Item_Master rows with their code, description and price.
                         using (OleDbConnection condest = new OleDbConnection(con))
                         {
                             OleDbCommand cmd = new OleDbCommand();
                             try
                             {
                                 condest.Open();
                                 cmd.Connection = condest;
                                 cmd.CommandType = CommandType.Text;
                                 cmd.CommandText = insertitemMaster;
                                 cmd.Parameters.AddWithValue("@inknumber", strcheckitemmaster);
                                 cmd.Parameters.AddWithValue("@desc", strdesc);
                                 cmd.Parameters.AddWithValue("@price", ddest);
                                 strTable = cmd.ExecuteNonQuery().ToString();
                             }
                             catch (Exception ex)
                             {
                                 throw;
                             }
                         }
                     }

                 }

                 //Ink_Item check
                 int destinkitemcount = dtdestinkitem.Rows.Count;
                 int inkitemiteratorcount = 0;
                 // Copies Ink_Item rows from the working file into the backup, with one connection
                 // per row; an error stops the merge. As for Item_Master, positions inside the backup's
                 // row count update the row of the same Ink_id, and later ones are inserted. The
                 // insert text has two placeholders, and the update text has three.
                 foreach (DataRow dr in newdbinkitem.Rows)
                 {
                     // Convert.ToInt32 throws on a DBNull Ink_id or PantoneId, which stops the
                     // merge just as a failed write does.
                     int inkid = Convert.ToInt32(dr["Ink_id"]);
                     int pantone_Id=Convert.ToInt32(dr["PantoneId"]);
                     string inknum = dr["Ink_Number"].ToString();

                     using (OleDbConnection condest = new OleDbConnection(con))
                     

                     {
                         OleDbCommand cmd = new OleDbCommand();
                         try
                         {
                             condest.Open();
                             cmd.Connection = condest;
                             cmd.CommandType = CommandType.Text;
                             // The post-increment compares the count before this row, so the first
                             // destinkitemcount rows take the update path. For example, with 3
                             // backup rows the 4th working row is inserted.
                             if (inkitemiteratorcount++ < destinkitemcount)
                             {
                                 cmd.CommandText = updateInkItemNum;
                             }
                             else
                             {

                                 cmd.CommandText = insertInkItemNum;
                             }
                             // The values are added in the update's order, so @inkid arrives
                             // third, for the update's Where clause.
                             cmd.Parameters.AddWithValue("@pantoneid", pantone_Id);
                             cmd.Parameters.AddWithValue("@inknumber", inknum);
                             cmd.Parameters.AddWithValue("@inkid", inkid);
                             strTable = cmd.ExecuteNonQuery().ToString();
                         }
                         catch (Exception ex)
                         {
                             throw;
                         }
                     }
                     
                 }

                 //inkassoc check
             
                 
                 int destinkassoccount = dtdestinkassoc.Rows.Count;
                 int inkassociteratorcount = 0;
                 foreach (DataRow dr in newdbinkassoc.Rows)
                 {
                     // Every column is converted before a connection opens, so a DBNull in any
                     // weight or id column throws here and stops the merge.
                     int id = Convert.ToInt32(dr["ID"]);
                     string ink_item = dr["Ink_item"].ToString();
                     double Gallon_lbs = Convert.ToDouble(dr["Gallon(Lbs)"]);
                     double quart_lbs = Convert.ToDouble(dr["Quart(Lbs)"]);
                     double pint_Grams =Convert.ToDouble( dr["Pint(Grams)"]);
                     double Gallon_grams = Convert.ToDouble(dr["Gallon(Grams)"]);
                     double quart_grams = Convert.ToDouble(dr["Quart(Grams)"]);
                     double gallonlb5 = Convert.ToDouble(dr["5 Gallon(Lbs)"]);
                     double gallonkg5 = Convert.ToDouble(dr["5Gall(KG)"]);
                     string desc=dr["Item_Desc"].ToString();
                     int itemmasterid=Convert.ToInt32(dr["Item_Master_ID"]);
                     int inkid = Convert.ToInt32(dr["Ink_id"]);

                     using (OleDbConnection condest = new OleDbConnection(con))
                     {
                         OleDbCommand cmd = new OleDbCommand();
                         try
                         {
                             condest.Open();
                             cmd.Connection = condest;
                             cmd.CommandType = CommandType.Text;
                             // Positions within the backup's original Ink_Assoc count take the
                             // update, keyed on the working row's ID, and later rows are inserted.
                             // With 5 backup rows, the 6th working row onward is inserted.
                             if (inkassociteratorcount++ < destinkassoccount)
                             {
                                 cmd.CommandText = updateInkAssoc;
                             }
                             else
                             {
                                 cmd.CommandText = insertInkAssoc;
                             }
                             cmd.Parameters.AddWithValue("@inkitem", ink_item);
                             cmd.Parameters.AddWithValue("@gallonlbs", Gallon_lbs);
                             cmd.Parameters.AddWithValue("@quartlbs", quart_lbs);
                             cmd.Parameters.AddWithValue("@pintgrams", pint_Grams);
                             cmd.Parameters.AddWithValue("@gollongms", Gallon_grams);
                             cmd.Parameters.AddWithValue("@quargrams", quart_grams);
                             cmd.Parameters.AddWithValue("@fgallonlbs", gallonlb5);
                             cmd.Parameters.AddWithValue("@fivegallonkg", gallonkg5);
                             cmd.Parameters.AddWithValue("@itemdesc", desc);
                             cmd.Parameters.AddWithValue("@itemMaster", itemmasterid);
                             cmd.Parameters.AddWithValue("@inkid", inkid);
                             // @id is added last so that it lands on the update's Where
                             // placeholder. The insert uses only the first eleven values.
                             cmd.Parameters.AddWithValue("@id", id);
                             strTable = cmd.ExecuteNonQuery().ToString();
                         }
                         catch (Exception ex)
                         {
                             throw;
                         }
                     }
                    }

                     // Delete followed by Copy with overwrite replaces the working file with the
                     // merged backup. This runs only after every write has succeeded, because any
                     // thrown error leaves the method before this point.
                     if (System.IO.File.Exists(mydb))
                     {
                         System.IO.File.Delete(mydb);
                     }
                 System.IO.File.Copy(source, mydb, true);
                
                 // The returned table is otherdb's Item_Master as read at the start, not the
                 // merged result.
                 return dtsource;
                
             }
             
             
         }

    }
}
