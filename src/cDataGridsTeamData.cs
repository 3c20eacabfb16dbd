/*
 * Shows team-season rows and team rosters from the database in WinForms DataGrid controls as
 * read-only, styled columns. Each method passes the caller's complete SQL to a new
 * cOleDbDataAccess through GetDataSetGrid with no parameter values, which fills a table named
 * after the given style name. A DataGridTableStyle with that same MappingName is added to the
 * grid, and the grid is then bound to the first table. Errors in styling or binding are only
 * written to the console, and the method carries on.
 */
#region Namespaces
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
#endregion

namespace ZenneNia.Baseball_Stats {
    public class cDataGridsTeamData : cOleDbDataAccess {
        #region Declarations
        /// <summary>
        /// Used as every column's NullText, so DBNull cells show blank instead of the grid's
        /// default "(null)" text.
        /// </summary>
        private string CS_EMPTY = "";
        #endregion

        /// <summary>
        /// Sets up nothing; each grid method creates its own data access object, and so its own
        /// connection string, per call.
        /// </summary>
        public cDataGridsTeamData() { }

        #region Methods
        /// <summary>
        /// The SQL must return columns named YearId, FranchId, TeamId and Name for the styled
        /// columns to find data. Once a table style has column styles, result columns without a
        /// matching style are not displayed.
        /// </summary>
        internal void GridTeamData(System.Windows.Forms.DataGrid grdX, string sql) {
            // create new cOleDbDataAccess instance
            cOleDbDataAccess thisData = new cOleDbDataAccess();
            // create dataset of 'TeamData' table and load contents of controller passed SQL
            DataSet dsX = thisData.GetDataSetGrid(sql,"TeamData");
            //** Create new DataGrid Table style
            DataGridTableStyle StyleX = new DataGridTableStyle();
            // Must equal the table name passed to GetDataSetGrid ("TeamData"), because the grid
            // applies a table style only to the table whose name matches; if they differ, the grid
            // falls back to its default columns.
            StyleX.MappingName = "TeamData";
            // set alternating background color
            StyleX.AlternatingBackColor = Color.Bisque;
            // Create all DataGridTextBoxColumsn objects, and properties to be added to the style object
            // col1 yearId	char(4)
            DataGridTextBoxColumn col1 = new DataGridTextBoxColumn();
            col1.HeaderText = "Year";
            col1.MappingName = "YearId";
            // Widths are in pixels; 40 fits a four-character year.
            col1.Width = 40;
            col1.NullText = CS_EMPTY;
            // Each column is ReadOnly, so the grid acts as a viewer for the query result.
            col1.ReadOnly = true;
            col1.Alignment = HorizontalAlignment.Center;
            // col2 franchId	char(3)
            DataGridTextBoxColumn col2 = new DataGridTextBoxColumn();
            col2.HeaderText = "Franch. ID";
            col2.MappingName = "FranchId";
            col2.Width = 65;
            col2.NullText = CS_EMPTY;
            col2.ReadOnly = true;
            col2.Alignment = HorizontalAlignment.Left;
            // col3 teamId	char(3)	
            DataGridTextBoxColumn col3 = new DataGridTextBoxColumn();
            col3.HeaderText = "Team ID";
            col3.MappingName = "TeamId";
            col3.Width = 65;
            col3.NullText = CS_EMPTY;
            col3.ReadOnly = true;
            col3.Alignment = HorizontalAlignment.Left;
            // col4 name	varchar(128)
            DataGridTextBoxColumn col4 = new DataGridTextBoxColumn();
            col4.HeaderText = "Team Name";
            col4.MappingName = "Name";
            col4.Width = 150;
            col4.NullText = CS_EMPTY;
            col4.ReadOnly = true;
            col4.Alignment = HorizontalAlignment.Left;
            	
            // add columns to StyleX object
            try {
                // Columns show in array order: Year, Franch. ID, Team ID, Team Name. Calling this
                // twice on the same grid makes TableStyles.Add throw, since a style with the
                // "TeamData" mapping name is already there; that is caught below, and the first
                // style stays in use.
                StyleX.GridColumnStyles.AddRange(new DataGridColumnStyle[] {col1,
                    col2,
                    col3,
                    col4});
                // add StylesX to grd
                grdX.TableStyles.Add(StyleX);
            } catch(Exception e2) {
                // Only logged; binding still happens, and without the style the grid shows the raw
                // table columns.
                Console.WriteLine(e2.Message.ToString());
            }
            // If the fill failed, GetDataSetGrid returns an empty DataSet, so Tables[0] throws
            // here. The catch leaves the grid on whatever it was bound to before.
            try {
                // set data source
                grdX.SetDataBinding(dsX.Tables[0],"");
            } catch(Exception e3) {
                Console.WriteLine(e3.Message.ToString());
            }
		}

        /// <summary>
        /// Same flow as GridTeamData, for a roster query. The SQL must return Namefirst, Namelast,
        /// NameGiven, Namenick, Bats, Throws, Weight, Height, College, BirthYear, BirthMonth,
        /// BirthDay, BirthCountry, BirthState and BirthCity.
        /// </summary>
        internal void GridTeamRoster(System.Windows.Forms.DataGrid grdX, string sql) {
            // create new cOleDbDataAccess instance
            cOleDbDataAccess thisData = new cOleDbDataAccess();
            // create dataset of 'TeamRoster' table and load contents of controller passed SQL
            DataSet dsX = thisData.GetDataSetGrid(sql,"TeamRoster");
            //** Create new DataGrid Table style
            DataGridTableStyle StyleX = new DataGridTableStyle();
            // Must match the "TeamRoster" table name given to GetDataSetGrid above, or the grid
            // ignores this style.
            StyleX.MappingName = "TeamRoster";
            // set alternating background color
            StyleX.AlternatingBackColor = Color.Bisque;
            // Create all DataGridTextBoxColumsn objects, and properties to be added to the style object
            // col1 namefirst	char(65)
            DataGridTextBoxColumn col1 = new DataGridTextBoxColumn();
            col1.HeaderText = "First Name";
            col1.MappingName = "Namefirst";
            col1.Width = 65;
            col1.NullText = CS_EMPTY;
            col1.ReadOnly = true;
            // Names are left-aligned; short codes and numbers further down are centered.
            col1.Alignment = HorizontalAlignment.Left;
            // col namelast	char(65)
            DataGridTextBoxColumn col2 = new DataGridTextBoxColumn();
            col2.HeaderText = "Last Name";
            col2.MappingName = "Namelast";
            col2.Width = 65;
            col2.NullText = CS_EMPTY;
            col2.ReadOnly = true;
            col2.Alignment = HorizontalAlignment.Left;
            // col namegiven	char(75)
            DataGridTextBoxColumn col3 = new DataGridTextBoxColumn();
            col3.HeaderText = "Given Name";
            col3.MappingName = "NameGiven";
            col3.Width = 75;
            col3.NullText = CS_EMPTY;
            col3.ReadOnly = true;
            col3.Alignment = HorizontalAlignment.Left;
            // col namenick	char(65)
            DataGridTextBoxColumn col4 = new DataGridTextBoxColumn();
            col4.HeaderText = "Nickname";
            col4.MappingName = "Namenick";
            col4.Width = 80;
            col4.NullText = CS_EMPTY;
            col4.ReadOnly = true;
            col4.Alignment = HorizontalAlignment.Left;
            // col bats	char(2)
            DataGridTextBoxColumn col6 = new DataGridTextBoxColumn();
            col6.HeaderText = "Bats";
            col6.MappingName = "Bats";
            col6.Width = 35;
            col6.NullText = CS_EMPTY;
            col6.ReadOnly = true;
            col6.Alignment = HorizontalAlignment.Center;
            // col throws	char(2)
            DataGridTextBoxColumn col7 = new DataGridTextBoxColumn();
            col7.HeaderText = "Throws";
            col7.MappingName = "Throws";
            col7.Width = 45;
            col7.NullText = CS_EMPTY;
            col7.ReadOnly = true;
            col7.Alignment = HorizontalAlignment.Center;
            // col weight	int
            DataGridTextBoxColumn col8 = new DataGridTextBoxColumn();
            col8.HeaderText = "Weight";
            col8.MappingName = "Weight";
            col8.Width = 45;
            col8.NullText = CS_EMPTY;
            col8.ReadOnly = true;
            // Weight and height are centered as plain text; the text-box column adds no unit or
            // number format.
            col8.Alignment = HorizontalAlignment.Center;
            // col height	int
            DataGridTextBoxColumn col9 = new DataGridTextBoxColumn();
            col9.HeaderText = "Height";
            col9.MappingName = "Height";
            col9.Width = 45;
            col9.NullText = CS_EMPTY;
            col9.ReadOnly = true;
            col9.Alignment = HorizontalAlignment.Center;
            // col college	char(100)
            DataGridTextBoxColumn col10 = new DataGridTextBoxColumn();
            col10.HeaderText = "College";
            col10.MappingName = "College";
            col10.Width = 65;
            col10.NullText = CS_EMPTY;
            col10.ReadOnly = true;
            col10.Alignment = HorizontalAlignment.Left;
            // col birthyear	char(4)
            DataGridTextBoxColumn col11 = new DataGridTextBoxColumn();
            col11.HeaderText = "Birth Year";
            col11.MappingName = "BirthYear";
            col11.Width = 55;
            col11.NullText = CS_EMPTY;
            col11.ReadOnly = true;
            col11.Alignment = HorizontalAlignment.Center;
            // col birthemonth	char(2)
            DataGridTextBoxColumn col12 = new DataGridTextBoxColumn();
            col12.HeaderText = "Birth Month";
            col12.MappingName = "BirthMonth";
            col12.Width = 65;
            col12.NullText = CS_EMPTY;
            col12.ReadOnly = true;
            col12.Alignment = HorizontalAlignment.Center;
            // col birthday	char(2)
            DataGridTextBoxColumn col13 = new DataGridTextBoxColumn();
            col13.HeaderText = "Birth Day";
            col13.MappingName = "BirthDay";
            col13.Width = 55;
            col13.NullText = CS_EMPTY;
            col13.ReadOnly = true;
            col13.Alignment = HorizontalAlignment.Center;
            // col birthcountry	char(50)
            DataGridTextBoxColumn col14 = new DataGridTextBoxColumn();
            col14.HeaderText = "Birth Country";
            col14.MappingName = "BirthCountry";
            // The three birth-place columns share a 55-pixel width, so longer values are cut off
            // unless the user widens the column.
            col14.Width = 55;
            col14.NullText = CS_EMPTY;
            col14.ReadOnly = true;
            col14.Alignment = HorizontalAlignment.Left;
            // col birthState	char(50)
            DataGridTextBoxColumn col15 = new DataGridTextBoxColumn();
            col15.HeaderText = "Birth State";
            col15.MappingName = "BirthState";
            col15.Width = 55;
            col15.NullText = CS_EMPTY;
            col15.ReadOnly = true;
            col15.Alignment = HorizontalAlignment.Left;
            // col 	BirthCity	char(50)
            DataGridTextBoxColumn col16 = new DataGridTextBoxColumn();
            col16.HeaderText = "Birth City";
            col16.MappingName = "BirthCity";
            col16.Width = 55;
            col16.NullText = CS_EMPTY;
            col16.ReadOnly = true;
            col16.Alignment = HorizontalAlignment.Left;

            // add columns to StyleX object
            try {
                // Adds 15 column styles, shown in this order, from first name to birth city. A
                // second call on the same grid throws on the duplicate "TeamRoster" style, as in
                // GridTeamData.
                StyleX.GridColumnStyles.AddRange( new DataGridColumnStyle[] {
                    col1, // Firstname
                    col2, // Lastname
                    col3, // givenname
                    col4, // nickname
                    col6, // bats
                    col7, // throws
                    col8, // weight
                    col9, // height
                    col10,// college
                    col11,// birth year
                    col12,// birth month
                    col13,// birth day
                    col14,// birth country
                    col15,// birth state
                    col16});
                // add StylesX to grd
                grdX.TableStyles.Add(StyleX);
            } catch(Exception e2) {
                // Logged only; the method goes on to bind the data even when the style could not
                // be added.
                Console.WriteLine(e2.Message.ToString());
            }
            // An empty DataSet from a failed fill makes Tables[0] throw; the grid then keeps its
            // previous data source.
            try {
                // set data source
                grdX.SetDataBinding(dsX.Tables[0], "");
            } catch(Exception e3) {
                // notify on error - bound data source only
                Console.WriteLine(e3.Message.ToString());
            }
		}
		#endregion
	}
}
