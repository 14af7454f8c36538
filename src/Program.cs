using System;
using System.Windows.Forms;
using Branetra.nex.UI;

namespace Branetra.nex
{
	/// <summary>
	/// Entry point of the application.
	/// </summary>
	static class Program
	{
		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new MainForm());
		}
	}
}
