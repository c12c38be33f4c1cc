// Stand-in for the Jet OLE DB provider, which Mono lacks: it hands the work on to SQLite.
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
	public class OleDbConnection
	{
		internal SqliteConnection sqlite;

		public OleDbConnection(string connectionString)
		{
			DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
			builder.ConnectionString = connectionString;
			// Only Data Source is passed on; Provider and other keys are ignored, whereas the real
			// OleDbConnection requires a Provider.
			sqlite = new SqliteConnection("Data Source=" + builder["Data Source"]);
		}

		public void Open() { sqlite.Open(); }

		public void Close() { sqlite.Close(); }
	}

	public class OleDbCommand
	{
		private SqliteCommand sqlite;

		public OleDbCommand(string commandText, OleDbConnection connection)
		{
			sqlite = new SqliteCommand(commandText, connection.sqlite);
		}

		public SqliteParameterCollection Parameters { get { return sqlite.Parameters; } }

		public OleDbDataReader ExecuteReader() { return new OleDbDataReader(sqlite.ExecuteReader()); }
	}

	public class OleDbDataReader
	{
		private SqliteDataReader sqlite;

		internal OleDbDataReader(SqliteDataReader reader) { sqlite = reader; }

		public bool Read() { return sqlite.Read(); }

		public object this[string name] { get { return sqlite[name]; } }

		public void Close() { sqlite.Close(); }
	}
}
