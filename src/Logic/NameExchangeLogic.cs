using System;
using System.IO;
using System.Windows.Forms;
using Branetra.nex.Common;

namespace Branetra.nex.Logic
{
    /// <summary>
    /// Name exchanging logic class.
    /// </summary>
    public class NameExchangeLogic
    {
        #region Members
        /// <summary>
        /// Holds the last failure only; a successful call does not reset these fields to None or
        /// clear the text.
        /// </summary>
        public ErrorType ErrType;
        public string ErrText;
        #endregion

        #region private small methods
        /// <summary>
        /// Invalid operation has occur.
        /// </summary>
        /// <param name="message"></param>
        private void OnInvalidOperation(string message)
        {
            ErrType = ErrorType.InvalidOperation;
            ErrText = message;
        }

        /// <summary>
        /// Error has occur.
        /// </summary>
        /// <param name="message"></param>
        private void OnError(string message)
        {
            ErrType = ErrorType.Error;
            ErrText = message;
        }

        /// <summary>
        /// Unexpected error has occur.
        /// </summary>
        /// <param name="message"></param>
        /// <param name="ex"></param>
        private void OnError(string message, Exception ex)
        {
            // ex is not stored; only its message, already placed in the text by the caller,
            // survives.
            ErrType = ErrorType.UnexpectedError;
            ErrText = message;
        }
        #endregion

        /// <summary>
        /// Do exchaning process.
        /// </summary>
        /// <param name="paths">Paths that's length = 2. path(0) will be path(1). path(1) will be path(0).</param>
        /// <returns>True - succeeded. It's not true that wasnot success exchanging, only means <paramref name="paths"/> 's argument.</returns>
        public bool ExchangeName(string[] paths)
        {
            bool result = false;

            try
            {
                // Path argument's error handling.
                if (paths == null)
                {
                    OnInvalidOperation("It's not file(s) or directory(s). Drag and Drop 2 files or directories.");
                    return false;
                }
                if (paths.Length != 2)
                {
                    OnInvalidOperation("Can not deal " + paths.Length + " file(s) or directory(s). Drag and Drop 2 file(s) or directory(s).");
                    return false;
                }
                string path1 = paths[0];
                string path2 = paths[1];
                Logger.Info("File/Dir 1: " + path1);
                Logger.Info("File/Dir 2: " + path2);
                if (String.IsNullOrEmpty(path1))
                {
                    OnInvalidOperation("\"File/Dir 1\" is not entried. Entry \"File/Dir 1\".");
                    return false;
                }
                if (String.IsNullOrEmpty(path2))
                {
                    OnInvalidOperation("\"File/Dir 2\" is not entried. Entry \"File/Dir 2\".");
                    return false;
                }
                // This is a plain string comparison, so the same element written in a different
                // case or form passes and fails later.
                if (path1 == path2)
                {
                    OnInvalidOperation("\"File/Dir 1\" is equal to \"File/Dir 2\". Entry another path(s).");
                    return false;
                }

                // Create wrapper files.
                ElementWrapper wrapper1 = ElementWrapper.GetInstance(path1);
                ElementWrapper wrapper2 = ElementWrapper.GetInstance(path2);

                // Check that the wrappers created or not.
                if (wrapper1 == null)
                {
                    OnInvalidOperation("Invalid path. Make sure that \"" + path1 + "\" exists.");
                    return false;
                }
                if (wrapper2 == null)
                {
                    OnInvalidOperation("Invalid path. Make sure that \"" + path2 + "\" exists.");
                    return false;
                }

                // Save name to variables.
                string name1 = wrapper1.Name;
                string name2 = wrapper2.Name;

                // Move to temp.
                result = wrapper1.RenameToTmp();
                if (!result)
                {
                    OnError("Cannot move " + wrapper1.FullPath + ". " + wrapper1.LastErrorMessage);
                    return false;
                }

                // Move the wrapper2's file/dif to the wrapper1's file/dir.
                result = wrapper2.Rename(name1);
                if (!result)
                {
                    // If this step fails the first element is moved back to its own name.
                    OnError("Cannot move " + wrapper2.FullPath + ". " + wrapper2.LastErrorMessage);
                    wrapper1.Rename(name1);
                    return false;
                }

                // Move the wrapper1(.tmp)'s file/dif to the wrapper2's file/dir.
                result = wrapper1.Rename(name2);
                if (!result)
                {
                    // Failing here moves the second element and then the first back to their
                    // own names.
                    OnError("Cannot move " + wrapper1.FullPath + ". " + wrapper1.LastErrorMessage);
                    wrapper2.Rename(name2);
                    wrapper1.Rename(name1);
                    return false;
                }

                // Done.
                result = true;
            }
            catch (Exception ex)
            {
                OnError("Unexpected error. " + ex.Message, ex);
                result = false;
            }

            return result;
        }

        public enum ErrorType
        {
            None = 0,
            InvalidOperation = 1,
            Error = 2,
            UnexpectedError = 3,
        }
    }
}
