using System.Windows.Forms;
using System.ComponentModel;
using System.IO;

namespace Branetra.nex.UI
{
	/// <summary>
	/// Controlls the OpenFileDialog class to select directory.
	/// </summary>
    public class OpenFileDialogManipulator
    {
		/// <summary>
		/// Gets the path which selected by this class.
		/// </summary>
		public string SelectedPath
		{
			get { return selectedPath; }
		}

		/// <summary>
		/// The path which selected by this class.
		/// </summary>
        protected string selectedPath;

		/// <summary>
		/// Opens OpenFileManipulator dialog.
		/// </summary>
		/// <param name="owner"></param>
		/// <returns></returns>
		public DialogResult ShowDialog(IWin32Window owner)
        {
            DialogResult res;

            using (OpenFileDialog o = new OpenFileDialog())
            {
                // "(Directory selection)" is the key. See "OpenClickedEventHandler" method.
                o.FileName = "(Directory selection)";
                // Both checks are off so the placeholder name, which never exists, is not rejected
                // by the dialog.
                o.CheckFileExists = false;
                o.CheckPathExists = false;
                o.FileOk += OpenClickedEventHandler;

                res = o.ShowDialog(owner);
            }
            return res;
        }

        #region Events
        private void OpenClickedEventHandler(object sender, CancelEventArgs e)
        {
            OpenFileDialog o = sender as OpenFileDialog;
            string path = o.FileName;

            // A real file keeps its full path; otherwise the last segment is taken to be the
            // placeholder and dropped, leaving the folder. SelectedPath stays null if the dialog
            // is cancelled.
            if (File.Exists(path))
            {
                // When the path is file.
                selectedPath = path;
            }
            else
            {
                // When the path is NOT file, we consider the user selected directory.
                selectedPath = Path.GetDirectoryName(path);
            }
        }
        #endregion
   }
}
