/*
 * Fills WinForms DataGrid controls with read-only views of query results for team and franchise
 * data. Each internal method runs the caller's SQL through a new cOleDbDataAccess object to get a
 * DataSet. It then builds a DataGridTableStyle whose MappingName repeats the table name passed to
 * GetDataSetGrid, configures one DataGridTextBoxColumn per displayed field, attaches the style to
 * the grid and binds the grid to the DataSet's first table. The methods share only the CS_EMPTY
 * field and whatever table styles the target grid already holds, which decides whether a later
 * call's style is added. Styling and binding failures are written to the console and never
 * rethrown.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Data.OleDb;

namespace ZenneNia.Baseball_Stats
{
	/// <summary>
	/// Derives from cOleDbDataAccess, but each method below creates its own cOleDbDataAccess
	/// instance for its query rather than calling inherited members.
	/// </summary>
	public class DataGridStyles:cOleDbDataAccess
	{
		/// <summary>
		/// Every column style in all seven layouts sets NullText to this field, so changing it
		/// changes how DBNull cells appear in every grid this class fills.
		/// </summary>
		private string CS_EMPTY = "";

		public DataGridStyles()
		{

		}


		#region " franchisegrid "

		/// <summary>
		/// Shows franchise ID, name and active flag. Unlike the other methods, it adds its style
		/// without checking the grid's existing styles. If a style mapped to "Franchise" is already
		/// present, TableStyles.Add throws, the catch logs the message, and the method still goes
		/// on to bind.
		/// </summary>
		internal void GridFranchisess (DataGrid grdX, string sql)
		{
			// A fresh data-access object is made on each call; the caller's sql string is passed
			// through unchanged.
			cOleDbDataAccess objOledb = new cOleDbDataAccess ();

			// The second argument is the same name the table style below maps to; whatever the
			// result is named, its first table is what gets bound at the end.
			DataSet dsFranDetail = objOledb.GetDataSetGrid (sql,"Franchise");

			DataGridTableStyle tsSeasons = new DataGridTableStyle ();
			// The grid uses this style only when this name equals the bound DataTable's TableName;
			// otherwise the table appears with every column and default formatting.
			tsSeasons.MappingName = "Franchise";
			// Every second row is painted in this color; the other rows keep the grid's normal
			// back color.
			tsSeasons.AlternatingBackColor = Color.Bisque;

			// Width is in pixels, ReadOnly blocks in-grid editing of the column, and NullText
			// replaces DBNull values with CS_EMPTY; every column style in this class follows the
			// same pattern.
			DataGridTextBoxColumn tcfranchID = new DataGridTextBoxColumn ();
			tcfranchID.HeaderText = "ID";
			tcfranchID.MappingName = "FranchId";
			tcfranchID.Width = 30;
			tcfranchID.NullText =  CS_EMPTY;
			tcfranchID.ReadOnly = true;
			tcfranchID.Alignment = HorizontalAlignment.Left;

			DataGridTextBoxColumn tcfranchName = new DataGridTextBoxColumn ();
			tcfranchName.HeaderText = "Franchise Name";
			tcfranchName.MappingName = "FranchName";
			tcfranchName.Width = 150;
			tcfranchName.NullText =  CS_EMPTY;
			tcfranchName.ReadOnly = true;
			tcfranchName.Alignment = HorizontalAlignment.Left;

			DataGridTextBoxColumn tcActive = new DataGridTextBoxColumn ();
			tcActive.HeaderText = "Active";
			tcActive.MappingName = "Active";
			tcActive.Width = 45;
			tcActive.NullText =  CS_EMPTY;
			tcActive.ReadOnly = true;
			tcActive.Alignment = HorizontalAlignment.Left;

			DataGridTextBoxColumn tcWins = new DataGridTextBoxColumn ();
			tcWins.HeaderText = "Year";
			tcWins.MappingName = "YearId";
			tcWins.Width = 35;
			tcWins.NullText =  CS_EMPTY;
			tcWins.ReadOnly = true;
			tcWins.Alignment = HorizontalAlignment.Center;

			try 
			{ 
				// While this style applies, only the column styles in this array are displayed, in
				// array order: ID, Franchise Name, Active. Any other column in the result set
				// stays hidden.
				tsSeasons.GridColumnStyles.AddRange(new DataGridColumnStyle[] { tcfranchID, tcfranchName, 
												  tcActive});
				grdX.TableStyles.Add(tsSeasons);
			}
			catch (Exception exp) 
			{ 
				// Errors are only logged. Binding sits in its own try block, so a styling failure
				// does not stop the data from appearing.
				Console.WriteLine(exp.Message.ToString()); 
			}

			// Tables[0] throws if the returned DataSet is null or has no tables; the catch logs it
			// and the grid keeps its previous binding. The empty data member binds the table
			// itself rather than a child relation.
			try 
			{ grdX.SetDataBinding(dsFranDetail.Tables[0],""); }
			catch (Exception exp) 
			{ 
				Console.WriteLine(exp.Message.ToString()); 
			}
		}

		#endregion

		#region " teamwinloss "

		/// <summary>
		/// Shows year, wins, losses, rank and games for the rows the query returns.
		/// </summary>
		internal void GridTeamWinLosses (DataGrid grdX, string sql)
		{
			cOleDbDataAccess objOledb = new cOleDbDataAccess ();

			// "TeamRecord" is reused as the style's MappingName so the style matches this table.
			DataSet dsTeamDetail = objOledb.GetDataSetGrid (sql,"TeamRecord");

			DataGridTableStyle tsTeamResults = new DataGridTableStyle ();
			tsTeamResults.MappingName = "TeamRecord";
			tsTeamResults.AlternatingBackColor = Color.Bisque;

			DataGridTextBoxColumn tcSeason = new DataGridTextBoxColumn ();
			tcSeason.HeaderText = "Year";
			tcSeason.MappingName = "YearId";
			tcSeason.Width = 35;
			tcSeason.NullText = CS_EMPTY;
			tcSeason.ReadOnly = true;
			tcSeason.Alignment = HorizontalAlignment.Center;

			DataGridTextBoxColumn tcWins = new DataGridTextBoxColumn ();
			tcWins.HeaderText = "Wins";
			// MappingName is the result column name and HeaderText only the caption. Only result
			// columns named YearId, W, L, Rank and G are matched to these styles.
			tcWins.MappingName = "W";
			tcWins.Width = 50;
			tcWins.NullText = CS_EMPTY;
			tcWins.ReadOnly = true;
			tcWins.Alignment = HorizontalAlignment.Center;

			DataGridTextBoxColumn tcLoses = new DataGridTextBoxColumn ();
			tcLoses.HeaderText = "Losses";
			tcLoses.MappingName = "L";
			tcLoses.Width = 50;
			tcLoses.NullText = CS_EMPTY;
			tcLoses.ReadOnly = true;
			tcLoses.Alignment = HorizontalAlignment.Center;

			DataGridTextBoxColumn tcRank = new DataGridTextBoxColumn ();
			tcRank.HeaderText = "Rank";
			tcRank.MappingName = "Rank";
			tcRank.Width = 50;
			tcRank.NullText = CS_EMPTY;
			tcRank.ReadOnly = true;
			tcRank.Alignment = HorizontalAlignment.Center;

			DataGridTextBoxColumn tcGames = new DataGridTextBoxColumn ();
			tcGames.HeaderText = "Games";
			tcGames.MappingName = "G";
			tcGames.Width = 45;
			tcGames.NullText = CS_EMPTY;
			tcGames.ReadOnly = true;
			tcGames.Alignment = HorizontalAlignment.Left;


			try 
			{ 
				// The grid shows the columns in this array order: Year, Wins, Losses, Rank, Games.
				tsTeamResults.GridColumnStyles.AddRange(new DataGridColumnStyle[] { tcSeason, tcWins, 
												  tcLoses, tcRank, tcGames});
				// The style is added only when the grid holds no table styles at all. If any
				// earlier call already styled this grid, even for another name such as "Batting",
				// this style is dropped. TeamRecord then appears with default columns unless an
				// existing style is also mapped to that name.
				if (grdX.TableStyles.Count == 0) 
					grdX.TableStyles.Add(tsTeamResults);
			}
			catch (Exception exp) 
			{ 
				Console.WriteLine(exp.Message.ToString()); 
			}

			// Binding is attempted even if the style step failed or was skipped, so data still
			// appears, possibly with default columns.
			try 
			{ grdX.SetDataBinding(dsTeamDetail.Tables[0],""); }
			catch (Exception exp) 
			{ 
				Console.WriteLine(exp.Message.ToString()); 
			}
		}

		#endregion

		#region " teamconchamp "

		/// <summary>
		/// Shows, per year, the division, wild card, league and World Series win columns from the
		/// query result.
		/// </summary>
		internal void GridTeamChampionships (DataGrid grdX, string sql)
		{
			cOleDbDataAccess objOledb = new cOleDbDataAccess ();

			// "Championships" doubles as the style's MappingName below.
			DataSet dsTeamDetail = objOledb.GetDataSetGrid (sql,"Championships");

			DataGridTableStyle tsChampionships = new DataGridTableStyle ();
			tsChampionships.MappingName = "Championships";
			tsChampionships.AlternatingBackColor = Color.Bisque;

			DataGridTextBoxColumn tcSeason = new DataGridTextBoxColumn ();
			tcSeason.HeaderText = "Year";
			tcSeason.MappingName = "YearId";
			tcSeason.Width = 45;
			tcSeason.NullText = CS_EMPTY;
			tcSeason.ReadOnly = true;
			tcSeason.Alignment = HorizontalAlignment.Center;

			DataGridTextBoxColumn tdDivWin = new DataGridTextBoxColumn ();
			tdDivWin.HeaderText = "Div. Win";
			tdDivWin.MappingName = "DivWin";
			tdDivWin.Width = 55;
			tdDivWin.NullText = CS_EMPTY;
			tdDivWin.ReadOnly = true;
			tdDivWin.Alignment = HorizontalAlignment.Center;

			DataGridTextBoxColumn tcWCWin = new DataGridTextBoxColumn ();
			tcWCWin.HeaderText = "WC Win";
			tcWCWin.MappingName = "WcWin";
			tcWCWin.Width = 55;
			tcWCWin.NullText = CS_EMPTY;
			tcWCWin.ReadOnly = true;
			tcWCWin.Alignment = HorizontalAlignment.Center;

			DataGridTextBoxColumn tcLgWin = new DataGridTextBoxColumn ();
			tcLgWin.HeaderText = "Lg Win";
			tcLgWin.MappingName = "LgWin";
			tcLgWin.Width = 55;
			tcLgWin.NullText = CS_EMPTY;
			tcLgWin.ReadOnly = true;
			tcLgWin.Alignment = HorizontalAlignment.Center;

			DataGridTextBoxColumn tcWSWin = new DataGridTextBoxColumn ();
			tcWSWin.HeaderText = "WS Win";
			tcWSWin.MappingName = "WsWin";
			tcWSWin.Width = 55;
			tcWSWin.NullText = CS_EMPTY;
			tcWSWin.ReadOnly = true;
			tcWSWin.Alignment = HorizontalAlignment.Center;

			try 
			{ 
				// Display order comes from this array, not from creation order, so the grid reads
				// Year, WS Win, WC Win, Lg Win, Div. Win.
				tsChampionships.GridColumnStyles.AddRange(new DataGridColumnStyle[] { tcSeason, tcWSWin, 
												  tcWCWin, tcLgWin,tdDivWin});
				// Same rule as the other team grids: a grid that already has any table style keeps
				// it, and this one is not added.
				if (grdX.TableStyles.Count == 0) 
					grdX.TableStyles.Add(tsChampionships);
			}
			catch (Exception exp) 
			{ 
				Console.WriteLine(exp.Message.ToString()); 
			}

			try 
			{ grdX.SetDataBinding(dsTeamDetail.Tables[0],""); }
			catch (Exception exp) 
			{ 
				Console.WriteLine(exp.Message.ToString()); 
			}
		}

		#endregion

		#region " teambatting "

		/// <summary>
		/// Shows yearly batting totals, one row per result row.
		/// </summary>
		internal void GridTeamBatting (DataGrid grdX, string sql)
		{
			cOleDbDataAccess objOledb = new cOleDbDataAccess ();

			DataSet dsTeamDetail = objOledb.GetDataSetGrid (sql,"Batting");

			DataGridTableStyle tsBatting = new DataGridTableStyle ();
			tsBatting.MappingName = "Batting";
			tsBatting.AlternatingBackColor = Color.Bisque;

			DataGridTextBoxColumn tcSeason = new DataGridTextBoxColumn ();
			tcSeason.HeaderText = "Year";
			tcSeason.MappingName = "YearId";
			tcSeason.Width = 45;
			tcSeason.NullText = CS_EMPTY;
			tcSeason.ReadOnly = true;
			tcSeason.Alignment = HorizontalAlignment.Center;

			DataGridTextBoxColumn tdAB = new DataGridTextBoxColumn ();
			tdAB.HeaderText = "AB";
			tdAB.MappingName = "AB";
			tdAB.Width = 35;
			tdAB.NullText = CS_EMPTY;
			tdAB.ReadOnly = true;
			tdAB.Alignment = HorizontalAlignment.Center;

			DataGridTextBoxColumn tcH = new DataGridTextBoxColumn ();
			tcH.HeaderText = "H";
			tcH.MappingName = "H";
			tcH.Width = 35;
			tcH.NullText = CS_EMPTY;
			tcH.ReadOnly = true;
			tcH.Alignment = HorizontalAlignment.Center;

			DataGridTextBoxColumn tcR = new DataGridTextBoxColumn ();
			tcR.HeaderText = "R";
			tcR.MappingName = "R";
			tcR.Width = 35;
			tcR.NullText = CS_EMPTY;
			tcR.ReadOnly = true;
			tcR.Alignment = HorizontalAlignment.Center;

			// MappingName is compared with the DataColumn name, so the query must return columns
			// literally named 2B and 3B for these styles to apply.
			DataGridTextBoxColumn tc2B = new DataGridTextBoxColumn ();
			tc2B.HeaderText = "2B";
			tc2B.MappingName = "2B";
			tc2B.Width = 35;
			tc2B.NullText = CS_EMPTY;
			tc2B.ReadOnly = true;
			tc2B.Alignment = HorizontalAlignment.Center;

			DataGridTextBoxColumn tc3B = new DataGridTextBoxColumn ();
			tc3B.HeaderText = "3B";
			tc3B.MappingName = "3B";
			tc3B.Width = 35;
			tc3B.NullText = CS_EMPTY;
			tc3B.ReadOnly = true;
			tc3B.Alignment = HorizontalAlignment.Center;

			DataGridTextBoxColumn tcHR = new DataGridTextBoxColumn ();
			tcHR.HeaderText = "HR";
			tcHR.MappingName = "HR";
			tcHR.Width = 35;
			tcHR.NullText = CS_EMPTY;
			tcHR.ReadOnly = true;
			tcHR.Alignment = HorizontalAlignment.Center;

			DataGridTextBoxColumn tcSO = new DataGridTextBoxColumn ();
			tcSO.HeaderText = "SO";
			tcSO.MappingName = "SO";
			tcSO.Width = 35;
			tcSO.NullText = CS_EMPTY;
			tcSO.ReadOnly = true;
			tcSO.Alignment = HorizontalAlignment.Center;

			DataGridTextBoxColumn tcBB = new DataGridTextBoxColumn ();
			tcBB.HeaderText = "BB";
			tcBB.MappingName = "BB";
			tcBB.Width = 35;
			tcBB.NullText = CS_EMPTY;
			tcBB.ReadOnly = true;
			tcBB.Alignment = HorizontalAlignment.Center;


			try 
			{ 
				// Nine columns in this order; their widths total 45 + 8 × 35 = 325 pixels before
				// the row header.
				tsBatting.GridColumnStyles.AddRange(new DataGridColumnStyle[] { tcSeason, tdAB, tcH, tcR, tc2B,
												  tc3B, tcHR, tcSO, tcBB});
				// On a grid already styled by another method, this style is skipped and the
				// Batting table shows its raw columns.
				if (grdX.TableStyles.Count == 0) 
					grdX.TableStyles.Add(tsBatting);
			}
			catch (Exception exp) 
			{ 
				Console.WriteLine(exp.Message.ToString()); 
			}

			try 
			{ grdX.SetDataBinding(dsTeamDetail.Tables[0],""); }
			catch (Exception exp) 
			{ 
				Console.WriteLine(exp.Message.ToString()); 
			}
		}

		#endregion

		#region " teamparks "

		/// <summary>
		/// Shows the park and attendance recorded for each year.
		/// </summary>
		internal void GridTeamParks (DataGrid grdX, string sql)
		{
			cOleDbDataAccess objOledb = new cOleDbDataAccess ();

			DataSet dsTeamDetail = objOledb.GetDataSetGrid (sql,"BallParks");

			DataGridTableStyle tsParks = new DataGridTableStyle ();
			tsParks.MappingName = "BallParks";
			tsParks.AlternatingBackColor = Color.Bisque;

			DataGridTextBoxColumn tcSeason = new DataGridTextBoxColumn ();
			tcSeason.HeaderText = "Year";
			tcSeason.MappingName = "YearId";
			tcSeason.Width = 45;
			tcSeason.NullText = CS_EMPTY;
			tcSeason.ReadOnly = true;
			tcSeason.Alignment = HorizontalAlignment.Center;

			DataGridTextBoxColumn tdPark = new DataGridTextBoxColumn ();
			tdPark.HeaderText = "Park";
			tdPark.MappingName = "Park";
			// Park is the widest text column in these grids at 125 pixels, since it holds a name
			// rather than a count.
			tdPark.Width = 125;
			tdPark.NullText = CS_EMPTY;
			tdPark.ReadOnly = true;
			tdPark.Alignment = HorizontalAlignment.Center;

			DataGridTextBoxColumn tcAtt = new DataGridTextBoxColumn ();
			tcAtt.HeaderText = "Attendance";
			tcAtt.MappingName = "Attendance";
			tcAtt.Width = 90;
			tcAtt.NullText = CS_EMPTY;
			tcAtt.ReadOnly = true;
			tcAtt.Alignment = HorizontalAlignment.Center;


			try 
			{ 
				// Three columns, 45 + 125 + 90 = 260 pixels of column width in total.
				tsParks.GridColumnStyles.AddRange(new DataGridColumnStyle[] { tcSeason, tdPark, tcAtt});
				// Skipped when the grid already has any table style, as in the other team grids.
				if (grdX.TableStyles.Count == 0) 
					grdX.TableStyles.Add(tsParks);
			}
			catch (Exception exp) 
			{ 
				Console.WriteLine(exp.Message.ToString()); 
			}

			try 
			{ grdX.SetDataBinding(dsTeamDetail.Tables[0],""); }
			catch (Exception exp) 
			{ 
				Console.WriteLine(exp.Message.ToString()); 
			}
		}

		#endregion

		#region " teamfielding "

		/// <summary>
		/// Shows yearly fielding figures: SB, CS, DP, E and FP after the year.
		/// </summary>
		internal void GridTeamFielding (DataGrid grdX, string sql)
		{
			cOleDbDataAccess objOledb = new cOleDbDataAccess ();

			DataSet dsTeamDetail = objOledb.GetDataSetGrid (sql,"Fielding");

			DataGridTableStyle tsFielding = new DataGridTableStyle ();
			tsFielding.MappingName = "Fielding";
			tsFielding.AlternatingBackColor = Color.Bisque;

			DataGridTextBoxColumn tcSeason = new DataGridTextBoxColumn ();
			tcSeason.HeaderText = "Year";
			tcSeason.MappingName = "YearId";
			tcSeason.Width = 45;
			tcSeason.NullText = CS_EMPTY;
			tcSeason.ReadOnly = true;
			tcSeason.Alignment = HorizontalAlignment.Center;

			DataGridTextBoxColumn tdSB = new DataGridTextBoxColumn ();
			tdSB.HeaderText = "SB";
			tdSB.MappingName = "SB";
			tdSB.Width = 35;
			tdSB.NullText = CS_EMPTY;
			tdSB.ReadOnly = true;
			tdSB.Alignment = HorizontalAlignment.Center;

			DataGridTextBoxColumn tcCS = new DataGridTextBoxColumn ();
			tcCS.HeaderText = "CS";
			tcCS.MappingName = "CS";
			tcCS.Width = 35;
			tcCS.NullText = CS_EMPTY;
			tcCS.ReadOnly = true;
			tcCS.Alignment = HorizontalAlignment.Center;

			DataGridTextBoxColumn tcDP = new DataGridTextBoxColumn ();
			tcDP.HeaderText = "DP";
			tcDP.MappingName = "DP";
			tcDP.Width = 35;
			tcDP.NullText = CS_EMPTY;
			tcDP.ReadOnly = true;
			tcDP.Alignment = HorizontalAlignment.Center;

			DataGridTextBoxColumn tcE = new DataGridTextBoxColumn ();
			tcE.HeaderText = "E";
			tcE.MappingName = "E";
			tcE.Width = 35;
			tcE.NullText = CS_EMPTY;
			tcE.ReadOnly = true;
			tcE.Alignment = HorizontalAlignment.Center;

			DataGridTextBoxColumn tcFP = new DataGridTextBoxColumn ();
			tcFP.HeaderText = "FP";
			tcFP.MappingName = "FP";
			tcFP.Width = 35;
			tcFP.NullText = CS_EMPTY;
			tcFP.ReadOnly = true;
			tcFP.Alignment = HorizontalAlignment.Center;


			try 
			{ 
				// Six columns, 45 + 5 × 35 = 220 pixels wide in total, shown in this array order.
				tsFielding.GridColumnStyles.AddRange(new DataGridColumnStyle[] { tcSeason, tdSB, tcCS, tcDP, tcE,
												  tcFP});
				// A grid that already carries a table style keeps it; this one is added only to an
				// unstyled grid.
				if (grdX.TableStyles.Count == 0) 
					grdX.TableStyles.Add(tsFielding);
			}
			catch (Exception exp) 
			{ 
				Console.WriteLine(exp.Message.ToString()); 
			}

			try 
			{ grdX.SetDataBinding(dsTeamDetail.Tables[0],""); }
			catch (Exception exp) 
			{ 
				Console.WriteLine(exp.Message.ToString()); 
			}
		}

		#endregion

		#region " teampitching "

		/// <summary>
		/// Shows yearly pitching figures, one row per result row.
		/// </summary>
		internal void GridTeamPitching (DataGrid grdX, string sql)
		{
			cOleDbDataAccess objOledb = new cOleDbDataAccess ();

			DataSet dsTeamDetail = objOledb.GetDataSetGrid (sql,"Pitching");

			DataGridTableStyle tsPitching = new DataGridTableStyle ();
			tsPitching.MappingName = "Pitching";
			tsPitching.AlternatingBackColor = Color.Bisque;

			DataGridTextBoxColumn tcSeason = new DataGridTextBoxColumn ();
			tcSeason.HeaderText = "Year";
			tcSeason.MappingName = "YearId";
			tcSeason.Width = 45;
			tcSeason.NullText = CS_EMPTY;
			tcSeason.ReadOnly = true;
			tcSeason.Alignment = HorizontalAlignment.Center;

			DataGridTextBoxColumn tcERA = new DataGridTextBoxColumn ();
			tcERA.HeaderText = "ERA";
			tcERA.MappingName = "ERA";
			tcERA.Width = 35;
			tcERA.NullText = CS_EMPTY;
			tcERA.ReadOnly = true;
			tcERA.Alignment = HorizontalAlignment.Center;

			DataGridTextBoxColumn tcER = new DataGridTextBoxColumn ();
			tcER.HeaderText = "ER";
			tcER.MappingName = "ER";
			tcER.Width = 35;
			tcER.NullText = CS_EMPTY;
			tcER.ReadOnly = true;
			tcER.Alignment = HorizontalAlignment.Center;

			DataGridTextBoxColumn tcRA = new DataGridTextBoxColumn ();
			tcRA.HeaderText = "RA";
			tcRA.MappingName = "RA";
			tcRA.Width = 35;
			tcRA.NullText = CS_EMPTY;
			tcRA.ReadOnly = true;
			tcRA.Alignment = HorizontalAlignment.Center;

			DataGridTextBoxColumn tcCG = new DataGridTextBoxColumn ();
			tcCG.HeaderText = "CG";
			tcCG.MappingName = "CG";
			tcCG.Width = 35;
			tcCG.NullText = CS_EMPTY;
			tcCG.ReadOnly = true;
			tcCG.Alignment = HorizontalAlignment.Center;

			DataGridTextBoxColumn tcSHO = new DataGridTextBoxColumn ();
			tcSHO.HeaderText = "SHO";
			tcSHO.MappingName = "SHO";
			tcSHO.Width = 35;
			tcSHO.NullText = CS_EMPTY;
			tcSHO.ReadOnly = true;
			tcSHO.Alignment = HorizontalAlignment.Center;

			DataGridTextBoxColumn tcSV = new DataGridTextBoxColumn ();
			tcSV.HeaderText = "SV";
			tcSV.MappingName = "SV";
			tcSV.Width = 35;
			tcSV.NullText = CS_EMPTY;
			tcSV.ReadOnly = true;
			tcSV.Alignment = HorizontalAlignment.Center;

			DataGridTextBoxColumn tcHA = new DataGridTextBoxColumn ();
			tcHA.HeaderText = "HA";
			tcHA.MappingName = "HA";
			tcHA.Width = 35;
			tcHA.NullText = CS_EMPTY;
			tcHA.ReadOnly = true;
			tcHA.Alignment = HorizontalAlignment.Center;

			DataGridTextBoxColumn tcHRA = new DataGridTextBoxColumn ();
			tcHRA.HeaderText = "HRA";
			tcHRA.MappingName = "HRA";
			tcHRA.Width = 35;
			tcHRA.NullText = CS_EMPTY;
			tcHRA.ReadOnly = true;
			tcHRA.Alignment = HorizontalAlignment.Center;

			DataGridTextBoxColumn tcSOA = new DataGridTextBoxColumn ();
			tcSOA.HeaderText = "SOA";
			tcSOA.MappingName = "SOA";
			tcSOA.Width = 35;
			tcSOA.NullText = CS_EMPTY;
			tcSOA.ReadOnly = true;
			tcSOA.Alignment = HorizontalAlignment.Center;

			DataGridTextBoxColumn tcBBA = new DataGridTextBoxColumn ();
			tcBBA.HeaderText = "BBA";
			tcBBA.MappingName = "BBA";
			tcBBA.Width = 35;
			tcBBA.NullText = CS_EMPTY;
			tcBBA.ReadOnly = true;
			tcBBA.Alignment = HorizontalAlignment.Center;

			// The header text is longer than most in the class while the width stays at 35 pixels
			// like the other stat columns.
			DataGridTextBoxColumn tcIPO = new DataGridTextBoxColumn ();
			tcIPO.HeaderText = "IPOuts";
			tcIPO.MappingName = "IPOuts";
			tcIPO.Width = 35;
			tcIPO.NullText = CS_EMPTY;
			tcIPO.ReadOnly = true;
			tcIPO.Alignment = HorizontalAlignment.Center;


			try 
			{ 
				// Twelve columns, 45 + 11 × 35 = 430 pixels of column width, displayed in this
				// array order.
				tsPitching.GridColumnStyles.AddRange(new DataGridColumnStyle[] { tcSeason, tcERA, tcER, tcRA, tcCG,
												  tcSHO, tcSV, tcHA, tcHRA, tcSOA, tcBBA, tcIPO});
				// As with the other team grids, the style is added only when the grid has no table
				// styles yet.
				if (grdX.TableStyles.Count == 0) 
					grdX.TableStyles.Add(tsPitching);
			}
			catch (Exception exp) 
			{ 
				Console.WriteLine(exp.Message.ToString()); 
			}

			// Binding is separate from styling, so a missing or empty result is logged here
			// without undoing the style step.
			try 
			{ grdX.SetDataBinding(dsTeamDetail.Tables[0],""); }
			catch (Exception exp) 
			{ 
				Console.WriteLine(exp.Message.ToString()); 
			}
		}
		#endregion
	}
}
