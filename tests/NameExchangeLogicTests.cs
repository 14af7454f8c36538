/*
 * Checks NameExchangeLogic directly: bad input is refused before any rename, a rename that fails
 * midway is rolled back, and ElementWrapper.RenameToTmp steps past taken names.
 */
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
			// These cases cover no array, one or three paths, an empty path, the same path twice
			// and a missing path; two entries left after each shows nothing was renamed or
			// created.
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
		public void AFailedRenameMovesBothElementsBackToTheirOwnNames()
		{
			string a = Path.Combine(Directory.CreateDirectory(Path.Combine(dir, "x")).FullName, "a");
			string b = Path.Combine(Directory.CreateDirectory(Path.Combine(dir, "y")).FullName, "b");

			// "y/a" stops the second rename, "x/b" the third.
			foreach (string taken in new string[] { Path.Combine(dir, "y", "a"), Path.Combine(dir, "x", "b") })
			{
				File.WriteAllText(a, "A");
				File.WriteAllText(b, "B");
				File.WriteAllText(taken, "taken");
				NameExchangeLogic logic = new NameExchangeLogic();

				Assert.False(logic.ExchangeName(new string[] { a, b }));
				// Error, not InvalidOperation, marks a failure during the renames, which MainForm
				// shows with the error icon rather than a warning.
				Assert.Equal(NameExchangeLogic.ErrorType.Error, logic.ErrType);
				Assert.Equal("A", File.ReadAllText(a));
				Assert.Equal("B", File.ReadAllText(b));
				// The five entries are x, y, a, b and the blocker, so no temporary name is left
				// behind.
				Assert.Equal(5, Directory.GetFileSystemEntries(dir, "*", SearchOption.AllDirectories).Length);
				File.Delete(taken);
			}
		}

		[Fact]
		public void RenameToTmpTakesTheNextFreeName()
		{
			string a = Path.Combine(dir, "a.txt");
			File.WriteAllText(a, "A");
			File.WriteAllText(a + ".tmp", "taken");

			Assert.True(ElementWrapper.GetInstance(a).RenameToTmp());
			// With a.txt.tmp taken, the file moves to a.txt.tmp(1) and the taken file stays
			// untouched.
			Assert.Equal("A", File.ReadAllText(a + ".tmp(1)"));
			Assert.Equal("taken", File.ReadAllText(a + ".tmp"));
		}
	}
}
