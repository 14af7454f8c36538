using System;
using System.IO;
using Branetra.nex.Common;

namespace Branetra.nex.Logic
{
	/// <summary>
	/// File or Directory controlling Adapter class.
	/// </summary>
	public abstract class ElementWrapper
	{
		#region Members

		/// <summary>
		/// Last occur error message.
		/// </summary>
		public string LastErrorMessage;

		#region Abstract Methods
		/// <summary>
		/// path(string) of the file(class file).
		/// </summary>
		public abstract string FullPath
		{
			get;
		}

		/// <summary>
		/// Name(string) of getsthe file(class file).
		/// </summary>
		public abstract string Name
		{
			get;
		}

		/// <summary>
		/// Parent folder path(string) of getsthe file(class file).
		/// </summary>
		public abstract string Parent
		{
			get;
		}

		/// <summary>
		/// Change the name of the file or directory.
		/// </summary>
		/// <param name="newName">New name.</param>
		/// <returns>True - Succeeded.</returns>
		public abstract bool Rename(string newName);

		/// <summary>
		/// Rename to temporary name, this method does not care that is file or directory.
		/// </summary>
		/// <returns>True - Succeeded.</returns>
		/// <remarks>
		/// The temporary name is unused name, this method change current name to unused 
		/// name. This method tries the old name addes ".tmp", or ".tmp(1..n)" strings 
		/// to file or directory name, until check the name is unused.
		/// </remarks>
		public abstract bool RenameToTmp();
		#endregion
		#endregion

		#region Methods

		#region Static Method
		/// <summary>
		/// Create a instance with the indicated path.
		/// </summary>
		/// <param name="path">A full path.</param>
		/// <returns>ElementWrapper instance.</returns>
		public static ElementWrapper GetInstance(string path)
		{
			// Returns null for a missing or unreadable path; callers must check before use.
			ElementWrapper wrapper = null;
			if (Utils.IsFile(path))
			{
				// Create file wrapper.
				wrapper = new FileWrapper(path);
			}
			else if (Utils.IsDirectory(path))
			{
				// Create directory wrapper.
				wrapper = new DirectoryWrapper(path);
			}
			else
			{
				// Create nothing.
				wrapper = null;
			}

			return wrapper;
		}
		#endregion

		#endregion

		#region private inner classes
		/// <summary>
		/// This class is a wrapper class of <seealso cref="System.IO.DirectoryInfo"/>.
		/// </summary>
		private class DirectoryWrapper : ElementWrapper
		{
			#region private members
			/// <summary>
			/// Raw directory info data.
			/// </summary>
			DirectoryInfo info;
			#endregion

			#region constructers
			/// <summary>
			/// This class should create with the full path.
			/// </summary>
			/// <param name="fullPath">The full path which indicated directory.</param>
			public DirectoryWrapper(string fullPath)
			{
				info = new DirectoryInfo(fullPath);
			}
			#endregion

			#region override methods
			/// <summary>
			/// path(string) of the directory(class DirectoryInfo).
			/// </summary>
			public override string FullPath
			{
				get { return info.FullName; }
			}

			/// <summary>
			/// Name(string) of the directory(class DirectoryInfo).
			/// </summary>
			public override string Name
			{
				get { return info.Name; }
			}

			/// <summary>
			/// Parent folder path(string) of gets the file(class DirectoryInfo).
			/// </summary>
			public override string Parent
			{
				// DirectoryInfo.Parent is null for a drive root, so this throws for a path such as
				// "C:\".
				get { return info.Parent.FullName; }
			}

			/// <summary>
			/// Change the name of the directory.
			/// </summary>
			/// <param name="newName">New name.</param>
			/// <returns>True - Succeeded.</returns>
			public override bool Rename(string newName)
			{
				string newPath;
				try
				{
					// Make path(parent + separator + new name).
					newPath = info.Parent.FullName + Path.DirectorySeparatorChar + newName;

					// Make log.
					Logger.Info("Move \"" + Name + "\" to \"" + newName + "\".");

					// Rename the directory with .NET,
					info.MoveTo(newPath);

					// Done.
					return true;
				}
				catch (Exception e)
				{
					// The failure reason is kept here because the method only returns a flag.
					LastErrorMessage = e.Message;
					return false;
				}
			}

			/// <summary>
			/// Change the directory name to temporary name.
			/// </summary>
			/// <returns>True - Succeeded.</returns>
			public override bool RenameToTmp()
			{
				string newName;
				try
				{
					// Example: for "Photos" the candidates are "Photos.tmp", then "Photos.tmp(1)",
					// "Photos.tmp(2)" and so on until one is free in the same folder.
					newName = Name + ".tmp";

					// Check the name is unused or not. 
					// In this loop, the *newName* will changed as I wish(the string is "name" + ".tmp" + "(" + "serial num" + ")")
					int i = 0;
					// Both files and folders count as taken, since either would block the move.
					while (Utils.Exists(Parent + Path.DirectorySeparatorChar + newName))
					{
						++i;
						// The counter has no upper limit, so the loop stops only when a free name
						// is found.
						newName = Name + ".tmp(" + i + ")";
					}

					// Rename and return the return value.
					return Rename(newName);
				}
				catch (Exception e)
				{
					LastErrorMessage = e.Message;
					return false;
				}
			}
			#endregion
		}

		/// <summary>
		/// This class is a wrapper class of <seealso cref="System.IO.FileInfo"/>.
		/// </summary>
		private class FileWrapper : ElementWrapper
		{
			#region private members
			/// <summary>
			/// Raw file info data.
			/// </summary>
			FileInfo info;
			#endregion

			#region constructers
			/// <summary>
			/// This class should create with the full path.
			/// </summary>
			/// <param name="fullPath">The full path which indicated file.</param>
			public FileWrapper(string fullPath)
			{
				info = new FileInfo(fullPath);
			}
			#endregion

			#region override methods
			/// <summary>
			/// path(string) of the file(class FileInfo).
			/// </summary>
			public override string FullPath
			{
				get { return info.FullName; }
			}

			/// <summary>
			/// Name(string) of the file(class FileInfo).
			/// </summary>
			public override string Name
			{
				get { return info.Name; }
			}

			/// <summary>
			/// Parent folder path(string) of gets the file(class FileInfo).
			/// </summary>
			public override string Parent
			{
				get { return info.DirectoryName; }
			}

			/// <summary>
			/// Change the name of the file.
			/// </summary>
			/// <param name="newName">New name.</param>
			/// <returns>True - Succeeded.</returns>
			public override bool Rename(string newName)
			{
				string newPath;
				try
				{
					// Make path(parent + separator + new name).
					newPath = info.DirectoryName + Path.DirectorySeparatorChar + newName;

					// Make log.
					Logger.Info("Move \"" + Name + "\" to \"" + newName + "\".");

					// Rename the file with .NET,
					info.MoveTo(newPath);

					// Done.
					return true;
				}
				catch (Exception e)
				{
					LastErrorMessage = e.Message;
					return false;
				}
			}

			/// <summary>
			/// Change the file name to temporary name.
			/// </summary>
			/// <returns>True - Succeeded.</returns>
			public override bool RenameToTmp()
			{
				string newName;
				try
				{
					// Example: "a.txt" tries "a.txt.tmp", then "a.txt.tmp(1)"; the original
					// extension stays in front of the suffix.
					newName = Name + ".tmp";

					// Check the name is unused or not. 
					// In this loop, the *newName* will changed as I wish(the string is "name" + ".tmp" + "(" + "serial num" + ")")
					int i = 0;
					while (Utils.Exists(Parent + Path.DirectorySeparatorChar + newName))
					{
						++i;
						newName = Name + ".tmp(" + i + ")";
					}

					// Rename and return the return value.
					return Rename(newName);
				}
				catch (Exception e)
				{
					LastErrorMessage = e.Message;
					return false;
				}
			}
			#endregion
		}
		#endregion
	}
}
