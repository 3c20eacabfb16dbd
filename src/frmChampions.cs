/*
 * Builds a champions view of nine grids: a top band with World Series totals, World Series years
 * and league champions, then an NL group and an AL group of three division grids each, with
 * draggable splitters between them. Once the layout exists, InitGrids pairs each grid with a SQL
 * query over Teams and passes both to cGridStylesChampions, using one method per kind of list and
 * GridConferenceWinners for all six divisions.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace ZenneNia.Baseball_Stats
{
	/// <summary>
	/// Summary description for frmChampions.
	/// </summary>
    public class frmChampions : System.Windows.Forms.Form
    {
        /// <summary>
        /// Docked to the top; holds the two World Series grids docked left with splitter1 and
        /// splitter2 between them, while grdLeagues fills the remaining width.
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.DataGrid grdWSTotals;
        private System.Windows.Forms.DataGrid grdWSYears;
        private System.Windows.Forms.Splitter splitter2;
        private System.Windows.Forms.DataGrid grdLeagues;
        private System.Windows.Forms.Splitter splitter3;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGrid grdNLEast;
        private System.Windows.Forms.Splitter splitter4;
        private System.Windows.Forms.DataGrid grdNLCentral;
        private System.Windows.Forms.Splitter splitter5;
        private System.Windows.Forms.DataGrid grdNLWest;
        private System.Windows.Forms.Splitter splitter6;
        /// <summary>
        /// Docked Fill, so the AL grids take whatever height is left below panel1, groupBox1 and
        /// the two top-docked splitters.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.DataGrid grdALEast;
        private System.Windows.Forms.Splitter splitter7;
        private System.Windows.Forms.DataGrid grdALCentral;
        private System.Windows.Forms.Splitter splitter8;
        private System.Windows.Forms.DataGrid grdALWest;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public frmChampions()
        {
            InitializeComponent();
            // The grids are created in InitializeComponent, so InitGrids must run after it.
            InitGrids();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null) 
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
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmChampions));
			this.panel1 = new System.Windows.Forms.Panel();
			this.grdLeagues = new System.Windows.Forms.DataGrid();
			this.splitter2 = new System.Windows.Forms.Splitter();
			this.grdWSYears = new System.Windows.Forms.DataGrid();
			this.splitter1 = new System.Windows.Forms.Splitter();
			this.grdWSTotals = new System.Windows.Forms.DataGrid();
			this.splitter3 = new System.Windows.Forms.Splitter();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.grdNLWest = new System.Windows.Forms.DataGrid();
			this.splitter5 = new System.Windows.Forms.Splitter();
			this.grdNLCentral = new System.Windows.Forms.DataGrid();
			this.splitter4 = new System.Windows.Forms.Splitter();
			this.grdNLEast = new System.Windows.Forms.DataGrid();
			this.splitter6 = new System.Windows.Forms.Splitter();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.grdALWest = new System.Windows.Forms.DataGrid();
			this.splitter8 = new System.Windows.Forms.Splitter();
			this.grdALCentral = new System.Windows.Forms.DataGrid();
			this.splitter7 = new System.Windows.Forms.Splitter();
			this.grdALEast = new System.Windows.Forms.DataGrid();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdLeagues)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdWSYears)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdWSTotals)).BeginInit();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdNLWest)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdNLCentral)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdNLEast)).BeginInit();
			this.groupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdALWest)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdALCentral)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdALEast)).BeginInit();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Controls.AddRange(new System.Windows.Forms.Control[] {
																				 this.grdLeagues,
																				 this.splitter2,
																				 this.grdWSYears,
																				 this.splitter1,
																				 this.grdWSTotals});
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(728, 216);
			this.panel1.TabIndex = 0;
			// 
			// grdLeagues
			// 
			this.grdLeagues.CaptionText = "League Champions";
			this.grdLeagues.DataMember = "";
			this.grdLeagues.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdLeagues.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.grdLeagues.Location = new System.Drawing.Point(490, 0);
			this.grdLeagues.Name = "grdLeagues";
			this.grdLeagues.Size = new System.Drawing.Size(238, 216);
			this.grdLeagues.TabIndex = 4;
			// 
			// splitter2
			// 
			this.splitter2.Location = new System.Drawing.Point(480, 0);
			this.splitter2.Name = "splitter2";
			this.splitter2.Size = new System.Drawing.Size(10, 216);
			this.splitter2.TabIndex = 3;
			this.splitter2.TabStop = false;
			// 
			// grdWSYears
			// 
			this.grdWSYears.CaptionText = "World Series Champs - Yearly";
			this.grdWSYears.DataMember = "";
			this.grdWSYears.Dock = System.Windows.Forms.DockStyle.Left;
			this.grdWSYears.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.grdWSYears.Location = new System.Drawing.Point(250, 0);
			this.grdWSYears.Name = "grdWSYears";
			this.grdWSYears.Size = new System.Drawing.Size(230, 216);
			this.grdWSYears.TabIndex = 2;
			// 
			// splitter1
			// 
			this.splitter1.Location = new System.Drawing.Point(240, 0);
			this.splitter1.Name = "splitter1";
			this.splitter1.Size = new System.Drawing.Size(10, 216);
			this.splitter1.TabIndex = 1;
			this.splitter1.TabStop = false;
			// 
			// grdWSTotals
			// 
			this.grdWSTotals.CaptionText = "World Series Champs - Totals";
			this.grdWSTotals.DataMember = "";
			this.grdWSTotals.Dock = System.Windows.Forms.DockStyle.Left;
			this.grdWSTotals.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.grdWSTotals.Name = "grdWSTotals";
			this.grdWSTotals.Size = new System.Drawing.Size(240, 216);
			this.grdWSTotals.TabIndex = 0;
			// 
			// splitter3
			// 
			this.splitter3.Dock = System.Windows.Forms.DockStyle.Top;
			this.splitter3.Location = new System.Drawing.Point(0, 216);
			this.splitter3.Name = "splitter3";
			this.splitter3.Size = new System.Drawing.Size(728, 10);
			this.splitter3.TabIndex = 1;
			this.splitter3.TabStop = false;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.grdNLWest,
																					this.splitter5,
																					this.grdNLCentral,
																					this.splitter4,
																					this.grdNLEast});
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBox1.Location = new System.Drawing.Point(0, 226);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(728, 136);
			this.groupBox1.TabIndex = 2;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "National League Conference Champs";
			// 
			// grdNLWest
			// 
			this.grdNLWest.CaptionText = "NL West";
			this.grdNLWest.DataMember = "";
			this.grdNLWest.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdNLWest.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.grdNLWest.Location = new System.Drawing.Point(482, 16);
			this.grdNLWest.Name = "grdNLWest";
			this.grdNLWest.Size = new System.Drawing.Size(243, 117);
			this.grdNLWest.TabIndex = 4;
			// 
			// splitter5
			// 
			this.splitter5.Location = new System.Drawing.Point(472, 16);
			this.splitter5.Name = "splitter5";
			this.splitter5.Size = new System.Drawing.Size(10, 117);
			this.splitter5.TabIndex = 3;
			this.splitter5.TabStop = false;
			// 
			// grdNLCentral
			// 
			this.grdNLCentral.CaptionText = "NL Central";
			this.grdNLCentral.DataMember = "";
			this.grdNLCentral.Dock = System.Windows.Forms.DockStyle.Left;
			this.grdNLCentral.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.grdNLCentral.Location = new System.Drawing.Point(242, 16);
			this.grdNLCentral.Name = "grdNLCentral";
			this.grdNLCentral.Size = new System.Drawing.Size(230, 117);
			this.grdNLCentral.TabIndex = 2;
			// 
			// splitter4
			// 
			this.splitter4.Location = new System.Drawing.Point(232, 16);
			this.splitter4.Name = "splitter4";
			this.splitter4.Size = new System.Drawing.Size(10, 117);
			this.splitter4.TabIndex = 1;
			this.splitter4.TabStop = false;
			// 
			// grdNLEast
			// 
			this.grdNLEast.CaptionText = "NL East";
			this.grdNLEast.DataMember = "";
			this.grdNLEast.Dock = System.Windows.Forms.DockStyle.Left;
			this.grdNLEast.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.grdNLEast.Location = new System.Drawing.Point(3, 16);
			this.grdNLEast.Name = "grdNLEast";
			this.grdNLEast.Size = new System.Drawing.Size(229, 117);
			this.grdNLEast.TabIndex = 0;
			// 
			// splitter6
			// 
			this.splitter6.Dock = System.Windows.Forms.DockStyle.Top;
			this.splitter6.Location = new System.Drawing.Point(0, 362);
			this.splitter6.Name = "splitter6";
			this.splitter6.Size = new System.Drawing.Size(728, 10);
			this.splitter6.TabIndex = 4;
			this.splitter6.TabStop = false;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.grdALWest,
																					this.splitter8,
																					this.grdALCentral,
																					this.splitter7,
																					this.grdALEast});
			this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox2.Location = new System.Drawing.Point(0, 372);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(728, 130);
			this.groupBox2.TabIndex = 5;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "American League Conference Champs";
			// 
			// grdALWest
			// 
			this.grdALWest.CaptionText = "AL West";
			this.grdALWest.DataMember = "";
			this.grdALWest.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdALWest.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.grdALWest.Location = new System.Drawing.Point(482, 16);
			this.grdALWest.Name = "grdALWest";
			this.grdALWest.Size = new System.Drawing.Size(243, 111);
			this.grdALWest.TabIndex = 4;
			// 
			// splitter8
			// 
			this.splitter8.Location = new System.Drawing.Point(472, 16);
			this.splitter8.Name = "splitter8";
			this.splitter8.Size = new System.Drawing.Size(10, 111);
			this.splitter8.TabIndex = 3;
			this.splitter8.TabStop = false;
			// 
			// grdALCentral
			// 
			this.grdALCentral.CaptionText = "AL Central";
			this.grdALCentral.DataMember = "";
			this.grdALCentral.Dock = System.Windows.Forms.DockStyle.Left;
			this.grdALCentral.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.grdALCentral.Location = new System.Drawing.Point(242, 16);
			this.grdALCentral.Name = "grdALCentral";
			this.grdALCentral.Size = new System.Drawing.Size(230, 111);
			this.grdALCentral.TabIndex = 2;
			// 
			// splitter7
			// 
			this.splitter7.Location = new System.Drawing.Point(232, 16);
			this.splitter7.Name = "splitter7";
			this.splitter7.Size = new System.Drawing.Size(10, 111);
			this.splitter7.TabIndex = 1;
			this.splitter7.TabStop = false;
			// 
			// grdALEast
			// 
			this.grdALEast.CaptionText = "AL East";
			this.grdALEast.DataMember = "";
			this.grdALEast.Dock = System.Windows.Forms.DockStyle.Left;
			this.grdALEast.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.grdALEast.Location = new System.Drawing.Point(3, 16);
			this.grdALEast.Name = "grdALEast";
			this.grdALEast.Size = new System.Drawing.Size(229, 111);
			this.grdALEast.TabIndex = 0;
			// 
			// frmChampions
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(728, 502);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.groupBox2,
																		  this.splitter6,
																		  this.groupBox1,
																		  this.splitter3,
																		  this.panel1});
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "frmChampions";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Champions";
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdLeagues)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdWSYears)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdWSTotals)).EndInit();
			this.groupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdNLWest)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdNLCentral)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdNLEast)).EndInit();
			this.groupBox2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdALWest)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdALCentral)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdALEast)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

        private void InitGrids()
        {
            cGridStylesChampions obj = new cGridStylesChampions();
            // WSWIN is always 'Y' after the filter, so grouping on it splits nothing. Rows are
            // counted per FranchId and Name pair, so a franchise with 3 titles under one name and
            // 1 under another shows as two rows, with counts of 3 and 1.
            string sSQL = "SELECT FranchId, Name, COUNT(WSWIN) as 'WS Wins'  FROM Teams WHERE  WSWIN = 'Y' GROUP BY FranchId, WSWIN, Name ";
            obj.GridWSTotals(grdWSTotals, sSQL);

            sSQL = "SELECT FranchId, Name, YearId  FROM Teams WHERE  WSWIN = 'Y' ORDER BY YearId";
            obj.GridWSYears(grdWSYears, sSQL);

            // Every row has LgWin 'Y', so the second sort key adds nothing, and each year's league
            // winners come out together in no set order.
            sSQL = "SELECT FranchId, Name, lgID, YearId  FROM Teams WHERE  LgWin = 'Y'  ORDER BY YearId, LgWin ";
            obj.GridLeagueChamps(grdLeagues, sSQL);


            // The six division queries differ only in divId and LgID and have no ORDER BY, so row
            // order is whatever the database returns.
            sSQL = "SELECT FranchId, Name, YearId FROM Teams  WHERE DivWin = 'Y'  AND divId = 'E'  AND LgID = 'NL'";
            obj.GridConferenceWinners(grdNLEast, sSQL);

            sSQL = "SELECT FranchId, Name, YearId FROM Teams  WHERE DivWin = 'Y'  AND divId = 'C'  AND LgID = 'NL'";
            obj.GridConferenceWinners(grdNLCentral, sSQL);

            sSQL = "SELECT FranchId, Name, YearId FROM Teams  WHERE DivWin = 'Y'  AND divId = 'W'  AND LgID = 'NL'";
            obj.GridConferenceWinners(grdNLWest, sSQL);

            sSQL = "SELECT FranchId, Name, YearId FROM Teams  WHERE DivWin = 'Y'  AND divId = 'E'  AND LgID = 'AL'";
            obj.GridConferenceWinners(grdALEast, sSQL);

            sSQL = "SELECT FranchId, Name, YearId FROM Teams  WHERE DivWin = 'Y'  AND divId = 'C'  AND LgID = 'AL'";
            obj.GridConferenceWinners(grdALCentral, sSQL);

            sSQL = "SELECT FranchId, Name, YearId FROM Teams  WHERE DivWin = 'Y'  AND divId = 'W'  AND LgID = 'AL'";
            obj.GridConferenceWinners(grdALWest, sSQL);
        }
	}
}
