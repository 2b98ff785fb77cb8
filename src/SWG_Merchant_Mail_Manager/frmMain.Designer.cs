namespace SWG_Merchant_Mail_Manager
{
    partial class frmMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.buttonFolder = new System.Windows.Forms.Button();
            this.buttonRefresh = new System.Windows.Forms.Button();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageSales = new System.Windows.Forms.TabPage();
            this.listView1 = new System.Windows.Forms.ListView();
            this.tabPagePurchases = new System.Windows.Forms.TabPage();
            this.listView7 = new System.Windows.Forms.ListView();
            this.tabPageTotals = new System.Windows.Forms.TabPage();
            this.listView2 = new System.Windows.Forms.ListView();
            this.tabPageVendors = new System.Windows.Forms.TabPage();
            this.listView3 = new System.Windows.Forms.ListView();
            this.tabPageCustomers = new System.Windows.Forms.TabPage();
            this.listView4 = new System.Windows.Forms.ListView();
            this.tabPageItems = new System.Windows.Forms.TabPage();
            this.listView5 = new System.Windows.Forms.ListView();
            this.tabPageDays = new System.Windows.Forms.TabPage();
            this.listView6 = new System.Windows.Forms.ListView();
            this.tabPageMailing = new System.Windows.Forms.TabPage();
            this.buttonAllCustomers = new System.Windows.Forms.Button();
            this.labelVisits = new System.Windows.Forms.Label();
            this.numericMinVisits = new System.Windows.Forms.NumericUpDown();
            this.numericMaxVisits = new System.Windows.Forms.NumericUpDown();
            this.labelCredits = new System.Windows.Forms.Label();
            this.numericMinCredits = new System.Windows.Forms.NumericUpDown();
            this.numericMaxCredits = new System.Windows.Forms.NumericUpDown();
            this.buttonFilterCustomers = new System.Windows.Forms.Button();
            this.textBoxCustomers = new System.Windows.Forms.TextBox();
            this.tabPagePartners = new System.Windows.Forms.TabPage();
            this.labelPartner = new System.Windows.Forms.Label();
            this.textBoxPartnerName = new System.Windows.Forms.TextBox();
            this.comboBoxOperator = new System.Windows.Forms.ComboBox();
            this.numericNumber = new System.Windows.Forms.NumericUpDown();
            this.textBoxItem = new System.Windows.Forms.TextBox();
            this.textBoxVendor = new System.Windows.Forms.TextBox();
            this.buttonAddPartner = new System.Windows.Forms.Button();
            this.buttonRemovePartner = new System.Windows.Forms.Button();
            this.listViewPartners = new System.Windows.Forms.ListView();
            this.listViewShares = new System.Windows.Forms.ListView();
            this.tabControl1.SuspendLayout();
            this.tabPageSales.SuspendLayout();
            this.tabPagePurchases.SuspendLayout();
            this.tabPageTotals.SuspendLayout();
            this.tabPageVendors.SuspendLayout();
            this.tabPageCustomers.SuspendLayout();
            this.tabPageItems.SuspendLayout();
            this.tabPageDays.SuspendLayout();
            this.tabPageMailing.SuspendLayout();
            this.tabPagePartners.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericMinVisits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericMaxVisits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericMinCredits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericMaxCredits)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonFolder
            // 
            this.buttonFolder.Location = new System.Drawing.Point(12, 10);
            this.buttonFolder.Name = "buttonFolder";
            this.buttonFolder.Size = new System.Drawing.Size(100, 23);
            this.buttonFolder.TabIndex = 0;
            this.buttonFolder.Text = "Mail Folder...";
            this.buttonFolder.Click += new System.EventHandler(this.buttonFolder_Click);
            // 
            // buttonRefresh
            // 
            this.buttonRefresh.Location = new System.Drawing.Point(118, 10);
            this.buttonRefresh.Name = "buttonRefresh";
            this.buttonRefresh.Size = new System.Drawing.Size(75, 23);
            this.buttonRefresh.TabIndex = 1;
            this.buttonRefresh.Text = "Refresh";
            this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.Items.AddRange(new object[] {
            "Date",
            "Buyer",
            "Item",
            "Price",
            "Vendor",
            "Location"});
            this.comboBox1.Location = new System.Drawing.Point(220, 11);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(100, 21);
            this.comboBox1.TabIndex = 2;
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(326, 11);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(200, 20);
            this.textBox1.TabIndex = 3;
            this.textBox1.Text = "Text to Filter";
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPageSales);
            this.tabControl1.Controls.Add(this.tabPagePurchases);
            this.tabControl1.Controls.Add(this.tabPageTotals);
            this.tabControl1.Controls.Add(this.tabPageVendors);
            this.tabControl1.Controls.Add(this.tabPageCustomers);
            this.tabControl1.Controls.Add(this.tabPageItems);
            this.tabControl1.Controls.Add(this.tabPageDays);
            this.tabControl1.Controls.Add(this.tabPageMailing);
            this.tabControl1.Controls.Add(this.tabPagePartners);
            this.tabControl1.Location = new System.Drawing.Point(12, 42);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(760, 508);
            this.tabControl1.TabIndex = 4;
            // 
            // tabPageSales
            // 
            this.tabPageSales.Controls.Add(this.listView1);
            this.tabPageSales.Name = "tabPageSales";
            this.tabPageSales.Text = "Sales";
            // 
            // listView1
            // 
            this.listView1.Columns.Add("Date", 130);
            this.listView1.Columns.Add("Buyer", 120);
            this.listView1.Columns.Add("Item", 160);
            this.listView1.Columns.Add("Price", 70);
            this.listView1.Columns.Add("Vendor", 100);
            this.listView1.Columns.Add("Location", 140);
            this.listView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView1.FullRowSelect = true;
            this.listView1.Name = "listView1";
            this.listView1.View = System.Windows.Forms.View.Details;
            this.listView1.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listView_ColumnClick);
            // 
            // tabPagePurchases
            // 
            this.tabPagePurchases.Controls.Add(this.listView7);
            this.tabPagePurchases.Name = "tabPagePurchases";
            this.tabPagePurchases.Text = "Purchases";
            // 
            // listView7
            // 
            this.listView7.Columns.Add("Date", 130);
            this.listView7.Columns.Add("Seller", 120);
            this.listView7.Columns.Add("Item", 200);
            this.listView7.Columns.Add("Price", 70);
            this.listView7.Columns.Add("Location", 160);
            this.listView7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView7.FullRowSelect = true;
            this.listView7.Name = "listView7";
            this.listView7.View = System.Windows.Forms.View.Details;
            this.listView7.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listView_ColumnClick);
            // 
            // tabPageTotals
            // 
            this.tabPageTotals.Controls.Add(this.listView2);
            this.tabPageTotals.Name = "tabPageTotals";
            this.tabPageTotals.Text = "Totals";
            // 
            // listView2
            // 
            this.listView2.Columns.Add("Total", 160);
            this.listView2.Columns.Add("Value", 100);
            this.listView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView2.FullRowSelect = true;
            this.listView2.Name = "listView2";
            this.listView2.View = System.Windows.Forms.View.Details;
            this.listView2.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listView_ColumnClick);
            // 
            // tabPageVendors
            // 
            this.tabPageVendors.Controls.Add(this.listView3);
            this.tabPageVendors.Name = "tabPageVendors";
            this.tabPageVendors.Text = "Vendors";
            // 
            // listView3
            // 
            this.listView3.Columns.Add("Vendor", 160);
            this.listView3.Columns.Add("Sales", 70);
            this.listView3.Columns.Add("Credits", 90);
            this.listView3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView3.FullRowSelect = true;
            this.listView3.Name = "listView3";
            this.listView3.View = System.Windows.Forms.View.Details;
            this.listView3.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listView_ColumnClick);
            // 
            // tabPageCustomers
            // 
            this.tabPageCustomers.Controls.Add(this.listView4);
            this.tabPageCustomers.Name = "tabPageCustomers";
            this.tabPageCustomers.Text = "Customers";
            // 
            // listView4
            // 
            this.listView4.Columns.Add("Customer", 160);
            this.listView4.Columns.Add("Days", 60);
            this.listView4.Columns.Add("Sales", 60);
            this.listView4.Columns.Add("Credits", 90);
            this.listView4.Columns.Add("Rating", 100);
            this.listView4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView4.FullRowSelect = true;
            this.listView4.Name = "listView4";
            this.listView4.View = System.Windows.Forms.View.Details;
            this.listView4.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listView_ColumnClick);
            // 
            // tabPageItems
            // 
            this.tabPageItems.Controls.Add(this.listView5);
            this.tabPageItems.Name = "tabPageItems";
            this.tabPageItems.Text = "Items";
            // 
            // listView5
            // 
            this.listView5.Columns.Add("Item", 200);
            this.listView5.Columns.Add("Sold", 60);
            this.listView5.Columns.Add("Credits", 90);
            this.listView5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView5.FullRowSelect = true;
            this.listView5.Name = "listView5";
            this.listView5.View = System.Windows.Forms.View.Details;
            this.listView5.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listView_ColumnClick);
            // 
            // tabPageDays
            // 
            this.tabPageDays.Controls.Add(this.listView6);
            this.tabPageDays.Name = "tabPageDays";
            this.tabPageDays.Text = "Days";
            // 
            // listView6
            // 
            this.listView6.Columns.Add("Date", 180);
            this.listView6.Columns.Add("Sales", 70);
            this.listView6.Columns.Add("Credits", 90);
            this.listView6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView6.FullRowSelect = true;
            this.listView6.Name = "listView6";
            this.listView6.View = System.Windows.Forms.View.Details;
            this.listView6.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listView_ColumnClick);
            // 
            // tabPageMailing
            // 
            this.tabPageMailing.Controls.Add(this.buttonAllCustomers);
            this.tabPageMailing.Controls.Add(this.labelVisits);
            this.tabPageMailing.Controls.Add(this.numericMinVisits);
            this.tabPageMailing.Controls.Add(this.numericMaxVisits);
            this.tabPageMailing.Controls.Add(this.labelCredits);
            this.tabPageMailing.Controls.Add(this.numericMinCredits);
            this.tabPageMailing.Controls.Add(this.numericMaxCredits);
            this.tabPageMailing.Controls.Add(this.buttonFilterCustomers);
            this.tabPageMailing.Controls.Add(this.textBoxCustomers);
            this.tabPageMailing.Name = "tabPageMailing";
            this.tabPageMailing.Text = "Mailing Lists";
            // 
            // buttonAllCustomers
            // 
            this.buttonAllCustomers.Location = new System.Drawing.Point(6, 6);
            this.buttonAllCustomers.Name = "buttonAllCustomers";
            this.buttonAllCustomers.Size = new System.Drawing.Size(189, 23);
            this.buttonAllCustomers.Text = "All Customers";
            this.buttonAllCustomers.Click += new System.EventHandler(this.buttonAllCustomers_Click);
            // 
            // labelVisits
            // 
            this.labelVisits.Location = new System.Drawing.Point(6, 40);
            this.labelVisits.Name = "labelVisits";
            this.labelVisits.Size = new System.Drawing.Size(90, 13);
            this.labelVisits.Text = "Visit rating:";
            // 
            // labelCredits
            // 
            this.labelCredits.Location = new System.Drawing.Point(6, 66);
            this.labelCredits.Name = "labelCredits";
            this.labelCredits.Size = new System.Drawing.Size(90, 13);
            this.labelCredits.Text = "Credit rating:";
            // 
            // numericMinVisits
            // 
            this.numericMinVisits.Location = new System.Drawing.Point(100, 38);
            this.numericMinVisits.Maximum = new decimal(new int[] { 5, 0, 0, 0 });
            this.numericMinVisits.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericMinVisits.Name = "numericMinVisits";
            this.numericMinVisits.Size = new System.Drawing.Size(45, 20);
            this.numericMinVisits.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // numericMaxVisits
            // 
            this.numericMaxVisits.Location = new System.Drawing.Point(150, 38);
            this.numericMaxVisits.Maximum = new decimal(new int[] { 5, 0, 0, 0 });
            this.numericMaxVisits.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericMaxVisits.Name = "numericMaxVisits";
            this.numericMaxVisits.Size = new System.Drawing.Size(45, 20);
            this.numericMaxVisits.Value = new decimal(new int[] { 5, 0, 0, 0 });
            // 
            // numericMinCredits
            // 
            this.numericMinCredits.Location = new System.Drawing.Point(100, 64);
            this.numericMinCredits.Maximum = new decimal(new int[] { 5, 0, 0, 0 });
            this.numericMinCredits.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericMinCredits.Name = "numericMinCredits";
            this.numericMinCredits.Size = new System.Drawing.Size(45, 20);
            this.numericMinCredits.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // numericMaxCredits
            // 
            this.numericMaxCredits.Location = new System.Drawing.Point(150, 64);
            this.numericMaxCredits.Maximum = new decimal(new int[] { 5, 0, 0, 0 });
            this.numericMaxCredits.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericMaxCredits.Name = "numericMaxCredits";
            this.numericMaxCredits.Size = new System.Drawing.Size(45, 20);
            this.numericMaxCredits.Value = new decimal(new int[] { 5, 0, 0, 0 });
            // 
            // buttonFilterCustomers
            // 
            this.buttonFilterCustomers.Location = new System.Drawing.Point(6, 92);
            this.buttonFilterCustomers.Name = "buttonFilterCustomers";
            this.buttonFilterCustomers.Size = new System.Drawing.Size(189, 23);
            this.buttonFilterCustomers.Text = "Filtered List";
            this.buttonFilterCustomers.Click += new System.EventHandler(this.buttonFilterCustomers_Click);
            // 
            // textBoxCustomers
            // 
            this.textBoxCustomers.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxCustomers.Location = new System.Drawing.Point(210, 6);
            this.textBoxCustomers.Multiline = true;
            this.textBoxCustomers.Name = "textBoxCustomers";
            this.textBoxCustomers.ReadOnly = true;
            this.textBoxCustomers.Size = new System.Drawing.Size(530, 470);
            // 
            // tabPagePartners
            // 
            this.tabPagePartners.Controls.Add(this.labelPartner);
            this.tabPagePartners.Controls.Add(this.textBoxPartnerName);
            this.tabPagePartners.Controls.Add(this.comboBoxOperator);
            this.tabPagePartners.Controls.Add(this.numericNumber);
            this.tabPagePartners.Controls.Add(this.textBoxItem);
            this.tabPagePartners.Controls.Add(this.textBoxVendor);
            this.tabPagePartners.Controls.Add(this.buttonAddPartner);
            this.tabPagePartners.Controls.Add(this.buttonRemovePartner);
            this.tabPagePartners.Controls.Add(this.listViewPartners);
            this.tabPagePartners.Controls.Add(this.listViewShares);
            this.tabPagePartners.Name = "tabPagePartners";
            this.tabPagePartners.Text = "Partners";
            // 
            // labelPartner
            // 
            this.labelPartner.Location = new System.Drawing.Point(6, 6);
            this.labelPartner.Name = "labelPartner";
            this.labelPartner.Size = new System.Drawing.Size(500, 13);
            this.labelPartner.Text = "Name, operator, number, item text and vendor text (all: every item or vendor):";
            // 
            // textBoxPartnerName
            // 
            this.textBoxPartnerName.Location = new System.Drawing.Point(6, 24);
            this.textBoxPartnerName.Name = "textBoxPartnerName";
            this.textBoxPartnerName.Size = new System.Drawing.Size(100, 20);
            // 
            // comboBoxOperator
            // 
            this.comboBoxOperator.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxOperator.Items.AddRange(new object[] {
            "*",
            "/",
            "-",
            "+"});
            this.comboBoxOperator.Location = new System.Drawing.Point(112, 24);
            this.comboBoxOperator.Name = "comboBoxOperator";
            this.comboBoxOperator.Size = new System.Drawing.Size(45, 20);
            // 
            // numericNumber
            // 
            this.numericNumber.DecimalPlaces = 2;
            this.numericNumber.Maximum = new decimal(new int[] { 100000000, 0, 0, 0 });
            this.numericNumber.Location = new System.Drawing.Point(163, 24);
            this.numericNumber.Name = "numericNumber";
            this.numericNumber.Size = new System.Drawing.Size(80, 20);
            this.numericNumber.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // textBoxItem
            // 
            this.textBoxItem.Location = new System.Drawing.Point(249, 24);
            this.textBoxItem.Name = "textBoxItem";
            this.textBoxItem.Size = new System.Drawing.Size(110, 20);
            this.textBoxItem.Text = "all";
            // 
            // textBoxVendor
            // 
            this.textBoxVendor.Location = new System.Drawing.Point(365, 24);
            this.textBoxVendor.Name = "textBoxVendor";
            this.textBoxVendor.Size = new System.Drawing.Size(110, 20);
            this.textBoxVendor.Text = "all";
            // 
            // buttonAddPartner
            // 
            this.buttonAddPartner.Location = new System.Drawing.Point(481, 22);
            this.buttonAddPartner.Name = "buttonAddPartner";
            this.buttonAddPartner.Size = new System.Drawing.Size(75, 23);
            this.buttonAddPartner.Text = "Add";
            this.buttonAddPartner.Click += new System.EventHandler(this.buttonAddPartner_Click);
            // 
            // buttonRemovePartner
            // 
            this.buttonRemovePartner.Location = new System.Drawing.Point(562, 22);
            this.buttonRemovePartner.Name = "buttonRemovePartner";
            this.buttonRemovePartner.Size = new System.Drawing.Size(75, 23);
            this.buttonRemovePartner.Text = "Remove";
            this.buttonRemovePartner.Click += new System.EventHandler(this.buttonRemovePartner_Click);
            // 
            // listViewPartners
            // 
            this.listViewPartners.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.listViewPartners.Columns.Add("Name", 100);
            this.listViewPartners.Columns.Add("Operator", 60);
            this.listViewPartners.Columns.Add("Number", 70);
            this.listViewPartners.Columns.Add("Item", 100);
            this.listViewPartners.Columns.Add("Vendor", 100);
            this.listViewPartners.FullRowSelect = true;
            this.listViewPartners.Location = new System.Drawing.Point(6, 54);
            this.listViewPartners.Name = "listViewPartners";
            this.listViewPartners.Size = new System.Drawing.Size(440, 422);
            this.listViewPartners.View = System.Windows.Forms.View.Details;
            this.listViewPartners.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listView_ColumnClick);
            // 
            // listViewShares
            // 
            this.listViewShares.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.listViewShares.Columns.Add("Partner", 120);
            this.listViewShares.Columns.Add("Items", 60);
            this.listViewShares.Columns.Add("Total", 90);
            this.listViewShares.FullRowSelect = true;
            this.listViewShares.Location = new System.Drawing.Point(452, 54);
            this.listViewShares.Name = "listViewShares";
            this.listViewShares.Size = new System.Drawing.Size(288, 422);
            this.listViewShares.View = System.Windows.Forms.View.Details;
            this.listViewShares.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listView_ColumnClick);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.buttonFolder);
            this.Controls.Add(this.buttonRefresh);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.tabControl1);
            this.Name = "frmMain";
            this.Text = "Merchant Mail Manager";
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPageSales.ResumeLayout(false);
            this.tabPagePurchases.ResumeLayout(false);
            this.tabPageTotals.ResumeLayout(false);
            this.tabPageVendors.ResumeLayout(false);
            this.tabPageCustomers.ResumeLayout(false);
            this.tabPageItems.ResumeLayout(false);
            this.tabPageDays.ResumeLayout(false);
            this.tabPageMailing.ResumeLayout(false);
            this.tabPageMailing.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericMinVisits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericMaxVisits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericMinCredits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericMaxCredits)).EndInit();
            this.tabPagePartners.ResumeLayout(false);
            this.tabPagePartners.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericNumber)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Button buttonFolder;
        private System.Windows.Forms.Button buttonRefresh;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPageSales;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.TabPage tabPagePurchases;
        private System.Windows.Forms.ListView listView7;
        private System.Windows.Forms.TabPage tabPageTotals;
        private System.Windows.Forms.ListView listView2;
        private System.Windows.Forms.TabPage tabPageVendors;
        private System.Windows.Forms.ListView listView3;
        private System.Windows.Forms.TabPage tabPageCustomers;
        private System.Windows.Forms.ListView listView4;
        private System.Windows.Forms.TabPage tabPageItems;
        private System.Windows.Forms.ListView listView5;
        private System.Windows.Forms.TabPage tabPageDays;
        private System.Windows.Forms.ListView listView6;
        private System.Windows.Forms.TabPage tabPageMailing;
        private System.Windows.Forms.Button buttonAllCustomers;
        private System.Windows.Forms.Label labelVisits;
        private System.Windows.Forms.NumericUpDown numericMinVisits;
        private System.Windows.Forms.NumericUpDown numericMaxVisits;
        private System.Windows.Forms.Label labelCredits;
        private System.Windows.Forms.NumericUpDown numericMinCredits;
        private System.Windows.Forms.NumericUpDown numericMaxCredits;
        private System.Windows.Forms.Button buttonFilterCustomers;
        private System.Windows.Forms.TextBox textBoxCustomers;
        private System.Windows.Forms.TabPage tabPagePartners;
        private System.Windows.Forms.Label labelPartner;
        private System.Windows.Forms.TextBox textBoxPartnerName;
        private System.Windows.Forms.ComboBox comboBoxOperator;
        private System.Windows.Forms.NumericUpDown numericNumber;
        private System.Windows.Forms.TextBox textBoxItem;
        private System.Windows.Forms.TextBox textBoxVendor;
        private System.Windows.Forms.Button buttonAddPartner;
        private System.Windows.Forms.Button buttonRemovePartner;
        private System.Windows.Forms.ListView listViewPartners;
        private System.Windows.Forms.ListView listViewShares;
    }
}
