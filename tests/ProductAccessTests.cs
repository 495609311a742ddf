/*
 * Tests the data-access layer against a fresh database per test. The layer reads products,
 * colours, sizes, prices, pantones and inks. It stores custom ink items in one size unit and reads
 * them back converted to any other. It keeps the item master list and merges a working database
 * into a backup. Most tests call the layer's methods and compare the returned tables cell by cell.
 * One test deletes the database file to show which methods turn engine failures into empty answers
 * and which let the exception through.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using DravoLia.Core;
using Xunit;

namespace Tests
{
    public class ProductAccessTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so every test gets its own fresh database,
        /// and the path is kept so a test can delete the file.
        /// </summary>
        readonly string db = Database.Fresh();
        /// <summary>
        /// Field initialisers run in declaration order, so the access object is created only after
        /// the fresh database exists.
        /// </summary>
        readonly ProductAccess access = new ProductAccess();

        [Fact]
        public void Products()
        {
            Assert.Equal(2, access.GetProduct().Rows.Count);
            Assert.Equal("Water Based Ink", access.GetProductById(2)["Product_Name"]);
            // An unknown product id yields null, not an exception.
            Assert.Null(access.GetProductById(99));
        }

        [Fact]
        public void Colours()
        {
            Assert.Equal(3, access.GetColor().Rows.Count);
            Assert.Equal(new[] { "White", "Black" }, access.GetColorById("1").Rows.Cast<DataRow>().Select(r => r["Color_Name"]));
        }

        [Fact]
        public void SizesAndPrices()
        {
            Assert.Equal(new[] { "Quart", "Gallon" }, access.GetSizeById("1").Rows.Cast<DataRow>().Select(r => r["Size_Name"]));
            // Prices come back as strings, and an unknown id gives an empty string instead of
            // null.
            Assert.Equal("40", access.GetPriceById("2"));
            Assert.Equal("", access.GetPriceById("99"));
        }

        [Fact]
        public void PantonesAndInks()
        {
            DataTable pantones = access.GetPantone();
            // Index 2 is the third pantone row, and it is the one the custom pallet id 3 refers to
            // below.
            Assert.Equal("Custom", pantones.Rows[2]["Pantone_Name"]);
            Assert.Equal(new[] { "PMS 300", "PMS 301" }, access.GetInkNumId("2").Rows.Cast<DataRow>().Select(r => r["Ink_Number"]));
            // The custom pallet lists the custom inks, not the inks of a pantone 3.
            access.Insert_Custom_Ink_Number("CUSTOM 1");
            DataTable custom = access.GetInkNumId("3");
            Assert.Equal("CUSTOM 1", custom.Rows.Cast<DataRow>().Single()["Custom_Ink_Number"]);
            // The first custom ink gets id 1, read back as a long because the engine returns
            // integers as 64-bit values.
            Assert.Equal(1L, custom.Rows[0]["Custom_Ink_ID"]);
        }

        [Fact]
        public void ContainerSizes()
        {
            // The list holds the seven real sizes used further down plus a leading placeholder,
            // giving the count of 8.
            var sizes = access.GetCylinersize().Rows.Cast<DataRow>().Select(r => r["Size"]).ToList();
            Assert.Equal(8, sizes.Count);
            Assert.Equal("----  Select Size  ----", sizes[0]);
            Assert.Contains("5Gall(KG)", sizes);
        }

        [Fact]
        public void InkItemsForAnInkAndSize()
        {
            DataTable items = access.GetInkItemToGrid("1", "Quart(Lbs)");
            Assert.Equal(new object[] { "W-100", "Titanium White", 2.5, 1.5 }, items.Rows[0].ItemArray);
            Assert.Equal(0.5, items.Rows[1]["Weight"]);
            // The placeholder size reads no ink.
            Assert.Empty(access.GetInkItemToGrid("1", "----  Select Size  ----").Rows);

            access.Insert_Custom_Ink_Number("CUSTOM 1");
            // The arguments are ink id, ink code, description, weight, price and the size the
            // weight is measured in.
            access.gallon("1", "W-100", "Titanium White", 3, 2.5, "Gallon(Lbs)");
            access.gallon("1", "R-300", "Warm Red", 5, 6, "Gallon(Lbs)");
            DataTable custom = access.CustomInkid("1", "Gallon(Lbs)");
            // Read back in the size they were entered in, the weights come out unchanged, as
            // doubles.
            Assert.Equal(new object[] { 3.0, 5.0 }, custom.Rows.Cast<DataRow>().Select(r => r["Weight"]));
            DataTable calc = access.Get_Customcalctogrid("1", "Pint(Grams)");
            // The 5 lb per gallon entered for Warm Red reads as a pint in grams: 5 / 8 = 0.625 lb,
            // and 0.625 × 453.592 = 283.495 g. The 6.0 before it is the price.
            Assert.Equal(new object[] { 1L, "R-300", "Warm Red", 6.0, 283.495 }, calc.Rows[1].ItemArray);
        }

        [Fact]
        public void ItemMasterListAndPriceUpdate()
        {
            // The returned "1" marks a successful update, and the empty string further down marks
            // a failed one.
            Assert.Equal("1", access.UpdatePrice("2", "4.75", "Lemon Yellow", "Y-200"));
            DataTable grid = access.MstGrid();
            // The grid renames the table's columns to headings with spaces.
            Assert.Equal(new[] { "Item Master Id", "Ink Number", "Description", "Price" }, grid.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            Assert.Equal(new object[] { 2L, "Y-200", "Lemon Yellow", 4.75 }, grid.Rows[1].ItemArray);
        }

        [Fact]
        public void EngineFailuresGiveEmptyAnswers()
        {
            // Without the file, the update and the grid swallow the engine error into empty
            // answers, while the pantone read throws.
            File.Delete(db);
            Assert.Equal("", access.UpdatePrice("2", "4.75", "Lemon Yellow", "Y-200"));
            Assert.Empty(access.MstGrid().Rows);
            Assert.Throws<FileNotFoundException>(() => access.GetPantone());
        }

        [Fact]
        public void CustomInkNumbers()
        {
            Assert.Empty(access.CheckInkNumber("MY INK").Rows);
            Assert.Equal("1", access.Insert_Custom_Ink_Number("MY INK"));
            Assert.Single(access.CheckInkNumber("MY INK").Rows);
            // The lookup by ink number returns the id that the insert just assigned.
            Assert.Equal(1L, access.splgetcustominkId("MY INK").Rows[0]["Custom_Ink_ID"]);
        }

        static readonly string[] Sizes = { "Gallon(Lbs)", "Quart(Lbs)", "Pint(Grams)", "Gallon(Grams)", "Quart(Grams)", "5 Gallon(Lbs)", "5Gall(KG)" };
        // 8 lbs a gallon in every size (4 quarts a gallon, 5 gallons a pail, 453.592 g and 0.45359237 kg a
        // pound), read back to 0.005 after the three-decimal rounding.
        static readonly double[] EightPounds = { 8, 2, 453.592, 3628.736, 907.184, 40, 18.1436948 };

        /// <summary>
        /// Reads the first row's Weight in every size and requires it within 0.005 of the 8 lb/gal
        /// figure. The failure message names the size and the value read.
        /// </summary>
        static void AssertEightPounds(ProductAccess access, string inkId)
        {
            for (int i = 0; i < Sizes.Length; i++)
            {
                double read = (double)access.Get_Customcalctogrid(inkId, Sizes[i]).Rows[0]["Weight"];
                Assert.True(Math.Abs(read - EightPounds[i]) <= 0.005, Sizes[i] + ": " + read);
            }
        }

        [Fact]
        public void CustomItemsAgreeWithTheFactorsInEverySize()
        {
            for (int i = 0; i < Sizes.Length; i++)
            {
                // Ids 10 to 16 keep each size's item alone, so Rows[0] in the helper is always the
                // item just inserted.
                string inkId = (10 + i).ToString();
                // Each weight is 8 lb/gal expressed in that size, for example 907.184 as
                // Quart(Grams). It must read back as the matching figure in all seven sizes.
                Assert.Equal("1", access.gallon(inkId, "W-100", "Titanium White", EightPounds[i], 2.5, Sizes[i]));
                AssertEightPounds(access, inkId);
            }
            // The pint method takes no size, so passing 453.592 g must behave like a Pint(Grams)
            // entry and still read as 8 lb/gal everywhere.
            Assert.Equal("1", access.pint("20", "W-100", "Titanium White", 453.592, 2.5));
            AssertEightPounds(access, "20");

            Assert.Equal("1", access.getCustomItem("21", "R-300", "Warm Red", 8, 6));
            // An item stored through getCustomItem shows its weight only in the Gallon(Lbs) view,
            // and reads 0 in Quart(Lbs).
            Assert.Equal(8.0, access.Get_Customcalctogrid("21", "Gallon(Lbs)").Rows[0]["Weight"]);
            Assert.Equal(0.0, access.Get_Customcalctogrid("21", "Quart(Lbs)").Rows[0]["Weight"]);
        }

        [Fact]
        public void ItemMasterLookupsAndInsert()
        {
            Assert.Equal("Warm Red", access.checkinknumber("R-300").Rows[0]["Item_Desc"]);
            Assert.Equal("K-500", access.checkdescription("Carbon Black").Rows[0]["Item_Code"]);
            Assert.Empty(access.checkinknumber("G-600").Rows);
            access.insertitemMaster("G-600", "Green", "7");
            // The price passed as the string "7" is stored and read back as the number 7.0.
            Assert.Equal(7.0, access.checkinknumber("G-600").Rows[0]["Price"]);
        }

        [Fact]
        public void GetChangeDbMergesTheWorkingDatabaseIntoTheBackupAndCopiesItBack()
        {
            // Under Mono these fixed Windows paths are plain file names in the working folder.
            string other = Database.Create(@"C:\Users\Public\TaldeLix\BrideZa.mdb");
            // The working database gets the changes that the merge must carry into the backup.
            string mine = Database.Create(@"E:\BrideZa.mdb");
            string backup = Database.Create(@"C:\Users\Public\TaldeLixback\BrideZa.mdb");
            try
            {
                // Changes one price, adds an item, and adds an ink item with an association, so
                // every merged table has one known difference.
                Database.Scalar(mine, "UPDATE Item_Master SET Price = 9.5 WHERE Item_Code = 'K-500'; INSERT INTO Item_Master (Item_Code, Item_Desc, Price) VALUES ('G-600', 'Green', 7); "
                    + "INSERT INTO Ink_Item (PantoneId, Ink_Number) VALUES (2, 'PMS 302'); INSERT INTO Ink_Assoc (Ink_item, Item_Desc, Item_Master_ID, Ink_id) VALUES ('K-500', 'Carbon Black', 5, 5)");
                // Baseline counts, so the assertions further down can require exactly one new ink
                // item and one new association in the backup.
                long inks = (long)Database.Scalar(backup, "SELECT COUNT(*) FROM Ink_Item");
                long assocs = (long)Database.Scalar(backup, "SELECT COUNT(*) FROM Ink_Assoc");

                // A write that the backup refuses stops the merge before the working file is replaced.
                Database.Scalar(backup, "CREATE TRIGGER refuse BEFORE UPDATE ON Item_Master BEGIN SELECT RAISE(FAIL, 'refused'); END");
                // The engine's exception leaves the method unhandled, and the working database
                // keeps its own edit.
                Assert.Throws<Mono.Data.Sqlite.SqliteException>(() => access.getchangedb());
                Assert.Equal(9.5, Database.Scalar(mine, "SELECT Price FROM Item_Master WHERE Item_Code = 'K-500'"));
                Database.Scalar(backup, "DROP TRIGGER refuse");

                DataTable other_rows = access.getchangedb();

                // The successful run returns a table of five rows.
                Assert.Equal(5, other_rows.Rows.Count);
                // After the copy back, the working database holds both the changed price and the
                // added item.
                Assert.Equal(9.5, Database.Scalar(mine, "SELECT Price FROM Item_Master WHERE Item_Code = 'K-500'"));
                Assert.Equal(7.0, Database.Scalar(mine, "SELECT Price FROM Item_Master WHERE Item_Code = 'G-600'"));
                Assert.Equal(inks + 1, Database.Scalar(backup, "SELECT COUNT(*) FROM Ink_Item"));
                Assert.Equal(assocs + 1, Database.Scalar(backup, "SELECT COUNT(*) FROM Ink_Assoc"));
                // The newest association in the backup points at the newly merged PMS 302 ink, so
                // the merge links the association to the ink id it created.
                Assert.Equal("PMS 302", Database.Scalar(backup, "SELECT Ink_Number FROM Ink_Item WHERE Ink_id = (SELECT Ink_id FROM Ink_Assoc ORDER BY ID DESC LIMIT 1)"));
            }
            finally
            {
                // The files sit at fixed paths, so they are always removed, even when an assertion
                // fails, to keep them out of other tests.
                foreach (string file in new[] { other, mine, backup })
                    File.Delete(file);
            }
        }
    }
}
