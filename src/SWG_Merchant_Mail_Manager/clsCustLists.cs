/*
 * Builds semicolon-terminated lists of distinct customers from column 1 of one sales ListView,
 * either all of them or only those whose visit and credit ratings fall inside given bounds. Each
 * name is cut at its first space before it is output. Both ratings come from full rescans of the
 * view for each customer. Day parts come from column 0 up to the first space, and credits from
 * column 3.
 */
using System;
using System.Windows.Forms;
using System.Collections;

namespace SWG_Merchant_Mail_Manager
{
    public class clsCustLists
    {
        ListView m_lview;

        public clsCustLists(ListView p_lview)
        {
            m_lview = p_lview;
        }


        /// <summary>
        /// Distinctness is decided on the full column-1 text, but the output is cut at the first
        /// space, so "A B" and "A C" both emit "A;". An empty view returns "".
        /// </summary>
        public string buildList()
        {
            string retstring = "";
            ArrayList arr = new ArrayList();
            int count = m_lview.Items.Count;
            for (int i = 0; i < count; i++)
            {
                ListViewItem item = m_lview.Items[i];
                if (!(arr.Contains(item.SubItems[1].Text)))
                {
                    arr.Add(item.SubItems[1].Text);
                    string output = item.SubItems[1].Text;
                    if (output.IndexOf(" ") != -1)
                    {
                        retstring = retstring + output.Substring(0, output.IndexOf(" ")) + ";";
                    }
                    else
                    {
                        retstring = retstring + output + ";";
                    }
                }
            }
            return retstring;
        }

        /// <summary>
        /// All four bounds are inclusive, and both ratings lie between 1 and 5 for a customer with
        /// rows, so bounds of 1 and 5 keep everyone.
        /// </summary>
        public string custFilter(int minvisits, int maxvisits, int mincredits, int maxcredits)
        {
            int credsrating = 0;
            int datesrating = 0;
            string retstring = "";
            string custd = "";

            ArrayList arr = new ArrayList();
            for (int i = 0; i < m_lview.Items.Count; i++)
            {
                ListViewItem item = m_lview.Items[i];
                if (!(arr.Contains(item.SubItems[1].Text)))
                {
                    arr.Add(item.SubItems[1].Text);
                }
            }

            for (int i = 0; i < arr.Count; i++)
            {
                custd = arr[i].ToString();
                datesrating = getDateRating(custd);
                credsrating = getCredRating(custd);
                // Each customer's credit rating is also written to the console.
                Console.WriteLine(credsrating);
                if (datesrating >= minvisits && datesrating <= maxvisits && credsrating >= mincredits && credsrating <= maxcredits)
                {
                    if (custd.IndexOf(" ") != -1)
                    {
                        custd = custd.Substring(0, custd.IndexOf(" "));
                    }
                    retstring = retstring + custd + ";";
                }
            }

            return retstring;
        }

        /// <summary>
        /// The credit total divided by 10000 is clamped to 1..5: 0 credits rates 1, 25000 rates 2
        /// and 70000 rates 5. Unlike the star count in clsCalcs, this never gives 0.
        /// </summary>
        private int getCredRating(string cust)
        {
            int credsrating = 0;
            int totalc = 0;

            int count = m_lview.Items.Count;
            for (int i = 0; i < count; i++)
            {
                ListViewItem item = m_lview.Items[i];
                if (item.SubItems[1].Text == cust)
                {
                    totalc = totalc + Convert.ToInt32(item.SubItems[3].Text);
                }
            }

            if (totalc / 10000 >= 5)
            {
                credsrating = 5;
            }
            else if (totalc / 10000 < 1)
            {
                credsrating = 1;
            }
            else
            {
                credsrating = totalc / 10000;
            }

            return credsrating;
        }

        private int getDateRating(string cust)
        {
            string newdate = "";
            int datesrating = 0;

            ArrayList arr = new ArrayList();
            int count = m_lview.Items.Count;
            for (int i = 0; i < count; i++)
            {
                ListViewItem item = m_lview.Items[i];
                // The day part is taken for every row before the customer check, so a column-0
                // text without a space in any row throws, even for other customers.
                newdate = item.SubItems[0].Text.Substring(0, item.SubItems[0].Text.IndexOf(" "));
                if ((item.SubItems[1].Text == cust) && (!(arr.Contains(newdate))))
                {
                    arr.Add(newdate);
                    datesrating = datesrating + 1;
                }
            }
            
            return datesrating;
        }
    }
}
