/*
 * Writes exception details for the web portal into a daily text file in the folder named by the
 * LogPath app setting, creating the folder if it is missing. There is no XML log and no shared
 * state; each call opens the day's file, writes one block and closes it.
 */
using System;
using System.IO;
using System.Configuration;

namespace Evtaren.ExceptionManager
{
	public class Web
	{
		public Web()
		{
		}
		/// <summary>
		/// ex must be non-null because its type, message and ToString are written unconditionally;
		/// a missing LogPath setting throws NullReferenceException at ToString below before any
		/// file is touched.
		/// </summary>
		public void HandleException(string user, string source, string category, string namespacename, string classname, string methodname, System.Exception ex)
		{
			string strDate = DateTime.Now.ToString("ddMMyyyy");
			string logPath=System.Configuration.ConfigurationSettings.AppSettings["LogPath"].ToString();

			StreamWriter stranswer;

			//------------------ For Textual Logging -----------------

			if (!(Directory.Exists(logPath + "\\")))
			{
				// CreateDirectory also creates any missing parent folders along the path.
				Directory.CreateDirectory(logPath + "\\");
			}

			// One file per local calendar day, named by day, month and four-digit year with no
			// separators, directly in the LogPath folder.
			string path = logPath + "\\" + strDate + ".txt";

			// Create and append write identical blocks; File.CreateText starts the day's file and
			// File.AppendText adds to its end, so entries pile up in call order.
			if (!File.Exists(path))
			{
				using (stranswer =File.CreateText(path))
				{
					stranswer.WriteLine("************ WMSCustomerPortal Error Log **********************************************");
					stranswer.WriteLine(" ");
					stranswer.WriteLine("Date                : " + DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss tt"));
					stranswer.WriteLine("User                : " + user);
					stranswer.WriteLine("Source              : " + source);
					stranswer.WriteLine("Category            : " + category);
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
				using (stranswer =File.AppendText(path))
				{
					stranswer.WriteLine("************ WMSCustomerPortal Error Log **********************************************");
					stranswer.WriteLine(" ");
					stranswer.WriteLine("Date                : " + DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss tt"));
					stranswer.WriteLine("User                : " + user);
					stranswer.WriteLine("Source              : " + source);
					stranswer.WriteLine("Category            : " + category);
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
	}
}
