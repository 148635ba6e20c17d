/*
 * Tests drive the report form through FormDriver on SQLite log databases built from the shipped
 * schema plus the Tasks or Logs rows, then read the written workbooks back with MiniExcel. Each
 * test opens its own driver in a using block, so the form is disposed and its temp files deleted.
 * Before each click, the replies are queued in the order its dialogs open, and unanswered dialogs
 * get "Cancel". The tests cover the start state, ending the loop, choosing files, filling the two
 * lists, error messages and the sheets of a report.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using MiniExcelLibs;
using Xunit;

namespace TS_Productivity.Tests
{
	public class JobTests
	{
		/// <summary>
		/// Type 3 has no task, and tasks 4 and 5 point at type ID 10, which has no TS_TaskType row;
		/// the tests expect the type list to leave out the first and to show the latter as
		/// "Sequential Task".
		/// </summary>
		private const string Tasks = @"
INSERT INTO TS_TaskType VALUES (1, 'Migration'), (2, 'Print'), (3, 'Empty');
INSERT INTO TS_Task VALUES (1, 'Plant', 1), (2, 'Office', 1), (3, 'Drawings', 2), (4, 'Chain', 10), (5, 'Night', 10);
";

		/// <summary>
		/// Log 1 belongs to Plant and holds six detailed rows, log 2 to Office and log 3 to
		/// Drawings. Codes 2, 3 and 5 land on the three sheets checked below, while the rows with
		/// 28 and 99 count on the progress bar but add no sheet.
		/// </summary>
		private const string Logs = Tasks + @"
INSERT INTO TS_Log VALUES (1, 1), (2, 2), (3, 3);
INSERT INTO TS_DetailedLog VALUES
  (1, 1, 'bolt.ipt in C:\Plant\frame.iam', 2),
  (2, 1, 'C:\Plant\base.ipt', 3),
  (3, 1, 'C:\Plant\rib.ipt', 3),
  (4, 1, 'C:\Plant\arm.ipt', 5),
  (5, 1, 'C:\Plant\frame.iam', 28),
  (6, 1, 'C:\Plant\lamp.ipt', 99),
  (7, 2, 'nut.ipt in C:\Office\desk.iam', 2),
  (8, 3, 'C:\Print\sheet.idw', 18);
";

		/// <summary>
		/// Turns the items into strings so they compare with plain string arrays.
		/// </summary>
		private static string[] Items(ComboBox list)
		{
			return list.Items.Cast<object>().Select(item => item.ToString()).ToArray();
		}

		/// <summary>
		/// MiniExcel is queried without a header row, so the first array is the header the form
		/// wrote and values come in column order, with empty cells as null.
		/// </summary>
		private static string[][] Sheet(string path, string name)
		{
			return MiniExcel.Query(path, sheetName: name, excelType: ExcelType.XLSX).Cast<IDictionary<string, object>>()
				.Select(row => row.Values.Select(value => value == null ? null : value.ToString()).ToArray()).ToArray();
		}

		/// <summary>
		/// The database must be chosen before the type list is opened, and a type before a task,
		/// because each step fills the next list.
		/// </summary>
		private static void ChooseTask(FormDriver driver, string mdb, string type, string task)
		{
			driver.Click("btnMdbFile", mdb);
			driver.OpenTypes();
			driver.Get<ComboBox>("cbTaskTypeName").SelectedItem = type;
			driver.Get<ComboBox>("cbTaskName").SelectedItem = task;
		}

		/// <summary>
		/// The report file is chosen first; "No" answers the question shown when the report ends,
		/// so no result is opened.
		/// </summary>
		private static string Report(FormDriver driver, string task)
		{
			string xlsx = driver.TempFile(".xlsx");
			driver.Click("btnExcelFile", xlsx);
			ChooseTask(driver, driver.Database(Logs), "Migration", task);
			driver.Click("btnFilter", "No");
			return xlsx;
		}

		/// <summary>
		/// A process named Excel, as a user's own Excel would be.
		/// </summary>
		private static Process UserExcel()
		{
			// A copy of sleep named Excel gives a process with that name that lives for 60
			// seconds, so the report's handling of Excel can be checked against it.
			string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
			File.Copy("/bin/sleep", Path.Combine(folder, "Excel"));
			return Process.Start(Path.Combine(folder, "Excel"), "60");
		}

		[Fact]
		public void StartShowsTheWindowWithItsIconAndReportAndListsDisabled()
		{
			using (FormDriver driver = new FormDriver())
			{
				Assert.Equal("Task Scheduler Error Reporting", driver.Form.Text);
				Assert.NotNull(driver.Form.Icon);
				Assert.False(driver.Get<Button>("btnFilter").Enabled);
				Assert.False(driver.Get<ComboBox>("cbTaskTypeName").Enabled);
				Assert.False(driver.Get<ComboBox>("cbTaskName").Enabled);
			}
		}

		[Fact]
		public void ExitEndsTheMessageLoop()
		{
			// A thread of its own, so that the quit message reaches no other test's loop.
			FormDriver driver = null;
			Thread thread = new Thread(() =>
			{
				using (driver = new FormDriver())
				{
					// BeginInvoke queues the click, so it runs only after Application.Run has
					// started the loop it should end.
					driver.Form.BeginInvoke((Action)(() => driver.Click("btnClose")));
					Application.Run(driver.Form);
				}
			});
			thread.IsBackground = true;
			thread.SetApartmentState(ApartmentState.STA);
			thread.Start();
			// Gives the loop 20 seconds to end after the click.
			bool ended = thread.Join(20000);
			if (!ended)
			{
				// Ends the loop that Exit left running, so that it keeps out of the other tests.
				driver.Form.Invoke((Action)driver.Form.Close);
			}
			Assert.True(ended);
		}

		[Fact]
		public void ChoosingTheDatabaseShowsItsPathEnablesTheListsAndReloadsAChosenType()
		{
			using (FormDriver driver = new FormDriver())
			{
				string mdb = driver.Database(Tasks);
				driver.Click("btnMdbFile", mdb);
				Assert.Equal(mdb, driver.Get<TextBox>("txtMdbFile").Text);
				Assert.True(driver.Get<ComboBox>("cbTaskTypeName").Enabled);
				Assert.True(driver.Get<ComboBox>("cbTaskName").Enabled);

				driver.OpenTypes();
				// A chosen type lets the next assertions check that picking another database
				// reloads the list.
				driver.Get<ComboBox>("cbTaskTypeName").SelectedItem = "Migration";
				string other = driver.Database("INSERT INTO TS_TaskType VALUES (7, 'Export'); INSERT INTO TS_Task VALUES (1, 'Gears', 7);");
				driver.Click("btnMdbFile", other);
				Assert.Equal(new[] { "Export" }, Items(driver.Get<ComboBox>("cbTaskTypeName")));
				Assert.Equal("", driver.Get<ComboBox>("cbTaskName").Text);

				driver.Get<ComboBox>("cbTaskTypeName").SelectedItem = "Export";
				// Cancelling keeps the shown path and the loaded types but clears the chosen type
				// and task.
				driver.Click("btnMdbFile", "Cancel");
				Assert.Equal(other, driver.Get<TextBox>("txtMdbFile").Text);
				Assert.Null(driver.Get<ComboBox>("cbTaskTypeName").SelectedItem);
				Assert.Equal(new[] { "Export" }, Items(driver.Get<ComboBox>("cbTaskTypeName")));
				Assert.Equal("", driver.Get<ComboBox>("cbTaskName").Text);
				Assert.Empty(driver.Messages);
			}
		}

		[Fact]
		public void ChoosingTheReportFileShowsItsPath()
		{
			using (FormDriver driver = new FormDriver())
			{
				string xlsx = driver.TempFile(".xlsx");
				driver.Click("btnExcelFile", xlsx);
				Assert.Equal(xlsx, driver.Get<TextBox>("txtExcel").Text);
			}
		}

		[Fact]
		public void TheTypeListHoldsTheTypesWithTasksAndSequentialTask()
		{
			using (FormDriver driver = new FormDriver())
			{
				driver.Click("btnMdbFile", driver.Database(Tasks));
				driver.OpenTypes();
				// "Empty" is left out for having no task, and the result is sorted because the
				// list's order is not checked.
				Assert.Equal(new[] { "Migration", "Print", "Sequential Task" }, Items(driver.Get<ComboBox>("cbTaskTypeName")).OrderBy(name => name));
				driver.OpenTypes();
				// Opening the list again must not add the types a second time.
				Assert.Equal(3, driver.Get<ComboBox>("cbTaskTypeName").Items.Count);
				Assert.Empty(driver.Messages);
			}
		}

		[Fact]
		public void ChoosingATypeFillsTheTaskListAndEnablesReport()
		{
			using (FormDriver driver = new FormDriver())
			{
				driver.Click("btnMdbFile", driver.Database(Tasks));
				driver.OpenTypes();
				ComboBox types = driver.Get<ComboBox>("cbTaskTypeName");
				ComboBox tasks = driver.Get<ComboBox>("cbTaskName");

				// Print has a single task, which is chosen at once with no "All Tasks" entry.
				types.SelectedItem = "Print";
				Assert.Equal(new[] { "Drawings" }, Items(tasks));
				Assert.Equal("Drawings", tasks.SelectedItem);
				Assert.Equal(2, driver.Form.TaskTypeID);
				Assert.True(driver.Get<Button>("btnFilter").Enabled);

				types.SelectedItem = "Migration";
				// With two tasks, "All Tasks" is added and chosen.
				Assert.Equal(new[] { "Plant", "Office", "All Tasks" }, Items(tasks).OrderBy(name => name == "All Tasks"));
				Assert.Equal("All Tasks", tasks.SelectedItem);
				Assert.Equal(1, driver.Form.TaskTypeID);

				types.SelectedItem = "Sequential Task";
				Assert.Equal(new[] { "Chain", "Night", "All Tasks" }, Items(tasks).OrderBy(name => name == "All Tasks"));
				Assert.Equal(10, driver.Form.TaskTypeID);
				Assert.Empty(driver.Messages);
			}
		}

		[Fact]
		public void TheListsSayWhenThereIsNoTaskOrNoDatabase()
		{
			using (FormDriver driver = new FormDriver())
			{
				// An empty database raises "There is no task!", which "OK" dismisses.
				driver.Click("btnMdbFile", driver.Database(""), "OK");
				driver.OpenTypes();
				Assert.Equal(new[] { "There is no task!" }, driver.Messages);

				// The tasks of a listed type are gone by the time it is chosen.
				string mdb = driver.Database(Tasks);
				driver.Click("btnMdbFile", mdb);
				driver.OpenTypes();
				driver.Get<ComboBox>("cbTaskTypeName").SelectedItem = "Migration";
				// The file under the chosen path is swapped for one where Print has no task, so
				// choosing Print finds none.
				File.Copy(driver.Database("INSERT INTO TS_TaskType VALUES (2, 'Print');"), mdb, true);
				driver.Get<ComboBox>("cbTaskTypeName").SelectedItem = "Print";
				Assert.Equal("There is no task related to this task type", driver.Messages.Last());
				Assert.Empty(driver.Get<ComboBox>("cbTaskName").Items);
				Assert.False(driver.Get<Button>("btnFilter").Enabled);

				string text = driver.TempFile(".mdb");
				// The text is long enough to be read as a header, so SQLite rejects it as not a
				// database.
				File.WriteAllText(text, "not a log database, only text that is long enough to be read as a header");
				driver.Click("btnMdbFile", text);
				driver.OpenTypes();
				Assert.Contains("not a database", driver.Messages.Last());
			}
		}

		[Fact]
		public void ReportWritesEachFailedFileOfTheTaskToTheSheetOfItsCode()
		{
			using (FormDriver driver = new FormDriver())
			using (Process userExcel = UserExcel())
			{
				string xlsx = Report(driver, "Plant");

				// An Excel that was running before the report is left running.
				Assert.False(userExcel.HasExited);
				userExcel.Kill();
				Directory.Delete(Path.GetDirectoryName(userExcel.StartInfo.FileName), true);
				// The completion question is the only message, so no error was raised.
				Assert.Equal("Reporting task finished! Do you want to see the reporting result?", driver.Messages.Single());
				// Six detailed rows of log 1 give a maximum and value of 6.
				Assert.Equal(6, driver.Get<ProgressBar>("progressBar1").Maximum);
				Assert.Equal(6, driver.Get<ProgressBar>("progressBar1").Value);
				Assert.Equal(new[] { "Failed_to_open_file", "File_does_not_exist", "File_is_read_only" }, MiniExcel.GetSheetNames(xlsx).OrderBy(name => name));
				// "bolt.ipt in C:\Plant\frame.iam" is split at " in " into the missing file and
				// the file that refers to it.
				Assert.Equal(new[] { new[] { "Missing File", "Referencing File", "TaskName" }, new[] { "bolt.ipt", @"C:\Plant\frame.iam", "Plant" } },
					Sheet(xlsx, "File_does_not_exist"));
				Assert.Equal(new[] { new[] { "FileName", "TaskName" }, new[] { @"C:\Plant\base.ipt", "Plant" }, new[] { @"C:\Plant\rib.ipt", "Plant" } },
					Sheet(xlsx, "File_is_read_only"));
				Assert.Equal(new[] { new[] { "FileName", "TaskName" }, new[] { @"C:\Plant\arm.ipt", "Plant" } },
					Sheet(xlsx, "Failed_to_open_file"));
			}
		}

		[Fact]
		public void ReportForAllTasksTakesEveryTaskOfTheType()
		{
			using (FormDriver driver = new FormDriver())
			{
				string xlsx = Report(driver, "All Tasks");

				// Six Plant rows plus one Office row make 7; the Drawings row belongs to Print and
				// stays out.
				Assert.Equal(7, driver.Get<ProgressBar>("progressBar1").Value);
				Assert.DoesNotContain("Failed_to_print_file", MiniExcel.GetSheetNames(xlsx));
				Assert.Equal(new[] { "Plant", "Office" }, Sheet(xlsx, "File_does_not_exist").Skip(1).Select(row => row[2]).OrderByDescending(name => name));
			}
		}

		[Fact]
		public void ReportWithoutBothPathsOrWithoutItsDatabaseWritesNothing()
		{
			using (FormDriver driver = new FormDriver())
			{
				string mdb = driver.Database(Logs);
				ChooseTask(driver, mdb, "Migration", "Plant");
				// No report path was chosen yet, so only the warning appears and "OK" closes it.
				driver.Click("btnFilter", "OK");
				Assert.Equal(new[] { "Please set the proper file for *.mdb and *.xlsx" }, driver.Messages);

				string xlsx = driver.TempFile(".xlsx");
				driver.Click("btnExcelFile", xlsx);
				// With the database gone, the report fails on opening it and must not create the
				// workbook.
				File.Delete(mdb);
				driver.Click("btnFilter", "OK");
				Assert.Equal(2, driver.Messages.Count);
				Assert.Contains("Unable to open the database file", driver.Messages.Last());
				Assert.False(File.Exists(xlsx));
			}
		}
	}
}
