/*
 * Opens the Item Master list, picks a row the way a click on its Select cell does, and edits that
 * row's price. Pick clicks the list button, makes the chosen row current and raises the grid's
 * protected cell-content-click handler through reflection, which fills the item, description and
 * price boxes. An update must change the grid cell and the database row alike; an empty price must
 * raise a message and leave the grid as it was.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TaldeLix;
using Telerik.WinControls.UI;
using Xunit;

namespace Tests
{
    public class ItemMasterTests
    {
        /// <summary>Lists the Item Master and clicks the Select cell of a row, as a user does.</summary>
        static RadGridView Pick(Welcome window, int row)
        {
            window.Get<Button>("btn_itemMaster").PerformClick();
            RadGridView grid = window.Get<RadGridView>("MstGrid");
            // The RadGridView used here is cast to DataGridView to reach its rows and cells.
            grid.CurrentCell = ((DataGridView)grid).Rows[row].Cells[0];
            // OnCellContentClick is protected, so it is invoked by reflection; column 0 is the
            // Select column.
            typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { new DataGridViewCellEventArgs(0, row) });
            return grid;
        }

        [Fact]
        public void PickedRowGetsItsNewPrice()
        {
            using (Welcome window = Window.Start())
            using (MessageBoxes boxes = new MessageBoxes())
            {
                RadGridView grid = Pick(window, 1);
                Assert.Equal(new[] { "Select", "Item Master Id", "Ink Number", "Description", "Price" }, grid.Columns.Select(c => c.Name));
                // The seed gives five items.
                Assert.Equal(5, grid.RowCount);
                RadTextBox price = window.Get<RadTextBox>("txt_price");
                // Row 1 of the seed is Y-200 at 4.
                Assert.Equal(new[] { "Y-200", "Lemon Yellow", "4" }, new[] { window.Get<RadTextBox>("txt_item").Text, window.Get<RadTextBox>("txt_desc").Text, price.Text });
                Assert.True(price.Visible);

                price.Text = "4.75";
                window.Get<RadButton>("btn_Update").PerformClick();
                Assert.Equal(new[] { "Updated Successfully" }, boxes.Texts);
                // The grid now holds the new price as a double.
                Assert.Equal(4.75, grid.Rows[1].Cells["Price"].Value);
                Assert.Equal(4.75, Database.Scalar(Database.Current, "SELECT Price FROM Item_Master WHERE Item_Code = 'Y-200'"));
            }
        }

        [Fact]
        public void EmptyPriceIsRefused()
        {
            using (Welcome window = Window.Start())
            using (MessageBoxes boxes = new MessageBoxes())
            {
                RadGridView grid = Pick(window, 1);
                window.Get<RadTextBox>("txt_price").Text = "";
                window.Get<RadButton>("btn_Update").PerformClick();
                Assert.Equal(new[] { "Text box can not be empty" }, boxes.Texts);
                // The refused update leaves the row at its old price of 4.
                Assert.Equal(4.0, grid.Rows[1].Cells["Price"].Value);
            }
        }
    }
}
