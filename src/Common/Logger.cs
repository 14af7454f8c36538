using System;
using System.Windows.Forms;

namespace Branetra.nex.Common
{
	/// <summary>
	/// Static logger class.
	/// </summary>
	public class Logger
	{
		#region Event & Methods
		/// <summary>
		/// Raise when log would me wrote.
		/// </summary>
		public static LogWritingHandler LogOccur;

		/// <summary>
		/// Write debug log.
		/// </summary>
		/// <param name="message">The message with debug level which should write.</param>
		public static void Debug(string message)
		{
			Write("Debug", message);
		}

		/// <summary>
		/// Write error log.
		/// </summary>
		/// <param name="message">The message with error level which should write.</param>
		public static void Error(string message)
		{
			Write("Error", message);
		}

		/// <summary>
		/// Write exception log.
		/// </summary>
		/// <param name="message">The message of what raised the exception.</param>
		/// <param name="ex">The exception which has message what raised wrong. This method make a message string with StackTrace of message argument.</param>
		public static void Exception(string message, Exception ex)
		{
			// Only the stack trace is appended, not ex.Message, so callers must put the reason
			// into message themselves.
			Write("Error", message + " " + ex.StackTrace);
		}

		/// <summary>
		/// Write fatal log.
		/// </summary>
		/// <param name="message">The message with fatal level which should write.</param>
		public static void Fatal(string message)
		{
			Write("Fatal", message);
		}

		/// <summary>
		/// Write information log.
		/// </summary>
		/// <param name="message">The message with information level which should write.</param>
		public static void Info(string message)
		{
			Write("Info", message);
		}

		/// <summary>
		///  Write operation log.
		/// </summary>
		/// <param name="sender">The control which user operated. The information about this control is used to make a log.</param>
		public static void Operation(Control sender)
		{
			// Control.Name can be empty for controls created at runtime, which gives a line
			// starting with a space.
			if (sender == null)
			{
				// Stop log creating when sender is null.
				return;
			}

			Write("Info", sender.Name + " " + sender.GetType().Name + " is clicked/operated.");
		}
		#endregion

		#region private methods
		/// <summary>
		/// Write log from Debug, Info, Error, Fatal method.
		/// </summary>
		/// <param name="type">"Debug", "Info", "Error"... level argument type.</param>
		/// <param name="message">The message which should write.</param>
		private static void Write(string type, string message)
		{
			// With no subscriber every log call is silently dropped, so nothing is written until
			// LogOccur is assigned.
			if (LogOccur == null)
			{
				return;
			}

			// Example line: "2024/01/05 09:03:07.042 [Info] text". Milliseconds keep the order of
			// quick successive entries visible.
			LogOccur(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss.fff") + " [" + type + "] " + message);
		}
		#endregion

		#region Delegate
		/// <summary>Defines the delegate when log was occur.</summary>
		/// <param name="msg">A message regulated with time, "[Debug]", "[Info]", "[Error]", "[Fatal]" string.</param>
		public delegate void LogWritingHandler(string msg);
		#endregion
	}
}
