using System;
using System.Windows.Forms;
using Branetra.nex.Common;
using Branetra.nex.Conf;
using Branetra.nex.Logic;

namespace Branetra.nex.UI
{
	/// <summary>
	/// The main window of the application.
	/// </summary>
	public partial class MainForm : Form
	{
		#region Members
		/// <summary>
		/// The logic which exchanges the names.
		/// </summary>
		private NameExchangeLogic logic = new NameExchangeLogic();
		#endregion

		#region Constructors
		/// <summary>
		/// Creates the main window with the product name, version and copyright.
		/// </summary>
		public MainForm()
		{
			InitializeComponent();
			Text = ApplicationInfo.ProductNameVersion;
			labelCopyright.Text = ApplicationInfo.Copyright;
		}
		#endregion

		#region Events
		/// <summary>
		/// Starts showing the log while the window is open.
		/// </summary>
		private void MainForm_Load(object sender, EventArgs e)
		{
			Logger.LogOccur += OnLogOccur;
		}

		/// <summary>
		/// Stops showing the log when the window is closed.
		/// </summary>
		private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
		{
			Logger.LogOccur -= OnLogOccur;
		}

		/// <summary>
		/// Appends a line which Logger wrote to the log box.
		/// </summary>
		/// <param name="msg">The line which Logger wrote.</param>
		private void OnLogOccur(string msg)
		{
			textBoxLog.AppendText(msg + Environment.NewLine);
		}

		/// <summary>
		/// Selects File/Dir 1.
		/// </summary>
		private void buttonBrowse1_Click(object sender, EventArgs e)
		{
			Logger.Operation(sender as Control);
			Browse(textBoxPath1);
		}

		/// <summary>
		/// Selects File/Dir 2.
		/// </summary>
		private void buttonBrowse2_Click(object sender, EventArgs e)
		{
			Logger.Operation(sender as Control);
			Browse(textBoxPath2);
		}

		/// <summary>
		/// Exchanges the names of File/Dir 1 and File/Dir 2.
		/// </summary>
		private void buttonExchange_Click(object sender, EventArgs e)
		{
			Logger.Operation(sender as Control);
			Exchange(new string[] { textBoxPath1.Text, textBoxPath2.Text });
		}

		/// <summary>
		/// Accepts any data dragged onto the window.
		/// </summary>
		private void MainForm_DragEnter(object sender, DragEventArgs e)
		{
			e.Effect = DragDropEffects.All;
		}

		/// <summary>
		/// Exchanges the names of the dropped files or directories.
		/// </summary>
		private void MainForm_DragDrop(object sender, DragEventArgs e)
		{
			Logger.Operation(sender as Control);
			Exchange(e.Data.GetData(DataFormats.FileDrop) as string[]);
		}
		#endregion

		#region private methods
		/// <summary>
		/// Puts the path which the user selected into a path field.
		/// </summary>
		/// <param name="target">The path field.</param>
		private void Browse(TextBox target)
		{
			OpenFileDialogManipulator dialog = new OpenFileDialogManipulator();
			if (dialog.ShowDialog(this) == DialogResult.OK)
			{
				target.Text = dialog.SelectedPath;
			}
		}

		/// <summary>
		/// Exchanges the names, and shows the reason when it was not done.
		/// </summary>
		/// <param name="paths">The paths whose names are exchanged.</param>
		private void Exchange(string[] paths)
		{
			if (logic.ExchangeName(paths))
			{
				return;
			}

			Logger.Error(logic.ErrText);
			MessageBoxIcon icon = logic.ErrType == NameExchangeLogic.ErrorType.InvalidOperation ? MessageBoxIcon.Warning : MessageBoxIcon.Error;
			MessageBox.Show(this, logic.ErrText, ApplicationInfo.ProductNameVersion, MessageBoxButtons.OK, icon);
		}
		#endregion
	}
}
