/*
 * Shows a franchise list on the left and, for the clicked franchise, a per-year history on the
 * "Full History" tab and a year-by-year roster on the "Players" tab. A click on the franchise grid
 * stores the franchise id in mFranchId and reloads the six history grids, clears the roster and
 * refills the year list. Choosing a year then reads mFranchId back to load that season's roster.
 * Each loader builds an SQL string and hands it to a helper object along with the target control.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.OleDb;

namespace ZenneNia.Baseball_Stats
{
	/// <summary>
	/// Summary description for frmFranchises.
	/// </summary>
	public class frmFranchises : System.Windows.Forms.Form
	{
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.DataGrid grdTeams;
		private System.Windows.Forms.StatusBar statBar1;
		private System.Windows.Forms.StatusBarPanel statBarPanel1;
		private System.Windows.Forms.StatusBarPanel statBarPanel2;
		private System.Windows.Forms.StatusBarPanel statBarPanel3;
		private System.Windows.Forms.Splitter splitter1;
		private System.Windows.Forms.TabControl tab1;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.DataGrid grdPitching;
		private System.Windows.Forms.Splitter splitter5;
		private System.Windows.Forms.DataGrid grdFielding;
		private System.Windows.Forms.Splitter splitter3;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.DataGrid grdParks;
		private System.Windows.Forms.Splitter splitter4;
		private System.Windows.Forms.DataGrid grdChamps;
		private System.Windows.Forms.Splitter splitter2;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.DataGrid grdBatting;
		private System.Windows.Forms.Splitter splitter6;
		private System.Windows.Forms.DataGrid grdStandings;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.DataGrid grdPlayers;
		private System.Windows.Forms.Panel panel4;

		private System.Windows.Forms.ComboBox cboYears;
		private System.Windows.Forms.Label label1;

		/// <summary>
		/// Franchise id of the last clicked row. It is null until the first click, and the year
		/// handler reads it.
		/// </summary>
		private string mFranchId;
		/// <summary>
		/// Used only as the franchise id passed to ResetTeams when the form is built.
		/// </summary>
		private string CS_EMPTY = "";

		private System.ComponentModel.Container components = null;

		public frmFranchises()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// The franchise list loads first, then the right-hand side is reset with the empty id
			// before any click.
			InitGrid();
			ResetTeams(CS_EMPTY);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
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

		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmFranchises));
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.grdTeams = new System.Windows.Forms.DataGrid();
			this.statBar1 = new System.Windows.Forms.StatusBar();
			this.statBarPanel1 = new System.Windows.Forms.StatusBarPanel();
			this.statBarPanel2 = new System.Windows.Forms.StatusBarPanel();
			this.statBarPanel3 = new System.Windows.Forms.StatusBarPanel();
			this.splitter1 = new System.Windows.Forms.Splitter();
			this.tab1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.panel3 = new System.Windows.Forms.Panel();
			this.grdPitching = new System.Windows.Forms.DataGrid();
			this.splitter5 = new System.Windows.Forms.Splitter();
			this.grdFielding = new System.Windows.Forms.DataGrid();
			this.splitter3 = new System.Windows.Forms.Splitter();
			this.panel2 = new System.Windows.Forms.Panel();
			this.grdParks = new System.Windows.Forms.DataGrid();
			this.splitter4 = new System.Windows.Forms.Splitter();
			this.grdChamps = new System.Windows.Forms.DataGrid();
			this.splitter2 = new System.Windows.Forms.Splitter();
			this.panel1 = new System.Windows.Forms.Panel();
			this.grdBatting = new System.Windows.Forms.DataGrid();
			this.splitter6 = new System.Windows.Forms.Splitter();
			this.grdStandings = new System.Windows.Forms.DataGrid();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.grdPlayers = new System.Windows.Forms.DataGrid();
			this.panel4 = new System.Windows.Forms.Panel();
			this.cboYears = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.groupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdTeams)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.statBarPanel1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.statBarPanel2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.statBarPanel3)).BeginInit();
			this.tab1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.panel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdPitching)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdFielding)).BeginInit();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdParks)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdChamps)).BeginInit();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdBatting)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdStandings)).BeginInit();
			this.tabPage2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdPlayers)).BeginInit();
			this.panel4.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.AddRange(new System.Windows.Forms.Control[] {
																					 this.grdTeams});
			this.groupBox2.Dock = System.Windows.Forms.DockStyle.Left;
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(304, 446);
			this.groupBox2.TabIndex = 1;
			this.groupBox2.TabStop = false;
			// 
			// grdTeams
			// 
			this.grdTeams.CaptionVisible = false;
			this.grdTeams.DataMember = "";
			this.grdTeams.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdTeams.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.grdTeams.Location = new System.Drawing.Point(3, 16);
			this.grdTeams.Name = "grdTeams";
			this.grdTeams.Size = new System.Drawing.Size(298, 427);
			this.grdTeams.TabIndex = 0;
			this.grdTeams.Click += new System.EventHandler(this.grdTeams_Click);
			// 
			// statBar1
			// 
			this.statBar1.Location = new System.Drawing.Point(304, 424);
			this.statBar1.Name = "statBar1";
			this.statBar1.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
																						this.statBarPanel1,
																						this.statBarPanel2,
																						this.statBarPanel3});
			this.statBar1.ShowPanels = true;
			this.statBar1.Size = new System.Drawing.Size(472, 22);
			this.statBar1.TabIndex = 2;
			// 
			// statBarPanel3
			// 
			this.statBarPanel3.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
			this.statBarPanel3.Width = 256;
			// 
			// splitter1
			// 
			this.splitter1.Location = new System.Drawing.Point(304, 0);
			this.splitter1.Name = "splitter1";
			this.splitter1.Size = new System.Drawing.Size(10, 424);
			this.splitter1.TabIndex = 3;
			this.splitter1.TabStop = false;
			// 
			// tab1
			// 
			this.tab1.Controls.AddRange(new System.Windows.Forms.Control[] {
																			   this.tabPage1,
																			   this.tabPage2});
			this.tab1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tab1.Location = new System.Drawing.Point(314, 0);
			this.tab1.Name = "tab1";
			this.tab1.SelectedIndex = 0;
			this.tab1.Size = new System.Drawing.Size(462, 424);
			this.tab1.TabIndex = 4;
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.AddRange(new System.Windows.Forms.Control[] {
																				   this.groupBox1});
			this.tabPage1.Location = new System.Drawing.Point(4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Size = new System.Drawing.Size(454, 398);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Full History";
			// 
			// groupBox1
			// 
			this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox1.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.panel3,
																					this.splitter3,
																					this.panel2,
																					this.splitter2,
																					this.panel1});
			this.groupBox1.Location = new System.Drawing.Point(6, 6);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(448, 386);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			// 
			// panel3
			// 
			this.panel3.Controls.AddRange(new System.Windows.Forms.Control[] {
																				 this.grdPitching,
																				 this.splitter5,
																				 this.grdFielding});
			this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel3.Location = new System.Drawing.Point(3, 276);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(442, 107);
			this.panel3.TabIndex = 9;
			// 
			// grdPitching
			// 
			this.grdPitching.CaptionVisible = false;
			this.grdPitching.DataMember = "";
			this.grdPitching.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdPitching.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.grdPitching.Location = new System.Drawing.Point(146, 0);
			this.grdPitching.Name = "grdPitching";
			this.grdPitching.Size = new System.Drawing.Size(296, 107);
			this.grdPitching.TabIndex = 2;
			// 
			// splitter5
			// 
			this.splitter5.Location = new System.Drawing.Point(136, 0);
			this.splitter5.Name = "splitter5";
			this.splitter5.Size = new System.Drawing.Size(10, 107);
			this.splitter5.TabIndex = 1;
			this.splitter5.TabStop = false;
			// 
			// grdFielding
			// 
			this.grdFielding.CaptionVisible = false;
			this.grdFielding.DataMember = "";
			this.grdFielding.Dock = System.Windows.Forms.DockStyle.Left;
			this.grdFielding.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.grdFielding.Name = "grdFielding";
			this.grdFielding.Size = new System.Drawing.Size(136, 107);
			this.grdFielding.TabIndex = 0;
			// 
			// splitter3
			// 
			this.splitter3.Dock = System.Windows.Forms.DockStyle.Top;
			this.splitter3.Location = new System.Drawing.Point(3, 264);
			this.splitter3.Name = "splitter3";
			this.splitter3.Size = new System.Drawing.Size(442, 12);
			this.splitter3.TabIndex = 8;
			this.splitter3.TabStop = false;
			// 
			// panel2
			// 
			this.panel2.Controls.AddRange(new System.Windows.Forms.Control[] {
																				 this.grdParks,
																				 this.splitter4,
																				 this.grdChamps});
			this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel2.Location = new System.Drawing.Point(3, 162);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(442, 102);
			this.panel2.TabIndex = 7;
			// 
			// grdParks
			// 
			this.grdParks.CaptionVisible = false;
			this.grdParks.DataMember = "";
			this.grdParks.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdParks.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.grdParks.Location = new System.Drawing.Point(290, 0);
			this.grdParks.Name = "grdParks";
			this.grdParks.Size = new System.Drawing.Size(152, 102);
			this.grdParks.TabIndex = 2;
			// 
			// splitter4
			// 
			this.splitter4.Location = new System.Drawing.Point(280, 0);
			this.splitter4.Name = "splitter4";
			this.splitter4.Size = new System.Drawing.Size(10, 102);
			this.splitter4.TabIndex = 1;
			this.splitter4.TabStop = false;
			// 
			// grdChamps
			// 
			this.grdChamps.CaptionVisible = false;
			this.grdChamps.DataMember = "";
			this.grdChamps.Dock = System.Windows.Forms.DockStyle.Left;
			this.grdChamps.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.grdChamps.Name = "grdChamps";
			this.grdChamps.Size = new System.Drawing.Size(280, 102);
			this.grdChamps.TabIndex = 0;
			// 
			// splitter2
			// 
			this.splitter2.Dock = System.Windows.Forms.DockStyle.Top;
			this.splitter2.Location = new System.Drawing.Point(3, 152);
			this.splitter2.Name = "splitter2";
			this.splitter2.Size = new System.Drawing.Size(442, 10);
			this.splitter2.TabIndex = 6;
			this.splitter2.TabStop = false;
			// 
			// panel1
			// 
			this.panel1.Controls.AddRange(new System.Windows.Forms.Control[] {
																				 this.grdBatting,
																				 this.splitter6,
																				 this.grdStandings});
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(3, 16);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(442, 136);
			this.panel1.TabIndex = 5;
			// 
			// grdBatting
			// 
			this.grdBatting.CaptionVisible = false;
			this.grdBatting.DataMember = "";
			this.grdBatting.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdBatting.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.grdBatting.Location = new System.Drawing.Point(234, 0);
			this.grdBatting.Name = "grdBatting";
			this.grdBatting.Size = new System.Drawing.Size(208, 136);
			this.grdBatting.TabIndex = 6;
			// 
			// splitter6
			// 
			this.splitter6.Location = new System.Drawing.Point(224, 0);
			this.splitter6.Name = "splitter6";
			this.splitter6.Size = new System.Drawing.Size(10, 136);
			this.splitter6.TabIndex = 5;
			this.splitter6.TabStop = false;
			// 
			// grdStandings
			// 
			this.grdStandings.CaptionVisible = false;
			this.grdStandings.DataMember = "";
			this.grdStandings.Dock = System.Windows.Forms.DockStyle.Left;
			this.grdStandings.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.grdStandings.Name = "grdStandings";
			this.grdStandings.Size = new System.Drawing.Size(224, 136);
			this.grdStandings.TabIndex = 4;
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.AddRange(new System.Windows.Forms.Control[] {
																				   this.grdPlayers,
																				   this.panel4});
			this.tabPage2.Location = new System.Drawing.Point(4, 22);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Size = new System.Drawing.Size(454, 398);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "Players";
			this.tabPage2.Visible = false;
			// 
			// grdPlayers
			// 
			this.grdPlayers.CaptionVisible = false;
			this.grdPlayers.DataMember = "";
			this.grdPlayers.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdPlayers.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.grdPlayers.Location = new System.Drawing.Point(0, 64);
			this.grdPlayers.Name = "grdPlayers";
			this.grdPlayers.Size = new System.Drawing.Size(454, 334);
			this.grdPlayers.TabIndex = 1;
			// 
			// panel4
			// 
			this.panel4.Controls.AddRange(new System.Windows.Forms.Control[] {
																				 this.cboYears,
																				 this.label1});
			this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(454, 64);
			this.panel4.TabIndex = 0;
			// 
			// cboYears
			// 
			this.cboYears.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboYears.Location = new System.Drawing.Point(39, 12);
			this.cboYears.Name = "cboYears";
			this.cboYears.Size = new System.Drawing.Size(96, 21);
			this.cboYears.TabIndex = 1;
			this.cboYears.SelectedIndexChanged += new System.EventHandler(this.cboYears_SelectedIndexChanged);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(8, 15);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(31, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Year:";
			// 
			// frmFranchises
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(776, 446);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.tab1,
																		  this.splitter1,
																		  this.statBar1,
																		  this.groupBox2});
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "frmFranchises";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Franchise Histories";
			this.groupBox2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdTeams)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.statBarPanel1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.statBarPanel2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.statBarPanel3)).EndInit();
			this.tab1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdPitching)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdFielding)).EndInit();
			this.panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdParks)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdChamps)).EndInit();
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdBatting)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdStandings)).EndInit();
			this.tabPage2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdPlayers)).EndInit();
			this.panel4.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		private void InitGrid()
		{
			string sql = "SELECT Distinct(FranchId), FranchName, active "
				+ "FROM TeamsFranchises " + " ORDER BY FranchId";
			cOleDbDataAccess da = new cOleDbDataAccess();
			// The franchise grid is filled only when the connection test passes; otherwise it
			// stays empty and no message is shown.
			if (da.ConnectionTest())
			{
				DataGridStyles dgs = new DataGridStyles();
				dgs.GridFranchisess(grdTeams, sql);
			}

		}

		private void grdTeams_Click(object sender, System.EventArgs e)
		{
			try 
			{
				this.Cursor = Cursors.WaitCursor;
				// Disabling the form blocks a second click while the grids reload; the catch turns
				// it back on so a failure cannot leave the form locked.
				this.Enabled = false;
				DataGridCell cell = grdTeams.CurrentCell;
				// Moving the current cell to column 0 makes the next read return that row's first
				// column, whatever cell was clicked. This assumes column 0 holds FranchId, which
				// is first in the InitGrid query.
				cell.ColumnNumber = 0;
				grdTeams.CurrentCell = cell;
				mFranchId = Convert.ToString(grdTeams[grdTeams.CurrentCell]);
				ResetTeams(mFranchId);
				this.Enabled = true;
				this.Cursor = Cursors.Default;

			}
			catch (Exception er)
			{
				this.Enabled = true;
				this.Cursor = Cursors.Default;
				// Failures go only to the console, so the user sees no error.
				Console.WriteLine("Error grdTeams: " + er.Message.ToString());
			}
		}


		private void ResetTeams(string franchId)
		{
			ResetFullHistory(franchId);
			// The roster is cleared because the old year selection belonged to the previous
			// franchise.
			grdPlayers.DataSource = null;
			SetFranchYears(franchId);
		}
		
		private static string EscapeSql(string value)
		{
			// Doubles single quotes so the value stays inside a quoted SQL literal, e.g. O'Brien
			// becomes O''Brien. Null passes through, and concatenating null into the query adds
			// nothing.
			return value == null ? null : value.Replace("'", "''");
		}

		private void SetFranchYears(string franchId)
		{
			cOleDbDataAccess da = new cOleDbDataAccess();
			string sql = "SELECT Distinct(YearId) "
				+ "FROM Teams "
				+ "WHERE FranchId = '" + EscapeSql(franchId) + "' " 
				+ "ORDER BY YearId";
			da.FillComboBox(cboYears, sql);

		}

		private void SetRoster(string franchId, int yearId)
		{
			cDataGridsTeamData dgd = new cDataGridsTeamData();
			// yearId is an int, so it goes into the text unquoted. DISTINCT merges rows repeated
			// by a player with several Fielding records for the franchise that year.
			string sql = "SELECT Distinct(Fielding.PLayerID), Master.NameLast, Master.NameFirst, "
				+ "Master.NameGiven, Master.NameNick, Master.bats, Master.throws, Master.college, Master.height, Master.weight, "
				+ "Master.birthyear, Master.birthmonth, Master.birthday, Master.birthcountry, "
				+ "Master.birthstate, Master.birthcity " 
				+ "FROM Fielding, Master, TeamsFranchises, Teams "
				+ "WHERE " 
				+ "TeamsFranchises.FranchId = '" + EscapeSql(franchId) + "' "
				+ "AND TeamsFranchises.franchId = Teams.franchId "
				+ "AND Fielding.teamId = Teams.teamId "
				+ "AND fielding.yearId = " + yearId + " "
				+ "AND Fielding.playerId = Master.PlayerId ";

			dgd.GridTeamRoster(grdPlayers, sql);
		}

		private void ResetFullHistory(string teamId)
		{
			DataGridStyles dgs = new DataGridStyles();
			string sql = null;
			// The id is escaped once and reused in all six queries below.
			string safeTeamId = EscapeSql(teamId);
		
			sql = "SELECT YearId, W, L, Rank, G "
				+ "FROM Teams "
				+ "WHERE  FranchId = '" + safeTeamId + "' " 
				+ "ORDER BY YearID";

			dgs.GridTeamWinLosses(grdStandings, sql);
			sql = "SELECT YearId, WsWin, LgWin, WcWin, DivWin "
				+ "FROM Teams "
				+ "WHERE  FranchId = '" + safeTeamId + "' " 
				+ "ORDER BY YearID";
			dgs.GridTeamChampionships(grdChamps, sql);

			// 2B and 3B are bracketed because those column names start with a digit.
			sql = "SELECT YearId, Ab,H,R,[2B],[3B],Hr,So,BB "
				+ "FROM Teams "
				+ "WHERE  FranchId = '" + safeTeamId + "' " 
				+ "ORDER BY YearID";
			dgs.GridTeamBatting(grdBatting, sql);

			sql = "SELECT YearId, Park, Attendance "
				+ "FROM Teams "
				+ "WHERE  FranchId = '" + safeTeamId + "' " 
				+ "ORDER BY YearID";
			dgs.GridTeamParks(grdParks, sql);
			sql = "SELECT YearId, SB, CS, DP, E, FP "
				+ "FROM Teams "
				+ "WHERE  FranchId = '" + safeTeamId + "' " 
				+ "ORDER BY YearID";
			dgs.GridTeamFielding(grdFielding, sql);
			sql = "SELECT YearId, era, er, ra, cg, sho, sv, ha, hra, bba, soa, ipouts "
				+ "FROM Teams "
				+ "WHERE  FranchId = '" + safeTeamId + "' " 
				+ "ORDER BY YearID";
			dgs.GridTeamPitching	(grdPitching, sql);
		}

		private void cboYears_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			// The combo text must parse as a whole number. Convert.ToInt32 throws on anything
			// else, and this handler has no catch.
			SetRoster(mFranchId, Convert.ToInt32(cboYears.Text));
			this.Cursor = Cursors.Default;
		}

	}
}
