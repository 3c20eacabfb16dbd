/*
 * Checks the leagues and standings window: its year list, which grids are visible under which
 * captions, the order of teams within a grid, and the window width for each era. Shown walks grd1
 * to grd6 in order and keeps the captions of visible grids, so each check covers both visibility
 * and order.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ZenneNia.Baseball_Stats.Tests
{
	public class LeaguesTests
	{
		/// <summary>
		/// Fixed grid order; Shown's result depends on it.
		/// </summary>
		private static readonly string[] Grids = { "grd1", "grd2", "grd3", "grd4", "grd5", "grd6" };

		private static string[] Shown(frmLeagues leagues)
		{
			return Grids.Select(g => TestDb.Get<DataGrid>(leagues, g)).Where(g => g.Visible).Select(g => g.CaptionText).ToArray();
		}

		[Fact]
		public void YearListLaysOutStandingsInRankOrder()
		{
			// Teams are seeded out of rank order, for example 1871 BNA is rank 3 but inserted
			// first, so the checks show that grids sort by Rank.
			TestDb.Create()
				.Team(1871, "NA", "", "BNA", "Boston Red Stockings", 3, 20, 10, "", "N", "")
				.Team(1871, "NA", "", "PH1", "Philadelphia Athletics", 1, 21, 7, "", "Y", "")
				.Team(1871, "NA", "", "CH1", "Chicago White Stockings", 2, 19, 9, "", "N", "")
				.Team(1884, "UA", "", "SLU", "St. Louis Maroons", 1, 94, 19, "", "Y", "")
				.Team(1914, "NL", "", "NYG", "New York Giants", 2, 84, 70, "", "N", "")
				.Team(1914, "NL", "", "ATL", "Boston Braves", 1, 94, 59, "", "Y", "Y")
				.Team(1914, "AL", "", "OAK", "Philadelphia Athletics", 1, 99, 53, "", "Y", "N")
				.Team(1914, "FL", "", "CHF", "Chicago Chi-Feds", 2, 87, 67, "", "N", "")
				.Team(1914, "FL", "", "IND", "Indianapolis Hoosiers", 1, 88, 65, "", "Y", "");
			using (frmMDI main = new frmMDI())
			{
				// Button 2 is Leagues and Standings.
				frmLeagues leagues = Assert.IsType<frmLeagues>(TestDb.Toolbar(main, 2));
				ComboBox years = TestDb.Get<ComboBox>(leagues, "cboYears");
				// One entry per seeded year, in ascending order; the first year is laid out on
				// opening.
				Assert.Equal(new[] { "1871", "1884", "1914" }, years.Items.Cast<string>().ToArray());

				Assert.Equal(new[] { "NA -- 1871" }, Shown(leagues));
				Assert.Equal(new[] { "PH1", "CH1", "BNA" }, TestDb.List(TestDb.Rows(leagues, "grd1"), r => r["FranchId"]));

				years.SelectedIndex = 1;
				// 1884 shows three grids even though only the UA has a team; St. Louis lands in
				// grd3.
				Assert.Equal(new[] { "NL -- 1884", "AA -- 1884", "UA -- 1884" }, Shown(leagues));
				Assert.Equal(new[] { "SLU" }, TestDb.List(TestDb.Rows(leagues, "grd3"), r => r["FranchId"]));

				// The Federal League years: each grid is refilled with its own league's season.
				years.SelectedIndex = 2;
				Assert.Equal(new[] { "NL -- 1914", "AL -- 1914", "FL -- 1914" }, Shown(leagues));
				// ATL (rank 1) is above NYG (rank 2) although NYG was inserted first.
				Assert.Equal(new[] { "ATL", "NYG" }, TestDb.List(TestDb.Rows(leagues, "grd1"), r => r["FranchId"]));
				Assert.Equal(new[] { "OAK" }, TestDb.List(TestDb.Rows(leagues, "grd2"), r => r["FranchId"]));
				// IND (rank 1) is above CHF (rank 2), in the third grid.
				Assert.Equal(new[] { "IND", "CHF" }, TestDb.List(TestDb.Rows(leagues, "grd3"), r => r["FranchId"]));
			}
		}

		/// <summary>Each era gets its own leagues and divisions, and a window sized to them.</summary>
		[Theory]
		[InlineData(1880, 340, "NL -- 1880")]
		[InlineData(1885, 680, "NL -- 1885", "AA -- 1885")]
		[InlineData(1890, 1000, "NL -- 1890", "AA -- 1890", "PL -- 1890")]
		[InlineData(1950, 680, "NL -- 1950", "AL -- 1950")]
		[InlineData(1980, 680, "NL.East -- 1980", "NL.West -- 1980", "AL.East -- 1980", "AL.West -- 1980")]
		[InlineData(1994, 1000, "NL.East -- 1994", "NL.Central -- 1994", "NL.West -- 1994", "AL.East -- 1994", "AL.Central -- 1994", "AL.West -- 1994")]
		public void EachEraGetsItsGrids(int year, int width, params string[] captions)
		{
			// A single 1871 row is seeded; the year under test needs no teams of its own for its
			// layout.
			TestDb.Create().Team(1871, "NA", "", "BNA", "Boston Red Stockings", 1, 20, 10, "", "Y", "");
			using (frmMDI main = new frmMDI())
			{
				frmLeagues leagues = Assert.IsType<frmLeagues>(TestDb.Toolbar(main, 2));
				// GetYear is called directly with the year, bypassing the combo box.
				TestDb.Call(leagues, "GetYear", year);
				Assert.Equal(captions, Shown(leagues));
				// Widths follow the grid count: one grid gives 340, two or four give 680, and
				// three or six give 1000.
				Assert.Equal(width, leagues.Width);
			}
		}
	}
}
