/*
 * Appends one row to the wrapped ListView, building it from a fixed-size array of string cells.
 * Each method skips the row when its key text is empty: the first argument for most of them, and
 * the person for addToLV7. A null key throws on Length.
 */
using System.Windows.Forms;

namespace SWG_Merchant_Mail_Manager
{
    public class clsLV2
    {
        ListView m_View;

        public clsLV2(ListView p_view)
        {
            m_View = p_view;
        }

        /// <summary>
        /// Builds a two-cell row holding a label and a number.
        /// </summary>
        public void addToLV2(string item, int num)
        {
            if (item.Length > 0)
            {
                string[] cells = new string[2];
                cells[0] = item;
                cells[1] = num.ToString();
                ListViewItem lvItem = new ListViewItem(cells);
                m_View.Items.Add(lvItem);
            }
        }

        /// <summary>
        /// The cells are the key, a count and a total. addToLV5 builds the same three-cell row.
        /// </summary>
        public void addToLV3(string item, int num, int total)
        {
            if (item.Length > 0)
            {
                string[] cells = new string[3];
                cells[0] = item;
                cells[1] = num.ToString();
                cells[2] = total.ToString();
                ListViewItem lvItem = new ListViewItem(cells);
                m_View.Items.Add(lvItem);
            }
        }

        /// <summary>
        /// The cell order is item, num, visits, total, rating, and the arguments are placed as
        /// given.
        /// </summary>
        public void addToLV4(string item, int num,int visits,  int total, string rating)
        {
            if (item.Length > 0)
            {
                string[] cells = new string[5];
                cells[0] = item;
                cells[1] = num.ToString();
                cells[2] = visits.ToString();
                cells[3] = total.ToString();
                cells[4] = rating;
                ListViewItem lvItem = new ListViewItem(cells);
                m_View.Items.Add(lvItem);
            }
        }

        public void addToLV5(string item, int num, int creds)
        {
            if (item.Length > 0)
            {
                string[] cells = new string[3];
                cells[0] = item;
                cells[1] = num.ToString();
                cells[2] = creds.ToString();
                ListViewItem lvItem = new ListViewItem(cells);
                m_View.Items.Add(lvItem);
            }
        }

        /// <summary>
        /// The row is keyed on person, so a row with an empty time or item is still added as long
        /// as person has text.
        /// </summary>
        public void addToLV7(string timestring, string person, string solditem, string price, string location)
        {
            if (person.Length > 0)
            {
                string[] cells = new string[5];
                cells[0] = timestring;
                cells[1] = person;
                cells[2] = solditem;
                cells[3] = price;
                cells[4] = location;
                ListViewItem lvItem = new ListViewItem(cells);
                m_View.Items.Add(lvItem);
            }
        }
    }
}
