/*
 * Sorts a ListView by one column. It copies the rows into a DataTable whose columns are typed from
 * the cols type names, sorts them with a DataView, then clears the view and refills it in sorted
 * order. The names must be full type names that Type.GetType resolves, and rowSetup converts only
 * "System.String", "System.Int32" and "System.DateTime". Date cells are written back using
 * dFormat, so their text can change.
 */
using System;
using System.Windows.Forms;
using System.Data;

namespace Sorter
{
    public class clsSorter
    {
        public clsSorter()
        {

        }

        public void Sort(ListView p_lView, string p_sortOrder, string[] cols, string p_col, string dFormat)
        {
            // Create a new DataTable.
            System.Data.DataTable table = new System.Data.DataTable("sorttable");

            for (int i = 0; i < p_lView.Columns.Count; i++)
            {
                // Columns are added only when there is one type name per ListView column.
                if (cols.Length == p_lView.Columns.Count)
                {
                    // Get Header Text
                    string headerstr = p_lView.Columns[i].Text;
                    // The header text becomes the DataTable column name, so p_col must equal a
                    // header, and p_sortOrder is appended after it as the sort direction.
                    table.Columns.Add(headerstr, System.Type.GetType(cols[i]));
                }
            }
            if (table.Columns.Count == cols.Length)
            {
                for (int i = 0; i < p_lView.Items.Count; i++)
                {
                    // Get LVItem
                    ListViewItem lItem = p_lView.Items[i];
                    // Add new Row
                    DataRow row = table.NewRow();

                    // Extract Data and Insert
                    rowSetup(row, lItem, cols);

                    table.Rows.Add(row);
                }

                // Sort the Data
                DataView view = new DataView(table, "", p_col + " " + p_sortOrder, DataViewRowState.CurrentRows);

                // Insert back into list
                int columncount = p_lView.Columns.Count;
                // The view is cleared only after every row has converted, so a conversion
                // exception in rowSetup leaves the original rows in place.
                p_lView.Items.Clear();
                for (int i = 0; i < view.Count; i++)
                {
                    addToListView(view, i, p_lView, columncount, cols, dFormat);
                }
            }
        }

        private void addToListView(DataView view, int row, ListView p_lView, int count, string[] cols, string dFormat)
        {
            string[] cells = new string[count];

            for (int i = 0; i < cells.Length; i++)
            {
                if (cols[i] == "System.DateTime")
                {
                    // Dates are written back in dFormat, not in their original text.
                    cells[i] = Convert.ToDateTime(view[row][i]).ToString(dFormat);
                }
                else
                {
                    cells[i] = view[row][i].ToString();
                }
            }

            ListViewItem lvItem = new ListViewItem(cells);
            p_lView.Items.Add(lvItem);
        }

        private void rowSetup(DataRow row, ListViewItem lItem, string[] cols)
        /* 
         * Fills the row, converting each subitem to its string/int/Date column type.
         */     
        {
            // The loop runs over the item's subitems, so an item with fewer subitems leaves the
            // remaining columns unset, and each subitem index needs a matching entry in cols.
            for (int i = 0; i < lItem.SubItems.Count; i++)
            {
                if (cols[i] == "System.String")
                {
                    row[i] = lItem.SubItems[i].Text;
                }
                else if (cols[i] == "System.Int32")
                {
                    row[i] = Convert.ToInt32(lItem.SubItems[i].Text);
                }
                else if (cols[i] == "System.DateTime")
                {
                    row[i] = Convert.ToDateTime(lItem.SubItems[i].Text);
                }
            }
        }
    }
}
