/*
 * Shows one champions list in a single grid. The caller sets mChampType, and on Load SetGrid picks
 * a query by that text, passes it with the grid to the matching cGridStylesChampions method, and
 * uses the text as the caption.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace ZenneNia.Baseball_Stats
{
	public class frmChamps : System.Windows.Forms.Form
	{
		/// <summary>
		/// Must be set before the form loads and must equal one of SetGrid's case labels exactly;
		/// any other value, null included, runs no query.
		/// </summary>
		public string mChampType;
		public string CS_CHAMPS = "Champs";

		private System.Windows.Forms.DataGrid grd1;

		private System.ComponentModel.Container components = null;

		public frmChamps()
		{
			InitializeComponent();
		}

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

		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmChamps));
			this.grd1 = new System.Windows.Forms.DataGrid();
			((System.ComponentModel.ISupportInitialize)(this.grd1)).BeginInit();
			this.SuspendLayout();
			// 
			// grd1
			// 
			this.grd1.DataMember = "";
			this.grd1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grd1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.grd1.Name = "grd1";
			this.grd1.Size = new System.Drawing.Size(352, 230);
			this.grd1.TabIndex = 2;
			// 
			// frmChamps
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(352, 230);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.grd1});
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "frmChamps";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Champions";
			this.Load += new System.EventHandler(this.frmChamps_Load);
			((System.ComponentModel.ISupportInitialize)(this.grd1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
		/// <summary>
		/// Load fires after the constructor returns, so mChampType can be assigned between creating
		/// and showing the form.
		/// </summary>
		private void frmChamps_Load(object sender, System.EventArgs e)
		{
			SetGrid();
		}

		private void SetGrid()
		{
			cGridStylesChampions obj = new cGridStylesChampions();
			string sSQL = "";
			switch(mChampType)
			{
				case"WS Total Wins": 
					sSQL = "SELECT FranchId, Name, COUNT(WSWIN) as 'WS Wins'  FROM Teams WHERE  WSWIN = 'Y' GROUP BY FranchId, WSWIN, Name ";
					obj.GridWSTotals(grd1, sSQL);					
					break;
				// AND binds tighter than OR, so this returns World Series winners plus pennant
				// winners that lost. Sorting WSWin DESC puts a year's 'Y' row before its 'N' row,
				// giving the champion first and that year's losing pennant winner after it.
				case"WS Yearly Wins":
					sSQL = "SELECT FranchId, Name, YearId, W, L, WSWin  FROM Teams WHERE  WSWIN = 'Y' OR WSWIN = 'N' AND LgWin = 'Y' ORDER BY YearId, WSWin DESC";
					obj.GridWSYears(grd1, sSQL);
					break;
				case "Leagues":
					sSQL = "SELECT FranchId, Name, lgID, YearId, W, L  FROM Teams WHERE  LgWin = 'Y'  ORDER BY YearId, LgWin ";
					obj.GridLeagueChamps(grd1, sSQL);
					break;
				case "NL East":
					sSQL = "SELECT FranchId, Name, YearId, W, L FROM Teams  WHERE DivWin = 'Y'  AND divId = 'E'  AND LgID = 'NL'";
					obj.GridConferenceWinners(grd1, sSQL);
					break;
				case "NL Central":
					sSQL = "SELECT FranchId, Name, YearId, W, L FROM Teams  WHERE DivWin = 'Y'  AND divId = 'C'  AND LgID = 'NL'";
					obj.GridConferenceWinners(grd1, sSQL);
					break;
				case "NL West":
					sSQL = "SELECT FranchId, Name, YearId, W, L FROM Teams  WHERE DivWin = 'Y'  AND divId = 'W'  AND LgID = 'NL'";
					obj.GridConferenceWinners(grd1, sSQL);
					break;
				case "AL East":
					sSQL = "SELECT FranchId, Name, YearId, W, L FROM Teams  WHERE DivWin = 'Y'  AND divId = 'E'  AND LgID = 'AL'";
					obj.GridConferenceWinners(grd1, sSQL);
					break;
				case "AL Central":
					sSQL = "SELECT FranchId, Name, YearId, W, L FROM Teams  WHERE DivWin = 'Y'  AND divId = 'C'  AND LgID = 'AL'";
					obj.GridConferenceWinners(grd1, sSQL);
					break;
				case "AL West":
					sSQL = "SELECT FranchId, Name, YearId, W, L FROM Teams  WHERE DivWin = 'Y'  AND divId = 'W'  AND LgID = 'AL'";
					obj.GridConferenceWinners(grd1, sSQL);
					break;
			}
		
			// This runs for every value, so an unmatched type still becomes the caption.
			grd1.CaptionText = mChampType;
		}
	}
}
