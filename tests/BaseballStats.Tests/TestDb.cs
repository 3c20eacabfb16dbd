using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using Xunit;

// The forms read lahman50.mdb from the working folder, which is one per process.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ZenneNia.Baseball_Stats.Tests
{
	/// <summary>
	/// A lahman50.mdb made from stubs/lahman50.sql in a new folder, which becomes the working
	/// folder, filled with the test's own rows.
	/// </summary>
	internal class TestDb
	{
		internal static string NewFolder()
		{
			string dir = Path.Combine(Path.GetTempPath(), "bbstats-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(dir);
			Environment.CurrentDirectory = dir;
			return dir;
		}

		internal static TestDb Create()
		{
			TestDb db = new TestDb();
			db.Exec(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "lahman50.sql")));
			return db;
		}

		private string path = Path.Combine(NewFolder(), "lahman50.mdb");

		internal TestDb Exec(string sql, params object[] values)
		{
			using (SqliteConnection conn = new SqliteConnection("Data Source=" + path))
			{
				conn.Open();
				SqliteCommand cmd = new SqliteCommand(sql, conn);
				for (int i = 0; i < values.Length; i++)
					cmd.Parameters.Add(new SqliteParameter("@p" + i, values[i]));
				cmd.ExecuteNonQuery();
			}
			return this;
		}

		internal TestDb Team(int year, string lg, string div, string franch, string name, int rank, int w, int l, string divWin, string lgWin, string wsWin)
		{
			return Exec("INSERT INTO Teams (yearID, lgID, divID, teamID, franchID, name, Rank, W, L, DivWin, LgWin, WSWin) "
				+ "VALUES (@p0, @p1, @p2, @p3, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10)",
				year, lg, div, franch, name, rank, w, l, divWin, lgWin, wsWin);
		}

		/// <summary>Reads a private member of one of the program's objects.</summary>
		internal static T Get<T>(object owner, string name)
		{
			return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
		}

		/// <summary>Calls a private method of one of the program's objects.</summary>
		internal static object Call(object owner, string name, params object[] args)
		{
			return owner.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(owner, args);
		}

		/// <summary>Shows the main window and clicks a toolbar button; returns the window it opened.</summary>
		internal static Form Toolbar(frmMDI main, int button)
		{
			main.Show();
			ToolBar toolBar = Get<ToolBar>(main, "toolBar1");
			Call(main, "toolBar1_ButtonClick", toolBar, new ToolBarButtonClickEventArgs(toolBar.Buttons[button]));
			return Assert.Single(main.MdiChildren);
		}

		/// <summary>One text per row, made by column.</summary>
		internal static string[] List(System.Data.DataTable rows, Func<System.Data.DataRow, object> column)
		{
			return rows.Rows.Cast<System.Data.DataRow>().Select(r => column(r).ToString()).ToArray();
		}

		/// <summary>The rows bound to a grid, as SetDataBinding left them.</summary>
		internal static System.Data.DataTable Rows(object form, string grid)
		{
			return (System.Data.DataTable)Get<DataGrid>(form, grid).DataSource;
		}
	}
}
