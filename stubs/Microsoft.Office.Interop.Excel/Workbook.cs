// Stand-in for Excel's Workbook: SaveAs writes every sheet, in workbook order, as an .xlsx file
// through MiniExcel.
using System.Collections.Generic;
using MiniExcelLibs;

namespace Microsoft.Office.Interop.Excel
{
	public class Workbook
	{
		public Sheets Sheets { get; } = new Sheets();

		public Sheets Worksheets
		{
			get { return Sheets; }
		}

		/// <summary>
		/// The format is left to the default workbook format, so the file is .xlsx whatever the
		/// extension of the path.
		/// </summary>
		public void SaveAs(object Filename, object FileFormat, object Password, object WriteResPassword,
			object ReadOnlyRecommended, object CreateBackup, XlSaveAsAccessMode AccessMode, object ConflictResolution,
			object AddToMru, object TextCodepage, object TextVisualLayout, object Local)
		{
			Dictionary<string, object> sheets = new Dictionary<string, object>();
			for (int i = 1; i <= Sheets.Count; i++)
			{
				sheets.Add(Sheets[i].Name, Sheets[i].Cells.Rows());
			}
			MiniExcel.SaveAs((string)Filename, sheets, printHeader: false, excelType: ExcelType.XLSX, overwriteFile: true);
		}

		/// <summary>
		/// Closing drops what was not saved: nothing is written here.
		/// </summary>
		public void Close(object SaveChanges, object Filename, object RouteWorkbook)
		{
		}
	}
}
