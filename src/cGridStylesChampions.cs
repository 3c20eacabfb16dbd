/*
 * Fills a WinForms DataGrid with championship and standings result sets, giving each one a fixed
 * column layout. Each method runs the caller's SQL through a new cOleDbDataAccess with a table
 * name, builds a DataGridTableStyle whose MappingName is that same name, adds the style to the
 * grid and then binds the grid to the first table returned. The table name is what links the data
 * to the style, so the two strings in each method must stay identical or the grid falls back to
 * its default columns. Failures while adding the style or binding are written to the console and
 * not rethrown, so the grid can be left unstyled or unbound. ClearLeagueGrid repeats the
 * "Standings" layout with a fixed query, then disables the grid.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data.OleDb;
using System.Data;

namespace ZenneNia.Baseball_Stats
{
    /// <summary>
    /// Derives from cOleDbDataAccess, but no method here uses inherited members; each one creates
    /// its own cOleDbDataAccess to load data.
    /// </summary>
    public class cGridStylesChampions : cOleDbDataAccess
    {
        /// <summary>
        /// Used as NullText on every column so DBNull cells show blank instead of the DataGrid
        /// default text "(null)".
        /// </summary>
        private string CS_EMPTY = "";
        public cGridStylesChampions()
        {
        }

        /// <summary>
        /// Shows three columns (ID, Franchise, Total Wins) from the "WSTotals" table; the SQL must
        /// return FranchId, Name and a column named 'WS Wins', quotes included.
        /// </summary>
        internal void GridWSTotals(DataGrid grdX, string sql)
        {
            // A new data-access object is made per call, so this call shares no query state with
            // other calls on this instance.
            cOleDbDataAccess oOleDb = new cOleDbDataAccess();
            // The second argument is the table name that dgStyle.MappingName below must match for
            // the style to be applied.
            DataSet rX = oOleDb.GetDataSetGrid(sql, "WSTotals");
            DataGridTableStyle dgStyle = new DataGridTableStyle();

            dgStyle.MappingName = "WSTotals";
            dgStyle.AlternatingBackColor = Color.Bisque;

            DataGridTextBoxColumn colFranchId = new DataGridTextBoxColumn();
            colFranchId.HeaderText = "ID";
            colFranchId.MappingName = "FranchId";
            // Widths are in pixels; the three columns here take 33 + 130 + 60 = 223 pixels, not
            // counting the row header.
            colFranchId.Width = 33;
            colFranchId.NullText = CS_EMPTY;
            colFranchId.ReadOnly = true;
            colFranchId.Alignment = HorizontalAlignment.Left;

            DataGridTextBoxColumn colFranchise = new DataGridTextBoxColumn();
            colFranchise.HeaderText = "Franchise";
            colFranchise.MappingName = "Name";
            colFranchise.Width = 130;
            colFranchise.NullText = CS_EMPTY;
            colFranchise.ReadOnly = true;
            colFranchise.Alignment = HorizontalAlignment.Left;

            DataGridTextBoxColumn colTotalWins = new DataGridTextBoxColumn();
            colTotalWins.HeaderText = "Total Wins";
            // The mapping name keeps the single quotes, so the result column must be named exactly
            // 'WS Wins' with quotes for this column to bind.
            colTotalWins.MappingName = "'WS Wins'";
            colTotalWins.Width = 60;
            colTotalWins.NullText = CS_EMPTY;
            colTotalWins.ReadOnly = true;
            colTotalWins.Alignment = HorizontalAlignment.Center;

            try
            {
                // Columns are added before the style goes on the grid, and the array order is the
                // left-to-right display order.
                dgStyle.GridColumnStyles.AddRange(new DataGridColumnStyle[] { colFranchId, colFranchise, colTotalWins });
                // TableStyles rejects a second style with the same MappingName by throwing
                // ArgumentException, so a repeat call on the same grid lands in the catch and the
                // first "WSTotals" style stays in effect.
                grdX.TableStyles.Add(dgStyle);
            }
            catch (Exception ex)
            {
                // Only logs; execution continues to the binding step even if no style was added.
                Console.WriteLine(ex.Message.ToString());
            }
            try
            {
                // Binding directly to the DataTable with an empty data member makes the grid look
                // up its style by the table name "WSTotals"; if the query returned no table,
                // Tables[0] throws and the error is only logged.
                grdX.SetDataBinding(rX.Tables[0], "");
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message.ToString());
            }
        }

        /// <summary>
        /// Same pattern as GridWSTotals, with six columns per season: ID, Franchise, Year, Won,
        /// Lost and the WSWIN value.
        /// </summary>
        internal void GridWSYears(DataGrid grdX, string sql)
        {
            cOleDbDataAccess oOleDb = new cOleDbDataAccess();
            // "WSYears" must stay equal to the MappingName set just below.
            DataSet rX = oOleDb.GetDataSetGrid(sql,"WSYears");
            DataGridTableStyle dgStyle = new DataGridTableStyle();

            dgStyle.MappingName = "WSYears";
            dgStyle.AlternatingBackColor = Color.Bisque;

            DataGridTextBoxColumn colFranchId = new DataGridTextBoxColumn();
            colFranchId.HeaderText = "ID";
            colFranchId.MappingName = "FranchId";
            colFranchId.Width = 33;
            colFranchId.NullText = CS_EMPTY;
            colFranchId.ReadOnly = true;
            colFranchId.Alignment = HorizontalAlignment.Left;

            DataGridTextBoxColumn colFranchise = new DataGridTextBoxColumn();
            colFranchise.HeaderText = "Franchise";
            colFranchise.MappingName = "Name";
            colFranchise.Width = 130;
            colFranchise.NullText = CS_EMPTY;
            colFranchise.ReadOnly = true;
            colFranchise.Alignment = HorizontalAlignment.Left;

            DataGridTextBoxColumn colYear = new DataGridTextBoxColumn();
            colYear.HeaderText = "Year";
            colYear.MappingName = "YearId";
            colYear.Width = 35;
            colYear.NullText = CS_EMPTY;
            colYear.ReadOnly = true;
            colYear.Alignment = HorizontalAlignment.Center;

            DataGridTextBoxColumn colWon = new DataGridTextBoxColumn();
            colWon.HeaderText = "Won";
            colWon.MappingName = "W";
            colWon.Width = 60;
            colWon.NullText = CS_EMPTY;
            colWon.ReadOnly = true;
            colWon.Alignment = HorizontalAlignment.Center;

            DataGridTextBoxColumn colLost = new DataGridTextBoxColumn();
            colLost.HeaderText = "Lost";
            colLost.MappingName = "L";
            colLost.Width = 60;
            colLost.NullText = CS_EMPTY;
            colLost.ReadOnly = true;
            colLost.Alignment = HorizontalAlignment.Center;

            DataGridTextBoxColumn colWS = new DataGridTextBoxColumn();
            colWS.HeaderText = "WS Win";
            colWS.MappingName = "WSWIN";
            colWS.Width = 60;
            colWS.NullText = CS_EMPTY;
            colWS.ReadOnly = true;
            colWS.Alignment = HorizontalAlignment.Center;

            try
            {
                // Six columns, shown in this order; a column whose MappingName is not in the
                // result set does not appear.
                dgStyle.GridColumnStyles.AddRange(new DataGridColumnStyle[] { colFranchId, colFranchise, colYear, colWon,
                                                                              colLost, colWS});
                grdX.TableStyles.Add(dgStyle);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message.ToString());
            }
            try
            {
                // Binding last means the style already in TableStyles is picked up when the grid
                // lays out the "WSYears" table.
                grdX.SetDataBinding(rX.Tables[0], "");
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message.ToString());
            }
        }

        /// <summary>
        /// Like GridWSYears but adds the league id and has no WS Win column; the SQL must return
        /// FranchId, Name, LgId, YearId, W and L.
        /// </summary>
        internal void GridLeagueChamps(DataGrid grdX, string sql)
        {
            cOleDbDataAccess oOleDb = new cOleDbDataAccess();
            // "LeagueChamps" must stay equal to the MappingName set just below.
            DataSet rX = oOleDb.GetDataSetGrid(sql,"LeagueChamps");
            DataGridTableStyle dgStyle = new DataGridTableStyle();

            dgStyle.MappingName = "LeagueChamps";
            dgStyle.AlternatingBackColor = Color.Bisque;

            DataGridTextBoxColumn colFranchId = new DataGridTextBoxColumn();
            colFranchId.HeaderText = "ID";
            colFranchId.MappingName = "FranchId";
            colFranchId.Width = 33;
            colFranchId.NullText = CS_EMPTY;
            colFranchId.ReadOnly = true;
            colFranchId.Alignment = HorizontalAlignment.Left;

            DataGridTextBoxColumn colFranchise = new DataGridTextBoxColumn();
            colFranchise.HeaderText = "Franchise";
            colFranchise.MappingName = "Name";
            colFranchise.Width = 130;
            colFranchise.NullText = CS_EMPTY;
            colFranchise.ReadOnly = true;
            colFranchise.Alignment = HorizontalAlignment.Left;

            DataGridTextBoxColumn colLeague = new DataGridTextBoxColumn();
            colLeague.HeaderText = "League";
            colLeague.MappingName = "LgId";
            colLeague.Width = 45;
            colLeague.NullText = CS_EMPTY;
            colLeague.ReadOnly = true;
            // League id is left-aligned in a 45-pixel column, between Franchise and Year.
            colLeague.Alignment = HorizontalAlignment.Left;

            DataGridTextBoxColumn colYear = new DataGridTextBoxColumn();
            colYear.HeaderText = "Year";
            colYear.MappingName = "YearId";
            colYear.Width = 35;
            colYear.NullText = CS_EMPTY;
            colYear.ReadOnly = true;
            colYear.Alignment = HorizontalAlignment.Center;

            DataGridTextBoxColumn colWon = new DataGridTextBoxColumn();
            colWon.HeaderText = "Won";
            colWon.MappingName = "W";
            colWon.Width = 60;
            colWon.NullText = CS_EMPTY;
            colWon.ReadOnly = true;
            colWon.Alignment = HorizontalAlignment.Center;

            DataGridTextBoxColumn colLost = new DataGridTextBoxColumn();
            colLost.HeaderText = "Lost";
            colLost.MappingName = "L";
            colLost.Width = 60;
            colLost.NullText = CS_EMPTY;
            colLost.ReadOnly = true;
            colLost.Alignment = HorizontalAlignment.Center;

            try
            {
                // The order here puts League before Year, so it differs from the order in which
                // the columns are declared only in position, not content.
                dgStyle.GridColumnStyles.AddRange(new DataGridColumnStyle[] { colFranchId, colFranchise, 
                                                                              colLeague, colYear, colWon, colLost });
                grdX.TableStyles.Add(dgStyle);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message.ToString());
            }
            try
            {
                grdX.SetDataBinding(rX.Tables[0], "");
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message.ToString());
            }
        }

        /// <summary>
        /// Five-column layout (ID, Franchise, Year, Won, Lost) under the table name
        /// "ConferenceChamps"; same load, style, bind sequence as the other methods.
        /// </summary>
        internal void GridConferenceWinners(DataGrid grdX, string sql)
        {
            cOleDbDataAccess oOleDb = new cOleDbDataAccess();
            // The table name here differs from the method name, so changing one of the two
            // "ConferenceChamps" strings alone would leave the grid unstyled.
            DataSet rX = oOleDb.GetDataSetGrid(sql,"ConferenceChamps");
            DataGridTableStyle dgStyle = new DataGridTableStyle();

            dgStyle.MappingName = "ConferenceChamps";
            dgStyle.AlternatingBackColor = Color.Bisque;

            DataGridTextBoxColumn colFranchId = new DataGridTextBoxColumn();
            colFranchId.HeaderText = "ID";
            colFranchId.MappingName = "FranchId";
            colFranchId.Width = 33;
            colFranchId.NullText = CS_EMPTY;
            colFranchId.ReadOnly = true;
            colFranchId.Alignment = HorizontalAlignment.Left;

            DataGridTextBoxColumn colFranchise = new DataGridTextBoxColumn();
            colFranchise.HeaderText = "Franchise";
            colFranchise.MappingName = "Name";
            colFranchise.Width = 130;
            colFranchise.NullText = CS_EMPTY;
            colFranchise.ReadOnly = true;
            colFranchise.Alignment = HorizontalAlignment.Left;

            DataGridTextBoxColumn colYear = new DataGridTextBoxColumn();
            colYear.HeaderText = "Year";
            colYear.MappingName = "YearId";
            colYear.Width = 35;
            colYear.NullText = CS_EMPTY;
            colYear.ReadOnly = true;
            colYear.Alignment = HorizontalAlignment.Center;

            DataGridTextBoxColumn colWon = new DataGridTextBoxColumn();
            colWon.HeaderText = "Won";
            colWon.MappingName = "W";
            colWon.Width = 60;
            colWon.NullText = CS_EMPTY;
            colWon.ReadOnly = true;
            colWon.Alignment = HorizontalAlignment.Center;

            DataGridTextBoxColumn colLost = new DataGridTextBoxColumn();
            colLost.HeaderText = "Lost";
            colLost.MappingName = "L";
            colLost.Width = 60;
            colLost.NullText = CS_EMPTY;
            colLost.ReadOnly = true;
            colLost.Alignment = HorizontalAlignment.Center;

            try
            {
                dgStyle.GridColumnStyles.AddRange(new DataGridColumnStyle[] { colFranchId, colFranchise, colYear,
                                                                              colWon, colLost });
                grdX.TableStyles.Add(dgStyle);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message.ToString());
            }
            try
            {
                grdX.SetDataBinding(rX.Tables[0], "");
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message.ToString());
            }
        }

        /// <summary>
        /// The only method that passes extra values through: values goes unchanged to
        /// GetDataSetGrid together with the SQL. It shows four columns (ID, Franchise, Won, Lost)
        /// under the table name "Standings", which ClearLeagueGrid also uses.
        /// </summary>
        internal void GridLeaguesStandings(DataGrid grdX, string sql, params object[] values)
        {
            cOleDbDataAccess oOleDb = new cOleDbDataAccess();
            // "Standings" must match the MappingName below and the name used in ClearLeagueGrid,
            // so both methods can share one grid.
            DataSet rX = oOleDb.GetDataSetGrid(sql,"Standings", values);
            DataGridTableStyle dgStyle = new DataGridTableStyle();

            dgStyle.MappingName = "Standings";
            dgStyle.AlternatingBackColor = Color.Bisque;

            DataGridTextBoxColumn colFranchId = new DataGridTextBoxColumn();
            colFranchId.HeaderText = "ID";
            colFranchId.MappingName = "FranchId";
            colFranchId.Width = 33;
            colFranchId.NullText = CS_EMPTY;
            colFranchId.ReadOnly = true;
            colFranchId.Alignment = HorizontalAlignment.Left;

            DataGridTextBoxColumn colFranchise = new DataGridTextBoxColumn();
            colFranchise.HeaderText = "Franchise";
            colFranchise.MappingName = "Name";
            colFranchise.Width = 130;
            colFranchise.NullText = CS_EMPTY;
            colFranchise.ReadOnly = true;
            colFranchise.Alignment = HorizontalAlignment.Left;

            DataGridTextBoxColumn colWon = new DataGridTextBoxColumn();
            colWon.HeaderText = "Won";
            colWon.MappingName = "W";
            colWon.Width = 60;
            colWon.NullText = CS_EMPTY;
            colWon.ReadOnly = true;
            colWon.Alignment = HorizontalAlignment.Center;

            DataGridTextBoxColumn colLost = new DataGridTextBoxColumn();
            colLost.HeaderText = "Lost";
            colLost.MappingName = "L";
            colLost.Width = 60;
            colLost.NullText = CS_EMPTY;
            colLost.ReadOnly = true;
            colLost.Alignment = HorizontalAlignment.Center;

            try
            {
                dgStyle.GridColumnStyles.AddRange(new DataGridColumnStyle[] { colFranchId, colFranchise, colWon, colLost });
                // After ClearLeagueGrid or an earlier call has added a "Standings" style, this Add
                // throws and is logged; the existing style has the same four columns, so the
                // display is unchanged.
                grdX.TableStyles.Add(dgStyle);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message.ToString());
            }
            try
            {
                // This method never sets Enabled, so a grid disabled by ClearLeagueGrid stays
                // disabled here unless the caller enables it.
                grdX.SetDataBinding(rX.Tables[0], "");
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message.ToString());
            }
        }

        /// <summary>
        /// Replaces whatever the grid shows with the "Standings" layout bound to a fixed query and
        /// empty caption, then disables the grid.
        /// </summary>
        internal void ClearLeagueGrid(DataGrid grdX)
        {
            // We need a generic select statement to clear the grid (the same as the Teams grid)
            string sql = "SELECT FranchId, Name, W, L, Rank FROM Teams  WHERE LgId = 'N' AND YearId = 1700 ORDER BY Rank";
            // The caption is cleared before loading, so it is blank even if the query or binding
            // below fails.
            grdX.CaptionText = "";

            // Unlike GridLeaguesStandings, no parameter values are passed; the filter is written
            // into the SQL string.
            cOleDbDataAccess oOleDb = new cOleDbDataAccess();
            // The data is named "Standings", the same as the style below maps.
            DataSet rX = oOleDb.GetDataSetGrid(sql, "Standings");
            // This style is identical to the one in GridLeaguesStandings, so whichever of the two
            // is added first serves both.
            DataGridTableStyle dgStyle = new DataGridTableStyle();

            dgStyle.MappingName = "Standings";
            dgStyle.AlternatingBackColor = Color.Bisque;

            DataGridTextBoxColumn colFranchId = new DataGridTextBoxColumn();
            colFranchId.HeaderText = "ID";
            colFranchId.MappingName = "FranchId";
            colFranchId.Width = 33;
            colFranchId.NullText = CS_EMPTY;
            colFranchId.ReadOnly = true;
            colFranchId.Alignment = HorizontalAlignment.Left;

            DataGridTextBoxColumn colFranchise = new DataGridTextBoxColumn();
            colFranchise.HeaderText = "Franchise";
            colFranchise.MappingName = "Name";
            colFranchise.Width = 130;
            colFranchise.NullText = CS_EMPTY;
            colFranchise.ReadOnly = true;
            colFranchise.Alignment = HorizontalAlignment.Left;

            DataGridTextBoxColumn colWon = new DataGridTextBoxColumn();
            colWon.HeaderText = "Won";
            colWon.MappingName = "W";
            colWon.Width = 60;
            colWon.NullText = CS_EMPTY;
            colWon.ReadOnly = true;
            colWon.Alignment = HorizontalAlignment.Center;

            DataGridTextBoxColumn colLost = new DataGridTextBoxColumn();
            colLost.HeaderText = "Lost";
            colLost.MappingName = "L";
            colLost.Width = 60;
            colLost.NullText = CS_EMPTY;
            colLost.ReadOnly = true;
            colLost.Alignment = HorizontalAlignment.Center;

            try
            {
                dgStyle.GridColumnStyles.AddRange(new DataGridColumnStyle[] { colFranchId, colFranchise, colWon, colLost });
                // Fails with a logged ArgumentException when a "Standings" style is already
                // present, which is harmless because the columns match.
                grdX.TableStyles.Add(dgStyle);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message.ToString());
            }
            try
            {
                // Rebinding replaces the grid's previous data source with the table from the fixed
                // query.
                grdX.SetDataBinding(rX.Tables[0], "");
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message.ToString());
            }
            // Runs after both try blocks, so the grid is disabled even when styling or binding
            // failed.
            grdX.Enabled = false;
        }
    }
}
