/*
 * Lets the user pick a season and shows that season's league standings in up to six data grids,
 * laid out in two docked rows of three (grd1–grd3 on top, grd4–grd6 below). The constructor fills
 * the year list from the distinct YearId values in the Teams table, resets every grid to full
 * width, and loads 1871. Each year selection goes to GetYear, which maps the year to a league
 * count and a division count. It hands those to SetYears, which sets each visible grid's caption
 * and query and resizes the form. Each grid and query is filled by
 * cGridStylesChampions.GridLeaguesStandings.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.OleDb;

namespace ZenneNia.Baseball_Stats
{
	public class frmLeagues : System.Windows.Forms.Form
	{
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox cboYears;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Splitter splitter1;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.DataGrid grd1;
		private System.Windows.Forms.DataGrid grd2;
		private System.Windows.Forms.DataGrid grd3;
		private System.Windows.Forms.DataGrid grd4;
		private System.Windows.Forms.DataGrid grd5;
		private System.Windows.Forms.DataGrid grd6;

		/// <summary>
		/// League codes, used both as the LgId value in the standings queries and as the caption
		/// prefix of each grid.
		/// </summary>
		String CS_LEAGUE_NL = "NL";
		String CS_LEAGUE_AL = "AL";
		String CS_LEAGUE_UA = "UA";
		String CS_LEAGUE_AA = "AA";
		String CS_LEAGUE_PL = "PL";
		String CS_LEAGUE_NA = "NA";
		String CS_LEAGUE_FL = "FL";

		/// <summary>
		/// Division names appear only in captions; the queries filter on the single letters 'E',
		/// 'C' and 'W' in DivId instead.
		/// </summary>
		String CS_EAST		= "East";
		String CS_CENTRAL	= "Central";
		String CS_WEST		= "West";

		/// <summary>
		/// Form heights: the one-row value fits only grd1–grd3, and the two-row value also shows
		/// grd4–grd6.
		/// </summary>
		int		INT_HEIGHT_GRIDS_ONE_ROW = 350;
		int		INT_HEIGHT_GRIDS_TWO_ROWS = 600;

		/// <summary>
		/// INT_WIDTH_GRID is the width of one visible grid, and INT_WIDTH_NOGRID narrows a hidden
		/// grid. The remaining three are whole-form widths for one, two or three grid columns, for
		/// example 340 is one 336-pixel grid plus 4 pixels.
		/// </summary>
		int		INT_WIDTH_GRID = 336;
		int		INT_WIDTH_NOGRID = 10;
		int		INT_WIDTH_GRID_ONE = 340;
		int		INT_WIDTH_GRID_TWO = 680;
		int		INT_WIDTH_GRID_THREE = 1000;

		private System.ComponentModel.Container components = null;

		/// <summary>
		/// The order matters: the year list must be filled before a year is selected, and the grid
		/// widths must be reset before GetYear narrows the unused ones.
		/// </summary>
		public frmLeagues()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			//
			// Load the data and hook to the grid
			//
			FillCboYear();
			SetGridWidths();
			GetYear(1871);
			// With the DropDownList style, setting Text selects the matching item, so a change of
			// selection runs cboYears_SelectedIndexChanged and loads 1871 again.
			this.cboYears.Text = "1871";
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmLeagues));
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label1 = new System.Windows.Forms.Label();
			this.cboYears = new System.Windows.Forms.ComboBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.grd3 = new System.Windows.Forms.DataGrid();
			this.grd2 = new System.Windows.Forms.DataGrid();
			this.grd1 = new System.Windows.Forms.DataGrid();
			this.splitter1 = new System.Windows.Forms.Splitter();
			this.panel2 = new System.Windows.Forms.Panel();
			this.grd6 = new System.Windows.Forms.DataGrid();
			this.grd5 = new System.Windows.Forms.DataGrid();
			this.grd4 = new System.Windows.Forms.DataGrid();
			this.groupBox1.SuspendLayout();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grd3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grd2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grd1)).BeginInit();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grd6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grd5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grd4)).BeginInit();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.label1,
																					this.cboYears});
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(1056, 64);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Yearly Statistics";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(9, 26);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(31, 13);
			this.label1.TabIndex = 1;
			this.label1.Text = "Year:";
			// 
			// cboYears
			// 
			this.cboYears.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboYears.Location = new System.Drawing.Point(41, 23);
			this.cboYears.Name = "cboYears";
			this.cboYears.Size = new System.Drawing.Size(80, 21);
			this.cboYears.TabIndex = 0;
			this.cboYears.SelectedIndexChanged += new System.EventHandler(this.cboYears_SelectedIndexChanged);
			// 
			// panel1
			// 
			this.panel1.Controls.AddRange(new System.Windows.Forms.Control[] {
																				 this.grd3,
																				 this.grd2,
																				 this.grd1});
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 64);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(1056, 248);
			this.panel1.TabIndex = 1;
			// 
			// grd3
			// 
			this.grd3.DataMember = "";
			this.grd3.Dock = System.Windows.Forms.DockStyle.Right;
			this.grd3.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.grd3.Location = new System.Drawing.Point(672, 0);
			this.grd3.Name = "grd3";
			this.grd3.Size = new System.Drawing.Size(336, 248);
			this.grd3.TabIndex = 4;
			// 
			// grd2
			// 
			this.grd2.DataMember = "";
			this.grd2.Dock = System.Windows.Forms.DockStyle.Right;
			this.grd2.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.grd2.Location = new System.Drawing.Point(336, 0);
			this.grd2.Name = "grd2";
			this.grd2.Size = new System.Drawing.Size(336, 248);
			this.grd2.TabIndex = 2;
			// 
			// grd1
			// 
			this.grd1.DataMember = "";
			this.grd1.Dock = System.Windows.Forms.DockStyle.Right;
			this.grd1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.grd1.Name = "grd1";
			this.grd1.Size = new System.Drawing.Size(336, 248);
			this.grd1.TabIndex = 0;
			// 
			// splitter1
			// 
			this.splitter1.Dock = System.Windows.Forms.DockStyle.Top;
			this.splitter1.Location = new System.Drawing.Point(0, 312);
			this.splitter1.Name = "splitter1";
			this.splitter1.Size = new System.Drawing.Size(1056, 8);
			this.splitter1.TabIndex = 2;
			this.splitter1.TabStop = false;
			// 
			// panel2
			// 
			this.panel2.Controls.AddRange(new System.Windows.Forms.Control[] {
																				 this.grd6,
																				 this.grd5,
																				 this.grd4});
			this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel2.Location = new System.Drawing.Point(0, 320);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(1056, 134);
			this.panel2.TabIndex = 3;
			// 
			// grd6
			// 
			this.grd6.DataMember = "";
			this.grd6.Dock = System.Windows.Forms.DockStyle.Right;
			this.grd6.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.grd6.Location = new System.Drawing.Point(672, 0);
			this.grd6.Name = "grd6";
			this.grd6.Size = new System.Drawing.Size(336, 134);
			this.grd6.TabIndex = 5;
			// 
			// grd5
			// 
			this.grd5.DataMember = "";
			this.grd5.Dock = System.Windows.Forms.DockStyle.Right;
			this.grd5.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.grd5.Location = new System.Drawing.Point(336, 0);
			this.grd5.Name = "grd5";
			this.grd5.Size = new System.Drawing.Size(336, 134);
			this.grd5.TabIndex = 3;
			// 
			// grd4
			// 
			this.grd4.DataMember = "";
			this.grd4.Dock = System.Windows.Forms.DockStyle.Right;
			this.grd4.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.grd4.Name = "grd4";
			this.grd4.Size = new System.Drawing.Size(336, 134);
			this.grd4.TabIndex = 1;
			// 
			// frmLeagues
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(1056, 454);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.panel2,
																		  this.splitter1,
																		  this.panel1,
																		  this.groupBox1});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "frmLeagues";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Leagues and Standings";
			this.groupBox1.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grd3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grd2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grd1)).EndInit();
			this.panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grd6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grd5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grd4)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Fills the year drop-down with every distinct season in Teams, in ascending order, so
		/// only years that have team rows can be chosen.
		/// </summary>
		private void FillCboYear()
		{
			string sSQL = "SELECT Distinct(YearId) FROM Teams ORDER BY YearId";
			cOleDbDataAccess oDa = new cOleDbDataAccess();
			oDa.FillComboBox(this.cboYears, sSQL);
		}

		/// <summary>
		/// The selected text is a YearId taken from the list, so it converts straight to an integer
		/// year.
		/// </summary>
		private void cboYears_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			int intYear = System.Convert.ToInt32(this.cboYears.Text);
			this.GetYear(intYear);
		}

		/// <summary>
		/// Maps a season to its league and division layout through range checks that never overlap,
		/// so at most one check matches. A year before 1871 leaves both counts at 0, and SetYears
		/// then matches no case and changes nothing. For example, 1884 gives 3 leagues and no
		/// divisions, and 1995 gives 2 leagues and 6 divisions.
		/// </summary>
		private void GetYear(int yearId)
		{
			int intLeagues = 0;
			int intConferences = 0;

			if (yearId >= 1871 && yearId <= 1881) 
				intLeagues = 1;

			if (yearId >= 1882 && yearId <= 1883) 
				intLeagues = 2;
			if (yearId == 1884) 
				intLeagues = 3;
			if (yearId >= 1885 && yearId <= 1889) 
				intLeagues = 2;
			if (yearId == 1890) 
				intLeagues = 3;
			if (yearId == 1891) 
				intLeagues = 2;

			/* 1 league 1892-1900 */
			if (yearId >= 1892 && yearId <= 1900) 
				intLeagues = 1;

			if (yearId >= 1901 && yearId <= 1913) 
				intLeagues = 2;
			if (yearId >= 1914 && yearId <= 1915) 
				intLeagues = 3;
			if (yearId >= 1916 && yearId <= 1968) 
				intLeagues = 2;
			// From 1969, two leagues with East and West divisions give 4 grids. From 1994, Central
			// is added, giving 6.
			if (yearId >= 1969 && yearId <= 1993) 
			{
				intLeagues = 2;
				intConferences = 4;
			}
			if (yearId >= 1994) 
			{
				intLeagues = 2;
				intConferences = 6;
			}
			// Call method and set things to the main form
			this.SetYears(yearId, intLeagues, intConferences);
		}

		/// <summary>
		/// Picks the grids for the layout, captions each one "league -- year" or "league.division
		/// -- year", and builds a query for that league, year and, if needed, division. It passes
		/// each grid and query to GridLeaguesStandings, then sets the form size and grid
		/// visibility. grd1 is never hidden in any branch, so only grd2–grd6 are toggled.
		/// </summary>
		private void SetYears(int yearId, int leagues, int conferences)
		{
			// Declare a local vars
			string sSQL = "";
			cGridStylesChampions oGridStyleChampions = new cGridStylesChampions();

			// Show appropriate dbGrids
			switch (leagues)
			{
				// The single league is NA up to 1875, and NL for 1876–1881 and 1892–1900.
				case 1:
					if (yearId <= 1875)
					{
						grd1.CaptionText = this.CS_LEAGUE_NA + " -- " + yearId;
						sSQL = "SELECT FranchId, Name, W, L, Rank FROM Teams " + 
							" WHERE LgId = '" + this.CS_LEAGUE_NA + "' AND YearId = " + yearId + " ORDER BY Rank";
						oGridStyleChampions.GridLeaguesStandings(grd1, sSQL);
					}
					else
					{
						grd1.CaptionText = this.CS_LEAGUE_NL + " -- " + yearId;
						sSQL = "SELECT FranchId, Name, W, L, Rank FROM Teams " + 
							" WHERE LgId = '" + this.CS_LEAGUE_NL + "' AND YearId = " + yearId + " ORDER BY Rank";
						oGridStyleChampions.GridLeaguesStandings(grd1, sSQL);
					}
					// The hidden grids are narrowed to INT_WIDTH_NOGRID so they take almost no
					// room in the docked row. Later layouts restore the width only for the grids
					// they show.
					this.Width = INT_WIDTH_GRID_ONE;
					this.Height = INT_HEIGHT_GRIDS_ONE_ROW;
					grd1.Visible = true;
					grd2.Visible = false;
					grd2.Width = INT_WIDTH_NOGRID;
					grd3.Visible = false;
					grd3.Width = INT_WIDTH_NOGRID;
					grd4.Visible = false;
					grd4.Width = INT_WIDTH_NOGRID;
					grd5.Visible = false;
					grd5.Width = INT_WIDTH_NOGRID;
					grd6.Visible = false;
					grd6.Width = INT_WIDTH_NOGRID;
					break;
				// Without divisions, the second league is AA up to 1891 (for example 1882–1891)
				// and AL from 1901. NL always goes in grd1.
				case 2:
					if (conferences == 0)
					{
						if (yearId <= 1891)
						{
							grd2.CaptionText = this.CS_LEAGUE_AA + " -- " + yearId;
							sSQL = "SELECT FranchId, Name, W, L, Rank FROM Teams " + 
								" WHERE LgId = '" + this.CS_LEAGUE_AA + "' AND YearId = " + yearId + " ORDER BY Rank";
							oGridStyleChampions.GridLeaguesStandings(grd2, sSQL);
						}
						else
						{
							grd2.CaptionText = this.CS_LEAGUE_AL + " -- " + yearId;
							sSQL = "SELECT FranchId, Name, W, L, Rank FROM Teams " + 
								" WHERE LgId = '" + this.CS_LEAGUE_AL + "' AND YearId = " + yearId + " ORDER BY Rank";
							oGridStyleChampions.GridLeaguesStandings(grd2, sSQL);
						}
						grd1.CaptionText = this.CS_LEAGUE_NL + " -- " + yearId;
						sSQL = "SELECT FranchId, Name, W, L, Rank FROM Teams " + 
							" WHERE LgId = '" + this.CS_LEAGUE_NL + "' AND YearId = " + yearId + " ORDER BY Rank";
						oGridStyleChampions.GridLeaguesStandings(grd1, sSQL);
						// grd3–grd6 are hidden but keep their current width. Only grd2 is set back
						// to full width.
						this.Width = INT_WIDTH_GRID_TWO;
						this.Height = INT_HEIGHT_GRIDS_ONE_ROW;
						grd2.Visible = true;
						grd2.Width = INT_WIDTH_GRID;
						grd3.Visible = false;
						grd4.Visible = false;
						grd5.Visible = false;
						grd6.Visible = false;
					}
					// Divisions exist only from 1969, so the two branches below cover every case.
					// NL divisions go in the top row and AL divisions in the bottom row.
					if (conferences > 0)
					{
						if (yearId <= 1993)
						{
							grd1.CaptionText = this.CS_LEAGUE_NL + "." + this.CS_EAST + " -- " + yearId;
							sSQL = "SELECT FranchId, Name, W, L, Rank FROM Teams " + 
								" WHERE LgId = '" + this.CS_LEAGUE_NL + "' AND YearId = " + yearId + " AND DivId = 'E' ORDER BY Rank";
							oGridStyleChampions.GridLeaguesStandings(grd1, sSQL);
							grd2.CaptionText = this.CS_LEAGUE_NL + "." + this.CS_WEST + " -- " + yearId;
							sSQL = "SELECT FranchId, Name, W, L, Rank FROM Teams " + 
								" WHERE LgId = '" + this.CS_LEAGUE_NL + "' AND YearId = " + yearId + " AND DivId = 'W' ORDER BY Rank";
							oGridStyleChampions.GridLeaguesStandings(grd2, sSQL);
							grd4.CaptionText = this.CS_LEAGUE_AL + "." + this.CS_EAST + " -- " + yearId;
							sSQL = "SELECT FranchId, Name, W, L, Rank FROM Teams " + 
								" WHERE LgId = '" + this.CS_LEAGUE_AL + "' AND YearId = " + yearId + " AND DivId = 'E' ORDER BY Rank";
							oGridStyleChampions.GridLeaguesStandings(grd4, sSQL);
							grd5.CaptionText = this.CS_LEAGUE_AL + "." + this.CS_WEST + " -- " + yearId;
							sSQL = "SELECT FranchId, Name, W, L, Rank FROM Teams " + 
								" WHERE LgId = '" + this.CS_LEAGUE_AL + "' AND YearId = " + yearId + " AND DivId = 'W' ORDER BY Rank";
							oGridStyleChampions.GridLeaguesStandings(grd5, sSQL);
							// The four-division layout keeps the form two grids wide, so grd3 and
							// grd6 stay hidden.
							this.Width = INT_WIDTH_GRID_TWO;
							this.Height = INT_HEIGHT_GRIDS_TWO_ROWS;
							grd2.Visible = true;
							grd2.Width = INT_WIDTH_GRID;
							grd4.Visible = true;
							grd4.Width = INT_WIDTH_GRID;
							grd5.Visible = true;
							grd5.Width = INT_WIDTH_GRID;
							grd3.Visible = false;
							grd6.Visible = false;
						}
						else if (yearId >= 1994)
						{
							grd1.CaptionText = this.CS_LEAGUE_NL + "." + this.CS_EAST + " -- " + yearId;
							sSQL = "SELECT FranchId, Name, W, L, Rank FROM Teams " + 
								" WHERE LgId = '" + this.CS_LEAGUE_NL + "' AND YearId = " + yearId + " AND DivId = 'E' ORDER BY Rank";
							oGridStyleChampions.GridLeaguesStandings(grd1, sSQL);
							grd2.CaptionText = this.CS_LEAGUE_NL + "." + this.CS_CENTRAL + " -- " + yearId;
							sSQL = "SELECT FranchId, Name, W, L, Rank FROM Teams " + 
								" WHERE LgId = '" + this.CS_LEAGUE_NL + "' AND YearId = " + yearId + " AND DivId = 'C' ORDER BY Rank";
							oGridStyleChampions.GridLeaguesStandings(grd2, sSQL);
							grd3.CaptionText = this.CS_LEAGUE_NL + "." + this.CS_WEST + " -- " + yearId;
							sSQL = "SELECT FranchId, Name, W, L, Rank FROM Teams " + 
								" WHERE LgId = '" + this.CS_LEAGUE_NL + "' AND YearId = " + yearId + " AND DivId = 'W' ORDER BY Rank";
							oGridStyleChampions.GridLeaguesStandings(grd3, sSQL);
							grd4.CaptionText = this.CS_LEAGUE_AL + "." + this.CS_EAST + " -- " + yearId;
							sSQL = "SELECT FranchId, Name, W, L, Rank FROM Teams " + 
								" WHERE LgId = '" + this.CS_LEAGUE_AL + "' AND YearId = " + yearId + " AND DivId = 'E' ORDER BY Rank";
							oGridStyleChampions.GridLeaguesStandings(grd4, sSQL);
							grd5.CaptionText = this.CS_LEAGUE_AL + "." + this.CS_CENTRAL + " -- " + yearId;
							sSQL = "SELECT FranchId, Name, W, L, Rank FROM Teams " + 
								" WHERE LgId = '" + this.CS_LEAGUE_AL + "' AND YearId = " + yearId + " AND DivId = 'C' ORDER BY Rank";
							oGridStyleChampions.GridLeaguesStandings(grd5, sSQL);
							grd6.CaptionText = this.CS_LEAGUE_AL + "." + this.CS_WEST + " -- " + yearId;
							sSQL = "SELECT FranchId, Name, W, L, Rank FROM Teams " + 
								" WHERE LgId = '" + this.CS_LEAGUE_AL + "' AND YearId = " + yearId + " AND DivId = 'W' ORDER BY Rank";
							oGridStyleChampions.GridLeaguesStandings(grd6, sSQL);
							this.Width = INT_WIDTH_GRID_THREE;
							this.Height = INT_HEIGHT_GRIDS_TWO_ROWS;
							grd2.Visible = true;
							grd2.Width = INT_WIDTH_GRID;
							grd4.Visible = true;
							grd4.Width = INT_WIDTH_GRID;
							grd5.Visible = true;
							grd5.Width = INT_WIDTH_GRID;
							grd3.Visible = true;
							grd3.Width = INT_WIDTH_GRID;
							grd6.Visible = true;
							grd6.Width = INT_WIDTH_GRID;
						}
					}
					break;
				// Three leagues occur only in 1884, 1890, 1914 and 1915, and each of these years
				// has its own branch below. grd1–grd3 are shown in one row, and the bottom row is
				// hidden.
				case 3:
					this.Width = INT_WIDTH_GRID_THREE;
					this.Height = INT_HEIGHT_GRIDS_ONE_ROW;
					grd2.Visible = true;
					grd2.Width = INT_WIDTH_GRID;
					grd3.Visible = true;
					grd3.Width = INT_WIDTH_GRID;
					grd4.Visible = false;
					grd5.Visible = false;
					grd6.Visible = false;

					// These captions lack the year, and every branch below replaces them.
					grd1.CaptionText = this.CS_LEAGUE_NL;
					grd2.CaptionText = this.CS_LEAGUE_AA;

					// In 1890 the third league is PL, alongside AA and NL.
					if (yearId == 1890)
					{
						grd3.CaptionText = this.CS_LEAGUE_PL + " -- " + yearId;
						sSQL = "SELECT FranchId, Name, W, L, Rank FROM Teams " + 
							" WHERE LgId = '" + this.CS_LEAGUE_PL + "' AND YearId = " + yearId + " ORDER BY Rank";
						oGridStyleChampions.GridLeaguesStandings(grd3, sSQL);
						grd2.CaptionText = this.CS_LEAGUE_AA + " -- " + yearId;
						sSQL = "SELECT FranchId, Name, W, L, Rank FROM Teams " + 
							" WHERE LgId = '" + this.CS_LEAGUE_AA + "' AND YearId = " + yearId + " ORDER BY Rank";
						oGridStyleChampions.GridLeaguesStandings(grd2, sSQL);
						grd1.CaptionText = this.CS_LEAGUE_NL + " -- " + yearId;
						sSQL = "SELECT FranchId, Name, W, L, Rank FROM Teams " + 
							" WHERE LgId = '" + this.CS_LEAGUE_NL + "' AND YearId = " + yearId + " ORDER BY Rank";
						oGridStyleChampions.GridLeaguesStandings(grd1, sSQL);
					}
					else if (yearId >= 1914 && yearId <= 1915)
					{
						// This branch uses a single query with two positional placeholders. The
						// league code and year are passed separately, in the order the
						// placeholders appear: LgId, then YearId.
						sSQL = "SELECT FranchId, Name, W, L, Rank FROM Teams WHERE LgId = ? AND YearId = ? ORDER BY Rank";
						// In 1914–1915 the third league is FL, and the second grid shows AL rather
						// than AA.
						grd3.CaptionText = this.CS_LEAGUE_FL + " -- " + yearId;
						oGridStyleChampions.GridLeaguesStandings(grd3, sSQL, this.CS_LEAGUE_FL, yearId);
						grd2.CaptionText = this.CS_LEAGUE_AL + " -- " + yearId;
						oGridStyleChampions.GridLeaguesStandings(grd2, sSQL, this.CS_LEAGUE_AL, yearId);
						grd1.CaptionText = this.CS_LEAGUE_NL + " -- " + yearId;
						oGridStyleChampions.GridLeaguesStandings(grd1, sSQL, this.CS_LEAGUE_NL, yearId);
					}
					else if (yearId == 1884)
					{
						// In 1884 the third league is UA, alongside AA and NL.
						grd3.CaptionText = this.CS_LEAGUE_UA + " -- " + yearId;
						sSQL = "SELECT FranchId, Name, W, L, Rank FROM Teams " + 
							" WHERE LgId = '" + this.CS_LEAGUE_UA + "' AND YearId = " + yearId + " ORDER BY Rank";
						oGridStyleChampions.GridLeaguesStandings(grd3, sSQL);
						grd2.CaptionText = this.CS_LEAGUE_AA + " -- " + yearId;
						sSQL = "SELECT FranchId, Name, W, L, Rank FROM Teams " + 
							" WHERE LgId = '" + this.CS_LEAGUE_AA + "' AND YearId = " + yearId + " ORDER BY Rank";
						oGridStyleChampions.GridLeaguesStandings(grd2, sSQL);
						grd1.CaptionText = this.CS_LEAGUE_NL + " -- " + yearId;
						sSQL = "SELECT FranchId, Name, W, L, Rank FROM Teams " + 
							" WHERE LgId = '" + this.CS_LEAGUE_NL + "' AND YearId = " + yearId + " ORDER BY Rank";
						oGridStyleChampions.GridLeaguesStandings(grd1, sSQL);
					}
					break;

			}
		}

		/// <summary>
		/// Sets all six grids to the full grid width. It runs once before the first year is shown,
		/// and the later layouts narrow or restore grids from this starting point.
		/// </summary>
		private void SetGridWidths()
		{
			this.grd1.Width = INT_WIDTH_GRID;
			this.grd2.Width = INT_WIDTH_GRID;
			this.grd3.Width = INT_WIDTH_GRID;
			this.grd4.Width = INT_WIDTH_GRID;
			this.grd5.Width = INT_WIDTH_GRID;
			this.grd6.Width = INT_WIDTH_GRID;
		}
	}
}
