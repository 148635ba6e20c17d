// Stand-in for Excel's Sheets collection, which a workbook's Worksheets and Sheets both give.
using System.Collections.Generic;

namespace Microsoft.Office.Interop.Excel
{
	public class Sheets
	{
		private List<Worksheet> sheets = new List<Worksheet>();

		public int Count
		{
			get { return sheets.Count; }
		}

		/// <summary>
		/// 1-based, as in Excel.
		/// </summary>
		public Worksheet this[int index]
		{
			get { return sheets[index - 1]; }
		}

		/// <summary>
		/// With every argument missing, the new sheet goes before the active sheet and becomes the
		/// active one, so the active sheet is always the first.
		/// </summary>
		public object Add(object Before, object After, object Count, object Type)
		{
			sheets.Insert(0, new Worksheet { Name = "Sheet" + (sheets.Count + 1) });
			return sheets[0];
		}
	}
}
