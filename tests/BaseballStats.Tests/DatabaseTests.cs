/*
 * Checks that the connection test fails before a database exists, without creating lahman50.mdb,
 * and passes once TestDb.Create writes one.
 */
using System.IO;
using Xunit;

namespace ZenneNia.Baseball_Stats.Tests
{
	public class DatabaseTests
	{
		[Fact]
		public void MissingDatabaseFailsTheConnectionTest()
		{
			string folder = TestDb.NewFolder();
			Assert.False((bool)TestDb.Call(new cOleDbDataAccess(), "ConnectionTest"));
			Assert.False(File.Exists(Path.Combine(folder, "lahman50.mdb")));

			TestDb.Create();
			Assert.True((bool)TestDb.Call(new cOleDbDataAccess(), "ConnectionTest"));
		}
	}
}
