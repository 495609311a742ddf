/*
 * Main window of the ink pricing tool. A button bar shows or hides panels that share one spot on
 * the form. To price a recipe, the user picks a pallet, then an ink number, then a container size;
 * each choice reloads the next list or the ingredient grid from ProductAccess, and totals and
 * percentages are worked out from the grid's Weight and Price columns. Editing a weight
 * recalculates everything and offers to save the edited recipe as a custom ink. Other handlers
 * edit item-master prices, write the grid to a PDF bill, install the Access database engine at
 * startup if it is missing, and respond to update checks.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace TaldeLix
{
    public partial class Welcome : Form
    {
        /// <summary>
        /// Only radButton1_Click writes to this model.
        /// </summary>
        DravoLia.Core.ProductModel objProduct = new DravoLia.Core.ProductModel();
        /// <summary>
        /// Every database read and write on this form goes through this single ProductAccess
        /// instance.
        /// </summary>
        DravoLia.Core.ProductAccess objProductAccess = new DravoLia.Core.ProductAccess();
        
        /// <summary>
        /// Assigned once in the constructor, after InitializeComponent, and passed this form.
        /// </summary>
        readonly CheckForUpdate checkForUpdate = null;
        private string errormessage = null;
        Installer1 id = new Installer1();
        DataTable pdftable = new DataTable();
        /// <summary>
        /// Progress form shown while an installer downloads. OnCheckForUpdateFinished replaces it
        /// and OnDownloadInstallerFinished closes it.
        /// </summary>
        DownloadLoading frmLoading = new DownloadLoading();
        public Welcome()
        {
            InitializeComponent();
            // Gets a reference to this form so the update helper can use it after the controls
            // exist.
            checkForUpdate = new CheckForUpdate(this);
        }

        /// <summary>
        /// Sets a fixed text on the product model and changes nothing on screen.
        /// </summary>
        private void radButton1_Click(object sender, EventArgs e)
        {
            objProduct.ColorId = "Text";
           
        }

        /// <summary>
        /// Runs once when the form first loads. It checks the Access database engine before
        /// anything touches the data layer, then opens on the home view, fills the pallet list and
        /// keeps Save hidden until a recipe is loaded or edited.
        /// </summary>
        private void Welcome_Load(object sender, EventArgs e)
        {
            string displayName = string.Empty;
            bool CheckAccessDatabase = false;
            // Installed Windows Installer products are listed as subkeys here, each with a
            // ProductName value. If the key is missing, CheckAccessDatabase stays false and the
            // installer runs.
            var key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Classes\Installer\Products");
            if (key != null)
            {
                foreach (string subkey in key.GetSubKeyNames())
                {
                    using (var subkey1 = key.OpenSubKey(subkey))
                    {
                        // Registry value names are case-insensitive, so looking up the upper-cased
                        // name below still reads the same value.
                        foreach (var valName in subkey1.GetValueNames())
                        {
                            if (valName.ToUpper() == "PRODUCTNAME")
                            {
                                displayName = (string)subkey1.GetValue(valName.ToUpper());
                                
                                // A substring match, so any installed product whose name contains
                                // this phrase counts as present.
                                if (displayName.Contains("Access database engine"))
                                {
                                    CheckAccessDatabase = true;
                                    // This break leaves only the value loop; the check after the
                                    // using block also ends the subkey loop.
                                    break;
                                }
                            }
                        }
                    }
                    if (CheckAccessDatabase)
                    {
                        break;
                    }
                }
            }
            if (CheckAccessDatabase == false)
            {
                // Blocks the rest of the load until the engine's setup process exits.
                LaunchInstaller();
            }
            // The panels sit on top of each other, so the view is chosen purely through
            // visibility.
            Homepage.Visible = true;
            Aboutus.Visible = false;
            PriceCalc.Visible = false;
            Item_Master_Panel.Visible = false;
            contac.Visible = false;
            funProductLoad();
            btn_save.Visible = false;

        }

        /// <summary>
        /// Runs the engine setup from the program's own folder and keeps the UI responsive until it
        /// finishes.
        /// </summary>
        private static void LaunchInstaller()
        {
            string setupPath;
            // Argument 0 is the path of the running executable, so the setup file must sit beside
            // it.
            string directory = Path.GetDirectoryName(Environment.GetCommandLineArgs()[0]);
            setupPath = directory + @"\accessdatabaseengine.exe";
            // Starts the setup with /q so it runs without its own dialogs; the shell resolves the
            // .exe path.
            System.Diagnostics.Process process = System.Diagnostics.Process.Start(setupPath, "/q");
            Loading f = new Loading();
            f.Show();
            // Polls every 20 ms and pumps messages with DoEvents so the Loading form can paint
            // while this thread waits.
            while (!process.HasExited)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            f.Close();
        }

        /// <summary>
        /// Fills the pallet list with every pantone, with a placeholder row first whose value is
        /// "0".
        /// </summary>
        public  void funProductLoad()
        {
            DataTable ProductTable = objProductAccess.GetPantone();
            dpdw_pallet.DataSource = GetComboBoxedDataTable(ProductTable, "PantoneId", "Pantone_Name", "0", "--- Select Pantone ---");
            dpdw_pallet.DisplayMember = "Pantone_Name";
            dpdw_pallet.ValueMember = "PantoneId";
        }
        /// <summary>
        /// Copies two columns into a new two-column table of strings and puts a placeholder row
        /// first. Example: a source with rows (5, Red) and (7, Blue) plus ("0", "--- Select ---")
        /// gives ("0", "--- Select ---"), ("5", "Red"), ("7", "Blue"). So the first real entry is
        /// at index 1, which is why handlers treat SelectedIndex 0 as "nothing chosen". An empty
        /// source gives only the placeholder row.
        /// </summary>
        public static DataTable GetComboBoxedDataTable(DataTable oldDataTable, string valueColumn, string textColumn, string topRowValue, string topRowText)
        {
            DataTable newDataTable = new DataTable();
            // Columns are added without a type, so values are stored as text, which is why each
            // one is passed through ToString.
            newDataTable.Columns.Add(valueColumn);
            newDataTable.Columns.Add(textColumn);
            foreach (DataRow dr in oldDataTable.Rows)
            {
              var  newRow = newDataTable.NewRow();
                newRow[0] = dr[valueColumn].ToString();
                newRow[1] = dr[textColumn].ToString();
                // Inserting at Rows.Count appends, keeping the source order.
                newDataTable.Rows.InsertAt(newRow, newDataTable.Rows.Count);
            }

            // new inserted top row
            var newTopRow = newDataTable.NewRow();
            newTopRow[0] = topRowValue;
            newTopRow[1] = topRowText;
            // Inserted last at position 0 so it comes ahead of every copied row.
            newDataTable.Rows.InsertAt(newTopRow, 0);

            return newDataTable;
        }


        /// <summary>
        /// Home button: shows only the home panel.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            contac.Visible = false;
            Homepage.Visible = true;
            Aboutus.Visible = false;
            PriceCalc.Visible = false;
            Item_Master_Panel.Visible = false;
        }

        /// <summary>
        /// About Us button: shows the Aboutus panel, which holds the pricing group boxes, and hides
        /// the others. Homepage keeps whatever visibility it had.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            contac.Visible = false;
            Aboutus.Visible = true;
            Item_Master_Panel.Visible = false;
            PriceCalc.Visible = false;
        }

        /// <summary>
        /// Price Calculation button. It reloads the pallet and size lists, then loads the
        /// ingredient grid for whatever ink and size are currently selected, with percentages but
        /// no price total.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            DataTable ProductTable = objProductAccess.GetPantone();
            dpdw_pallet.DataSource = GetComboBoxedDataTable(ProductTable, "PantoneId", "Pantone_Name", "0", "--- Select Pantone ---");
            dpdw_pallet.DisplayMember = "Pantone_Name";
            dpdw_pallet.ValueMember = "PantoneId";
            // Aboutus is the panel that actually contains the pallet, ink, size, grid and totals
            // controls.
            Aboutus.Visible = true;
            contac.Visible = false;
            Item_Master_Panel.Visible = false;
            PriceCalc.Visible = true;

            // The size list has no placeholder row; Size serves as both display text and value.
            var sizeDataTable = objProductAccess.GetCylinersize();
            dpdw_containersize.DataSource = sizeDataTable;
            dpdw_containersize.DisplayMember = "Size";
            dpdw_containersize.ValueMember = "Size";
            // The selected ink value and size text go straight into the grid query.
            string inkId = dpdw_inknum.SelectedValue.ToString();
            string containersize = dpdw_containersize.SelectedItem.ToString();
            DataTable dtable1 = objProductAccess.GetInkItemToGrid(inkId, containersize);
            double sum = 0;
            // The sum of weights is the denominator for each row's share.
            foreach (DataRow dRow in dtable1.Rows)
            {
                double wt = Convert.ToDouble(dRow["Weight"]);
                sum = (wt) + sum;
            }
            double percentage = 0;
            int rowIndex = 0;
            // Added after the query, so it sits after the query's four columns (Ink Number,
            // Description, Price, Weight) at index 4, which the loop below writes by position.
            dtable1.Columns.Add("Percentage %", typeof(double));
            foreach (DataRow dRow in dtable1.Rows)
            {
                double wt = Convert.ToDouble(dRow["Weight"].ToString());
                double cwt = wt * 100;
                percentage = cwt / sum;
                percentage = System.Math.Round(percentage, 2, MidpointRounding.AwayFromZero);
                // Example: weights 1.5 and 0.5 give sum 2, so the rows get 1.5*100/2 = 75 and 25.
                dtable1.Rows[rowIndex][4] = percentage;
                rowIndex++;
            }
          
            Item_grid.DataSource = dtable1;
            Item_grid.Columns["Ink Number"].Width = 150;
            Item_grid.Columns["Description"].Width = 307;
            Item_grid.Columns["Price"].IsVisible = false;
            Item_grid.Columns["Weight"].Width = 150;
            Item_grid.Columns["Percentage %"].Width = 150;
            // This format and the DecimalPlaces setting are overwritten just below, so the column
            // finally shows three decimals with thousands separators, e.g. 1234.5 as "1,234.500".
            Item_grid.Columns["Weight"].FormatString = "{0:#,0.00000}";
            (Item_grid.Columns["Weight"] as GridViewDecimalColumn).DecimalPlaces = 3;
            Item_grid.Columns["Weight"].FormatString = "{0:#,0.000}";
            // Only Weight stays editable, so a finished edit in that column triggers
            // Item_grid_CellEndEdit and its recalculation.
            foreach (var item in this.Item_grid.Columns)
            {
                item.ReadOnly = item.Name != "Weight";
            }
        }

        /// <summary>
        /// Contact Us button. Several panels become visible together, but contac was added to the
        /// form before Aboutus, so it is higher in the z-order and covers Aboutus at the shared
        /// location.
        /// </summary>
        private void button4_Click_1(object sender, EventArgs e)
        {
            Item_Master_Panel.Visible = false;
            contac.Visible = true;
            Homepage.Visible = true;
            Aboutus.Visible = true;
            PriceCalc.Visible = true;
        }

        /// <summary>
        /// Key filter: letters, digits and punctuation get through; every other character,
        /// including space, backspace and symbols such as '+', is marked Handled and dropped.
        /// </summary>
        private void Txtbx_totalprice_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsLetter(e.KeyChar) || char.IsDigit(e.KeyChar) || char.IsPunctuation(e.KeyChar))
            {

            }
            else { e.Handled = true;
            }
        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Saves the price edit boxes to the item master, then hides the edit controls and reloads
        /// MstGrid, setting widths for its first six columns.
        /// </summary>
        private void radButton1_Click_1(object sender, EventArgs e)
        {
            // Arguments go in the order id, price, description, ink number.
            objProductAccess.UpdatePrice(txt_ItemMasterId.Text, txt_price.Text, txt_desc.Text, txt_item.Text);
            var dataTable = objProductAccess.MstGrid();
            
            txt_item.Visible = false;
            txt_price.Visible = false;
            txt_desc.Visible = false;
            btn_Update.Visible = false;
            label1.Visible = false;
            label2.Visible = false;
            label3.Visible = false;
            MstGrid.DataSource = dataTable;
            MstGrid.Columns[0].Width = 100;
            MstGrid.Columns[1].Width = 60;
            MstGrid.Columns[2].Width = 100;
            MstGrid.Columns[3].Width = 150;
            MstGrid.Columns[4].Width = 100;
            MstGrid.Columns[5].Width = 100;
        }

        /// <summary>
        /// Loads the ink numbers for the chosen pallet, keyed by Pantone_Id. It then shows Save
        /// only when pallet, ink and size are all past their first entry.
        /// </summary>
        private void dpdw_pallet_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            DataTable InkIds = objProductAccess.GetInkNumId(dpdw_pallet.SelectedValue.ToString());
            dpdw_inknum.DataSource = GetComboBoxedDataTable(InkIds, "Pantone_Id", "Ink_Number", "0", "--- Select Ink Num ---");
            dpdw_inknum.DisplayMember = "Ink_Number";
            dpdw_inknum.ValueMember = "Pantone_Id";

            // Index 0 is the placeholder row in the pallet and ink lists, so a non-zero index
            // means a real choice there.
            if((dpdw_inknum.SelectedIndex !=0 && dpdw_containersize.SelectedIndex !=0) && (dpdw_pallet.SelectedIndex != 0))
            {
                btn_save.Visible = true;
            }
            else {
                btn_save.Visible = false;
            }
        }

        /// <summary>
        /// Item Master button. Item_Master_Panel was added to the form ahead of Aboutus, so it
        /// draws over it, while Aboutus still shows to the right of its narrower width.
        /// </summary>
        private void btn_itemMaster_Click(object sender, EventArgs e)
        {
            contac.Visible = false;
           Aboutus.Visible = true;
            Item_Master_Panel.Visible = true;
            PriceCalc.Visible = false;
            // Reloads the master table on every click, so earlier edits show up.
            var dataTable = objProductAccess.MstGrid();

            MstGrid.DataSource = dataTable;
            MstGrid.Columns[0].Width = 120;
            // The second column is hidden rather than sized.
            MstGrid.Columns[1].IsVisible = false;
            MstGrid.Columns[2].Width = 122;
            MstGrid.Columns[3].Width = 300;
            MstGrid.Columns[4].Width = 120;

        }

        /// <summary>
        /// Like the Update handlers, but it shows the refreshed master table in Mastergrid_item
        /// instead of MstGrid.
        /// </summary>
        private void btn_Update_Click(object sender, EventArgs e)
        {
            objProductAccess.UpdatePrice(txt_ItemMasterId.Text, txt_price.Text, txt_desc.Text, txt_item.Text);
            var dataTable = objProductAccess.MstGrid();
            txt_item.Visible = false;
            txt_price.Visible = false;
            txt_desc.Visible = false;
            btn_Update.Visible = false;
            Mastergrid_item.DataSource = dataTable;
            Mastergrid_item.Columns[0].Width = 100;
            Mastergrid_item.Columns[1].Width = 60;
            Mastergrid_item.Columns[2].Width = 100;
            Mastergrid_item.Columns[3].Width = 150;
            Mastergrid_item.Columns[4].Width = 100;
        }

        /// <summary>
        /// The handler wired to the pallet list. It refreshes the ink list for the selected pallet.
        /// Pallet index 3 is treated as the custom-ink pallet and uses the custom ink columns;
        /// other pallets use the standard ink columns.
        /// </summary>
        private void dpdw_pallet_SelectedIndexChanged_1(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            // Uses the pallet's value; the placeholder row's value is "0".
            DataTable InkIds = objProductAccess.GetInkNumId(dpdw_pallet.SelectedValue.ToString());

            if (dpdw_pallet.SelectedIndex == 3)
            {
                // Here the value/text arguments are Custom_Ink_Number and Custom_Ink_ID, and the
                // prompt is passed as the top value. Since DisplayMember is Custom_Ink_Number
                // (column 0), the placeholder still displays the prompt, and its value is "0".
                dpdw_inknum.DataSource = GetComboBoxedDataTable(InkIds, "Custom_Ink_Number", "Custom_Ink_ID", "--- Select Ink Num ---", "0");
                dpdw_inknum.DisplayMember = "Custom_Ink_Number";
                dpdw_inknum.ValueMember = "Custom_Ink_ID";
            }
            else
            {
                // Standard inks: value Ink_id, text Ink_Number, placeholder value "0".
                dpdw_inknum.DataSource = GetComboBoxedDataTable(InkIds, "Ink_id", "Ink_Number", "0", "--- Select Ink Num ---");
                dpdw_inknum.DisplayMember = "Ink_Number";
                dpdw_inknum.ValueMember = "Ink_id";
            }
        }

        /// <summary>
        /// Runs when the size changes. It loads the ingredient rows for the selected ink and size,
        /// writes the total weight and cost boxes, and adds each row's share of the weight.
        /// </summary>
        private void dpdw_containersize_SelectedIndexChanged_1(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {

            // SelectedIndex -1 (no selection) and 0 both leave the grid and totals untouched.
            if(dpdw_containersize.SelectedIndex <= 0)
            {
                 }
            else
            {
                // The size list has no placeholder, so its item text is one of the size labels
                // checked below.
                string inkId = dpdw_inknum.SelectedValue.ToString();
                string containersize = dpdw_containersize.SelectedItem.ToString();

               
                
                // Pallet index 3 reads the recipe from the custom ink tables; the two branches
                // otherwise compute the same way.
                if (dpdw_pallet.SelectedIndex == 3)
                {

                    DataTable dtable1 = objProductAccess.CustomInkid(inkId, containersize);
                    decimal sum = 0;
                    decimal wt;
                    decimal wt1;
                    decimal subtotal = 0;
                    decimal total = 0;
                    // Gram and kilogram weights are divided by these factors to turn them into
                    // pounds before the per-pound price is applied.
                    decimal singleGlam = new decimal(453.592);
                    decimal singleKG = new decimal(0.453592);
                    foreach (DataRow dRow in dtable1.Rows)
                    {
                        wt = Convert.ToDecimal(dRow["Weight"]);
                        // Each weight is rounded to three places before being summed and priced,
                        // e.g. 1.2345 becomes 1.235 with AwayFromZero.
                        wt = System.Math.Round(wt, 3, MidpointRounding.AwayFromZero);
                        sum = wt + sum;
                        decimal price = Convert.ToDecimal(dRow["Price"]);

                        // Pound sizes: cost is price times weight, e.g. 2.5 at price 4 adds 10.
                        if (containersize == "Gallon(Lbs)" || containersize == "Quart(Lbs)" || containersize == "5 Gallon(Lbs)")
                        {
                            total = price * wt;
                            subtotal = total + subtotal;
                        }
                        else if (containersize == "Pint(Grams)" || containersize == "Gallon(Grams)" || containersize == "Quart(Grams)")
                        {
                            // Grams to pounds first: 907.184 / 453.592 = 2, so at price 5 the row
                            // adds 10.
                            total = wt / singleGlam * price;
                            subtotal = total + subtotal;

                        }
                        else if (containersize == "5Gall(KG)")
                        {
                            // Kilograms to pounds: 1 / 0.453592 is about 2.2046, so 1 kg at price
                            // 5 adds about 11.02. A size matching none of the labels adds nothing
                            // to the cost.
                            total = wt / singleKG * price;
                            subtotal = total + subtotal;
                        }
                    } 
                    // Total weight is shown to five places and cost to two, both rounded away from
                    // zero at midpoints.
                    sum = System.Math.Round(sum, 5, MidpointRounding.AwayFromZero);
                    subtotal = System.Math.Round(subtotal, 2, MidpointRounding.AwayFromZero);                   
                    txt_wpg.Text = sum.ToString();
                    txt_cost.Text = subtotal.ToString();

                    decimal percentage = 0;
                    int rowIndex = 0;
                    // The query's table gets a new decimal column for this, added before the grid
                    // is bound.
                    dtable1.Columns.Add("Percentage %", typeof(decimal));
                    foreach (DataRow dRow in dtable1.Rows)
                    {
                        // The share uses the unrounded row weight against the rounded total.
                        wt1 = Convert.ToDecimal(dRow["Weight"].ToString());
                        decimal cwt1 = wt1 * 100;
                        // Without this guard, decimal division by zero would throw when there are
                        // no rows or all weights are 0; instead every share becomes 0.
                        if (sum != 0)
                            percentage = cwt1 / sum;
                        else
                            percentage = 0;
                        percentage = System.Math.Round(percentage, 2, MidpointRounding.AwayFromZero);
                        dtable1.Rows[rowIndex]["Percentage %"] = percentage;
                        rowIndex++;
                    }

                    // Binding the new table rebuilds the grid columns, so widths, formats and
                    // read-only flags are set again after each load.
                    Item_grid.DataSource = dtable1;
                    Item_grid.Columns["Ink Number"].Width = 150;
                    Item_grid.Columns["Description"].Width = 307;
                    Item_grid.Columns["Price"].IsVisible = false;
                    Item_grid.Columns["Weight"].Width = 150;
                    Item_grid.Columns["Percentage %"].Width = 150;
                    Item_grid.Columns["Weight"].FormatString = "{0:#,0.000}";
                    (Item_grid.Columns["Weight"] as GridViewDecimalColumn).DecimalPlaces = 3;
                    Item_grid.Columns["Weight"].FormatString = "{0:#,0.000}";
                    foreach (var item in this.Item_grid.Columns)
                    {
                        item.ReadOnly = item.Name != "Weight";
                    }

                }
                else {
                    // Standard inks: the same calculation, reading the recipe from the standard
                    // ink tables.
                    DataTable dtable1 = objProductAccess.GetInkItemToGrid(inkId, containersize);
                    decimal sum = 0;
                    decimal wt;
                    decimal wt1;
                    decimal subtotal = 0;
                    decimal total = 0;
                    decimal singleGlam = new decimal(453.592);
                    decimal singleKG = new decimal(0.453592);
                    foreach (DataRow dRow in dtable1.Rows)
                    {
                        wt = Convert.ToDecimal(dRow["Weight"]);
                        wt = System.Math.Round(wt, 3, MidpointRounding.AwayFromZero);
                        sum = wt + sum;
                        decimal price = Convert.ToDecimal(dRow["Price"]);

                        if (containersize == "Gallon(Lbs)" || containersize == "Quart(Lbs)" || containersize == "5 Gallon(Lbs)")
                        {
                            total = price * wt;
                            subtotal = total + subtotal;
                        }
                        else if (containersize == "Pint(Grams)" || containersize == "Gallon(Grams)" || containersize == "Quart(Grams)")
                        {
                            total = wt / singleGlam * price;
                            subtotal = total + subtotal;

                        }
                        else if (containersize == "5Gall(KG)")
                        {
                            total = wt / singleKG * price;
                            subtotal = total + subtotal;
                        }
                    }
                    sum = System.Math.Round(sum, 5, MidpointRounding.AwayFromZero);
                    subtotal = System.Math.Round(subtotal, 2, MidpointRounding.AwayFromZero);
                    txt_wpg.Text = sum.ToString();
                    txt_cost.Text = subtotal.ToString();

                    decimal percentage = 0;
                    int rowIndex = 0;
                    dtable1.Columns.Add("Percentage %", typeof(decimal));
                    foreach (DataRow dRow in dtable1.Rows)
                    {
                        wt1 = Convert.ToDecimal(dRow["Weight"].ToString());
                        decimal cwt1 = wt1 * 100;
                        if (sum != 0)
                            percentage = cwt1 / sum;
                        else
                            percentage = 0;
                        percentage = System.Math.Round(percentage, 2, MidpointRounding.AwayFromZero);
                        dtable1.Rows[rowIndex]["Percentage %"] = percentage;
                        rowIndex++;
                    }
                    
                    Item_grid.DataSource = dtable1;
                    // Columns are set by position here: 0 Ink Number, 1 Description, 2 Price
                    // (hidden), 3 Weight, 4 the added percentage column.
                    Item_grid.Columns[0].Width = 150;
                    Item_grid.Columns[1].Width = 307;
                    Item_grid.Columns[2].IsVisible = false;
                    Item_grid.Columns[3].Width = 150;
                    Item_grid.Columns[4].Width = 150;
                    Item_grid.Columns["Weight"].FormatString = "{0:#,0.000}";
                    (Item_grid.Columns["Weight"] as GridViewDecimalColumn).DecimalPlaces = 3;
                    Item_grid.Columns["Weight"].FormatString = "{0:#,0.000}";
                    foreach (var item in this.Item_grid.Columns)
                    {
                        item.ReadOnly = item.Name != "Weight";
                    }
                    }
            }
        }

        /// <summary>
        /// Runs when the ink number changes. With a real ink and a real size chosen, it prices the
        /// recipe the same way the size handler does. Otherwise it resets the size and shows the
        /// recipe's weights and shares only.
        /// </summary>
        private void dpdw_inknum_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            // Nothing happens until the size list has a selection.
            if (dpdw_containersize.SelectedItems.Count > 0)
            {
                string inkId = dpdw_inknum.SelectedValue.ToString();
                // Size is both the display and the value member, so SelectedValue gives the same
                // label the size handler reads from the item text.
                string containersize = dpdw_containersize.SelectedValue.ToString();
                // Index 0 is the placeholder in the ink list; in the size list it is the first
                // real size, which this check also treats as unset.
                if (dpdw_inknum.SelectedIndex != 0 && dpdw_containersize.SelectedIndex != 0)
                {
                    
                    // Pallet index 3 again selects the custom ink tables.
                    if (dpdw_pallet.SelectedIndex == 3)
                    {
                        DataTable dtable1 = objProductAccess.CustomInkid(inkId, containersize);
                        decimal sum = 0;
                        decimal wt;
                        decimal wt1;
                        decimal subtotal = 0;
                        decimal total = 0;
                        decimal singleGlam = new decimal(453.592);
                        decimal singleKG = new decimal(0.453592);
                        foreach (DataRow dRow in dtable1.Rows)
                        {
                            wt = Convert.ToDecimal(dRow["Weight"]);
                            wt = System.Math.Round(wt, 3, MidpointRounding.AwayFromZero);
                            sum = wt + sum;
                            decimal price = Convert.ToDecimal(dRow["Price"]);

                            if (containersize == "Gallon(Lbs)" || containersize == "Quart(Lbs)" || containersize == "5 Gallon(Lbs)")
                            {
                                total = price * wt;
                                subtotal = total + subtotal;
                            }
                            else if (containersize == "Pint(Grams)" || containersize == "Gallon(Grams)" || containersize == "Quart(Grams)")
                            {
                                total = wt / singleGlam * price;
                                subtotal = total + subtotal;

                            }
                            else if (containersize == "5Gall(KG)")
                            {
                                total = wt / singleKG * price;
                                subtotal = total + subtotal;
                            }
                        }
                        sum = System.Math.Round(sum, 5, MidpointRounding.AwayFromZero);
                        subtotal = System.Math.Round(subtotal, 2, MidpointRounding.AwayFromZero);
                        txt_wpg.Text = sum.ToString();
                        txt_cost.Text = subtotal.ToString();

                        decimal percentage = 0;
                        int rowIndex = 0;
                        dtable1.Columns.Add("Percentage %", typeof(decimal));
                        foreach (DataRow dRow in dtable1.Rows)
                        {
                            wt1 = Convert.ToDecimal(dRow["Weight"].ToString());
                            decimal cwt1 = wt1 * 100;
                            if (sum != 0)
                                percentage = cwt1 / sum;
                            else
                                percentage = 0;
                            percentage = System.Math.Round(percentage, 2, MidpointRounding.AwayFromZero);
                            dtable1.Rows[rowIndex]["Percentage %"] = percentage;
                            rowIndex++;
                        }


                        Item_grid.DataSource = dtable1;
                        Item_grid.Columns["Ink Number"].Width = 150;
                        Item_grid.Columns["Description"].Width = 307;
                        Item_grid.Columns["Price"].IsVisible = false;
                        Item_grid.Columns["Weight"].Width = 150;
                        Item_grid.Columns["Percentage %"].Width = 150;
                        Item_grid.Columns["Weight"].FormatString = "{0:#,0.000}";
                        (Item_grid.Columns["Weight"] as GridViewDecimalColumn).DecimalPlaces = 3;
                        Item_grid.Columns["Weight"].FormatString = "{0:#,0.000}";
                        foreach (var item in this.Item_grid.Columns)
                        {
                            item.ReadOnly = item.Name != "Weight";
                        }
                    }
                    else
                    {
                        // Standard-ink pricing. Unlike the other loads it sets only the column
                        // widths, so Weight's format and the read-only flags stay as the grid's
                        // new columns have them.
                        DataTable dtable1 = objProductAccess.GetInkItemToGrid(inkId, containersize);
                        decimal sum = 0;
                        decimal wt;
                        decimal wt1;
                        decimal subtotal = 0;
                        decimal total = 0;
                        decimal singleGlam = new decimal(453.592);
                        decimal singleKG = new decimal(0.453592);
                        foreach (DataRow dRow in dtable1.Rows)
                        {
                            wt = Convert.ToDecimal(dRow["Weight"]);
                            wt = System.Math.Round(wt, 3, MidpointRounding.AwayFromZero);
                            sum = wt + sum;
                            decimal price = Convert.ToDecimal(dRow["Price"]);

                            if (containersize == "Gallon(Lbs)" || containersize == "Quart(Lbs)" || containersize == "5 Gallon(Lbs)")
                            {
                                total = price * wt;
                                subtotal = total + subtotal;
                            }
                            else if (containersize == "Pint(Grams)" || containersize == "Gallon(Grams)" || containersize == "Quart(Grams)")
                            {
                                total = wt / singleGlam * price;
                                subtotal = total + subtotal;

                            }
                            else if (containersize == "5Gall(KG)")
                            {
                                total = wt / singleKG * price;
                                subtotal = total + subtotal;
                            }
                        }
                        sum = System.Math.Round(sum, 5, MidpointRounding.AwayFromZero);
                        subtotal = System.Math.Round(subtotal, 2, MidpointRounding.AwayFromZero);
                        txt_wpg.Text = sum.ToString();
                        txt_cost.Text = subtotal.ToString();

                        decimal percentage = 0;
                        int rowIndex = 0;
                        dtable1.Columns.Add("Percentage %", typeof(decimal));
                        foreach (DataRow dRow in dtable1.Rows)
                        {
                            wt1 = Convert.ToDecimal(dRow["Weight"].ToString());
                            decimal cwt1 = wt1 * 100;
                            if (sum != 0)
                                percentage = cwt1 / sum;
                            else
                                percentage = 0;
                            percentage = System.Math.Round(percentage, 2, MidpointRounding.AwayFromZero);
                            dtable1.Rows[rowIndex]["Percentage %"] = percentage;
                            rowIndex++;
                        }
                        Item_grid.DataSource = dtable1;
                        Item_grid.Columns["Ink Number"].Width = 150;
                        Item_grid.Columns["Description"].Width = 307;
                        Item_grid.Columns["Price"].IsVisible = false;
                        Item_grid.Columns["Weight"].Width = 150;
                        Item_grid.Columns["Percentage %"].Width = 150;
                    }
                }
                  else {
                    // Moves the size back to the first entry; the size handler ignores index 0, so
                    // this does not reload the grid.
                    dpdw_containersize.SelectedIndex = 0;
                    txt_wpg.Clear();
                    txt_cost.Clear();

                    // Runs the query with the current ink value, which may be the placeholder "0".
                    DataTable dtable1 = objProductAccess.GetInkItemToGrid(inkId, containersize);
                    double sum = 0;
                    foreach (DataRow dRow in dtable1.Rows)
                    {
                        double wt = Convert.ToDouble(dRow["Weight"]);
                        sum = (wt) + sum;
                    }
                    double percentage = 0;
                    int rowIndex = 0;
                    dtable1.Columns.Add("Percentage %", typeof(double));
                    foreach (DataRow dRow in dtable1.Rows)
                    {
                        double wt = Convert.ToDouble(dRow["Weight"].ToString());
                        double cwt = wt * 100;
                        // Double division: if the weights total 0, the shares come out as NaN
                        // instead of throwing.
                        percentage = cwt / sum;
                        percentage = System.Math.Round(percentage, 2, MidpointRounding.AwayFromZero);
                        // Position 4 is the percentage column added just above.
                        dtable1.Rows[rowIndex][4] = percentage;
                        rowIndex++;
                    }
                    
                    Item_grid.DataSource = dtable1;
                    Item_grid.Columns["Ink Number"].Width = 150;
                    Item_grid.Columns["Description"].Width = 307;
                    Item_grid.Columns["Price"].IsVisible = false;
                    Item_grid.Columns["Weight"].Width = 150;
                    Item_grid.Columns["Percentage %"].Width = 150;
                    Item_grid.Columns["Weight"].FormatString = "{0:#,0.000}";
                    (Item_grid.Columns["Weight"] as GridViewDecimalColumn).DecimalPlaces = 3;
                    Item_grid.Columns["Weight"].FormatString = "{0:#,0.000}";
                    foreach (var item in this.Item_grid.Columns)
                    {
                        item.ReadOnly = item.Name != "Weight";
                    }
                }
            }
        }

        /// <summary>
        /// Select button in the master grid: copies the clicked row into the edit boxes and shows
        /// them with the Update button, so btn_Update_Click_2 can save them.
        /// </summary>
        private void MstGrid_CommandCellClick(object sender, EventArgs e)
        {
            // These column names must exist in the table from MstGrid(), or the indexer fails.
            txt_ItemMasterId.Text = this.MstGrid.CurrentRow.Cells["Item Master Id"].Value.ToString();
            txt_item.Text = this.MstGrid.CurrentRow.Cells["Ink Number"].Value.ToString();
            txt_desc.Text = this.MstGrid.CurrentRow.Cells["Description"].Value.ToString();
            txt_price.Text = this.MstGrid.CurrentRow.Cells["Price"].Value.ToString();
            // A chained assignment that sets all six controls visible at once.
            txt_item.Visible = txt_desc.Visible = txt_price.Visible = label1.Visible = label2.Visible = label3.Visible = true;
            btn_Update.Visible = true;
            // Puts the cursor in Price, the field the user is expected to change.
            txt_price.Focus();

        }

        /// <summary>
        /// Saves the current grid, including edited weights, as a new custom ink under the name
        /// typed in the ink list. A name that already exists is refused.
        /// </summary>
        private void btn_save_Click_1(object sender, EventArgs e)
        {
            // Uses the list's text, not its value, so a name typed into the list becomes the new
            // ink's name.
            string selinkname = dpdw_inknum.Text;
            DataTable ds = objProductAccess.CheckInkNumber(selinkname);
            // No matching rows means the name is free, so the custom ink can be created.
            if (ds.Rows.Count == 0)
            {
                objProductAccess.Insert_Custom_Ink_Number(dpdw_inknum.Text);
                 DataTable dscustomInk = objProductAccess.splgetcustominkId(dpdw_inknum.Text);
                // The id is read back by name after the insert; the first matching row is used.
                string inkid = dscustomInk.Rows[0]["Custom_Ink_ID"].ToString();
                string containerSize = dpdw_containersize.SelectedValue.ToString();
                double sumTotal = 0;
                // Each grid row becomes one saved ingredient line for the new ink and the chosen
                // size, with the hidden Price column saved as well.
                for (int i = 0; i < (Item_grid.RowCount); i++)
                {
                    string itemnumber = this.Item_grid.Rows[i].Cells["Ink Number"].Value.ToString();
                    string description = this.Item_grid.Rows[i].Cells["Description"].Value.ToString();
                    double weight = Convert.ToDouble(this.Item_grid.Rows[i].Cells["Weight"].Value);
                    double price = Convert.ToDouble(this.Item_grid.Rows[i].Cells["Price"].Value);
                    // Arguments go in the order ink id, ink number, description, weight, price,
                    // size.
                    objProductAccess.gallon(inkid ,itemnumber, description, weight, price, containerSize);
                    sumTotal = weight + sumTotal;
                }
                double percentage = 0;
                int rowIndex = 0;
                // The saved lines are read back so the grid shows what was stored, and shares are
                // taken against the weight total of the grid just saved.
                DataTable cases = objProductAccess.Get_Customcalctogrid(inkid, containerSize);
                cases.Columns.Add("Percentage %", typeof(double));
                foreach (DataRow dRow in cases.Rows)
                {
                    double weight = Convert.ToDouble(dRow["Weight"].ToString());
                    double cwt1 = weight * 100;
                    percentage = cwt1 / sumTotal;
                    percentage = System.Math.Round(percentage, 2, MidpointRounding.AwayFromZero);
                    cases.Rows[rowIndex]["Percentage %"] = percentage;
                    rowIndex++;
                }
                   

                // Shows the reloaded rows with Price hidden and hides Save until the next edit.
                Item_grid.DataSource = cases;
                Item_grid.Columns[0].IsVisible = true;
                Item_grid.Columns[1].IsVisible = true;
                Item_grid.Columns[2].IsVisible = true;
                Item_grid.Columns[3].IsVisible = true;
                Item_grid.Columns["Price"].IsVisible = false;
                Item_grid.Columns["Percentage %"].IsVisible = true;
                btn_save.Visible = false;
                MessageBox.Show("Custom Item Created Successfully");
                
            }
            else
            {
                // An existing name is not overwritten; the user has to choose a new one.
                MessageBox.Show("Please Modify The Ink Number");
            }
            }

        /// <summary>
        /// Update button for an item-master row. The two checks are independent: a missing price
        /// alone gives a warning, all three fields filled saves, and any other empty combination
        /// does nothing.
        /// </summary>
        private void btn_Update_Click_2(object sender, EventArgs e)
        {
            if((txt_price.Text=="" && txt_desc.Text !="" )&&(txt_item.Text !="" ))
            {
                MessageBox.Show("Text box can not be empty");
            }
            // Saves through UpdatePrice, then reloads MstGrid with the same layout as the Item
            // Master button.
            if ((txt_price.Text != "" && txt_desc.Text != "") && (txt_item.Text != ""))
            {
                objProductAccess.UpdatePrice(txt_ItemMasterId.Text, txt_price.Text, txt_desc.Text, txt_item.Text);
                var dataTable = objProductAccess.MstGrid();
                MstGrid.DataSource = dataTable;
                MstGrid.Columns[0].Width = 120;
                MstGrid.Columns[1].IsVisible = false;
                MstGrid.Columns[2].Width = 122;
                MstGrid.Columns[3].Width = 300;
                MstGrid.Columns[4].Width = 120;
                // The id box is not cleared, and the edit boxes stay visible.
                txt_item.Clear();
                txt_desc.Clear();
                txt_price.Clear();
                MessageBox.Show("Updated Successfully");
            }
        }

        /// <summary>
        /// Runs after a Weight cell edit. It recomputes total weight, cost and every row's share
        /// from the grid as it now stands, then offers Save so the edited recipe can be stored as a
        /// custom ink.
        /// </summary>
        private void Item_grid_CellEndEdit(object sender, GridViewCellEventArgs e)
        {
            double sum = 0;
            double wt = 0;
            double price = 0;
            double sumPr = 0;
            double singleGlam = 453.592;
            double singleKG = 0.453592;
            double total = 0;
            double weightRate = 0;
            // Rows are read back from the grid cells, not the bound table, so the edited value is
            // included.
            int rowCount = Item_grid.Rows.Count;
            // The size label picks the cost formula, as in the loading handlers.
            var contSize = dpdw_containersize.SelectedItem.ToString();
            for (int i = 0; i < rowCount; i++)
            {
                wt = Convert.ToDouble(this.Item_grid.Rows[i].Cells["Weight"].Value.ToString());
                sum = wt + sum;
                // Rounding to five places after each addition keeps the running total from picking
                // up long double tails.
                sum = System.Math.Round(sum, 5, MidpointRounding.AwayFromZero);
            }
            for (int i = 0; i < rowCount; i++)
            {
                wt = Convert.ToDouble(this.Item_grid.Rows[i].Cells["Weight"].Value.ToString());
                price = Convert.ToDouble(this.Item_grid.Rows[i].Cells["Price"].Value.ToString());

                // Same unit rules as the loading handlers: pounds priced directly, grams divided
                // by 453.592, kilograms by 0.453592. Other sizes add no cost.
                if (contSize == "Gallon(Lbs)" || contSize== "Quart(Lbs)"  ||contSize== "5 Gallon(Lbs)")
                {
                    weightRate = price * wt;
                    sumPr = weightRate + sumPr;
                }
                else if (contSize == "Pint(Grams)" || contSize== "Gallon(Grams)"  ||contSize== "Quart(Grams)")
                {
                    weightRate = wt / singleGlam * price;
                    sumPr = weightRate + sumPr;
                }
                else if (contSize == "5Gall(KG)")
                {
                    weightRate = wt / singleKG * price;
                    sumPr = weightRate + sumPr;
                }
                // Example: weights 3 and 1 give sum 4, so the shares are 75 and 25. A zero sum
                // yields NaN in double arithmetic instead of an exception.
                double cwt = wt * 100;
                total = cwt / sum;
                total = System.Math.Round(total, 2, MidpointRounding.AwayFromZero);
                this.Item_grid.Rows[i].Cells["Percentage %"].Value = total;
            }
            sumPr = System.Math.Round(sumPr, 2, MidpointRounding.AwayFromZero);
            txt_cost.Text = sumPr.ToString();
            txt_wpg.Text = sum.ToString();
            // Any weight edit makes the current recipe saveable.
            btn_save.Visible = true;
           
        }

        /// <summary>
        /// Removes the installed product registered under the fixed product code through msiexec
        /// and blocks until that finishes.
        /// </summary>
        private void uninstallSoftware()
        {
            System.Diagnostics.Process process = new System.Diagnostics.Process();
            process.StartInfo.FileName = @"msiexec.exe ";
            // /x asks msiexec to uninstall the product with this code.
            process.StartInfo.Arguments = @"/x {4BB6AAA3-DD80-49A8-B74E-8763D8FA05BA}";
            process.Start();
            // wait till uninstallation process is finished
            process.WaitForExit();
        }



        /// <summary>
        /// Called with the result of a version lookup. It returns true only when a newer version
        /// exists and the user agrees, and in that case it shows the download progress form.
        /// </summary>
        public bool OnCheckForUpdateFinished(DownloadedVersionInfo versionInfo)
        {
            // An error flag, an empty installer address or a missing version all end the check
            // with an error message.
            if (versionInfo.error || versionInfo.installerUrl.Length == 0 || versionInfo.latestVersion == null)
            {
                MessageBox.Show(this, "Error while looking for the newest version", "Check for updates", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            // The running build's version is the assembly version of this executable.
            Version myVersion = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;

            if (myVersion.CompareTo(versionInfo.latestVersion) >= 0)
            {
                MessageBox.Show(this, "No new version detected", "Check for updates", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            string message = string.Format("New version found!\nYour version: {0}.\nNewest version: {1}.", myVersion, versionInfo.latestVersion);
            bool result = DialogResult.Yes == MessageBox.Show(this, message, "Check for updates", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            // A new DownloadLoading is created on each accepted check so it can be shown again
            // after an earlier one was closed.
            if(result)
            {
                frmLoading = new DownloadLoading();
                frmLoading.Show();
            }
            else
            {
                frmLoading.Close();
            }
            return result;
        }

        /// <summary>
        /// Called when the installer download finishes. The progress form closes first on every
        /// path; the user then confirms installation, or the downloaded file is removed.
        /// </summary>
        public void OnDownloadInstallerFinished(DownloadInstallerInfo info)
        {
            frmLoading.Close();
            if (info.error)
            {
                MessageBox.Show(this, "Error while downloading the installer", "Check for updates", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Declining deletes the downloaded file; any failure to delete is ignored.
            if (DialogResult.Yes != MessageBox.Show(this, "Do you want to install the newest version?", "Check for updates", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                try
                {
                    System.IO.File.Delete(info.path);
                }
                catch { }
                return;
            }

            try
            {
                // The current product is uninstalled first and waited on, then the downloaded
                // installer is started and this form closes.
                uninstallSoftware();
                System.Diagnostics.Process.Start(info.path);
                Close();
            }
            catch (Exception)
            {
                // If any step throws, the user is told and the downloaded file is removed, again
                // ignoring delete failures.
                MessageBox.Show(this, "Error while running the installer.", "Check for updates", MessageBoxButtons.OK, MessageBoxIcon.Error);
                try
                {
                    System.IO.File.Delete(info.path);
                }
                catch { }
            }
        }

        /// <summary>
        /// Starts an update check through the helper built in the constructor.
        /// </summary>
        private void checkupdate_Click(object sender, EventArgs e)
        {
            checkForUpdate.OnCheckForUpdate();
        }

        /// <summary>
        /// Writes the ingredient grid, the three selections and the totals to a Letter-size PDF
        /// bill, then opens it.
        /// </summary>
        private void btn_pdf_Click(object sender, EventArgs e)
        {
            // An empty grid gives a message and no file.
            if (Item_grid.RowCount == 0)
            {
                MessageBox.Show("No Data Avialable");
            }
            else {
                string filePath;

                // Tick count in the name gives a new file on each export, so earlier bills are
                // never overwritten.
                filePath = @"C:\temp\PriceBill_" + DateTime.Now.Ticks.ToString() + ".pdf";
                // The folder may be missing on a new machine, and the file cannot be made without it.
                Directory.CreateDirectory(@"C:\temp");
                // Letter page with 10-point margins on every side.
                iTextSharp.text.Document doc = new iTextSharp.text.Document(iTextSharp.text.PageSize.Letter, 10, 10, 10, 10);
                // Created outside the try, so the finally block can always dispose it.
                FileStream stream = new FileStream(filePath, FileMode.Create);
                try
                {
                    iTextSharp.text.pdf.PdfWriter wri = iTextSharp.text.pdf.PdfWriter.GetInstance(doc, stream);
                    doc.Open();
                    // The logo path comes from the logopath app setting; if it is missing, this
                    // line throws and no bill is written.
                    iTextSharp.text.Image gif = iTextSharp.text.Image.GetInstance(System.Configuration.ConfigurationManager.AppSettings["logopath"].ToString());
                    // Scaled to 49% and pinned at absolute coordinates near the top of the page,
                    // so it does not take part in the text flow.
                    gif.ScalePercent(49f);
                    gif.SetAbsolutePosition(50, 725);
                    // set alignment ----> 0 - left, 1 - center, 2 - right
                    gif.Alignment = 2;
                    doc.Add(gif);

                    iTextSharp.text.pdf.BaseFont bf = iTextSharp.text.pdf.BaseFont.CreateFont(iTextSharp.text.pdf.BaseFont.TIMES_ROMAN, iTextSharp.text.pdf.BaseFont.CP1252, false);
                    iTextSharp.text.Font fontItalic = iTextSharp.text.FontFactory.GetFont("Century", 10, iTextSharp.text.Font.ITALIC);
                    iTextSharp.text.Font fontBold = iTextSharp.text.FontFactory.GetFont("Century", 10, iTextSharp.text.Font.BOLD);
                    iTextSharp.text.Font fontCell = iTextSharp.text.FontFactory.GetFont("Verdana", 7.5f, iTextSharp.text.Font.NORMAL);
                    iTextSharp.text.Font fontTitle = iTextSharp.text.FontFactory.GetFont("Century", 17, iTextSharp.text.Font.BOLD);
                    fontTitle.SetStyle("Bold");
                    // Leading blank lines push the rule below the logo.
                    iTextSharp.text.Paragraph para8 = new iTextSharp.text.Paragraph("\n\n\n________________________________________________________________________________________");
                    doc.Add(para8);

                    iTextSharp.text.Paragraph para = new iTextSharp.text.Paragraph("\n\n\n");
                    // The header shows the visible text of the three lists, so it matches whatever
                    // the user sees selected.
                    iTextSharp.text.Paragraph name = new iTextSharp.text.Paragraph("\n                    Pallet :  " + dpdw_pallet.Text + "                                Ink Number :  " + dpdw_inknum.Text + "                                Size :  " + dpdw_containersize.Text, fontBold);
                    doc.Add(para);
                    doc.Add(name);

                
                    iTextSharp.text.Paragraph para88 = new iTextSharp.text.Paragraph("\n\n\n");
                    doc.Add(para88);
                    // Four columns to match the grid fields written below; Price is not included.
                    iTextSharp.text.pdf.PdfPTable table = new iTextSharp.text.pdf.PdfPTable(4);
                    table.SpacingAfter = 30f;
                
                    // One header cell spans all four columns, with spaces lining the titles up
                    // over the columns.
                    iTextSharp.text.pdf.PdfPCell celln = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase("      Ink Number                     Description                                Weight                          Percentage %  ",
                              fontBold));
                    celln.Colspan = 4;
                    celln.FixedHeight = 20f;
                    table.AddCell(celln);
                    // Each grid row adds four cells, which fill exactly one table row.
                    for (int i = 0; i < (Item_grid.RowCount); i++)
                    {
                        table.AddCell(new iTextSharp.text.Phrase(this.Item_grid.Rows[i].Cells["Ink Number"].Value.ToString(), fontCell));
                        table.AddCell(new iTextSharp.text.Phrase(this.Item_grid.Rows[i].Cells["Description"].Value.ToString(), fontCell));
                        table.AddCell(new iTextSharp.text.Phrase(this.Item_grid.Rows[i].Cells["Weight"].Value.ToString(), fontCell));
                        table.AddCell(new iTextSharp.text.Phrase(this.Item_grid.Rows[i].Cells["Percentage %"].Value.ToString(), fontCell));
                    }
                
                    doc.Add(table);
                    iTextSharp.text.pdf.PdfPTable table2 = new iTextSharp.text.pdf.PdfPTable(4);
                    // Totals are copied as shown in the weight and cost boxes, not recomputed.
                    iTextSharp.text.pdf.PdfPCell cell = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase("                                                                                  Total Weight : " + txt_wpg.Text +
                        "            Total Cost : " + txt_cost.Text + "  ", fontBold));
                    cell.Colspan = 4;
                    cell.FixedHeight = 18f;
                    table2.AddCell(cell);
                    doc.Add(table2);

                    // Blank lines push the footer rule and centred footer text toward the bottom
                    // of the page.
                    iTextSharp.text.Paragraph para7 = new iTextSharp.text.Paragraph("\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n________________________________________________________________________________________");
                    iTextSharp.text.Paragraph para1 = new iTextSharp.text.Paragraph("Ink Manage Company\nService Driven, Quality Focused & Economically Priced\nWWW.inksupplier.example");
                    para1.Alignment = 1;
                    doc.Add(para7);
                    doc.Add(para1);

                    // Closing the document finishes the PDF output.
                    doc.Close();
                }
                finally
                {
                    // Releases the file when the bill fails half way; after Close it is already shut.
                    stream.Dispose();
                }
                // Opens the finished file with the default PDF viewer, only after the stream has
                // been released.
                System.Diagnostics.Process.Start(filePath);
            }
        }
    }
}
