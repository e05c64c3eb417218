/*
 * Writes a formatted error entry for an exception into a daily text file in a Logs folder derived
 * from the application's startup folder, and separately shows a message box to the user.
 * HandleException builds the folder path, gets the file name from FileName, and either creates the
 * day's file or appends to it; calls share nothing but the files on disk.
 */
using System;
using System.IO;

namespace Evtaren.ExceptionManager
{
	public class G8Server
	{
		public G8Server()
		{
		}
		
		/// <summary>
		/// Exception Logging 
		/// </summary>
		public void HandleException(string namespacename, string classname, string methodname, System.Exception ex)
		{
			// Drops the last three characters of the startup folder and appends Logs, so a startup
			// path of C:\App\bin becomes C:\App\Logs; a startup path shorter than three characters
			// makes Substring throw ArgumentOutOfRangeException.
			string logPath = System.Windows.Forms.Application.StartupPath.Substring(0,System.Windows.Forms.Application.StartupPath.Length-3)+"Logs";

            if (!(Directory.Exists(logPath + "\\TextLogs")))
			{
				Directory.CreateDirectory(logPath + "\\TextLogs");
			}

			string path = logPath + "\\TextLogs\\" + FileName() + ".txt";

			// Both branches write the same block, one creating the day's file and one appending to
			// it; ex must be non-null because its type, message and ToString are read
			// unconditionally.
			if (!File.Exists(path))
			{
				using (StreamWriter stranswer = File.CreateText(path))
				{
					stranswer.WriteLine(" ");
					stranswer.WriteLine("************Server Error Log **********************************************");
					stranswer.WriteLine(" ");
					stranswer.WriteLine("Date                : " + DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss tt"));
					stranswer.WriteLine("Namespace           : " + namespacename);
					stranswer.WriteLine("Classname           : " + classname);
					stranswer.WriteLine("Methodname          : " + methodname);
					stranswer.WriteLine("Error               : " + ex.GetType().FullName.ToString());
					stranswer.WriteLine(" ");
					stranswer.WriteLine("Error Message");
					stranswer.WriteLine("-------------");
					stranswer.WriteLine(ex.Message.ToString());
					stranswer.WriteLine(" ");
					stranswer.WriteLine("Error Description");
					stranswer.WriteLine("-----------------");
					stranswer.WriteLine(ex.ToString());
					stranswer.WriteLine(" ");
					stranswer.WriteLine(" ");
					stranswer.Close();
				}
			}
			else
			{
				using (StreamWriter stranswer = File.AppendText(path))
				{
					stranswer.WriteLine(" ");
					stranswer.WriteLine("************Server Error Log **********************************************");
					stranswer.WriteLine(" ");
					stranswer.WriteLine("Date                : " + DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss tt"));
					stranswer.WriteLine("Namespace           : " + namespacename);
					stranswer.WriteLine("Classname           : " + classname);
					stranswer.WriteLine("Methodname          : " + methodname);
					stranswer.WriteLine("Error               : " + ex.GetType().FullName.ToString());
					stranswer.WriteLine(" ");
					stranswer.WriteLine("Error Message");
					stranswer.WriteLine("-------------");
					stranswer.WriteLine(ex.Message.ToString());
					stranswer.WriteLine(" ");
					stranswer.WriteLine("Error Description");
					stranswer.WriteLine("-----------------");
					stranswer.WriteLine(ex.ToString());
					stranswer.WriteLine(" ");
					stranswer.WriteLine(" ");
					stranswer.Close();
				}
			}

		}
		
		private string FileName()
		{
			// Local time as two-digit day, two-digit month and four-digit year with no separators,
			// so every call on the same calendar day lands in one file.
			return DateTime.Now.ToString("ddMMyyyy");
		}
		
		public void ShowErrorMessage(string errorMessage)
		{
            // MessageBox.Show blocks until the user dismisses it; setting errorMessage to null
            // afterwards only clears the local parameter.
            System.Windows.Forms.MessageBox.Show(errorMessage + "\n\nFor more details, Please view the log file or contact Evtaren Customer Support.");
			errorMessage = null;
		}
	}
}
