using System.Windows.Forms;
using System.IO;

namespace Branetra.nex.Common
{
    /// <summary>
    /// Path checks here swallow exceptions so that malformed input reads as "does not exist" rather
    /// than throwing.
    /// </summary>
    public class Utils
    {
        #region Class methods
        /// <summary>
        /// Check a path indicated file or not?
        /// </summary>
        /// <param name="path">Target of the investigation.</param>
        /// <returns>
        /// true     - <paramref name="path"/> indicated file.
        /// false    - <paramref name="path"/> did not indicated file.
        /// </returns>
        public static bool IsFile(string path)
        {
            bool isFile = false;

            try
            {
                // File.Exists is false for a directory, so a folder path goes on to IsDirectory.
                isFile = File.Exists(path);
            }
            catch
            {
                // Because path is invalid, this case is not file.
                isFile = false;
            }
            return isFile;
        }

        /// <summary>
        /// Check a path indicated directory or not?
        /// </summary>
        /// <param name="path">Target of the investigation.</param>
        /// <returns>
        /// true     - <paramref name="path"/> indicated directory.
        /// false    - <paramref name="path"/> did not indicated directory.
        /// </returns>
        public static bool IsDirectory(string path)
        {
            bool isDir = false;

            try
            {
				isDir = Directory.Exists(path);
            }
            catch
            {
                // Because path is invalid, this case is not directory.
                isDir = false;
            }
            return isDir;
        }

		public static string GetSimpleName(string path)
		{
			string name = null;

			try
			{
				// The file test comes first; a path that is neither file nor folder, or that fails
				// to parse, yields null.
				if (IsFile(path))
				{
					// When path is file.
					FileInfo info = new FileInfo(path);
					name = info.Name;
				}
				else if (IsDirectory(path))
				{
					// When path is directry.
					DirectoryInfo info = new DirectoryInfo(path);
					name = info.Name;
				}
				else
				{
					// When path is broken.
					name = null;
				}
			}
			catch
			{
				// A lot of exception is exists. So we can not catch all of exception.
				name = null;
			}

			return name;
		}

		/// <summary>
		/// Check a specified path exists or not.
		/// </summary>
		/// <param name="path">A path that specified.</param>
		/// <returns>true - exists false - not exists</returns>
		public static bool Exists(string path)
		{
			// Unlike IsFile and IsDirectory this has no catch, but both Exists calls return false
			// rather than throw on bad paths.
			return File.Exists(path) || Directory.Exists(path);
		}
	}
	#endregion
}
