/*
 * Seeds teams, franchises, players and fielding rows, and opens the franchise window from the
 * Franchises menu. It picks Boston by setting the current cell and calling the private click
 * handler. It then checks that each history grid and the year list hold Boston's two seasons, and
 * that a year's roster lists each player once.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ZenneNia.Baseball_Stats.Tests
{
	public class FranchiseTests
	{
		[Fact]
		public void HistoriesFillForThePickedFranchiseAndYear()
		{
			TestDb.Create()
				.Team(2007, "AL", "E", "BOS", "Boston Red Sox", 1, 96, 66, "Y", "Y", "Y")
				.Team(2004, "AL", "E", "BOS", "Boston Red Sox", 2, 98, 64, "N", "Y", "Y")
				.Team(2004, "AL", "E", "NYY", "New York Yankees", 1, 101, 61, "Y", "N", "N")
				.Exec("UPDATE Teams SET \"2B\" = @p0 WHERE franchID = 'BOS' AND yearID = 2004", 373)
				.Exec("INSERT INTO TeamsFranchises VALUES (@p0, @p1, @p2), (@p3, @p4, @p5)",
					"NYY", "New York Yankees", "Y", "BOS", "Boston Red Sox", "Y")
				.Exec("INSERT INTO Master (playerID, nameFirst, nameLast) VALUES (@p0, @p1, @p2), (@p3, @p4, @p5), (@p6, @p7, @p8)",
					"ortizda01", "David", "Ortiz", "ramirma02", "Manny", "Ramirez", "jeterde01", "Derek", "Jeter")
				// Ortiz fielded two positions in 2004: still one roster row.
				.Exec("INSERT INTO Fielding VALUES (@p0, 2004, 'BOS'), (@p0, 2004, 'BOS'), (@p1, 2004, 'BOS'), (@p1, 2007, 'BOS'), (@p2, 2004, 'NYA')",
					"ortizda01", "ramirma02", "jeterde01");
			using (frmMDI main = new frmMDI())
			{
				main.Show();
				main.Menu.MenuItems[2].MenuItems[0].PerformClick();
				frmFranchises franchises = Assert.IsType<frmFranchises>(Assert.Single(main.MdiChildren));

				DataGrid teams = TestDb.Get<DataGrid>(franchises, "grdTeams");
				DataTable list = (DataTable)teams.DataSource;
				// BOS comes before NYY although NYY was inserted first into TeamsFranchises.
				Assert.Equal(new[] { "BOS", "NYY" }, TestDb.List(list, r => r["FranchId"]));

				// A click on any cell of the Boston row picks the franchise.
				teams.CurrentCell = new DataGridCell(0, 1);
				// The private handler is invoked by reflection with the grid as sender.
				TestDb.Call(franchises, "grdTeams_Click", teams, EventArgs.Empty);

				// Each grid gives 2004 before 2007 although 2007 was seeded first. The cast is to
				// long because SQLite returns integers as Int64.
				foreach (string grid in new[] { "grdStandings", "grdChamps", "grdBatting", "grdParks", "grdFielding", "grdPitching" })
					Assert.Equal(new long[] { 2004, 2007 }, TestDb.Rows(franchises, grid).Rows.Cast<DataRow>().Select(r => (long)r["YearId"]).ToArray());
				Assert.Equal(373L, TestDb.Rows(franchises, "grdBatting").Rows[0]["2B"]);

				ComboBox years = TestDb.Get<ComboBox>(franchises, "cboYears");
				Assert.Equal(new[] { "2004", "2007" }, years.Items.Cast<string>().ToArray());
				// Index 0 picks 2004: Ortiz appears once despite two rows, and Ramirez's 2007 row
				// and Jeter's NYA row are left out.
				years.SelectedIndex = 0;
				Assert.Equal(new[] { "Ortiz", "Ramirez" },
					TestDb.List(TestDb.Rows(franchises, "grdPlayers"), r => r["NameLast"]).OrderBy(s => s).ToArray());
			}
		}
	}
}
