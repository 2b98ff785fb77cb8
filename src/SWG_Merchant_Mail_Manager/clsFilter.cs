/*
 * Decides whether one cell value is hidden by the user's text filter, taken from a text box and
 * the column chosen in a combo box.
 */
using System;
using System.Windows.Forms;

namespace SWG_Merchant_Mail_Manager
{
    public class clsFilter
    {
        TextBox m_tbox1;
        ComboBox m_cbox1;

        public clsFilter(TextBox p_tbox1, ComboBox p_cbox1)
        {
            m_tbox1 = p_tbox1;
            m_cbox1 = p_cbox1;
        }

        /// <summary>
        /// Returns 1, meaning exclude, only when the chosen column name equals col and the value
        /// does not contain the filter text, compared without case. It returns 0 when the box is
        /// empty, still shows the "Text to Filter" placeholder, or has no column selected.
        /// </summary>
        public int checkFilter(string item, string col)
        {
            string colstr = "";
            string textstr = "";
            if ((m_tbox1.Text != "Text to Filter") && (m_tbox1.Text.Length > 0) && (m_tbox1.Text != null) && (m_cbox1.SelectedItem != null))
            {
                colstr = m_cbox1.SelectedItem.ToString();
                textstr = m_tbox1.Text.ToLower();
                if ((colstr == col) && (item.ToLower().IndexOf(textstr) == -1))
                {
                    return 1;
                }
            }
            return 0;
        }
    }
}
