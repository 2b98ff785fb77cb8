/*
 * Summarises the sales rows held in one source ListView and appends the summary rows, through
 * clsLV2, to five other ListViews. In the source rows the code reads column 0 as a time text whose
 * part before the first space serves as the day, column 1 as the customer and column 3 as an
 * integer credit amount. buildArray collects the distinct values of a column. For each value,
 * uniqueCount counts the matching rows, uniqueTotal sums their credits and dateStars counts a
 * customer's distinct days, and every one of these rescans the whole source view. No destination
 * view is cleared here, so a second call adds a second set of rows.
 */
using System;
using System.Windows.Forms;
using System.Collections;

namespace SWG_Merchant_Mail_Manager
{
    public class clsCalcs
    {
        /// <summary>
        /// m_View is the only source that is read. The other five views only receive rows.
        /// </summary>
        ListView m_View;
        ListView m_ViewBasics;
        ListView m_ViewVendors;
        ListView m_ViewCustomers;
        ListView m_ViewItems;
        ListView m_ViewDates;
        
        public clsCalcs(ListView p_view, ListView p_viewBasics, ListView p_viewVendors, ListView p_viewCustomers, ListView p_viewItems, ListView p_viewDates)
        {
            m_View = p_view;
            m_ViewBasics = p_viewBasics;
            m_ViewVendors = p_viewVendors;
            m_ViewCustomers = p_viewCustomers;
            m_ViewItems = p_viewItems;
            m_ViewDates = p_viewDates;
        }

        /// <summary>
        /// Returns the distinct values of column col in the order first seen. For column 0 only the
        /// text up to the first space is kept, so rows from the same day collapse into one entry,
        /// and every column-0 text must contain a space or Substring throws.
        /// </summary>
        private object[] buildArray(int col)
        {
           ArrayList arr = new ArrayList();
           string itemsubstring;
           for (int j = 0; j < m_View.Items.Count; j++)
           {
               ListViewItem item = m_View.Items[j];
               if (col == 0)
               {
                   itemsubstring = item.SubItems[col].Text.Substring(0, item.SubItems[col].Text.IndexOf(" ",0));
                   if (!(arr.Contains(itemsubstring)))
                   {
                       arr.Add(itemsubstring);
                   }
               }
               else
               {
                   if (!(arr.Contains(item.SubItems[col].Text)))
                   {
                       arr.Add(item.SubItems[col].Text);
                   }
               }
           }
           return arr.ToArray();

        }

        public void baseUniques(int col, string text)
        {
            // The number added is the count of distinct values, not the number of rows.
            object[] array = buildArray(col);

            clsLV2 write = new clsLV2(m_ViewBasics);
            write.addToLV2(text, array.Length);
        }

        public void soldTotal()
        {
            int total = 0;
            for (int i = 0; i < m_View.Items.Count; i++)
            {
                ListViewItem item = m_View.Items[i];
                // Rows with a single subitem are skipped. Every other row needs an integer in
                // column 3, or Convert.ToInt32 throws.
                if (item.SubItems.Count > 1)
                {
                    int credits = Convert.ToInt32(item.SubItems[3].Text);
                    total = total + credits;
                }
            }
            clsLV2 write = new clsLV2(m_ViewBasics);
            write.addToLV2("Total Credits Earned:", total);
        }

        public void calcVendors(int col)
        {
            // Setup Array First
            object[] array = buildArray(col);
            // Each distinct vendor gets a row holding its row count and credit total. Both numbers
            // come from full rescans, so the cost grows with the distinct values times the rows.
            for (int x = 0; x < array.Length; x++)
            {
                clsLV2 write = new clsLV2(m_ViewVendors);
                write.addToLV3(array[x].ToString(), uniqueCount(col, array[x].ToString()), uniqueTotal(col, array[x].ToString()));
            }
        }

        public void calcCusts(int col)
        {
            // Setup Array First
            object[] array = buildArray(col);
            for (int x = 0; x < array.Length; x++)
            {
                int total = uniqueTotal(col,array[x].ToString());
                // This is the customer's count of distinct days, capped at 5 below.
                int vstars = dateStars(array[x].ToString());
                int cstars = 0;
                if (vstars >= 5)
                {
                    vstars = 5;
                }
                // Credit stars are the total divided by 10000 with integer division, capped at 5:
                // 23500 gives 2, 9999 gives 0 and 60000 gives 5.
                if (total/10000 >= 5)
                {
                    cstars = 5;
                }else{
                    cstars = total/10000;
                }
                string ratingc = new string('*', cstars);
                string ratingv = new string('*', vstars);
                clsLV2 write = new clsLV2(m_ViewCustomers);
                // addToLV4 takes the capped day count as its second cell and the row count as its
                // third. The rating is the credit stars, a space, then the day stars.
                write.addToLV4(array[x].ToString(), vstars, uniqueCount(col, array[x].ToString()), total, ratingc + " " + ratingv);
            }
        }

        public void calcItems(int col)
        {
            // Setup Array First
            object[] array = buildArray(col);
            for (int x = 0; x < array.Length; x++)
            {
                clsLV2 write = new clsLV2(m_ViewItems);
                write.addToLV5(array[x].ToString(), uniqueCount(col, array[x].ToString()), uniqueTotal(col, array[x].ToString()));
            }
        }

        public void calcDates(int col)
        {
            // Setup Array First
            object[] array = buildArray(col);
            for (int x = 0; x < array.Length; x++)
            {
                try
                {
                    // Convert.ToDateTime parses with the current culture. Any parse failure skips
                    // the row and goes to the catch block.
                    DateTime datecur = Convert.ToDateTime(array[x]);
                    string formateddate = datecur.ToString("dddd, MMM d yyyy");
                    clsLV2 write = new clsLV2(m_ViewDates);
                    // The formatted text is shown, but the count and total are still matched on
                    // the raw key.
                    write.addToLV5(formateddate, uniqueCount(col, array[x].ToString()), uniqueTotal(col, array[x].ToString()));
                }
                catch
                {
                    // Without the append flag, each failure overwrites errors.txt in the current
                    // working directory, so the file holds only the latest failure.
                    System.IO.StreamWriter file = new System.IO.StreamWriter("errors.txt");
                    file.WriteLine("Error Occured in processing date in calcs!");
                    file.WriteLine("Datestring is: " + array[x]);
                    file.WriteLine("----");
                    file.Close();
                }
            }
        }

        /// <summary>
        /// Prints the same kind of summary to the console instead of a view. Only column 1 gets
        /// star ratings, and here the day stars come before the credit stars, the reverse of
        /// calcCusts.
        /// </summary>
        public void specialUniques(int col)
        {
            object[] array = buildArray(col);
            for (int x = 0; x < array.Length; x++)
            {
                if (col == 1)
                {
                    int total = uniqueTotal(col, array[x].ToString());
                    int vstars = dateStars(array[x].ToString());
                    int cstars = 0;
                    if (vstars >= 5)
                    {
                        vstars = 5;
                    }
                    if (total / 10000 >= 5)
                    {
                        cstars = 5;
                    }
                    else
                    {
                        cstars = total / 10000;
                    }
                    string ratingc = new string('*', cstars);
                    string ratingv = new string('*', vstars);
                    object[] outputstr = new object[] { array[x], " ", uniqueCount(col, array[x].ToString()), " ", total, " ", ratingv, " ", ratingc }; 
                    Console.WriteLine(string.Concat(outputstr));
                }
                else
                {
                    object[] outputstr = new object[] { array[x], " ", uniqueCount(col, array[x].ToString()), " ", uniqueTotal(col,array[x].ToString())};
                    Console.WriteLine(string.Concat(outputstr));
                }
            }
        }


        /// <summary>
        /// For column 0 a row matches when its text contains the key, so a day key from buildArray
        /// matches every time on that day. Other columns need exact equality. The list is used only
        /// for its count.
        /// </summary>
        private int uniqueCount(int col, string item)
        {
            ArrayList arr = new ArrayList();
            for (int j = 0; j < m_View.Items.Count; j++)
            {
                ListViewItem myitem = m_View.Items[j];
                if (col == 0)
                {
                    if (myitem.SubItems[col].Text.IndexOf(item) != -1)
                    {
                        arr.Add(myitem.SubItems[col].Text);
                    }
                }
                else
                {
                    if (myitem.SubItems[col].Text == item)
                    {
                        arr.Add(myitem.SubItems[col].Text);
                    }
                }
            }
            return arr.Count;
        }

        /// <summary>
        /// Uses the same matching rules as uniqueCount and sums column 3, which must parse as Int32
        /// for every matching row.
        /// </summary>
        private int uniqueTotal(int col, string item)
        {
            int totalc = 0;
            for (int j = 0; j < m_View.Items.Count; j++)
            {
                ListViewItem myitem = m_View.Items[j];
                if (col == 0)
                {
                    if (myitem.SubItems[col].Text.IndexOf(item) != -1)
                    {
                        totalc = totalc + Convert.ToInt32(myitem.SubItems[3].Text);
                    }
                }
                else
                {
                    if (myitem.SubItems[col].Text == item)
                    {
                        totalc = totalc + Convert.ToInt32(myitem.SubItems[3].Text);
                    }
                }
            }
            return totalc;
        }

        /// <summary>
        /// Matches column 1 exactly and counts the distinct day parts of column 0, using the same
        /// text-before-first-space rule as buildArray.
        /// </summary>
        private int dateStars(string cust)
        {
            ArrayList arr = new ArrayList();
            for (int j = 0; j < m_View.Items.Count; j++)
            {
                ListViewItem myitem = m_View.Items[j];
                if (myitem.SubItems[1].Text == cust)
                {
                    string newdate = myitem.SubItems[0].Text.Substring(0, myitem.SubItems[0].Text.IndexOf(" ", 0));
                    if (!(arr.Contains(newdate)))
                    {
                        arr.Add(newdate);
                    }
                }
            }
            return arr.Count;
        }
    }
}
