// Stand-in for Excel's Worksheet and the Range behind its Cells, which keeps each value by row
// and column.
using System;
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
		private Dictionary<Tuple<int, int>, object> cells = new Dictionary<Tuple<int, int>, object>();

		public object this[int row, int column]
		{
			set { cells[Tuple.Create(row, column)] = value; }
		}

		/// <summary>
		/// Rows 1 to the last one written, each with columns A to the last column written; cells
		/// never written stay empty.
		/// </summary>
		internal List<Dictionary<string, object>> Rows()
		{
			int lastRow = cells.Keys.Select(cell => cell.Item1).DefaultIfEmpty(0).Max();
			int lastColumn = cells.Keys.Select(cell => cell.Item2).DefaultIfEmpty(0).Max();
			List<Dictionary<string, object>> rows = new List<Dictionary<string, object>>();
			for (int r = 1; r <= lastRow; r++)
			{
				Dictionary<string, object> row = new Dictionary<string, object>();
				for (int c = 1; c <= lastColumn; c++)
				{
					object value;
					cells.TryGetValue(Tuple.Create(r, c), out value);
					row.Add(((char)('A' + c - 1)).ToString(), value);
				}
				rows.Add(row);
			}
			return rows;
		}
	}
}
