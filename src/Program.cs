/*
 * Starts the report form's message loop on a single-threaded apartment thread.
 */
using System;
using System.Windows.Forms;

namespace TS_Productivity
{
	static class Program
	{
		[STAThread]
		static void Main()
		{
			Application.Run(new TS_Productivity());
		}
	}
}
