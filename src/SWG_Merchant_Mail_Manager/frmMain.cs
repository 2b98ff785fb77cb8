/*
 * Everything the form shows is rebuilt by refreshLists: on load when settings.cfg names a folder,
 * on Refresh, and after picking a folder or adding or removing a partner. refreshLists runs in a
 * fixed order. It fills the sales and purchases lists from the folder, then computes the report
 * lists from listView1, then the partners' shares from listView1. The reports therefore depend on
 * the sales list being filled first. The mailing-list buttons also read listView1 rather than the
 * files. All lists share one column-click sort handler, driven by the type arrays in each list's
 * Tag.
 */
using System;
using System.Windows.Forms;
using ConfigReader;
using Sorter;

namespace SWG_Merchant_Mail_Manager
{
    /// <summary>
    /// The main window: loads the mail folder named in settings.cfg into the sales and purchases
    /// lists, and fills the report lists and the partners' shares from the sales list.
    /// </summary>
    public partial class frmMain : Form
    {
        /// <summary>
        /// Empty means no folder yet. refreshLists then skips loading, but still runs the
        /// calculations and partners on the empty sales list.
        /// </summary>
        string m_mailDir = "";

        public frmMain()
        {
            InitializeComponent();
            // Each list's Tag holds its column types for clsSorter.
            string d = "System.DateTime", s = "System.String", n = "System.Int32";
            // Each array must match its list's designer columns in count and order. For example,
            // listView1 is Date, Buyer, Item, Price, Vendor, Location, so index 3 (Price) is
            // Int32.
            listView1.Tag = new string[] { d, s, s, n, s, s };
            listView2.Tag = new string[] { s, n };
            listView3.Tag = new string[] { s, n, n };
            listView4.Tag = new string[] { s, n, n, n, s };
            listView5.Tag = new string[] { s, n, n };
            listView6.Tag = new string[] { d, n, n };
            listView7.Tag = new string[] { d, s, s, n, s };
            listViewPartners.Tag = new string[] { s, s, s, s, s };
            listViewShares.Tag = new string[] { s, n, n };
            // Preselects "*" so a partner added without touching the combo still gets an operator.
            comboBoxOperator.SelectedIndex = 0;
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            clsCFG cfg = new clsCFG("settings.cfg");
            if (cfg.fileExists() && cfg.keyExists("MailDir"))
            {
                m_mailDir = cfg.getVal("MailDir");
                refreshLists();
            }
        }

        private void refreshLists()
        {
            listView1.Items.Clear();
            listView7.Items.Clear();
            // No folder is chosen before the first start.
            if (m_mailDir.Length > 0)
            {
                clsPopMain pop = new clsPopMain(listView1, listView7, comboBox1, textBox1);
                pop.popRows(m_mailDir);
            }

            listView2.Items.Clear();
            listView3.Items.Clear();
            listView4.Items.Clear();
            listView5.Items.Clear();
            listView6.Items.Clear();
            clsCalcs calcs = new clsCalcs(listView1, listView2, listView3, listView4, listView5, listView6);
            // The numbers are listView1 column indexes: 0 Date, 1 Buyer, 2 Item, 4 Vendor. Column
            // 3 (Price) is not used for a unique count here.
            calcs.baseUniques(1, "Customers:");
            calcs.baseUniques(2, "Items:");
            calcs.baseUniques(4, "Vendors:");
            calcs.baseUniques(0, "Days:");
            calcs.soldTotal();
            calcs.calcVendors(4);
            calcs.calcCusts(1);
            calcs.calcItems(2);
            calcs.calcDates(0);

            listViewPartners.Items.Clear();
            listViewShares.Items.Clear();
            // Partners are rebuilt after the sales list, because listView1 is passed in as the
            // source for the shares.
            clsPartners partners = new clsPartners(listViewPartners, listView1, listViewShares);
            partners.getPartners();
        }

        /// <summary>
        /// Sorts any list by the clicked column: ascending first, then descending on the next
        /// click of the same header, which keeps the last order in its Tag.
        /// </summary>
        private void listView_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            ListView lView = (ListView)sender;
            ColumnHeader header = lView.Columns[e.Column];
            // A header's Tag starts null, so the first click gives ASC. A second click sees "ASC"
            // and gives DESC, and a third click gives ASC again because "DESC" fails the test.
            string order = "ASC";
            if ((string)header.Tag == "ASC")
            {
                order = "DESC";
            }
            header.Tag = order;
            string dFormat = "yyyy-MM-dd hh:mm tt";
            // listView6 is the only list sorted with the day-name format; every other list uses
            // the first format.
            if (lView == listView6)
            {
                dFormat = "dddd, MMM d yyyy";
            }
            clsSorter sorter = new clsSorter();
            sorter.Sort(lView, order, (string[])lView.Tag, header.Text, dFormat);
        }

        private void buttonFolder_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog dialog = new FolderBrowserDialog();
            dialog.SelectedPath = m_mailDir;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                m_mailDir = dialog.SelectedPath;
                clsCFG cfg = new clsCFG("settings.cfg");
                // An existing MailDir key is replaced in place; otherwise the value is written
                // with writeCfgValues, including when settings.cfg does not exist yet.
                if (cfg.fileExists() && cfg.keyExists("MailDir"))
                {
                    cfg.replaceVal("MailDir", m_mailDir);
                }
                else
                {
                    cfg.writeCfgValues("MailDir", m_mailDir);
                }
                refreshLists();
            }
        }

        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            refreshLists();
        }

        private void buttonAllCustomers_Click(object sender, EventArgs e)
        {
            clsCustLists custs = new clsCustLists(listView1);
            textBoxCustomers.Text = custs.buildList();
        }

        private void buttonFilterCustomers_Click(object sender, EventArgs e)
        {
            clsCustLists custs = new clsCustLists(listView1);
            // The casts cannot lose anything, because the four spinners range from 1 to 5 with no
            // decimal places.
            textBoxCustomers.Text = custs.custFilter((int)numericMinVisits.Value, (int)numericMaxVisits.Value,
                (int)numericMinCredits.Value, (int)numericMaxCredits.Value);
        }

        /// <summary>
        /// Writes vendor_&lt;name&gt;.cfg beside the executable, which clsPartners reads.
        /// </summary>
        private void buttonAddPartner_Click(object sender, EventArgs e)
        {
            // The partner name is used both in the file name and as the Name value. Adding the
            // same name again opens that same file.
            clsCFG cfg = new clsCFG("vendor_" + textBoxPartnerName.Text + ".cfg");
            cfg.writeCfgValues("Name", textBoxPartnerName.Text);
            cfg.writeCfgValues("Operator", comboBoxOperator.Text);
            cfg.writeCfgValues("Number", numericNumber.Value.ToString());
            cfg.writeCfgValues("Item", textBoxItem.Text);
            cfg.writeCfgValues("Vendor", textBoxVendor.Text);
            refreshLists();
        }

        private void buttonRemovePartner_Click(object sender, EventArgs e)
        {
            // Acts only with exactly one selected row, and passes that row's first column, the
            // partner Name, to remVendor.
            if (listViewPartners.SelectedItems.Count == 1)
            {
                clsPartners partners = new clsPartners(listViewPartners, listView1, listViewShares);
                partners.remVendor(listViewPartners.SelectedItems[0].Text);
                refreshLists();
            }
        }
    }
}
