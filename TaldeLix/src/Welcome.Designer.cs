namespace TaldeLix
{
    partial class Welcome
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Welcome));
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition2 = new Telerik.WinControls.UI.TableViewDefinition();
            Telerik.WinControls.UI.GridViewCommandColumn gridViewCommandColumn1 = new Telerik.WinControls.UI.GridViewCommandColumn();
            this.qaShape1 = new Telerik.WinControls.Tests.QAShape();
            this.roundRectShape1 = new Telerik.WinControls.RoundRectShape(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn_pdf = new Telerik.WinControls.UI.RadButton();
            this.btn_save = new Telerik.WinControls.UI.RadButton();
            this.btn_add = new Telerik.WinControls.UI.RadButton();
            this.checkupdate = new System.Windows.Forms.Button();
            this.btn_contactus = new System.Windows.Forms.Button();
            this.btn_itemMaster = new System.Windows.Forms.Button();
            this.btn_priceCalculation = new System.Windows.Forms.Button();
            this.btn_aboutus = new System.Windows.Forms.Button();
            this.btn_home = new System.Windows.Forms.Button();
            this.btn_exit = new System.Windows.Forms.Button();
            this.Homepage = new System.Windows.Forms.Panel();
            this.PriceCalc = new System.Windows.Forms.Panel();
            this.Aboutus = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.Item_grid = new Telerik.WinControls.UI.RadGridView();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.txt_wpg = new Telerik.WinControls.UI.RadTextBox();
            this.txt_cost = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dpdw_pallet = new Telerik.WinControls.UI.RadDropDownList();
            this.dpdw_inknum = new Telerik.WinControls.UI.RadDropDownList();
            this.dpdw_containersize = new Telerik.WinControls.UI.RadDropDownList();
            this.radLabel6 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel4 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel5 = new Telerik.WinControls.UI.RadLabel();
            this.contac = new System.Windows.Forms.Panel();
            this.Item_Master_Panel = new System.Windows.Forms.Panel();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.btn_Update = new Telerik.WinControls.UI.RadButton();
            this.txt_desc = new Telerik.WinControls.UI.RadTextBox();
            this.txt_item = new Telerik.WinControls.UI.RadTextBox();
            this.Mastergrid_item = new Telerik.WinControls.UI.RadGridView();
            this.MstGrid = new Telerik.WinControls.UI.RadGridView();
            this.txt_price = new Telerik.WinControls.UI.RadTextBox();
            this.txt_ItemMasterId = new Telerik.WinControls.UI.RadTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.brideZaDataSetBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.itemMasterBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.radThemeManager1 = new Telerik.WinControls.RadThemeManager();
            this.object_5fb3bf81_2d3a_4cc3_a8d0_e0ad9f2a3f5f = new Telerik.WinControls.RootRadElement();
            this.object_35a04a47_0075_4a40_b635_e8fb5dfc12c2 = new Telerik.WinControls.RootRadElement();
            this.object_7b0f32f6_cd12_48c1_a773_c426791754a2 = new Telerik.WinControls.RootRadElement();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_pdf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_save)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_add)).BeginInit();
            this.Aboutus.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Item_grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Item_grid.MasterTemplate)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_wpg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dpdw_pallet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dpdw_inknum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dpdw_containersize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel5)).BeginInit();
            this.Item_Master_Panel.SuspendLayout();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Update)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_desc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_item)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Mastergrid_item)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Mastergrid_item.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MstGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MstGrid.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_price)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ItemMasterId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.brideZaDataSetBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemMasterBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.btn_pdf);
            this.panel1.Controls.Add(this.btn_save);
            this.panel1.Controls.Add(this.btn_add);
            this.panel1.Controls.Add(this.checkupdate);
            this.panel1.Controls.Add(this.btn_contactus);
            this.panel1.Controls.Add(this.btn_itemMaster);
            this.panel1.Controls.Add(this.btn_priceCalculation);
            this.panel1.Controls.Add(this.btn_aboutus);
            this.panel1.Controls.Add(this.btn_home);
            this.panel1.Controls.Add(this.btn_exit);
            this.panel1.Location = new System.Drawing.Point(0, 57);
            this.panel1.Margin = new System.Windows.Forms.Padding(6);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1350, 68);
            this.panel1.TabIndex = 2;
            // 
            // btn_pdf
            // 
            this.btn_pdf.Location = new System.Drawing.Point(918, 3);
            this.btn_pdf.Name = "btn_pdf";
            this.btn_pdf.Text = "PDF";
            // 
            // 
            // 
            this.btn_pdf.RootElement.StretchVertically = true;
            this.btn_pdf.ShowBorder = false;
            this.btn_pdf.Size = new System.Drawing.Size(142, 35);
            this.btn_pdf.TabIndex = 13;
            this.btn_pdf.ThemeName = "MacOS";
            ((Telerik.WinControls.Primitives.FillPrimitive)(this.btn_pdf.GetChildAt(0).GetChildAt(1))).GradientStyle = Telerik.WinControls.GradientStyles.Solid;
            ((Telerik.WinControls.Primitives.FillPrimitive)(this.btn_pdf.GetChildAt(0).GetChildAt(1))).BackColor = System.Drawing.Color.Transparent;
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.btn_pdf.GetChildAt(0).GetChildAt(0))).Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
            this.btn_pdf.Click += new System.EventHandler(this.btn_pdf_Click);
            // 
            // btn_save
            // 
            this.btn_save.Location = new System.Drawing.Point(777, 3);
            this.btn_save.Name = "btn_save";
            this.btn_save.Text = "Save";
            // 
            // 
            // 
            this.btn_save.RootElement.StretchVertically = true;
            this.btn_save.ShowBorder = false;
            this.btn_save.Size = new System.Drawing.Size(142, 35);
            this.btn_save.TabIndex = 11;
            this.btn_save.ThemeName = "MacOS";
            ((Telerik.WinControls.Primitives.FillPrimitive)(this.btn_save.GetChildAt(0).GetChildAt(1))).GradientStyle = Telerik.WinControls.GradientStyles.Solid;
            ((Telerik.WinControls.Primitives.FillPrimitive)(this.btn_save.GetChildAt(0).GetChildAt(1))).BackColor = System.Drawing.Color.Transparent;
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.btn_save.GetChildAt(0).GetChildAt(0))).Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click_1);
            // 
            // btn_add
            // 
            this.btn_add.ForeColor = System.Drawing.Color.Transparent;
            this.btn_add.Location = new System.Drawing.Point(634, 7);
            this.btn_add.Name = "btn_add";
            // 
            // 
            // 
            this.btn_add.RootElement.StretchVertically = true;
            this.btn_add.ShowBorder = false;
            this.btn_add.Size = new System.Drawing.Size(142, 35);
            this.btn_add.TabIndex = 10;
            this.btn_add.ThemeName = "MacOS";
            (this.btn_add.GetChildAt(0).GetChildAt(0) as Telerik.WinControls.Primitives.BorderPrimitive).Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
            ((Telerik.WinControls.Primitives.FillPrimitive)(this.btn_add.GetChildAt(0).GetChildAt(1))).GradientStyle = Telerik.WinControls.GradientStyles.Solid;
            ((Telerik.WinControls.Primitives.FillPrimitive)(this.btn_add.GetChildAt(0).GetChildAt(1))).BackColor = System.Drawing.Color.Transparent;
            // 
            // checkupdate
            // 
            this.checkupdate.BackColor = System.Drawing.Color.Transparent;
            this.checkupdate.Font = new System.Drawing.Font("Century", 12F, System.Drawing.FontStyle.Bold);
            this.checkupdate.ForeColor = System.Drawing.Color.Black;
            this.checkupdate.Location = new System.Drawing.Point(1059, 0);
            this.checkupdate.Name = "checkupdate";
            this.checkupdate.Size = new System.Drawing.Size(142, 35);
            this.checkupdate.TabIndex = 12;
            this.checkupdate.Text = "Check Update";
            this.checkupdate.UseVisualStyleBackColor = false;
            this.checkupdate.Click += new System.EventHandler(this.checkupdate_Click);
            // 
            // btn_contactus
            // 
            this.btn_contactus.BackColor = System.Drawing.Color.Transparent;
            this.btn_contactus.Font = new System.Drawing.Font("Century", 12F, System.Drawing.FontStyle.Bold);
            this.btn_contactus.ForeColor = System.Drawing.Color.Black;
            this.btn_contactus.Location = new System.Drawing.Point(558, 3);
            this.btn_contactus.Margin = new System.Windows.Forms.Padding(6);
            this.btn_contactus.Name = "btn_contactus";
            this.btn_contactus.Size = new System.Drawing.Size(140, 47);
            this.btn_contactus.TabIndex = 4;
            this.btn_contactus.Text = "Contact Us";
            this.btn_contactus.UseVisualStyleBackColor = false;
            this.btn_contactus.Click += new System.EventHandler(this.button4_Click_1);
            // 
            // btn_itemMaster
            // 
            this.btn_itemMaster.BackColor = System.Drawing.Color.Transparent;
            this.btn_itemMaster.Font = new System.Drawing.Font("Century", 12F, System.Drawing.FontStyle.Bold);
            this.btn_itemMaster.ForeColor = System.Drawing.Color.Black;
            this.btn_itemMaster.Location = new System.Drawing.Point(411, 3);
            this.btn_itemMaster.Margin = new System.Windows.Forms.Padding(6);
            this.btn_itemMaster.Name = "btn_itemMaster";
            this.btn_itemMaster.Size = new System.Drawing.Size(140, 47);
            this.btn_itemMaster.TabIndex = 3;
            this.btn_itemMaster.Text = "Item Master";
            this.btn_itemMaster.UseVisualStyleBackColor = false;
            this.btn_itemMaster.Click += new System.EventHandler(this.btn_itemMaster_Click);
            // 
            // btn_priceCalculation
            // 
            this.btn_priceCalculation.BackColor = System.Drawing.Color.Transparent;
            this.btn_priceCalculation.Font = new System.Drawing.Font("Century", 12F, System.Drawing.FontStyle.Bold);
            this.btn_priceCalculation.ForeColor = System.Drawing.Color.Black;
            this.btn_priceCalculation.Location = new System.Drawing.Point(244, 3);
            this.btn_priceCalculation.Margin = new System.Windows.Forms.Padding(6);
            this.btn_priceCalculation.Name = "btn_priceCalculation";
            this.btn_priceCalculation.Size = new System.Drawing.Size(142, 47);
            this.btn_priceCalculation.TabIndex = 2;
            this.btn_priceCalculation.Text = "Price Calculation";
            this.btn_priceCalculation.UseVisualStyleBackColor = false;
            this.btn_priceCalculation.Click += new System.EventHandler(this.button3_Click);
            // 
            // btn_aboutus
            // 
            this.btn_aboutus.BackColor = System.Drawing.Color.Transparent;
            this.btn_aboutus.Font = new System.Drawing.Font("Century", 12F, System.Drawing.FontStyle.Bold);
            this.btn_aboutus.ForeColor = System.Drawing.Color.Black;
            this.btn_aboutus.Location = new System.Drawing.Point(98, 3);
            this.btn_aboutus.Margin = new System.Windows.Forms.Padding(6);
            this.btn_aboutus.Name = "btn_aboutus";
            this.btn_aboutus.Size = new System.Drawing.Size(140, 47);
            this.btn_aboutus.TabIndex = 1;
            this.btn_aboutus.Text = "About Us";
            this.btn_aboutus.UseVisualStyleBackColor = false;
            this.btn_aboutus.Click += new System.EventHandler(this.button2_Click);
            // 
            // btn_home
            // 
            this.btn_home.ForeColor = System.Drawing.Color.Black;
            this.btn_home.Location = new System.Drawing.Point(7, 3);
            this.btn_home.Name = "btn_home";
            this.btn_home.Size = new System.Drawing.Size(85, 47);
            this.btn_home.TabIndex = 9;
            this.btn_home.Text = "Home";
            this.btn_home.Click += new System.EventHandler(this.button1_Click);
            // 
            // btn_exit
            // 
            this.btn_exit.Location = new System.Drawing.Point(1208, 3);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Size = new System.Drawing.Size(135, 47);
            this.btn_exit.TabIndex = 14;
            this.btn_exit.Text = "Exit";
            this.btn_exit.Click += new System.EventHandler(this.bt_exit_Click);
            // 
            // Homepage
            // 
            this.Homepage.Name = "Homepage";
            // 
            // PriceCalc
            // 
            this.PriceCalc.Name = "PriceCalc";
            // 
            // Aboutus
            // 
            this.Aboutus.BackColor = System.Drawing.SystemColors.Control;
            this.Aboutus.Controls.Add(this.groupBox1);
            this.Aboutus.Controls.Add(this.groupBox3);
            this.Aboutus.Controls.Add(this.groupBox2);
            this.Aboutus.Location = new System.Drawing.Point(0, 193);
            this.Aboutus.Margin = new System.Windows.Forms.Padding(6);
            this.Aboutus.Name = "Aboutus";
            this.Aboutus.Size = new System.Drawing.Size(1353, 639);
            this.Aboutus.TabIndex = 4;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.groupBox1.Controls.Add(this.Item_grid);
            this.groupBox1.Location = new System.Drawing.Point(9, 204);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(6);
            this.groupBox1.Size = new System.Drawing.Size(910, 514);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Ink Calculation";
            // 
            // Item_grid
            // 
            this.Item_grid.BackColor = System.Drawing.SystemColors.Control;
            this.Item_grid.Location = new System.Drawing.Point(20, 18);
            // 
            // Item_grid
            // 
            this.Item_grid.MasterTemplate.AllowAddNewRow = false;
            this.Item_grid.MasterTemplate.AllowDeleteRow = false;
            this.Item_grid.MasterTemplate.EnableFiltering = true;
            this.Item_grid.Name = "Item_grid";
            this.Item_grid.Size = new System.Drawing.Size(899, 454);
            this.Item_grid.TabIndex = 3;
            this.Item_grid.Text = "Ink Calculation";
            this.Item_grid.CellEndEdit += new Telerik.WinControls.UI.GridViewCellEventHandler(this.Item_grid_CellEndEdit);
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.Color.Transparent;
            this.groupBox3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.groupBox3.Controls.Add(this.radLabel2);
            this.groupBox3.Controls.Add(this.txt_wpg);
            this.groupBox3.Controls.Add(this.txt_cost);
            this.groupBox3.Controls.Add(this.radLabel1);
            this.groupBox3.Location = new System.Drawing.Point(921, 204);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(6);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(6);
            this.groupBox3.Size = new System.Drawing.Size(422, 510);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Total Calculation";
            // 
            // radLabel2
            // 
            this.radLabel2.Font = new System.Drawing.Font("Modern No. 20", 15.75F, System.Drawing.FontStyle.Bold);
            this.radLabel2.Location = new System.Drawing.Point(78, 209);
            this.radLabel2.Margin = new System.Windows.Forms.Padding(6);
            this.radLabel2.Name = "radLabel2";
            // 
            // 
            // 
            this.radLabel2.RootElement.BoundsMode = Telerik.WinControls.BoundsMode.TakeParentBounds;
            this.radLabel2.Size = new System.Drawing.Size(130, 30);
            this.radLabel2.TabIndex = 9;
            this.radLabel2.Text = "Total Price:";
            // 
            // txt_wpg
            // 
            this.txt_wpg.Enabled = false;
            this.txt_wpg.Font = new System.Drawing.Font("Arial", 14.25F);
            this.txt_wpg.Location = new System.Drawing.Point(214, 140);
            this.txt_wpg.Margin = new System.Windows.Forms.Padding(2);
            this.txt_wpg.Name = "txt_wpg";
            this.txt_wpg.Size = new System.Drawing.Size(180, 32);
            this.txt_wpg.TabIndex = 1;
            this.txt_wpg.ThemeName = "VisualStudio2012Light";
            ((Telerik.WinControls.Primitives.FillPrimitive)(this.txt_wpg.GetChildAt(0).GetChildAt(1).GetChildAt(0))).BackColor = System.Drawing.Color.White;
            // 
            // txt_cost
            // 
            this.txt_cost.Enabled = false;
            this.txt_cost.Font = new System.Drawing.Font("Arial", 14.25F);
            this.txt_cost.Location = new System.Drawing.Point(214, 215);
            this.txt_cost.Margin = new System.Windows.Forms.Padding(2);
            this.txt_cost.Name = "txt_cost";
            this.txt_cost.Size = new System.Drawing.Size(180, 32);
            this.txt_cost.TabIndex = 2;
            this.txt_cost.ThemeName = "VisualStudio2012Light";
            ((Telerik.WinControls.Primitives.FillPrimitive)(this.txt_cost.GetChildAt(0).GetChildAt(1).GetChildAt(0))).BackColor = System.Drawing.Color.White;
            // 
            // radLabel1
            // 
            this.radLabel1.Font = new System.Drawing.Font("Modern No. 20", 15.75F, System.Drawing.FontStyle.Bold);
            this.radLabel1.Location = new System.Drawing.Point(0, 140);
            this.radLabel1.Margin = new System.Windows.Forms.Padding(6);
            this.radLabel1.Name = "radLabel1";
            // 
            // 
            // 
            this.radLabel1.RootElement.BoundsMode = Telerik.WinControls.BoundsMode.TakeParentBounds;
            this.radLabel1.Size = new System.Drawing.Size(199, 30);
            this.radLabel1.TabIndex = 8;
            this.radLabel1.Text = "Total Weight(Lbs) :";
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.groupBox2.Controls.Add(this.dpdw_pallet);
            this.groupBox2.Controls.Add(this.dpdw_inknum);
            this.groupBox2.Controls.Add(this.dpdw_containersize);
            this.groupBox2.Controls.Add(this.radLabel6);
            this.groupBox2.Controls.Add(this.radLabel4);
            this.groupBox2.Controls.Add(this.radLabel5);
            this.groupBox2.Location = new System.Drawing.Point(9, 7);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(6);
            this.groupBox2.Size = new System.Drawing.Size(1334, 185);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Price Calculation";
            // 
            // dpdw_pallet
            // 
            this.dpdw_pallet.DropDownAnimationEnabled = false;
            this.dpdw_pallet.IncrementalSearch = true;
            this.dpdw_pallet.Location = new System.Drawing.Point(142, 38);
            this.dpdw_pallet.Margin = new System.Windows.Forms.Padding(7);
            this.dpdw_pallet.Name = "dpdw_pallet";
            this.dpdw_pallet.Size = new System.Drawing.Size(262, 32);
            this.dpdw_pallet.TabIndex = 1;
            this.dpdw_pallet.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.dpdw_pallet_SelectedIndexChanged_1);
            // 
            // dpdw_inknum
            // 
            this.dpdw_inknum.BackColor = System.Drawing.Color.White;
            this.dpdw_inknum.DropDownAnimationEnabled = false;
            this.dpdw_inknum.Location = new System.Drawing.Point(648, 35);
            this.dpdw_inknum.Margin = new System.Windows.Forms.Padding(5);
            this.dpdw_inknum.MaxDropDownItems = 10;
            this.dpdw_inknum.Name = "dpdw_inknum";
            this.dpdw_inknum.Size = new System.Drawing.Size(263, 31);
            this.dpdw_inknum.TabIndex = 3;
            this.dpdw_inknum.ThemeName = "Windows7";
            ((Telerik.WinControls.UI.RadDropDownListElement)(this.dpdw_inknum.GetChildAt(0))).ArrowImageLocation = Telerik.WinControls.UI.ArrowImageLocation.Middle;
            ((Telerik.WinControls.UI.RadDropDownListElement)(this.dpdw_inknum.GetChildAt(0))).ArrowButton.Margin = new System.Windows.Forms.Padding(130, 0, 0, 0);
            ((Telerik.WinControls.UI.RadDropDownListElement)(this.dpdw_inknum.GetChildAt(0))).ArrowButton.MinSize = new System.Drawing.Size(40, 50);
            ((Telerik.WinControls.Primitives.FillPrimitive)(this.dpdw_inknum.GetChildAt(0).GetChildAt(2).GetChildAt(2).GetChildAt(0))).BackColor = System.Drawing.Color.White;
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.dpdw_inknum.GetChildAt(0).GetChildAt(2).GetChildAt(2).GetChildAt(2))).Visibility = Telerik.WinControls.ElementVisibility.Visible;
            this.dpdw_inknum.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.dpdw_inknum_SelectedIndexChanged);
            // 
            // dpdw_containersize
            // 
            this.dpdw_containersize.BackColor = System.Drawing.Color.Transparent;
            this.dpdw_containersize.DropDownAnimationEnabled = false;
            this.dpdw_containersize.Location = new System.Drawing.Point(648, 100);
            this.dpdw_containersize.Margin = new System.Windows.Forms.Padding(5);
            this.dpdw_containersize.MaxDropDownItems = 5;
            this.dpdw_containersize.Name = "dpdw_containersize";
            this.dpdw_containersize.Size = new System.Drawing.Size(263, 31);
            this.dpdw_containersize.TabIndex = 2;
            this.dpdw_containersize.ThemeName = "Windows7";
            ((Telerik.WinControls.UI.RadDropDownListElement)(this.dpdw_containersize.GetChildAt(0))).ArrowImageLocation = Telerik.WinControls.UI.ArrowImageLocation.Middle;
            ((Telerik.WinControls.UI.RadDropDownListElement)(this.dpdw_containersize.GetChildAt(0))).ArrowButton.Margin = new System.Windows.Forms.Padding(130, 0, 0, 0);
            ((Telerik.WinControls.UI.RadDropDownListElement)(this.dpdw_containersize.GetChildAt(0))).ArrowButton.MinSize = new System.Drawing.Size(40, 50);
            ((Telerik.WinControls.Primitives.FillPrimitive)(this.dpdw_containersize.GetChildAt(0).GetChildAt(2).GetChildAt(2).GetChildAt(0))).BackColor = System.Drawing.Color.White;
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.dpdw_containersize.GetChildAt(0).GetChildAt(2).GetChildAt(2).GetChildAt(2))).Visibility = Telerik.WinControls.ElementVisibility.Visible;
            this.dpdw_containersize.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.dpdw_containersize_SelectedIndexChanged_1);
            // 
            // radLabel6
            // 
            this.radLabel6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.radLabel6.Location = new System.Drawing.Point(418, 100);
            this.radLabel6.Margin = new System.Windows.Forms.Padding(6);
            this.radLabel6.Name = "radLabel6";
            // 
            // 
            // 
            this.radLabel6.RootElement.BoundsMode = Telerik.WinControls.BoundsMode.TakeParentBounds;
            this.radLabel6.Size = new System.Drawing.Size(179, 43);
            this.radLabel6.TabIndex = 2;
            this.radLabel6.Text = "Bucket Size:";
            // 
            // radLabel4
            // 
            this.radLabel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.radLabel4.Location = new System.Drawing.Point(30, 35);
            this.radLabel4.Margin = new System.Windows.Forms.Padding(6);
            this.radLabel4.Name = "radLabel4";
            // 
            // 
            // 
            this.radLabel4.RootElement.BoundsMode = Telerik.WinControls.BoundsMode.TakeParentBounds;
            this.radLabel4.Size = new System.Drawing.Size(102, 31);
            this.radLabel4.TabIndex = 4;
            this.radLabel4.Text = "Pallet :";
            // 
            // radLabel5
            // 
            this.radLabel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.radLabel5.Location = new System.Drawing.Point(464, 35);
            this.radLabel5.Margin = new System.Windows.Forms.Padding(6);
            this.radLabel5.Name = "radLabel5";
            // 
            // 
            // 
            this.radLabel5.RootElement.BoundsMode = Telerik.WinControls.BoundsMode.TakeParentBounds;
            this.radLabel5.Size = new System.Drawing.Size(133, 31);
            this.radLabel5.TabIndex = 6;
            this.radLabel5.Text = "Ink Name :";
            // 
            // contac
            // 
            this.contac.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("contac.BackgroundImage")));
            this.contac.Location = new System.Drawing.Point(0, 193);
            this.contac.Margin = new System.Windows.Forms.Padding(6);
            this.contac.Name = "contac";
            this.contac.Size = new System.Drawing.Size(1350, 639);
            this.contac.TabIndex = 7;
            // 
            // Item_Master_Panel
            // 
            this.Item_Master_Panel.BackColor = System.Drawing.SystemColors.Control;
            this.Item_Master_Panel.Controls.Add(this.groupBox6);
            this.Item_Master_Panel.Location = new System.Drawing.Point(0, 193);
            this.Item_Master_Panel.Margin = new System.Windows.Forms.Padding(6);
            this.Item_Master_Panel.Name = "Item_Master_Panel";
            this.Item_Master_Panel.Size = new System.Drawing.Size(1113, 639);
            this.Item_Master_Panel.TabIndex = 6;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.btn_Update);
            this.groupBox6.Controls.Add(this.txt_desc);
            this.groupBox6.Controls.Add(this.txt_item);
            this.groupBox6.Controls.Add(this.Mastergrid_item);
            this.groupBox6.Controls.Add(this.MstGrid);
            this.groupBox6.Controls.Add(this.txt_price);
            this.groupBox6.Controls.Add(this.txt_ItemMasterId);
            this.groupBox6.Controls.Add(this.label3);
            this.groupBox6.Controls.Add(this.label2);
            this.groupBox6.Controls.Add(this.label1);
            this.groupBox6.Location = new System.Drawing.Point(3, 7);
            this.groupBox6.Margin = new System.Windows.Forms.Padding(6);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Padding = new System.Windows.Forms.Padding(6);
            this.groupBox6.Size = new System.Drawing.Size(1088, 633);
            this.groupBox6.TabIndex = 3;
            this.groupBox6.TabStop = false;
            // 
            // btn_Update
            // 
            this.btn_Update.BackgroundImageAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_Update.Font = new System.Drawing.Font("Comic Sans MS", 12F);
            this.btn_Update.Location = new System.Drawing.Point(92, 570);
            this.btn_Update.Name = "btn_Update";
            // 
            // 
            // 
            this.btn_Update.RootElement.BoundsMode = Telerik.WinControls.BoundsMode.TakeParentBounds;
            this.btn_Update.RootElement.StretchVertically = false;
            this.btn_Update.ShowBorder = false;
            this.btn_Update.Size = new System.Drawing.Size(162, 35);
            this.btn_Update.TabIndex = 3;
            this.btn_Update.ThemeName = "ControlDefault";
            this.btn_Update.Text = "Update";
            this.btn_Update.Visible = false;
            this.btn_Update.Click += new System.EventHandler(this.btn_Update_Click_2);
            // 
            // txt_desc
            // 
            this.txt_desc.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txt_desc.Location = new System.Drawing.Point(124, 477);
            this.txt_desc.Margin = new System.Windows.Forms.Padding(4);
            this.txt_desc.Name = "txt_desc";
            this.txt_desc.NullText = "Price";
            this.txt_desc.Size = new System.Drawing.Size(139, 30);
            this.txt_desc.TabIndex = 1;
            this.txt_desc.TabStop = false;
            this.txt_desc.Visible = false;
            ((Telerik.WinControls.Primitives.FillPrimitive)(this.txt_desc.GetChildAt(0).GetChildAt(1).GetChildAt(0))).BackColor = System.Drawing.Color.White;
            // 
            // txt_item
            // 
            this.txt_item.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txt_item.Location = new System.Drawing.Point(124, 428);
            this.txt_item.Margin = new System.Windows.Forms.Padding(4);
            this.txt_item.Name = "txt_item";
            this.txt_item.NullText = "Ink Number";
            this.txt_item.Size = new System.Drawing.Size(139, 30);
            this.txt_item.TabIndex = 0;
            this.txt_item.TabStop = false;
            this.txt_item.Visible = false;
            ((Telerik.WinControls.Primitives.FillPrimitive)(this.txt_item.GetChildAt(0).GetChildAt(1).GetChildAt(0))).BackColor = System.Drawing.Color.White;
            // 
            // Mastergrid_item
            // 
            this.Mastergrid_item.BackColor = System.Drawing.SystemColors.Control;
            this.Mastergrid_item.Location = new System.Drawing.Point(29, 15);
            // 
            // Mastergrid_item
            // 
            this.Mastergrid_item.MasterTemplate.AllowAddNewRow = false;
            this.Mastergrid_item.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.Mastergrid_item.Name = "Mastergrid_item";
            this.Mastergrid_item.Size = new System.Drawing.Size(1042, 356);
            this.Mastergrid_item.TabIndex = 23;
            this.Mastergrid_item.Text = "Ink Calculation";
            this.Mastergrid_item.Visible = false;
            // 
            // MstGrid
            // 
            this.MstGrid.BackColor = System.Drawing.Color.Transparent;
            this.MstGrid.Location = new System.Drawing.Point(29, 15);
            // 
            // MstGrid
            // 
            this.MstGrid.MasterTemplate.AllowAddNewRow = false;
            this.MstGrid.MasterTemplate.AllowDeleteRow = false;
            gridViewCommandColumn1.DefaultText = "Select";
            gridViewCommandColumn1.HeaderText = "Select";
            gridViewCommandColumn1.Name = "Select";
            this.MstGrid.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewCommandColumn1});
            this.MstGrid.MasterTemplate.DataSource = this.itemMasterBindingSource;
            this.MstGrid.MasterTemplate.ViewDefinition = tableViewDefinition2;
            this.MstGrid.Name = "MstGrid";
            this.MstGrid.Size = new System.Drawing.Size(1036, 406);
            this.MstGrid.TabIndex = 22;
            this.MstGrid.Text = "Ink Calculation";
            this.MstGrid.CommandCellClick += new System.EventHandler(this.MstGrid_CommandCellClick);
            // 
            // txt_price
            // 
            this.txt_price.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txt_price.Location = new System.Drawing.Point(639, 478);
            this.txt_price.Margin = new System.Windows.Forms.Padding(4);
            this.txt_price.Name = "txt_price";
            this.txt_price.NullText = "Price";
            this.txt_price.Size = new System.Drawing.Size(139, 30);
            this.txt_price.TabIndex = 2;
            this.txt_price.Visible = false;
            ((Telerik.WinControls.Primitives.FillPrimitive)(this.txt_price.GetChildAt(0).GetChildAt(1).GetChildAt(0))).BackColor = System.Drawing.Color.White;
            // 
            // txt_ItemMasterId
            // 
            this.txt_ItemMasterId.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txt_ItemMasterId.Location = new System.Drawing.Point(381, 386);
            this.txt_ItemMasterId.Margin = new System.Windows.Forms.Padding(4);
            this.txt_ItemMasterId.Name = "txt_ItemMasterId";
            this.txt_ItemMasterId.NullText = "Ink Number";
            this.txt_ItemMasterId.Size = new System.Drawing.Size(140, 30);
            this.txt_ItemMasterId.TabIndex = 14;
            this.txt_ItemMasterId.TabStop = false;
            this.txt_ItemMasterId.Visible = false;
            ((Telerik.WinControls.Primitives.FillPrimitive)(this.txt_ItemMasterId.GetChildAt(0).GetChildAt(1).GetChildAt(0))).BackColor = System.Drawing.Color.White;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(578, 478);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(44, 26);
            this.label3.TabIndex = 10;
            this.label3.Text = "Price";
            this.label3.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(3, 477);
            this.label2.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(112, 26);
            this.label2.TabIndex = 8;
            this.label2.Text = "Description";
            this.label2.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(23, 427);
            this.label1.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(99, 26);
            this.label1.TabIndex = 6;
            this.label1.Text = "Ink Number";
            this.label1.Visible = false;
            // 
            // brideZaDataSetBindingSource
            // 
            this.brideZaDataSetBindingSource.DataSource = new System.Data.DataSet("BrideZaDataSet") { Tables = { "Item Master" } };
            // 
            // itemMasterBindingSource
            // 
            this.itemMasterBindingSource.DataMember = "Item Master";
            this.itemMasterBindingSource.DataSource = this.brideZaDataSetBindingSource;
            // 
            // Welcome
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 26F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1350, 833);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.Item_Master_Panel);
            this.Controls.Add(this.contac);
            this.Controls.Add(this.Aboutus);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "Welcome";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Welcome";
            this.Load += new System.EventHandler(this.Welcome_Load);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btn_pdf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_save)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_add)).EndInit();
            this.Aboutus.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Item_grid.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Item_grid)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_wpg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dpdw_pallet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dpdw_inknum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dpdw_containersize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel5)).EndInit();
            this.Item_Master_Panel.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Update)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_desc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_item)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Mastergrid_item.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Mastergrid_item)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MstGrid.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MstGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_price)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ItemMasterId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.brideZaDataSetBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemMasterBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btn_home;
        private System.Windows.Forms.Button btn_aboutus;
        private System.Windows.Forms.Button btn_priceCalculation;
        private System.Windows.Forms.Button btn_contactus;
        private System.Windows.Forms.Panel Homepage;
        private System.Windows.Forms.Panel Aboutus;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btn_exit;
        private Telerik.WinControls.UI.RadGridView Item_Mastergrid;
        private Telerik.WinControls.UI.RadGridView MasterTemplate;
        private System.Windows.Forms.BindingSource brideZaDataSetBindingSource;
        private System.Windows.Forms.BindingSource itemMasterBindingSource;
        private System.Windows.Forms.Button btn_itemMaster;
        private System.Windows.Forms.Panel Item_Master_Panel;
        private System.Windows.Forms.GroupBox groupBox6;
        private Telerik.WinControls.UI.RadTextBox txt_ItemMasterId;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel PriceCalc;
        private System.Windows.Forms.GroupBox groupBox2;
        private Telerik.WinControls.UI.RadDropDownList dpdw_inknum;
        private Telerik.WinControls.UI.RadLabel radLabel4;
        private Telerik.WinControls.UI.RadDropDownList dpdw_containersize;
        private Telerik.WinControls.UI.RadLabel radLabel5;
        private Telerik.WinControls.UI.RadDropDownList dpdw_pallet;
        private Telerik.WinControls.UI.RadLabel radLabel6;
        private System.Windows.Forms.GroupBox groupBox3;
        private Telerik.WinControls.UI.RadTextBox txt_cost;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadGridView Item_grid;
        private Telerik.WinControls.UI.RadGridView Mastergrid_item;
        private Telerik.WinControls.UI.RadGridView MstGrid;
        private Telerik.WinControls.UI.RadTextBox txt_price;
        private Telerik.WinControls.UI.RadButton btn_Update;
        private Telerik.WinControls.UI.RadTextBox txt_desc;
        private Telerik.WinControls.UI.RadTextBox txt_item;
        private System.Windows.Forms.GroupBox groupBox1;
        private Telerik.WinControls.UI.RadTextBox txt_wpg;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private Telerik.WinControls.RootRadElement object_35a04a47_0075_4a40_b635_e8fb5dfc12c2;
        private Telerik.WinControls.RadThemeManager radThemeManager1;
        private Telerik.WinControls.UI.RadButton btn_save;
        private Telerik.WinControls.Tests.QAShape qaShape1;
        private Telerik.WinControls.RootRadElement object_5fb3bf81_2d3a_4cc3_a8d0_e0ad9f2a3f5f;
        private Telerik.WinControls.UI.RadButton btn_add;
        private Telerik.WinControls.RoundRectShape roundRectShape1;
        private System.Windows.Forms.Button checkupdate;
        private Telerik.WinControls.RootRadElement object_7b0f32f6_cd12_48c1_a773_c426791754a2;
        private System.Windows.Forms.Panel contac;
        private Telerik.WinControls.UI.RadButton btn_pdf;
    }
}
