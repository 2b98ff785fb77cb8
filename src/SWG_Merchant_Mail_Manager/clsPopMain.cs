using System;
using System.Text;
using System.Windows.Forms;
using System.IO;
using ConfigReader;

namespace SWG_Merchant_Mail_Manager
{
    public class clsPopMain
    {
        string m_dir;
        ListView m_lview1;
        ListView m_lview7;
        ComboBox m_cbox1;
        TextBox m_tbox1;

        public clsPopMain(ListView p_lview1, ListView p_lview7, ComboBox p_cbox1, TextBox p_tbox1)
        {
            m_lview1 = p_lview1;
            m_lview7 = p_lview7;
            m_cbox1 = p_cbox1;
            m_tbox1 = p_tbox1;
        }


        /// <summary>
        /// Turns seconds since the Unix epoch into local time formatted as "yyyy-MM-dd hh:mm tt",
        /// which is a 12-hour clock. Text that does not parse as an Int32, such as a value with a
        /// fraction, is logged and returned unchanged.
        /// </summary>
        private string returnDate(string date)
        {
            int unixtimestamp = 0;
            DateTime offset;
            DateTime cleantime;
            try
            {
                unixtimestamp = Convert.ToInt32(date);
                offset = new System.DateTime(1970, 1, 1).AddSeconds(unixtimestamp);
                // The epoch value has Kind Unspecified, which ToLocalTime treats as UTC, so the
                // offset is applied once.
                cleantime = offset.ToLocalTime();
                date = cleantime.ToString("yyyy-MM-dd hh:mm tt");
            }
            catch (Exception e)
            {
                // This log opens in append mode with UTF-8, so entries pile up in errors.txt in
                // the current working directory.
                StreamWriter file = new StreamWriter("errors.txt", true, System.Text.Encoding.UTF8);
                file.WriteLine("Error Occured in processing date at main pop!");
                file.WriteLine("Date is: " + date);
                file.WriteLine("----");
                file.WriteLine("Exception Msg:  " + e.Message);
                file.Close();
            }
            return date;
        }

        public string popRows(string dir)
        {
            string location = "";
            m_dir = dir;
            DirectoryInfo mydir = new DirectoryInfo(dir);
            if (mydir.Exists)
            {
                // Files are handled in GetFiles order, which is not guaranteed to be sorted.
                FileInfo[] files = mydir.GetFiles("*.mail");
                if (files.Length > 0)
                {
                    for (int i = 0; i < files.Length; i++)
                    {
                        string[] mailitems = getFileData(files[i].FullName);
                        // Handle Unix Date Conversion Here
                        string timestring = mailitems[3].Substring(11);
                        timestring = returnDate(timestring);
                        // Handle Vendor Sales
                        if (mailitems[2] == "Vendor Sale Complete")
                        {
                            if (mailitems[4].IndexOf("Sofa Chair") != -1)
                            {
                                // For "Sofa Chair" bodies the text spans two lines, so they are
                                // joined and the location moves down one line.
                                mailitems[4] = mailitems[4] + mailitems[5];
                                // This keeps the text after the last " at ", and the caller drops
                                // its final character: "... at Somewhere." gives "Somewhere". With
                                // no " at ", -1 + 4 starts the text at character 3.
                                location = mailitems[6].Substring(mailitems[6].LastIndexOf(" at ") + 4);
                            }
                            else
                            {
                                location = mailitems[5].Substring(mailitems[5].LastIndexOf(" at ") + 4);
                            }
                            parseMailV(mailitems[4], timestring, location.Substring(0,location.Length-1));
                        }
                        // Handle Cash Merchants Sales
                        if (mailitems[2] == "Instant Sale Complete")
                        {
                            location = mailitems[5].Substring(mailitems[5].LastIndexOf(" at ") + 4);
                            parseMailB(mailitems[4], timestring, location.Substring(0, location.Length - 1));
                        }
                        // Handle Cash Merchant Item Purchases
                        if (mailitems[2] == "Instant Sale Item Purchased")
                        {
                            location = mailitems[5].Substring(mailitems[5].LastIndexOf(" at ") + 4);
                            parseMailS(mailitems[4], timestring, location.Substring(0, location.Length - 1));
                        }
                        // Handle Vendor Item Purchases
                        if (mailitems[2] == "Vendor Item Purchased")
                        {
                            location = mailitems[5].Substring(mailitems[5].LastIndexOf(" at ") + 4);
                            parseMailS(mailitems[4], timestring, location.Substring(0, location.Length - 1));
                        }
                    }
                }
            }
            // The folder is returned unchanged.
            return dir;
        }

        public string[] getFileData(string path)
        {
            // The reader detects the encoding from a byte-order mark. The lines are then split the
            // same way as in clsCFG.
            StreamReader myfile = new StreamReader(path,true);
            string output = myfile.ReadToEnd().Replace("\n", "");
            string[] contents = output.Split('\r');
            myfile.Close();
            return contents;
        }

        private void parseMailV(string saledata, string timestring, string location)
        {
            string vendor = "";
            string solditem = "";
            string buyer = "";
            string price = "";

            // Check mail for vendor sale
            int index = saledata.IndexOf(@"has sold");
            if (index != -1)
            {
                // The body starts with an 8-character prefix. After that prefix, "Shop has sold
                // Lamp to Bob for 500 credits." gives vendor "Shop" (ending one before "has
                // sold"), item "Lamp" (9 past it, up to the last " to "), buyer "Bob" (up to the
                // last " for ") and price "500".
                vendor = saledata.Substring(8, index - 9);
                int buyindex = saledata.LastIndexOf(@" to ");
                solditem = saledata.Substring(index + 9, buyindex - index - 9);
                index = saledata.LastIndexOf(@" for ");
                buyer = saledata.Substring(buyindex + 4, index - buyindex - 4);
                price = saledata.Substring(index + 5).Replace(" credits.", "");

                addToListView(timestring, buyer, solditem, price, vendor, location);
            }
        }

        private void parseMailB(string saledata, string timestring, string location)
        {
            string vendor = "Bazaar";
            string solditem = "";
            string buyer = "";
            string price = "";

            // Check mail for Bazaar sale
            int index = saledata.IndexOf(@"has been sold to");
            if (index != -1)
            {
                // The item starts after a fixed 16 characters and ends one before "has been sold
                // to". The buyer starts 17 characters later, past that phrase and its space, and
                // runs to the last " for ".
                solditem = saledata.Substring(16, index - 17);
                int priceindex = saledata.LastIndexOf(@" for ");
                buyer = saledata.Substring(index + 17, priceindex - index - 17);
                price = saledata.Substring(priceindex + 5).Replace(" credits", "");

                addToListView(timestring, buyer, solditem, price, vendor, location);
            }
        }

        private void parseMailS(string saledata, string timestring, string location)
        {
            string person = "";
            string solditem = "";
            string price = "";

            // Check mail for item sale
            int index = saledata.IndexOf("\" from \"");
            if (index != -1)
            {
                int priceindex = saledata.IndexOf("\" for ");
                // The item starts at a fixed offset of 29 and runs to the quoted from marker. The
                // person starts 8 characters later and runs to the quoted for marker. The price is
                // the rest, minus the fixed closing sentence.
                solditem = saledata.Substring(29, index - 29);
                person = saledata.Substring(index + 8, priceindex - index - 8);
                price = saledata.Substring(priceindex + 6).Replace(" credits.  See the attached waypoint for location.", "");
                clsLV2 write = new clsLV2(m_lview7);
                write.addToLV7(timestring, person, solditem, price, location);
            }
        }

        /// <summary>
        /// Each check is made against the current text box and combo box values. A row is kept only
        /// when no check returns 1, and since only the selected column can exclude, at most one
        /// check matters.
        /// </summary>
        public void addToListView(string timestring, string person, string solditem, string price, string vendorinfo, string location)
        {
            if (person.Length > 0)
            {
                clsFilter filt = new clsFilter(m_tbox1, m_cbox1);

                if (filt.checkFilter(timestring, "Date") == 0
                    && (filt.checkFilter(person, "Buyer") == 0
                    && (filt.checkFilter(solditem, "Item") == 0
                    && (filt.checkFilter(price, "Price") == 0
                    && (filt.checkFilter(vendorinfo, "Vendor") == 0
                    && (filt.checkFilter(location, "Location") == 0))))))
                {

                    // The column order here (2 item, 3 price, 4 vendor) is the order clsCalcs and
                    // clsPartners read by index.
                    string[] cells = new string[6];
                    cells[0] = timestring;
                    cells[1] = person;
                    cells[2] = solditem;
                    cells[3] = price;
                    cells[4] = vendorinfo;
                    cells[5] = location;
                    ListViewItem lvItem = new ListViewItem(cells);
                    m_lview1.Items.Add(lvItem);
                }
            }
        }
    }
}
