using System;
using System.Windows.Forms;
using Branetra.nex.Common;
using Branetra.nex.Conf;

namespace Branetra.nex.UI
{
	/// <summary>
	/// The main window of the application.
	/// </summary>
	public partial class MainForm : Form
	{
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
		#endregion
	}
}
