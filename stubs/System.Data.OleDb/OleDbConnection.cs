// Stand-in for System.Data.OleDb.OleDbConnection with the Jet provider: opens the file named by
// "Data Source" as a SQLite database through Mono.Data.Sqlite.
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
	public class OleDbConnection
	{
		internal SqliteConnection Connection;

		public OleDbConnection(string connectionString)
		{
			// Mono.Data.Sqlite reads "Data Source" and passes over "Provider". A missing file fails
			// in Open, as it does with Jet, instead of being created.
			Connection = new SqliteConnection(connectionString + "; FailIfMissing = True");
		}

		public void Open()
		{
			Connection.Open();
		}

		public void Close()
		{
			Connection.Close();
		}
	}
}
