/*
 * Drives MainForm as a user would, each test in its own empty temp folder. It checks that log
 * lines reach the log box, that the Exchange button and a file drop swap names, and that the
 * picker turns its chosen name into a path. Tests run one at a time because Logger.LogOccur is
 * static, so a log line could reach another test's form. Each test calls Show first, since the
 * handler is attached on Load, and reads the log before Close detaches it.
 */
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Branetra.nex.Common;
using Branetra.nex.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Branetra.nex.Tests
{
	public class MainFormTests : TempFolderTests
	{
		[Fact]
		public void LogLinesShowInTheLogBox()
		{
			using (MainForm form = new MainForm())
			{
				form.Show();
				Logger.Info("hello log");
				string log = form.Controls.Find("textBoxLog", true)[0].Text;
				form.Close();

				// The whole box must be exactly one line: a date, a time with milliseconds, the
				// level in brackets, then the text.
				Assert.Matches(@"^\d{4}/\d{2}/\d{2} \d{2}:\d{2}:\d{2}\.\d{3} \[Info\] hello log\r?\n$", log);
			}
		}

		[Fact]
		public void ExchangeButtonSwapsTheNamesOfTheTwoFields()
		{
			string a = Path.Combine(dir, "a.txt");
			string b = Path.Combine(dir, "b.txt");
			File.WriteAllText(a, "A");
			File.WriteAllText(b, "B");

			using (MainForm form = new MainForm())
			{
				form.Show();
				form.Controls.Find("textBoxPath1", true)[0].Text = a;
				form.Controls.Find("textBoxPath2", true)[0].Text = b;
				((Button)form.Controls.Find("buttonExchange", true)[0]).PerformClick();
				string log = form.Controls.Find("textBoxLog", true)[0].Text;
				form.Close();

				Assert.Equal("B", File.ReadAllText(a));
				Assert.Equal("A", File.ReadAllText(b));
				// The first line comes from Logger.Operation in the click handler; the next shows
				// b.txt taking a.txt's name.
				Assert.Contains("buttonExchange Button is clicked/operated.", log);
				Assert.Contains("[Info] Move \"b.txt\" to \"a.txt\".", log);
			}
		}

		[Fact]
		public void DroppingAFileAndAFolderSwapsTheirNames()
		{
			string file = Path.Combine(Directory.CreateDirectory(Path.Combine(dir, "one")).FullName, "x.txt");
			File.WriteAllText(file, "X");
			string folder = Directory.CreateDirectory(Path.Combine(dir, "two", "y")).FullName;
			DataObject data = new DataObject(DataFormats.FileDrop, new string[] { file, folder });

			using (MainForm form = new MainForm())
			{
				form.Show();
				// OnDragDrop is protected, so reflection raises DragDrop directly, and
				// MainForm_DragDrop reads the FileDrop list.
				typeof(Form).GetMethod("OnDragDrop", BindingFlags.Instance | BindingFlags.NonPublic)
					.Invoke(form, new object[] { new DragEventArgs(data, 0, 0, 0, DragDropEffects.All, DragDropEffects.All) });
				form.Close();
			}

			// Names swap across parents: the file stays in "one" as y, and the folder stays under
			// "two" as x.txt.
			Assert.Equal("X", File.ReadAllText(Path.Combine(dir, "one", "y")));
			Assert.True(Directory.Exists(Path.Combine(dir, "two", "x.txt")));
		}

		[Fact]
		public void PickerKeepsAFileAndTakesTheFolderOfThePlaceholder()
		{
			string file = Path.Combine(dir, "a.txt");
			File.WriteAllText(file, "A");

			Assert.Equal(file, Pick(file));
			// An existing file comes back unchanged, while the placeholder name gives the folder
			// it sits in.
			Assert.Equal(dir, Pick(Path.Combine(dir, "(Directory selection)")));
		}

		/// <summary>
		/// Gives the path which the picker selects when OK is pressed on <paramref name="fileName"/>.
		/// </summary>
		private static string Pick(string fileName)
		{
			OpenFileDialogManipulator picker = new OpenFileDialogManipulator();
			using (OpenFileDialog dialog = new OpenFileDialog())
			{
				dialog.FileName = fileName;
				// Calls the picker's private handler as if OK were pressed on the dialog's current
				// FileName.
				typeof(OpenFileDialogManipulator).GetMethod("OpenClickedEventHandler", BindingFlags.Instance | BindingFlags.NonPublic)
					.Invoke(picker, new object[] { dialog, new CancelEventArgs() });
			}
			return picker.SelectedPath;
		}
	}
}
