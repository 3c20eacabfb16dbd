/*
 * Checks the champions windows against a small seeded Teams table. Seasons writes a new database
 * in a new working folder; each test then opens a main window, reaches a champions form through
 * the toolbar or the menu, and reads the tables bound to its grids by reflection. The seed has
 * Boston winning the World Series three times under two names, a 1904 season with a league winner
 * and an empty WSWin, and 2004 division winners in both leagues.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ZenneNia.Baseball_Stats.Tests
{
	public class ChampionsTests
	{
		/// <summary>
		/// Each call makes a new folder and working folder, so no rows leak between tests. Team
		/// takes year, league, division, franchise, name, rank, wins and losses, then the DivWin,
		/// LgWin and WSWin flags.
		/// </summary>
		private static TestDb Seasons()
		{
			return TestDb.Create()
				.Team(1903, "AL", "", "BOS", "Boston Americans", 1, 91, 47, "", "Y", "Y")
				.Team(1903, "NL", "", "PIT", "Pittsburgh Pirates", 1, 91, 49, "", "Y", "N")
				.Team(1904, "AL", "", "BOS", "Boston Americans", 1, 95, 59, "", "Y", "")
				.Team(2004, "AL", "E", "BOS", "Boston Red Sox", 2, 98, 64, "N", "Y", "Y")
				.Team(2004, "AL", "E", "NYY", "New York Yankees", 1, 101, 61, "Y", "N", "N")
				.Team(2004, "NL", "C", "STL", "St. Louis Cardinals", 1, 105, 57, "Y", "Y", "N")
				.Team(2004, "NL", "E", "ATL", "Atlanta Braves", 1, 96, 66, "Y", "N", "N")
				.Team(2007, "AL", "E", "BOS", "Boston Red Sox", 1, 96, 66, "Y", "Y", "Y");
		}

		[Fact]
		public void ToolbarChampionsCountsTitlesAndSplitsDivisions()
		{
			Seasons();
			using (frmMDI main = new frmMDI())
			{
				// Toolbar button 0 must open exactly one child, and it must be a frmChampions.
				frmChampions champions = Assert.IsType<frmChampions>(TestDb.Toolbar(main, 0));

				// The style maps the column 'WS Wins' with its quotes, as Jet names it.
				DataTable totals = TestDb.Rows(champions, "grdWSTotals");
				// Boston Americans won only in 1903, since 1904 has an empty WSWin. Boston Red Sox
				// won in 2004 and 2007. Sorting makes the check ignore the grid's row order.
				Assert.Equal(new[] { "Boston Americans 1", "Boston Red Sox 2" },
					TestDb.List(totals, r => r["Name"] + " " + r["'WS Wins'"]).OrderBy(s => s).ToArray());
				Assert.Equal(new[] { "1903", "2004", "2007" }, TestDb.List(TestDb.Rows(champions, "grdWSYears"), r => r["YearId"]));
				Assert.Equal(new[] { "ATL" }, TestDb.List(TestDb.Rows(champions, "grdNLEast"), r => r["FranchId"]));
				Assert.Equal(new[] { "STL" }, TestDb.List(TestDb.Rows(champions, "grdNLCentral"), r => r["FranchId"]));
				// Only division winners count: NYY won the 2004 AL East while BOS had DivWin 'N',
				// and BOS won it in 2007.
				Assert.Equal(new[] { "NYY 2004", "BOS 2007" }, TestDb.List(TestDb.Rows(champions, "grdALEast"), r => r["FranchId"] + " " + r["YearId"]));
				// No AL West team was seeded, so the bound table exists but has no rows.
				Assert.Empty(TestDb.Rows(champions, "grdALWest").Rows);
			}
		}

		[Fact]
		public void WorldSeriesYearlyListsWinnerAboveTheLoser()
		{
			Seasons();
			using (frmMDI main = new frmMDI())
			{
				main.Show();
				// Menu 1 is Champions; its item 1 opens the yearly World Series window.
				main.Menu.MenuItems[1].MenuItems[1].PerformClick();
				frmChamps champs = Assert.IsType<frmChamps>(Assert.Single(main.MdiChildren));

				Assert.Equal("WS Yearly Wins", TestDb.Get<DataGrid>(champs, "grd1").CaptionText);
				// 1904 had a league winner but no World Series, so it is left out.
				Assert.Equal(new[] { "1903 BOS Y", "1903 PIT N", "2004 BOS Y", "2004 STL N", "2007 BOS Y" },
					TestDb.List(TestDb.Rows(champs, "grd1"), r => r["YearId"] + " " + r["FranchId"] + " " + r["WSWin"]));
			}
		}
	}
}
