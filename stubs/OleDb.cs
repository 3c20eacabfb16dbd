// Stand-in for the Jet OLE DB provider (System.Data.OleDb), which Mono does not implement.
// Only the members that the program calls are here. They hand the program's SQL to SQLite
// through Mono.Data.Sqlite; the database is the SQLite file named by "Data Source=".
using System;
using System.Data;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
	public class OleDbConnection
	{
		internal SqliteConnection Inner;

		public OleDbConnection(string connectionString)
		{
			// Jet takes a Windows path: the backslash is read as the path separator. Like Jet,
			// the connection fails on a missing file instead of creating an empty database.
			string path = Regex.Match(connectionString, @"Data Source=([^;]*)").Groups[1].Value.Trim();
			Inner = new SqliteConnection("Data Source=" + path.Replace('\\', System.IO.Path.DirectorySeparatorChar) + ";FailIfMissing=True");
		}

		public void Open() { Inner.Open(); }

		public void Close() { Inner.Close(); }

		/// <summary>
		/// Jet keeps the quotes of a single-quoted alias in the column name (AS 'WS Wins' names
		/// the column 'WS Wins'); SQLite keeps them only in a double-quoted identifier.
		/// </summary>
		internal static string JetSql(string sql)
		{
			return Regex.Replace(sql, @"\bas\s+('[^']*')", "as \"$1\"", RegexOptions.IgnoreCase);
		}
	}

	public class OleDbCommand
	{
		private SqliteCommand inner;

		public OleDbCommand(string sql, OleDbConnection connection)
		{
			inner = new SqliteCommand(OleDbConnection.JetSql(sql), connection.Inner);
		}

		internal OleDbCommand(SqliteCommand command) { inner = command; }

		public OleDbParameterCollection Parameters { get { return new OleDbParameterCollection(inner.Parameters); } }

		public int ExecuteNonQuery() { return inner.ExecuteNonQuery(); }

		public object ExecuteScalar() { return inner.ExecuteScalar(); }

		public OleDbDataReader ExecuteReader() { return new OleDbDataReader(inner.ExecuteReader()); }
	}

	public class OleDbParameterCollection
	{
		private SqliteParameterCollection inner;

		internal OleDbParameterCollection(SqliteParameterCollection parameters) { inner = parameters; }

		/// <summary>
		/// Like Jet, binds by position and ignores the name: an unnamed SqliteParameter takes the
		/// next ? of the statement.
		/// </summary>
		public void AddWithValue(string parameterName, object value) { inner.Add(new SqliteParameter { Value = value }); }
	}

	public class OleDbDataReader
	{
		private SqliteDataReader inner;

		internal OleDbDataReader(SqliteDataReader reader) { inner = reader; }

		public bool Read() { return inner.Read(); }

		public object this[int i] { get { return inner[i]; } }

		public void Close() { inner.Close(); }
	}

	public class OleDbDataAdapter : IDisposable
	{
		private SqliteDataAdapter inner;

		public OleDbDataAdapter(string sql, OleDbConnection connection)
		{
			inner = new SqliteDataAdapter(OleDbConnection.JetSql(sql), connection.Inner);
		}

		public OleDbDataAdapter(string sql, string connectionString) : this(sql, new OleDbConnection(connectionString)) { }

		public OleDbCommand SelectCommand { get { return new OleDbCommand(inner.SelectCommand); } }

		public int Fill(DataSet dataSet, string srcTable) { return inner.Fill(dataSet, srcTable); }

		public void Dispose() { inner.Dispose(); }
	}
}
