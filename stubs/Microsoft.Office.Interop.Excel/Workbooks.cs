// Stand-in for Excel's Workbooks collection.
namespace Microsoft.Office.Interop.Excel
{
	public class Workbooks
	{
		/// <summary>
		/// The xlWBATWorksheet template gives a workbook with exactly one sheet, "Sheet1".
		/// </summary>
		public Workbook Add(object template)
		{
			Workbook workbook = new Workbook();
			workbook.Sheets.Add(null, null, null, null);
			return workbook;
		}

		public void Close()
		{
		}
	}
}
