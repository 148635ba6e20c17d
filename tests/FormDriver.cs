using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using ReportForm = TS_Productivity.TS_Productivity;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace TS_Productivity.Tests
{
	/// <summary>
	/// Shows the form and works it as a user would: clicks its buttons, opens and picks from its
	/// lists, and answers each dialog it opens with the next reply given, a path to type into a
	/// file dialog or the text of the button to press.
	/// </summary>
	public class FormDriver : IDisposable
	{
		public readonly ReportForm Form = new ReportForm();
		public readonly List<string> Messages = new List<string>();
		private readonly Queue<string> replies = new Queue<string>();
		private readonly Timer timer = new Timer { Interval = 50 };
		private readonly List<string> files = new List<string>();

		public FormDriver()
		{
			Form.Show();
			timer.Tick += Answer;
			timer.Start();
		}

		public T Get<T>(string field)
		{
			return (T)typeof(ReportForm).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
		}

		public void Click(string button, params string[] answers)
		{
			foreach (string answer in answers)
			{
				replies.Enqueue(answer);
			}
			Get<Button>(button).PerformClick();
		}

		/// <summary>
		/// Opens the task type list, which raises its DropDown event.
		/// </summary>
		public void OpenTypes()
		{
			typeof(ComboBox).GetMethod("OnDropDown", BindingFlags.NonPublic | BindingFlags.Instance)
				.Invoke(Get<ComboBox>("cbTaskTypeName"), new object[] { EventArgs.Empty });
		}

		/// <summary>
		/// A new log database made from the shipped schema and the given rows.
		/// </summary>
		public string Database(string rows)
		{
			string path = TempFile(".mdb");
			using (SqliteConnection connection = new SqliteConnection("Data Source=" + path))
			{
				connection.Open();
				new SqliteCommand(File.ReadAllText("schema.sql") + rows, connection).ExecuteNonQuery();
			}
			return path;
		}

		public string TempFile(string extension)
		{
			string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + extension);
			files.Add(path);
			return path;
		}

		private static IEnumerable<Control> All(Control parent)
		{
			return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
		}

		private void Answer(object sender, EventArgs e)
		{
			foreach (Form dialog in Application.OpenForms.Cast<Form>().ToList())
			{
				if (!dialog.Modal || !dialog.Visible)
				{
					continue;
				}
				string reply = replies.Count > 0 ? replies.Dequeue() : "Cancel";
				FieldInfo text = dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
				if (text != null)
				{
					Messages.Add((string)text.GetValue(dialog));
				}
				ComboBox fileName = All(dialog).OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
				if (fileName != null && reply != "Cancel")
				{
					fileName.Text = reply;
					dialog.AcceptButton.PerformClick();
					continue;
				}
				Button button = All(dialog).OfType<Button>().FirstOrDefault(b => b.Text == reply);
				if (button != null)
				{
					button.PerformClick();
				}
				else
				{
					dialog.Close();
				}
			}
		}

		public void Dispose()
		{
			timer.Dispose();
			Form.Dispose();
			files.ForEach(File.Delete);
		}
	}
}
