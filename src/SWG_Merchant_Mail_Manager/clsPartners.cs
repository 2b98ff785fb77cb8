/*
 * Loads partner definitions from every vendor_*.* file in the executable's folder and lists each
 * one in the first view. It then works out each partner's share of the sales in the second view
 * and appends it to the third view. Each file is read through clsCFG for Name, Operator, Number,
 * Item and Vendor. calcPartner picks sales rows by vendor (column 4) and item (column 2)
 * substrings, sums their credits (column 3), and sends the sum through calcTotal with the operator
 * and number. The views are appended to and never cleared. remVendor deletes a definition file
 * after the user confirms.
 */
using System;
using System.Windows.Forms;
using System.IO;
using ConfigReader;

namespace SWG_Merchant_Mail_Manager
{
    public class clsPartners
    {
        ListView m_lview;
        ListView m_lview1;
        ListView m_lview2;
        /// <summary>
        /// This is computed once, when the object is created.
        /// </summary>
        string m_appPath = System.IO.Directory.GetParent(Application.ExecutablePath).ToString();
        
        public clsPartners(ListView p_view, ListView p_view1, ListView p_view2)
        {
            m_lview = p_view;
            m_lview1 = p_view1;
            m_lview2 = p_view2;
        }

        public void getPartners()
        {
            DirectoryInfo dir = new DirectoryInfo(m_appPath);
            if (dir.Exists)
            {
                // Every matching file is read as a config. A missing key comes back as "none",
                // which then acts as a literal filter value, or as 0 for the number.
                FileInfo[] files = dir.GetFiles("vendor_*.*");
                if (files.Length > 0)
                {
                    for (int i = 0; i < files.Length; i++)
                    {
                        // clsCFG resolves the bare file name against the executable's folder, the
                        // same folder searched here, so passing only Name is enough.
                        clsCFG cfgval = new clsCFG(files[i].Name);
                        string partnerstr = cfgval.getVal("Name");
                        string oprtrstr = cfgval.getVal("Operator");
                        string numberstr = cfgval.getVal("Number");
                        string itemstr = cfgval.getVal("Item");
                        string vendorstr = cfgval.getVal("Vendor");
                        // A definition with an empty Name is still calculated, but both
                        // listPartners and calcPartnersAdd skip it, so it appears in neither view.
                        listPartners(partnerstr, oprtrstr, numberstr, itemstr, vendorstr);
                        // Do Calc
                        calcPartner(partnerstr, oprtrstr, numberstr, itemstr, vendorstr, m_lview1);
                    }
                }
            }
        }

        /// <summary>
        /// "all" in vendor or item, in any case, turns that filter off. Other values are matched
        /// case-sensitively as substrings of the vendor (4) or item (2) column.
        /// </summary>
        private void calcPartner(string partner, string oprtr, string number, string item, string vendor, ListView p_view1)
        {
            int total = 0;
            int items = 0;
            for (int x = 0; x < p_view1.Items.Count; x++)
            {
                // vendor and item do not change inside the loop, so every row takes the same
                // branch.
                if ((vendor.ToLower() == "all") && (item.ToLower() == "all"))
                {
                    ListViewItem myitem = p_view1.Items[x];
                    if (myitem.SubItems.Count > 1)
                    {
                        int credits = Convert.ToInt32(myitem.SubItems[3].Text);
                        total = total + credits;
                        // In the all/all case the item count becomes the full row count,
                        // single-subitem rows included, while the credits skip those rows.
                        items  = p_view1.Items.Count;
                    }
                }
                else if ((vendor.ToLower() == "all") && (item.ToLower() != "all"))
                {
                    ListViewItem myitem = p_view1.Items[x];
                    if (myitem.SubItems[2].Text.IndexOf(item) != -1)
                    {
                        int credits = Convert.ToInt32(myitem.SubItems[3].Text);
                        total = total + credits;
                        items++;
                    }
                }
                else if ((vendor.ToLower() != "all") && (item.ToLower() == "all"))
                {
                    ListViewItem myitem = p_view1.Items[x];
                    if (myitem.SubItems[4].Text.IndexOf(vendor) != -1)
                    {
                        int credits = Convert.ToInt32(myitem.SubItems[3].Text);
                        total = total + credits;
                        items++;
                    }
                }
                else if ((vendor.ToLower() != "all") && (item.ToLower() != "all"))
                {
                    ListViewItem myitem = p_view1.Items[x];
                    if ((myitem.SubItems[4].Text.IndexOf(vendor) != -1) && (myitem.SubItems[2].Text.IndexOf(item) != -1))
                    {
                        int credits = Convert.ToInt32(myitem.SubItems[3].Text);
                        total = total + credits;
                        items++;
                    }
                }
            }

            double num;
            double.TryParse(number, out num);
            // A Number that fails to parse, including "none", leaves num at 0, so "*" yields 0 and
            // "+" or "-" yields the unchanged total.
            calcPartnersAdd(partner, items.ToString(), calcTotal(total, oprtr, num).ToString());
        }

        /// <summary>
        /// Applies the operator to the total. When the text holds several operator characters, the
        /// last one checked wins (+ over - over / over *). No match gives 0, and / skips a 0 number.
        /// For example 12000 with "/" and 4 gives 3000. Convert.ToInt32 rounds halves to even.
        /// </summary>
        private int calcTotal(int total, string oprtr, double num)
        {
            double retvalue = 0.0;
            // Worked case: 5000 with "*" and 0.1 gives 500.
            if (oprtr.IndexOf("*") != -1)
            {
                retvalue = total*num;
            }
            if ((oprtr.IndexOf("/") != -1) && (num != 0))
            {
                retvalue = total / num;
            }
            if (oprtr.IndexOf("-") != -1)
            {
                retvalue = total - num;
            }
            if (oprtr.IndexOf("+") != -1)
            {
                retvalue = total + num;
            }
            // A result outside the Int32 range makes Convert.ToInt32 throw OverflowException.
            return Convert.ToInt32(retvalue);
        }

        private void calcPartnersAdd(string partner, string items, string total)
        {
            if (partner.Length > 0)
            {
                string[] cells = new string[3];
                cells[0] = partner;
                cells[1] = items;
                cells[2] = total;
                ListViewItem lvItem = new ListViewItem(cells);
                m_lview2.Items.Add(lvItem);
            }
        }

        /// <summary>
        /// The shown operator is the first found in the order * / - +, the reverse of calcTotal's
        /// priority, so "+*" shows "*" but calculates with "+". Text with none of them, such as
        /// "none", is shown as it is.
        /// </summary>
        public void listPartners(string partner, string oprtr, string number, string item, string vendor)
        {
            if (partner.Length > 0)
            {
                string[] cells = new string[5];
                cells[0] = partner;
                if (oprtr.IndexOf("*") != -1)
                {
                    cells[1] = "*";
                }
                else if (oprtr.IndexOf("/") != -1)
                {
                    cells[1] = "/";
                }
                else if (oprtr.IndexOf("-") != -1)
                {
                    cells[1] = "-";
                }
                else if (oprtr.IndexOf("+") != -1)
                {
                    cells[1] = "+";
                }
                else {
                    cells[1] = oprtr;
                }
                cells[2] = number;
                cells[3] = item;
                cells[4] = vendor;
                ListViewItem lvItem = new ListViewItem(cells);
                m_lview.Items.Add(lvItem);
            }
        }

        /// <summary>
        /// Only vendor_&lt;vendor&gt;.cfg is deleted. Files that getPartners would match with
        /// another extension remain, and no view is refreshed here.
        /// </summary>
        public void remVendor(string vendor)
        {
            string result = MessageBox.Show( "Delete this vendor?", "Vendor Deletion", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString();
            // The DialogResult is compared by its name.
            if (result == "Yes")
            {
                if (System.IO.File.Exists(m_appPath + "\\vendor_" + vendor + ".cfg"))
                {
                    System.IO.File.Delete(m_appPath + "\\vendor_" + vendor + ".cfg");
                }
                else {
                    MessageBox.Show("Vendor does not exist!", "No Vendor to Delete");
                }
            }
        }
    }
}
