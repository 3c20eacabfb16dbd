/*
 * Checks the main window's menus and toolbar, that File > Exit closes it, and the About box's
 * product name and version. None of these tests seed a database.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ZenneNia.Baseball_Stats.Tests
{
	public class StartTests
	{
		[Fact]
		public void MainWindowHasItsMenusAndToolbar()
		{
			using (frmMDI main = new frmMDI())
			{
				Assert.True(main.IsMdiContainer);
				Assert.Equal(new[] { "File", "Champions", "Franchises", "Help" },
					main.Menu.MenuItems.Cast<MenuItem>().Select(m => m.Text).ToArray());
				ToolBar toolBar = TestDb.Get<ToolBar>(main, "toolBar1");
				Assert.Equal(new[] { "Champions", "Franchises", "Leagues and Standings" },
					toolBar.Buttons.Cast<ToolBarButton>().Select(b => b.ToolTipText).ToArray());
			}
		}

		[Fact]
		public void ExitClosesTheMainWindow()
		{
			// No using block here, because Exit must close the window itself; afterwards no form
			// is left open.
			frmMDI main = new frmMDI();
			main.Show();
			main.Menu.MenuItems[0].MenuItems[0].PerformClick();
			Assert.False(main.Visible);
			Assert.Empty(Application.OpenForms.Cast<Form>());
		}

		[Fact]
		public void AboutShowsTheProductVersion()
		{
			using (frmAbout about = new frmAbout())
			{
				Assert.Equal("Baseball Stats PS", TestDb.Get<Label>(about, "lblAbout").Text);
				// The expected text is read from the assembly's informational version, so the
				// check follows the built version with no number written in.
				string version = typeof(frmAbout).Assembly.GetCustomAttribute<AssemblyInformationalVersionAttribute>().InformationalVersion;
				Assert.Equal("Version: " + version, TestDb.Get<Label>(about, "lblVersion").Text);
			}
		}
	}
}
