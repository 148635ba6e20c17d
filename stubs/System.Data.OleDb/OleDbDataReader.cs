// Stand-in for System.Data.OleDb.OleDbDataReader: reads the rows of a Mono.Data.Sqlite reader.
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
	public class OleDbDataReader
	{
		private SqliteDataReader reader;

		internal OleDbDataReader(SqliteDataReader reader)
		{
			this.reader = reader;
		}

		public bool Read()
		{
			return reader.Read();
		}

		public object GetValue(int ordinal)
		{
			return reader.GetValue(ordinal);
		}

		public void Close()
		{
			reader.Close();
		}
	}
}
