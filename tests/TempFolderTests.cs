using System;
using System.IO;

namespace Branetra.nex.Tests
{
	/// <summary>
	/// Gives each test a new empty folder, and deletes it afterwards.
	/// </summary>
	public abstract class TempFolderTests : IDisposable
	{
		protected readonly string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;

		public void Dispose()
		{
			Directory.Delete(dir, true);
		}
	}
}
