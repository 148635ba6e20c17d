// Stand-in for System.Data.OleDb.OleDbParameterCollection: OLE DB binds "?" placeholders by
// position, so the name given is not handed on and SQLite binds the values in the order added.
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
	public class OleDbParameterCollection
	{
		private SqliteParameterCollection parameters;

		internal OleDbParameterCollection(SqliteParameterCollection parameters)
		{
			this.parameters = parameters;
		}

		public void AddWithValue(string parameterName, object value)
		{
			parameters.Add(new SqliteParameter { Value = value });
		}
	}
}
