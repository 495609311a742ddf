/*
 * Works the price calculator through the Welcome window and checks the grid's weights and shares,
 * the total weight and cost boxes, saving a custom ink and the PDF bill. Calculate starts the
 * window and picks pallet, ink and container by index; each pick makes the window recompute. The
 * caller disposes the window it returns. Grid reads the named cells of every row, Totals joins the
 * weight and cost boxes with a space, and EditWeight changes a weight through the grid's own edit
 * control, as typing would.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Text;
using iTextSharp.text.pdf;
using System.Linq;
using System.Windows.Forms;
using TaldeLix;
using Telerik.WinControls.UI;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The seed's PMS 100 (Pantone Warm) is 6 lbs of W-100 at 2.50 and 2 lbs of Y-200 at 4.00 a
    /// gallon: 8 lbs, 23.00, shares 75 and 25.
    /// </summary>
    public class PriceCalculationTests
    {
        /// <summary>
        /// For the inks, index 0 is the "--- Select Ink Num ---" line, so index 1 is the first real
        /// entry; size 1 is the gallon, 2 the quart and 4 grams.
        /// </summary>
        static Welcome Calculate(int pallet, int ink, int size)
        {
            Welcome window = Window.Start();
            window.Get<Button>("btn_priceCalculation").PerformClick();
            window.Get<RadDropDownList>("dpdw_pallet").SelectedIndex = pallet;
            window.Get<RadDropDownList>("dpdw_inknum").SelectedIndex = ink;
            window.Get<RadDropDownList>("dpdw_containersize").SelectedIndex = size;
            return window;
        }

        static object[][] Grid(Welcome window, params string[] columns)
        {
            RadGridView grid = window.Get<RadGridView>("Item_grid");
            return Enumerable.Range(0, grid.RowCount).Select(i => columns.Select(c => grid.Rows[i].Cells[c].Value).ToArray()).ToArray();
        }

        static string Totals(Welcome window)
        {
            return window.Get<RadTextBox>("txt_wpg").Text + " " + window.Get<RadTextBox>("txt_cost").Text;
        }

        static void EditWeight(Welcome window, int row, string weight)
        {
            RadGridView grid = window.Get<RadGridView>("Item_grid");
            // The cast reaches the underlying DataGridView's rows so the Weight cell can be made
            // current before editing.
            grid.CurrentCell = ((DataGridView)grid).Rows[row].Cells["Weight"];
            grid.BeginEdit(true);
            grid.EditingControl.Text = weight;
            grid.EndEdit();
        }

        /// <summary>Changes the first weight to 4 lbs and saves the grid under the name typed in the ink box.</summary>
        static void SaveAs(Welcome window, string name)
        {
            EditWeight(window, 0, "4");
            window.Get<RadDropDownList>("dpdw_inknum").Text = name;
            window.Get<RadButton>("btn_save").PerformClick();
        }

        [Fact]
        public void InkAndBucketSizeGiveWeightsSharesAndTotals()
        {
            using (Welcome window = Calculate(1, 1, 1))
            {
                // Shares are of total weight: 6 of 8 lbs is 75, 2 of 8 is 25. Weights come back as
                // doubles and shares as decimals.
                Assert.Equal(new[] { new object[] { "W-100", 6.0, 75m }, new object[] { "Y-200", 2.0, 25m } }, Grid(window, "Ink Number", "Weight", "Percentage %"));
                // Cost is pounds times price: 6 × 2.50 + 2 × 4.00 = 23.0.
                Assert.Equal("8 23.0", Totals(window));

                // Another ink for the same size: PMS 101 is 4 lbs of W-100 and 4 lbs of R-300 at 6.00.
                window.Get<RadDropDownList>("dpdw_inknum").SelectedIndex = 2;
                Assert.Equal(new[] { new object[] { "W-100", 50m }, new object[] { "R-300", 50m } }, Grid(window, "Ink Number", "Percentage %"));
                // 4 × 2.50 + 4 × 6.00 = 34.0, in the same 8 lbs.
                Assert.Equal("8 34.0", Totals(window));

                // The same ink in grams: weight in grams, cost by the pound.
                window.Get<RadDropDownList>("dpdw_containersize").SelectedIndex = 4;
                // 8 lbs × 453.592 g = 3628.736 g; the cost stays 34.0.
                Assert.Equal("3628.736 34.0", Totals(window));
            }
        }

        [Fact]
        public void EditingAWeightRecomputesSharesAndTotals()
        {
            using (Welcome window = Calculate(1, 1, 1))
            {
                EditWeight(window, 0, "4");
                // 4 of 6 lbs is 66.67 and 2 of 6 is 33.33, rounded to two places.
                Assert.Equal(new[] { new object[] { 4.0, 66.67m }, new object[] { 2.0, 33.33m } }, Grid(window, "Weight", "Percentage %"));
                // 4 × 2.50 + 2 × 4.00 = 18, shown here without a decimal.
                Assert.Equal("6 18", Totals(window));
                // The save button is expected once a weight has been edited.
                Assert.True(window.Get<RadButton>("btn_save").Visible);
            }
        }

        [Fact]
        public void SavedCustomInkComputesUnderTheCustomPallet()
        {
            using (Welcome window = Calculate(1, 1, 1))
            using (MessageBoxes boxes = new MessageBoxes())
            {
                SaveAs(window, "MY BLEND");
                Assert.Equal(new[] { "Custom Item Created Successfully" }, boxes.Texts);
                // After saving, the grid's shares come back as doubles rather than decimals.
                Assert.Equal(new[] { new object[] { "W-100", 4.0, 66.67 }, new object[] { "Y-200", 2.0, 33.33 } }, Grid(window, "Ink Number", "Weight", "Percentage %"));

                // The custom pallet lists it; a quart is a quarter of the gallon.
                RadDropDownList inks = window.Get<RadDropDownList>("dpdw_inknum");
                // Pallet index 3 lists the saved custom inks.
                window.Get<RadDropDownList>("dpdw_pallet").SelectedIndex = 3;
                Assert.Equal(new[] { "--- Select Ink Num ---", "MY BLEND" }, inks.Items.Cast<object>().Select(inks.GetItemText));
                inks.SelectedIndex = 1;
                window.Get<RadDropDownList>("dpdw_containersize").SelectedIndex = 2;
                // A quart is a quarter of the gallon: 4 lbs becomes 1.0 and 2 lbs becomes 0.5,
                // with the shares unchanged.
                Assert.Equal(new[] { new object[] { 1.0, 66.67m }, new object[] { 0.5, 33.33m } }, Grid(window, "Weight", "Percentage %"));
                // 1 × 2.50 + 0.5 × 4.00 = 4.5.
                Assert.Equal("1.5 4.5", Totals(window));
            }
        }

        [Fact]
        public void SavingUnderATakenNameIsRefused()
        {
            using (Welcome window = Calculate(1, 1, 1))
            using (MessageBoxes boxes = new MessageBoxes())
            {
                // Takes the name before saving, so the save must find it already used.
                Database.Scalar(Database.Current, "INSERT INTO CustomInkItem (Custom_Ink_Number) VALUES ('CUSTOM 1')");
                SaveAs(window, "CUSTOM 1");
                Assert.Equal(new[] { "Please Modify The Ink Number" }, boxes.Texts);
                // Only the row inserted above exists, so the refused save added none.
                Assert.Equal(1L, Database.Scalar(Database.Current, "SELECT COUNT(*) FROM CustomInkItem"));
            }
        }

        [Fact]
        public void PriceBillPdfHoldsTheGridAndTheTotals()
        {
            using (Welcome window = Window.Start())
            using (MessageBoxes boxes = new MessageBoxes())
            {
                // With no ink chosen, there is nothing to put in the bill.
                window.Get<RadButton>("btn_pdf").PerformClick();
                Assert.Equal(new[] { "No Data Avialable" }, boxes.Texts);
            }
            using (Welcome window = Calculate(1, 1, 1))
            {
                // The bill is written to C:\temp, a plain file name in the working folder under Mono;
                // then the Windows shell is asked to open it, which Mono cannot do.
                Assert.Throws<Win32Exception>(() => window.Get<RadButton>("btn_pdf").PerformClick());
                // The file's name begins with the text C:\temp\ as written, so the match is on the
                // whole name.
                string bill = Directory.GetFiles(Environment.CurrentDirectory).Single(f => Path.GetFileName(f).StartsWith(@"C:\temp\PriceBill_"));
                // In the raw page content, text sits in PDF literal strings inside parentheses,
                // and parentheses within the text are escaped with backslashes; hence the expected
                // pieces below.
                string text = Encoding.ASCII.GetString(new PdfReader(bill).GetPageContent(1));
                // Deleted so a later run finds exactly one bill.
                File.Delete(bill);
                foreach (string shown in new[] { "PMS 100", @"Gallon\(Lbs\)", "(W-100)", "(Titanium White)", "(6)", "(75)", "(Y-200)", "(Lemon Yellow)", "(2)", "(25)", "Total Weight : 8", "Total Cost : 23.0" })
                    Assert.Contains(shown, text);
            }
        }
    }
}
