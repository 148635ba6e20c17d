// Stand-in for System.Data.OleDb.OleDbCommand: hands the SQL and its positional "?" parameters,
// in order, to Mono.Data.Sqlite.
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
	public class OleDbCommand
	{
		private SqliteCommand command;

		public OleDbCommand(string cmdText, OleDbConnection connection)
		{
			command = new SqliteCommand(cmdText, connection.Connection);
			Parameters = new OleDbParameterCollection(command.Parameters);
		}

		public OleDbParameterCollection Parameters { get; private set; }

		public OleDbDataReader ExecuteReader()
		{
			return new OleDbDataReader(command.ExecuteReader());
		}
	}
}
