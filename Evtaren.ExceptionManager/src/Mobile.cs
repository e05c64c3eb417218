/*
 * Records exceptions from mobile components in daily log files: a text file per day and, for the
 * configuration-driven overloads, a matching XML event file. The first HandleException takes its
 * folder from the LogPath app setting and writes text only. The two overloads taking
 * ServiceConfiguration and WMSConfiguration get the folder from the inherited GetResource, write a
 * text entry under TextLogs, then call the matching WriteLog, which loads the day's .event
 * document under XMLLogs, appends one LOG element and rewrites the whole file. The overloads
 * ending in exceptionmsg and exceptiondesc accept a null exception and log caller-supplied text
 * instead.
 */
using System;
using Evtaren.G8LMS.ServerEngine;
using System.Xml;
using System.IO;
using System.Configuration;

namespace Evtaren.ExceptionManager
{
	/// <summary>
	/// GetResource, which the configuration-driven overloads use to find the log folder, comes from
	/// this base class.
	/// </summary>
	public class Mobile: Evtaren.G8LMS.ServerEngine.clsResourceSettings
	{
		public Mobile()
		{
		}

		/// <summary>
		/// Text-only logging into logPath\ddMMyyyy.txt with no subfolder and no XML file; ex must
		/// be non-null because its type, message and ToString are written unconditionally.
		/// </summary>
		public void HandleException(string user, string source, string category, string namespacename, string classname, string methodname, System.Exception ex)
		{
			string strDate = DateTime.Now.ToString("ddMMyyyy");
			// A missing LogPath key makes the indexer return null, so ToString throws
			// NullReferenceException before anything is written.
			string logPath=System.Configuration.ConfigurationSettings.AppSettings["LogPath"].ToString();
			
			StreamWriter stranswer;
						
			//------------------ For Textual Logging -----------------
			
			if (!(Directory.Exists(logPath + "\\")))
			{
				Directory.CreateDirectory(logPath + "\\");
			}

			string path = logPath + "\\" + strDate + ".txt";
			
			// Create and append write the same fields in the same order; only the spacing inside
			// the header text differs.
			if (!File.Exists(path))
			{
				using (stranswer =File.CreateText(path))
				{
					stranswer.WriteLine("************ G7LMSMobile Error Log **********************************************");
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
					stranswer.WriteLine("************ G7LMSMobile Error Log   **********************************************");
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
		
		/// <summary>
		/// Writes the text entry to logPath\TextLogs\ddMMyyyy.txt and then mirrors it into the XML
		/// log through WriteLog, so each call adds one entry to each file. System and domain appear
		/// only in the XML entry, not in the text block. Nothing here catches failures, and ex must
		/// not be null.
		/// </summary>
		public void HandleException(ServiceConfiguration objSvr, WMSConfiguration objWms, string user, string system, string domain, string source, string category, string namespacename, string classname, string methodname, System.Exception ex)
		{
			// The folder comes from the DEFAULTSETTINGS / LogPath resource looked up through both
			// configuration objects, and every path below is built from it.
			string logPath = GetResource("DEFAULTSETTINGS", "LogPath", objSvr, objWms);

            if (!(Directory.Exists(logPath + "\\TextLogs")))
			{
				Directory.CreateDirectory(logPath + "\\TextLogs");
			}
            string path = logPath + "\\TextLogs\\" + DateTime.Now.ToString("ddMMyyyy") + ".txt";

			if (!File.Exists(path))
			{
				using (StreamWriter stranswer = File.CreateText(path))
				{
					stranswer.WriteLine(" ");
					stranswer.WriteLine("************G8WMS Mobile Error Log **********************************************");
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
					// Runs after the text writer is closed; WriteLog catches its own failures, so
					// an XML problem does not interrupt or undo the text entry already written.
					WriteLog(logPath,user,system,domain,source,category,namespacename,classname,methodname,ex);
				}
			}
			else
			{
				using (StreamWriter stranswer = File.AppendText(path))
				{
					stranswer.WriteLine(" ");
					stranswer.WriteLine("************G8WMS Mobile Error Log **********************************************");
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
					WriteLog(logPath,user,system,domain,source,category,namespacename,classname,methodname,ex);
				}
			}
		}
		/// <summary>
		/// Appends one LOG element to the day's XML event file logPath\XMLLogs\ddMMyyyy.event. The
		/// whole document is loaded, extended in memory and written back over the file, so each
		/// call's cost grows with the number of entries already logged that day.
		/// </summary>
		public void WriteLog(string logPath, string user, string system, string domain, string source, string category, string namespacename, string classname, string methodname, System.Exception ex)
		{
			XmlDocument Xtr = new System.Xml.XmlDocument();
			
			try
			{
				if (!(Directory.Exists(logPath + "\\XMLLogs")))
				{
					Directory.CreateDirectory(logPath + "\\XMLLogs");
				}

                string filePath = logPath + "\\XMLLogs\\" + DateTime.Now.ToString("ddMMyyyy") + ".event";

				// A new file is seeded with an empty G8WMS root so that Load always gets a
				// document whose root the /G8WMS query below can find.
				if(System.IO.File.Exists(filePath) == true)
				{
					Xtr.Load(filePath);
				}
				else
				{
					StreamWriter Str = new StreamWriter(filePath);					
					Str.WriteLine("<G8WMS></G8WMS>");
					Str.Close();

					Xtr.Load(filePath);
				}

				// Null if an existing file's root is not G8WMS; the NullReferenceException at
				// AppendChild is then absorbed by the catch and no entry is saved.
				XmlNode rootNode = Xtr.SelectSingleNode("/G8WMS");

				XmlElement dtlsNode = Xtr.CreateElement("LOG");
				
				XmlNode child0 = Xtr.CreateElement("DateTime");
				child0.InnerXml = DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss tt");
                
				XmlNode child1 = Xtr.CreateElement("User");
				// InnerXml parses its value as markup: plain text is kept, but a value holding an
				// unmatched '<' or a bare '&' throws XmlException, which ends the method through
				// the catch. The same holds for the other fields assigned this way.
				child1.InnerXml = user;

				XmlNode child9 = Xtr.CreateElement("System");              
				child9.InnerXml = system; 

				XmlNode child10 = Xtr.CreateElement("Domain");              
				child10.InnerXml = domain; 

				XmlNode child2 = Xtr.CreateElement("Source");              
				child2.InnerXml = source;

				XmlNode child3 = Xtr.CreateElement("Category");
				child3.InnerXml = category;

				XmlNode child4 = Xtr.CreateElement("NamespaceName");
				child4.InnerXml = namespacename;

				XmlNode child5 = Xtr.CreateElement("ClassName");
				child5.InnerXml = classname;

				XmlNode child6 = Xtr.CreateElement("MethodName");
				child6.InnerXml = methodname;

				XmlNode child7 = Xtr.CreateElement("Error");
				child7.InnerXml = ex.GetType().FullName.ToString();

				XmlNode child8 = Xtr.CreateElement("ErrorMessage");
				string strMessage = ex.Message.ToString();
				
				// Each of these characters becomes a period, so the message parses as plain
				// content under InnerXml; for example 'Value (x) < 5' becomes 'Value .x. . 5'.
				// Newlines are replaced too, so the message ends up on one line.
				strMessage = strMessage.Replace('/', '.');
				strMessage = strMessage.Replace('\n', '.');
				strMessage = strMessage.Replace('\r', '.');
				strMessage = strMessage.Replace('-', '.');
				strMessage = strMessage.Replace('(', '.');
				strMessage = strMessage.Replace(')', '.');
				strMessage = strMessage.Replace('*', '.');
				strMessage = strMessage.Replace('"', '.');
				strMessage = strMessage.Replace('\\', '.');
				strMessage = strMessage.Replace('[', '.');
				strMessage = strMessage.Replace(']', '.');
				strMessage = strMessage.Replace('=', '.');
				strMessage = strMessage.Replace('>', '.');
				strMessage = strMessage.Replace(',', '.');
				strMessage = strMessage.Replace('<', '.');
				strMessage = strMessage.Replace('&', '.');
				strMessage = strMessage.Replace(':', '.');

				child8.InnerXml = strMessage.ToString();

				XmlNode child11 = Xtr.CreateElement("ErrorDescription");				
				// The full ToString text, including the stack trace, goes through the same
				// seventeen replacements before it is assigned.
				strMessage = ex.ToString();

				strMessage = strMessage.Replace('/', '.');
				strMessage = strMessage.Replace('\n', '.');
				strMessage = strMessage.Replace('-', '.');
				strMessage = strMessage.Replace('\r', '.');
				strMessage = strMessage.Replace('(', '.');
				strMessage = strMessage.Replace(')', '.');
				strMessage = strMessage.Replace('*', '.');
				strMessage = strMessage.Replace('"', '.');
				strMessage = strMessage.Replace('\\', '.');
				strMessage = strMessage.Replace('[', '.');
				strMessage = strMessage.Replace(']', '.');
				strMessage = strMessage.Replace('=', '.');
				strMessage = strMessage.Replace('>', '.');
				strMessage = strMessage.Replace(',', '.');
				strMessage = strMessage.Replace('<', '.');
				strMessage = strMessage.Replace('&', '.');
				strMessage = strMessage.Replace(':', '.');

				child11.InnerXml = strMessage.ToString();
                
				// The order of these calls fixes the element order in the file: DateTime, User,
				// System, Domain, Source, Category, NamespaceName, ClassName, MethodName, Error,
				// ErrorMessage, ErrorDescription.
				dtlsNode.AppendChild(child0);
				dtlsNode.AppendChild(child1);
				dtlsNode.AppendChild(child9);
				dtlsNode.AppendChild(child10);
				dtlsNode.AppendChild(child2);
				dtlsNode.AppendChild(child3);
				dtlsNode.AppendChild(child4);
				dtlsNode.AppendChild(child5);
				dtlsNode.AppendChild(child6);
				dtlsNode.AppendChild(child7);
				dtlsNode.AppendChild(child8);
				dtlsNode.AppendChild(child11);
				rootNode.AppendChild(dtlsNode);

				// Overwrites the file with the whole in-memory document, indented, which now holds
				// the earlier entries plus the new one.
				XmlTextWriter Xwr = new XmlTextWriter(filePath,null);
				Xwr.Formatting = Formatting.Indented;
				Xtr.WriteTo(Xwr);
				Xwr.Flush();
				Xwr.Close();
			}
			catch(Exception Ex)
			{
				// The catch evaluates Ex.ToString() and discards it, so any failure while loading,
				// building or saving leaves the caller with no exception and the entry missing
				// from the XML log.
				Ex.ToString();
			}
		}

		/// <summary>
		/// For cases that may have no exception object: ex can be null, and the caller's
		/// exceptionmsg and exceptiondesc are written as the message and description. The whole
		/// body sits in a try, so failures in either log are not passed to the caller.
		/// </summary>
		public void HandleException(ServiceConfiguration objSvr, WMSConfiguration objWms, string user, string system, string domain, string source, string category, string namespacename, string classname, string methodname, System.Exception ex,string exceptionmsg, string exceptiondesc)
		{
			try
			{
				string logPath = GetResource("DEFAULTSETTINGS", "LogPath", objSvr, objWms);

                if (!(Directory.Exists(logPath + "\\TextLogs")))
				{
					Directory.CreateDirectory(logPath + "\\TextLogs");
				}

                string path = logPath + "\\TextLogs\\" + DateTime.Now.ToString("ddMMyyyy") + ".txt";

				if (!File.Exists(path))
				{
					using (StreamWriter stranswer = File.CreateText(path))
					{
						stranswer.WriteLine(" ");
						stranswer.WriteLine("************G8WMS Mobile Error Log **********************************************");
						stranswer.WriteLine(" ");
						stranswer.WriteLine("Date                :" + DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss tt"));
						stranswer.WriteLine("User                :" + user);
						stranswer.WriteLine("System              :" + system);
						stranswer.WriteLine("Domain              :" + domain);
						stranswer.WriteLine("Source              :" + source);
						stranswer.WriteLine("Category            :" + category);
						stranswer.WriteLine("Namespace           :" + namespacename);
						stranswer.WriteLine("Classname           :" + classname);
						stranswer.WriteLine("Methodname          :" + methodname);
						// With ex null the Error line is left empty; the message and description
						// lines below always come from the caller's strings, even when ex is
						// present.
						if(ex!=null)
						{
							stranswer.WriteLine("Error               :" + ex.GetType().FullName.ToString());
						}
						else
						{
							stranswer.WriteLine("Error               :");
						}
						stranswer.WriteLine("Error Message       :" + exceptionmsg);
						stranswer.WriteLine("Error Description   :" + exceptiondesc);
						// Called while the text writer is still open, which works because WriteLog
						// targets a different file under XMLLogs; the text writer is flushed and
						// closed when the using block ends.
						WriteLog(logPath,user,system,domain,source,category,namespacename,classname,methodname,ex,exceptionmsg,exceptiondesc);
					}
				}
				else
				{
					using (StreamWriter stranswer = File.AppendText(path))
					{
						stranswer.WriteLine(" ");
						stranswer.WriteLine("************G8WMS Mobile Error Log **********************************************");
						stranswer.WriteLine(" ");
						stranswer.WriteLine("Date                :" + DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss tt"));
						stranswer.WriteLine("User                :" + user);
						stranswer.WriteLine("System              :" + system);
						stranswer.WriteLine("Domain              :" + domain);
						stranswer.WriteLine("Source              :" + source);
						stranswer.WriteLine("Category            :" + category);
						stranswer.WriteLine("Namespace           :" + namespacename);
						stranswer.WriteLine("Classname           :" + classname);
						stranswer.WriteLine("Methodname          :" + methodname);
						if(ex!=null)
						{
							stranswer.WriteLine("Error               :" + ex.GetType().FullName.ToString());
						}
						else
						{
							stranswer.WriteLine("Error               :");
						}
						stranswer.WriteLine("Error Message       :" + exceptionmsg);
						stranswer.WriteLine("Error Description   :" + exceptiondesc);
						WriteLog(logPath, user, system, domain, source, category, namespacename, classname, methodname, ex, exceptionmsg, exceptiondesc);
					}
				}
			}
			catch(Exception)
			{
				// Assigning null only changes the local parameter; the failure itself is dropped.
				ex=null;
			}
		}

		/// <summary>
		/// Uses the same XML file and LOG layout as the other WriteLog, but the Error, ErrorMessage
		/// and ErrorDescription values depend on whether ex is present.
		/// </summary>
		public void WriteLog(string logPath, string user, string system, string domain, string source, string category, string namespacename, string classname, string methodname, System.Exception ex,string exceptionmsg, string exceptiondesc)
		{
			XmlDocument Xtr = new System.Xml.XmlDocument();

			try
			{
				if (!(Directory.Exists(logPath + "\\XMLLogs")))
				{
					Directory.CreateDirectory(logPath + "\\XMLLogs");
				}

                string filePath = logPath + "\\XMLLogs\\" + DateTime.Now.ToString("ddMMyyyy") + ".event";

				if(System.IO.File.Exists(filePath) == true)
				{
					Xtr.Load(filePath);
				}
				else
				{
					StreamWriter Str = new StreamWriter(filePath);					
					Str.WriteLine("<G8WMS></G8WMS>");
					Str.Close();

					Xtr.Load(filePath);
				}

				XmlNode rootNode = Xtr.SelectSingleNode("/G8WMS");

				XmlElement dtlsNode = Xtr.CreateElement("LOG");
				
				XmlNode child0 = Xtr.CreateElement("DateTime");
				child0.InnerXml = DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss tt");
                
				XmlNode child1 = Xtr.CreateElement("User");
				child1.InnerXml = user;

				XmlNode child9 = Xtr.CreateElement("System");              
				child9.InnerXml = system; 

				XmlNode child10 = Xtr.CreateElement("Domain");              
				child10.InnerXml = domain; 

				XmlNode child2 = Xtr.CreateElement("Source");              
				child2.InnerXml = source;

				XmlNode child3 = Xtr.CreateElement("Category");
				child3.InnerXml = category;

				XmlNode child4 = Xtr.CreateElement("NamespaceName");
				child4.InnerXml = namespacename;

				XmlNode child5 = Xtr.CreateElement("ClassName");
				child5.InnerXml = classname;

				XmlNode child6 = Xtr.CreateElement("MethodName");
				child6.InnerXml = methodname;

				XmlNode child7 = Xtr.CreateElement("Error");
				XmlNode child8;
				XmlNode child11;
				// With ex present, exceptionmsg and exceptiondesc are ignored here, so this XML
				// entry can differ from the text entry, which always shows the caller's strings.
				if(ex!=null)
				{
					child7.InnerXml = ex.GetType().FullName.ToString();

					child8 = Xtr.CreateElement("ErrorMessage");
					// With an exception present, its message and trace go into InnerText,
					// which escapes markup characters.
					child8.InnerText = ex.Message.ToString();

					child11 = Xtr.CreateElement("ErrorDescription");				
					child11.InnerText = ex.ToString();
				}
				else
				{
					// The literal Error Output marks entries logged without an exception object.
					child7.InnerXml = "Error Output";

					child8 = Xtr.CreateElement("ErrorMessage");
					// A null exceptionmsg or exceptiondesc throws at ToString, which the catch
					// absorbs, and no XML entry is written; otherwise the same seventeen
					// characters as in the other overload become periods before InnerXml parses
					// the text.
					string strMessage = exceptionmsg.ToString();
				
					strMessage = strMessage.Replace('/', '.');
					strMessage = strMessage.Replace('\n', '.');
					strMessage = strMessage.Replace('\r', '.');
					strMessage = strMessage.Replace('(', '.');
					strMessage = strMessage.Replace(')', '.');
					strMessage = strMessage.Replace('*', '.');
					strMessage = strMessage.Replace('-', '.');
					strMessage = strMessage.Replace('"', '.');
					strMessage = strMessage.Replace('\\', '.');
					strMessage = strMessage.Replace('=', '.');
					strMessage = strMessage.Replace(',', '.');
					strMessage = strMessage.Replace('>', '.');
					strMessage = strMessage.Replace('[', '.');
					strMessage = strMessage.Replace(']', '.');
					strMessage = strMessage.Replace('<', '.');
					strMessage = strMessage.Replace('&', '.');
					strMessage = strMessage.Replace(':', '.');
					child8.InnerXml = strMessage.ToString();

					child11 = Xtr.CreateElement("ErrorDescription");				
					strMessage = exceptiondesc.ToString();

					strMessage = strMessage.Replace('/', '.');
					strMessage = strMessage.Replace('\n', '.');
					strMessage = strMessage.Replace('\r', '.');
					strMessage = strMessage.Replace('(', '.');
					strMessage = strMessage.Replace(')', '.');
					strMessage = strMessage.Replace('*', '.');
					strMessage = strMessage.Replace('-', '.');
					strMessage = strMessage.Replace('\\', '.');
					strMessage = strMessage.Replace('=', '.');
					strMessage = strMessage.Replace('>', '.');
					strMessage = strMessage.Replace(',', '.');
					strMessage = strMessage.Replace('"', '.');
					strMessage = strMessage.Replace('[', '.');
					strMessage = strMessage.Replace(']', '.');
					strMessage = strMessage.Replace('<', '.');
					strMessage = strMessage.Replace('&', '.');
					strMessage = strMessage.Replace(':', '.');
					child11.InnerXml = strMessage.ToString();
				}

				dtlsNode.AppendChild(child0);
				dtlsNode.AppendChild(child1);
				dtlsNode.AppendChild(child9);
				dtlsNode.AppendChild(child10);
				dtlsNode.AppendChild(child2);
				dtlsNode.AppendChild(child3);
				dtlsNode.AppendChild(child4);
				dtlsNode.AppendChild(child5);
				dtlsNode.AppendChild(child6);
				dtlsNode.AppendChild(child7);
				dtlsNode.AppendChild(child8);
				dtlsNode.AppendChild(child11);
				rootNode.AppendChild(dtlsNode);

				XmlTextWriter Xwr = new XmlTextWriter(filePath,null);
				Xwr.Formatting = Formatting.Indented;
				Xtr.WriteTo(Xwr);
				Xwr.Flush();
				Xwr.Close();
			}
			catch(Exception Ex)
			{
				// As in the other overload, the failure is discarded and the caller sees nothing.
				Ex.ToString();
			}
		}

	}
}
