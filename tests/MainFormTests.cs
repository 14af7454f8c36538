using System.Windows.Forms;
using Branetra.nex.Common;
using Branetra.nex.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Branetra.nex.Tests
{
	public class MainFormTests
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

				Assert.Matches(@"^\d{4}/\d{2}/\d{2} \d{2}:\d{2}:\d{2}\.\d{3} \[Info\] hello log\r?\n$", log);
			}
		}
	}
}
