// Stand-in for Excel's Worksheet and the Range behind its Cells, which keeps each value by row
// and column.
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.Office.Interop.Excel
{
	public class Worksheet
	{
		public string Name { get; set; }

		public Range Cells { get; } = new Range();
	}

	public class Range
	{
		private Dictionary<int, Dictionary<int, object>> cells = new Dictionary<int, Dictionary<int, object>>();

		public object this[int row, int column]
		{
			set
			{
				if (!cells.ContainsKey(row))
				{
					cells[row] = new Dictionary<int, object>();
				}
				cells[row][column] = value;
			}
		}

		/// <summary>
		/// Rows 1 to the last one written, each with columns A to the last column written; cells
		/// never written stay empty.
		/// </summary>
		internal List<Dictionary<string, object>> Rows()
		{
			int lastRow = cells.Keys.DefaultIfEmpty(0).Max();
			int lastColumn = cells.Values.SelectMany(row => row.Keys).DefaultIfEmpty(0).Max();
			List<Dictionary<string, object>> rows = new List<Dictionary<string, object>>();
			for (int r = 1; r <= lastRow; r++)
			{
				Dictionary<string, object> row = new Dictionary<string, object>();
				for (int c = 1; c <= lastColumn; c++)
				{
					object value = null;
					if (cells.ContainsKey(r))
					{
						cells[r].TryGetValue(c, out value);
					}
					row.Add(((char)('A' + c - 1)).ToString(), value);
				}
				rows.Add(row);
			}
			return rows;
		}
	}
}
