using System.IO;
using Branetra.nex.Logic;
using Xunit;

namespace Branetra.nex.Tests
{
	public class NameExchangeLogicTests : TempFolderTests
	{
		[Fact]
		public void InvalidPathsAreRefusedAndNothingIsRenamed()
		{
			string a = Path.Combine(dir, "a");
			string b = Path.Combine(dir, "b");
			File.WriteAllText(a, "A");
			File.WriteAllText(b, "B");
			string[][] cases =
			{
				null,
				new string[] { a },
				new string[] { a, b, a },
				new string[] { "", b },
				new string[] { a, "" },
				new string[] { a, a },
				new string[] { a, Path.Combine(dir, "missing") },
			};

			foreach (string[] paths in cases)
			{
				NameExchangeLogic logic = new NameExchangeLogic();

				Assert.False(logic.ExchangeName(paths));
				Assert.Equal(NameExchangeLogic.ErrorType.InvalidOperation, logic.ErrType);
				Assert.Equal("A", File.ReadAllText(a));
				Assert.Equal("B", File.ReadAllText(b));
				Assert.Equal(2, Directory.GetFileSystemEntries(dir).Length);
			}
		}

		[Fact]
		public void RenameToTmpTakesTheNextFreeName()
		{
			string a = Path.Combine(dir, "a.txt");
			File.WriteAllText(a, "A");
			File.WriteAllText(a + ".tmp", "taken");

			Assert.True(ElementWrapper.GetInstance(a).RenameToTmp());
			Assert.Equal("A", File.ReadAllText(a + ".tmp(1)"));
			Assert.Equal("taken", File.ReadAllText(a + ".tmp"));
		}
	}
}
