using System;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data;

namespace ZenneNia.Baseball_Stats
{
    /// <summary>
    /// Fills ListView controls from query results, using the connection connOLEDB inherited from
    /// cOleDbDataAccess.
    /// </summary>
    public class cListviews : cOleDbDataAccess
    {
        public cListviews()
        {
        }

        /// <summary>
        /// Only the first column of each row is shown; other columns in the query are ignored.
        /// </summary>
        internal void FillListView(ListView lst, string sql)
        {
            // First, clear the listview before
            // putting new data in it (lists only
            // have 1 column so just clear whole list)
            lst.Items.Clear();
            // Clearing the text as well as the items leaves no earlier content behind when the
            // query returns no rows.
            lst.Text = "";

            // Now create a dataadapter and a dataset to receive the data
            OleDbDataAdapter dataAdapter = new
                        OleDbDataAdapter(sql, connOLEDB);
            DataSet rSet = new DataSet();
            // The sql text is also used as the table name, so the lookup below must use the same
            // string; errors from Fill are not caught.
            dataAdapter.Fill(rSet, sql);
            // Populate the listview with the column1 data
            try
            {
                // An empty result adds nothing and leaves the list empty.
                foreach (DataRow row in rSet.Tables[sql].Rows)
                {
                    // Add data to the listview
                    lst.Items.Add(row[0].ToString());
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
            }
            // Clearing the set drops the rows once they have been copied into the list items.
            rSet.Clear();
        }

        /// <summary>
        /// subItemCount is how many columns after the first get added as sub-items, so the query
        /// must return at least subItemCount + 1 columns.
        /// </summary>
        internal void FillListViewItems(ListView lst, string sql, int subItemCount)
        {
            // First, clear the listview before
            // putting new data in it (lists only
            // have 1 column so just clear whole list)
            lst.Items.Clear();
            lst.Text = "";

            // Create a dataadapter and a dataset to receive the data
            OleDbDataAdapter dataAdapter = new
                        OleDbDataAdapter(sql, connOLEDB);
            DataSet rSet = new DataSet();
            dataAdapter.Fill(rSet, sql);
            // Populate the listview with the column1 data
            // + the sub items
            try
            {
                foreach (DataRow row in rSet.Tables[sql].Rows)
                {
                    // Add column1 (default text) data to the listview
                    ListViewItem rItem = new ListViewItem(row[0].ToString());
                    // Add column2-colcount data to the listview
                    for (int i = 1; i < (subItemCount + 1); i++)
                    {
                        // If the row has fewer columns, this throws; the loop stops, the error is
                        // logged, and only the rows added so far stay.
                        rItem.SubItems.Add(row[i].ToString());
                    }
                    // Populate the listview
                    lst.Items.AddRange(new ListViewItem[] { rItem });
                    // Refresh the listview
                    lst.Refresh();
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
            }
            rSet.Clear();
        }
        /// <summary>
        /// Needs exactly five or more columns per row: the first is the item text and columns 1 to
        /// 4 become sub-items.
        /// </summary>
        internal void FillListViewFields(ListView lst, string sql)
        {
            // First, clear the listview before
            // putting new data in it (lists only
            // have 1 column so just clear whole list)
            lst.Items.Clear();
            lst.Text = "";
            // Create a dataadapter and a dataset
            // to receive the data
            OleDbDataAdapter dataAdapter = new
                        OleDbDataAdapter(sql, connOLEDB);
            DataSet rSet = new DataSet();
            dataAdapter.Fill(rSet, sql);
            // Populate the listview with the column1 data + the sub items
            try
            {
                foreach (DataRow row in rSet.Tables[sql].Rows)
                {
                    // Add column1 (default text) data to the listview
                    ListViewItem rItem = new ListViewItem(row[0].ToString());
                    // Add item2-5 data to the listview (this function is for 5 columns)
                    rItem.SubItems.Add(row[1].ToString());
                    rItem.SubItems.Add(row[2].ToString());
                    rItem.SubItems.Add(row[3].ToString());
                    // With fewer than five columns the indexer throws and the remaining rows are
                    // not added.
                    rItem.SubItems.Add(row[4].ToString());
                    // Populate the listview with our item
                    lst.Items.AddRange(new ListViewItem[] { rItem });
                    // Refresh the listview
                    lst.Refresh();
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
            }
            rSet.Clear();
        }
    }
}
