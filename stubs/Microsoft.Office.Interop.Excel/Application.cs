// Stand-in for Excel's Application and ApplicationClass, with no Excel process behind them, and
// the two enums that the form passes.
namespace Microsoft.Office.Interop.Excel
{
	public class Application
	{
		public Workbooks Workbooks { get; } = new Workbooks();

		public void Quit()
		{
		}
	}

	public class ApplicationClass : Application
	{
	}

	public enum XlWBATemplate
	{
		xlWBATWorksheet = -4167
	}

	public enum XlSaveAsAccessMode
	{
		xlNoChange = 1
	}
}
