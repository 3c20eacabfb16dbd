#region Namespaces
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
#endregion

namespace ZenneNia.Baseball_Stats {
    /// <summary>
    /// Wraps a Jet OLE DB connection built once per instance. Every member opens and closes its own
    /// connection, so callers share no connection state.
    /// </summary>
    public class cOleDbDataAccess
    {
        #region Declarations
        private string mError;
        private int recordCount;
        private string sqlStatement;
        private bool blnSqlOk;
        private int DataId;

        /// <summary>
        /// The database file is looked up next to the process working directory, not the
        /// executable. A different working directory at launch points this at a missing file.
        /// </summary>
        private string dbName = "lahman50.mdb";
        private string dbLocation = System.IO.Directory.GetCurrentDirectory();
        protected string	connOLEDB = "Provider=Microsoft.Jet.OLEDB.4.0; Data Source=";
        #endregion

        public cOleDbDataAccess() {
            // Example: with the working directory C:\App this yields
            // "Provider=Microsoft.Jet.OLEDB.4.0; Data Source=C:\App\lahman50.mdb".
            connOLEDB = connOLEDB + dbLocation + "\\" + dbName;
        }

        #region Methods
        #region ConnectionTest
        internal bool ConnectionTest() {
            try {
                OleDbConnection myConn = new OleDbConnection(connOLEDB);
                myConn.Open();
                myConn.Close();
                // success
                return true;
            } catch (Exception e) {
                // fail
                System.Console.WriteLine(e.Message.ToString());
                return false;
            }
        }
        #endregion

        #region prpDataId - int
        /// <summary>
        /// Each read runs the statement last set through prpSQL or prpExecuteSQL again. It returns
        /// the first column of the first row as an int, or -1 on any failure.
        /// </summary>
        public int prpDataId {
            get {
                GetRecordId();
                return DataId;
            }
        }
        #endregion

        #region prpSqlOK - bool
        public bool prpSqlOK {
            get { return this.blnSqlOk; }
        }
        #endregion

        #region prpExecuteSQL - string
        /// <summary>
        /// Write-only. Assigning a value runs it at once as a non-query, so check prpSqlOK right
        /// after assigning.
        /// </summary>
        public string prpExecuteSQL {
            set {
                sqlStatement = value;
                ExecuteSQL(sqlStatement);
            }
        }
        #endregion

        #region prpSQL - string
        public string prpSQL {
            set { this.sqlStatement = value; }
        }
        #endregion

        #region prpRecordCount - int
        /// <summary>
        /// Each read runs the stored statement as a scalar. Expect a count query; a null or
        /// non-numeric result, or any error, leaves -1.
        /// </summary>
        public int prpRecordCount {
            get {
                GetDataRecordCount();
                return recordCount;
            }
        }
        #endregion 

        internal void FillComboBox(System.Windows.Forms.ComboBox cbo, string sql) {
            // clears ComboBox for filling with new list
            cbo.Items.Clear();
            // Clearing the text as well as the items drops a stale selection that would no longer
            // be in the new list.
            cbo.Text = "";
            // set db connection
            OleDbConnection conn = new OleDbConnection(connOLEDB);
            // create object of type OleDataAdapter, to retrieve the data
            OleDbDataAdapter cmd = new OleDbDataAdapter(sql, conn);
            // create an empty DataSet
            DataSet dSet = new DataSet();
            // fills DataSet with Data from SQL
            cmd.Fill(dSet, sql);

            try {
                // loop through DataSet and load values into ComboBox
                foreach (DataRow dRow in dSet.Tables[sql].Rows) cbo.Items.Add(dRow[0].ToString());
            } catch (Exception e) {
                Console.WriteLine(e);
            }
            // Only the rows are cleared once the items are copied into the combo box; the items
            // keep their own strings.
            dSet.Clear();
        }

        internal void InitGrid(string sql, System.Windows.Forms.DataGrid grd1) {
            // set db connection
            OleDbConnection conn = new OleDbConnection(connOLEDB);
            // create object of type OleDataAdapter, to retrieve the data
            OleDbDataAdapter cmd = new OleDbDataAdapter(sql, conn);	
            // DataSet, in Memory Copy DB
            DataSet dsData = new DataSet();
            // fill Object dataset with Data from SQL
            cmd.Fill(dsData, sql);
            // The member name passed to the grid must match the table name given to Fill, which is
            // the SQL text.
            grd1.SetDataBinding(dsData,sql);
        }

        private void ExecuteSQL(string sql) {
            OleDbConnection myConn = new OleDbConnection(connOLEDB);
            // Open runs before the try, so a connection failure throws to the caller and does not
            // reset blnSqlOk.
            myConn.Open();
            OleDbCommand myCommand = new OleDbCommand(sql, myConn);
            try {
                int rowsAffected = myCommand.ExecuteNonQuery();
                blnSqlOk = true;
            } catch(Exception e) {
                Console.WriteLine("Error: " + e);
                blnSqlOk = false;
            }
            myConn.Close();
        }

        internal System.Data.DataSet GetDataSet(string sql) {
            // create OleDbDataAdapter, with connection string and SQL statement
            OleDbDataAdapter oleDA = new OleDbDataAdapter(sql, connOLEDB);
            // create empty DataSet
            DataSet oleDS = new DataSet();

            try {
                // fill empty dataset with data from DataAdapter (containing SQL etc)
                oleDA.Fill(oleDS, "sql");
            } catch (Exception e) {
                Console.WriteLine("GetDataSet Error: " + e.ToString());
                mError = e.Message.ToString();
            } finally {
                oleDA.Dispose();
            }	
            // return DataSet
            return oleDS;
        }

        internal System.Data.DataSet GetDataSetGrid(string sql, string styleName, params object[] values) {
            // declarations
            // set db connection
            OleDbConnection myConn = new OleDbConnection(connOLEDB);
            // create object of type OleDataAdapter, to retrieve the data
            OleDbDataAdapter myAdapter = new OleDbDataAdapter(sql, myConn);	
            // values bind to the ? placeholders of sql, in order
            foreach (object value in values)
                myAdapter.SelectCommand.Parameters.AddWithValue("?", value);
            // DataSet, in Memory Copy DB
            DataSet myDataSet = new DataSet();
            // fill Object dataset with Data from SQL
            try {
                // styleName becomes the table name, so a DataGridTableStyle with the same
                // MappingName attaches to it. On failure the returned DataSet has no tables.
                myAdapter.Fill(myDataSet, styleName);
            } catch (Exception e) {
                Console.WriteLine(e.Message.ToString());
            }
            // close connection
            myConn.Close();
            // return query
            return myDataSet;
        }
        #endregion

        #region Private Methody
        #region GetRecordId - int
        private void GetRecordId() {
            OleDbConnection myConn = new OleDbConnection(connOLEDB);
            myConn.Open();
            OleDbCommand aCommand = new OleDbCommand(sqlStatement, myConn);
            try {
                OleDbDataReader aReader = aCommand.ExecuteReader();
                // If the query returns no rows, the read of column 0 throws and DataId becomes -1,
                // so -1 stands for both "no row" and "error".
                aReader.Read();
                Console.Write("ID: {0}", aReader[0]);
                DataId = Convert.ToInt32(aReader[0]);
                aReader.Close();
            }catch(Exception e) {
                Console.WriteLine("Error: " + e);
                DataId = -1;
            }
            myConn.Close();
		}
		#endregion

        #region login
        /// <summary>
        /// Same check as ConnectionTest, but shows a message box on failure, so call it only from
        /// the UI thread.
        /// </summary>
        internal bool logIn() {
            OleDbConnection myConn = new OleDbConnection(connOLEDB);
            try {
                myConn.Open();
                myConn.Close();
                return true;
            }catch(Exception e6) {
                MessageBox.Show("Error: " + e6, "Database Connection Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
        }
        #endregion

        #region GetDataRecordCount
        private void GetDataRecordCount() {
            OleDbConnection myConn = new OleDbConnection(connOLEDB);
            try {
                myConn.Open();
                OleDbCommand thisCmd = new OleDbCommand(sqlStatement, myConn);
                object result = thisCmd.ExecuteScalar();
                recordCount = Convert.ToInt32(result);
            } catch(Exception e) {
                Console.WriteLine("Error: " + e);
                recordCount = -1;
            }
            myConn.Close(); 
        }
        #endregion

        /// <summary>
        /// On failure this returns a single space instead of null and stores the message in
        /// prpError. Callers must test for " " before converting the result.
        /// </summary>
        internal object ExecuteScalar(string sql) {
            // used for simple aggregate functions (avg, count, max, min, sum)
            object result;
            // OLEDB DB connection object instance
            OleDbConnection myConn = new OleDbConnection(connOLEDB);

            try {
                // open connection to database
                myConn.Open();
                // create command object with sql and connection
                OleDbCommand thisCmd = new OleDbCommand(sql, myConn);
                // pass back result from SQL returning single element
                result = thisCmd.ExecuteScalar();
                return result;
            } catch(Exception e) {
                // set error msg
                mError = e.Message.ToString();
                result = " ";
                return result;
            } finally {
                myConn.Close();
            }
        }
        #endregion
    
        #region prpError
        public string prpError {
            get { return this.mError; }
        }
        #endregion
    }
}
