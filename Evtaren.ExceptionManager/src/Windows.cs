/*
 * Writes each exception report to two daily log files beneath a root directory obtained from
 * GetResource: a plain-text file under TextLogs and an XML file under XMLLogs. The public
 * HandleException overloads run the matching bool WriteLog overload through an asynchronous
 * delegate, block until it finishes and return its result. Each bool WriteLog appends a text block
 * to the day's .txt file, then passes the same values to a void WriteLog overload. That overload
 * loads the day's .event file, appends one LOG element and rewrites the whole file. When the
 * logging call throws, HandleException's catch clauses hand the new exception to
 * Exception_Manager.Windows.HandleException and return false.
 */
using System;
using System.Xml;
using System.ComponentModel;
using Evtaren.G8LMS.ServerEngine;
using System.Windows.Forms;
using System.IO;
using System.Xml.XPath;

namespace Evtaren.ExceptionManager
{
    /// <summary>
    /// GetResource, which supplies the log root below, is called unqualified, so it resolves
    /// through this class or its base clsResourceSettings. The class declares no fields, so an
    /// instance keeps nothing between calls and every path comes from the arguments of that call.
    /// </summary>
    public class Windows : clsResourceSettings
    {
        /// <summary>
        /// Has the same parameter list and bool return as the 11-argument WriteLog, so the
        /// 11-argument HandleException can bind that overload by method-group conversion and run it
        /// with BeginInvoke and EndInvoke. The void WriteLog overloads cannot bind: they take a
        /// string path first and return nothing.
        /// </summary>
        public delegate bool ErrorAsyncFactorCaller(
                    ServiceConfiguration objServiceConfiguration,
                    WMSConfiguration objWMSConfiguration,
                    string stringUser,
                    string stringSystem,
                    string stringDomain,
                    string stringSource,
                    string stringCategory,
                    string stringNameSpace,
                    string stringClassName,
                    string stringMethodName,
                    System.Exception objException
            );

        public Windows()
        {
 
        }

        /// <summary>
        /// Appends one report block to today's text log, then records the same report in today's
        /// XML log through the 10-argument void overload. objException must be non-null, because
        /// its type name, Message and ToString() are read without a check. There is no catch
        /// clause, so a failure in GetResource, in directory creation or in the text write
        /// propagates to the caller. In HandleException such a failure arrives through EndInvoke.
        /// </summary>
        public bool WriteLog(
            ServiceConfiguration objServiceConfiguration,
            WMSConfiguration objWMSConfiguration,
            string stringUser,
            string stringSystem,
            string stringDomain,
            string stringSource,
            string stringCategory,
            string stringNameSpace,
            string stringClassName,
            string stringMethodName,
            System.Exception objException
            )
        {
            string stringLogPath = string.Empty;
            string stringFileName = string.Empty;            
            try
            {
                // The returned string is the log root. Both subfolders are built by appending a
                // literal backslash and the folder name; for example, a root of C:\Logs gives
                // C:\Logs\TextLogs here and C:\Logs\XMLLogs in the XML overload.
                stringLogPath = GetResource("DEFAULTSETTINGS", "LogPath", objServiceConfiguration, objWMSConfiguration);

                // The folder must exist before CreateText or AppendText can open a file inside it.
                // Directory.CreateDirectory also creates any missing parent folders of the root.
                if (!Directory.Exists(stringLogPath + @"\TextLogs"))
                {
                    Directory.CreateDirectory(stringLogPath + @"\TextLogs");
                }
                // Create a new text file to write/ log exceptions to.

                stringFileName = stringLogPath + @"\TextLogs\" + FileName() + @".txt";

                // The file name is FileName() plus .txt, so every report of one calendar day goes
                // into one file, <root>\TextLogs\<ddMMyyyy>.txt. The first report of the day
                // creates the file and later ones append to it. Both branches write the identical
                // block.
                if (!File.Exists(stringFileName))
                {
                    // CreateText starts a new UTF-8 file. The block opens with a blank line and a
                    // banner line so that consecutive reports stay visually separate in the file.
                    using (StreamWriter complete = System.IO.File.CreateText(stringFileName))
                    {
                        complete.WriteLine(" ");
                        complete.WriteLine("************G8WMS Error Log **********************************************");
                        complete.WriteLine(" ");
                        // DateTime.Now is local time. The pattern gives a two-digit day and month,
                        // a four-digit year, 24-hour time and the AM/PM designator. In a custom
                        // format, '/' and ':' print the current culture's date and time
                        // separators, so the exact text can differ between machines.
                        complete.WriteLine("Date                : " + System.DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss tt"));
                        // This block has no System or Domain lines. In this overload those two
                        // values reach only the XML entry.
                        complete.WriteLine("User                : " + stringUser);
                        complete.WriteLine("Source              : " + stringSource);
                        complete.WriteLine("Category            : " + stringCategory);
                        complete.WriteLine("Namespace           : " + stringNameSpace);
                        complete.WriteLine("Classname           : " + stringClassName);
                        complete.WriteLine("Methodname          : " + stringMethodName);
                        // FullName of the exception's runtime type, such as System.IO.IOException,
                        // not the declared parameter type.
                        complete.WriteLine("Error               : " + objException.GetType().FullName.ToString());
                        complete.WriteLine(" ");
                        complete.WriteLine("Error Message");
                        complete.WriteLine("-------------");
                        // ToString() follows below. For an exception it includes the type, the
                        // message, any inner exceptions and the stack trace, so the message text
                        // appears twice in each block.
                        complete.WriteLine(objException.Message.ToString());
                        complete.WriteLine(" ");
                        complete.WriteLine("Error Description");
                        complete.WriteLine("-----------------");
                        complete.WriteLine(objException.ToString());
                        complete.WriteLine(" ");
                        complete.WriteLine(" ");
                        // Close flushes the text and releases the file before the XML step runs.
                        // The using block's later Dispose on the closed writer has no further
                        // effect.
                        complete.Close();

                        // The string first argument selects the 10-argument void overload. That
                        // overload catches its own errors, so a failed XML write does not stop
                        // this method from returning true.
                        WriteLog(stringLogPath,
                            stringUser,
                            stringSystem,
                            stringDomain,
                            stringSource,
                            stringCategory,
                            stringNameSpace,
                            stringClassName,
                            stringMethodName,
                            objException
                            );
                    }
                }
                else
                {
                    // AppendText opens the existing file positioned at its end, so the reports
                    // written earlier that day are kept.
                    using (StreamWriter stream = File.AppendText(stringFileName))
                    {

                        stream.WriteLine(" ");
                        stream.WriteLine("************G8WMS Error Log **********************************************");
                        stream.WriteLine(" ");
                        stream.WriteLine("Date                : " + System.DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss tt"));
                        stream.WriteLine("User                : " + stringUser);
                        stream.WriteLine("Source              : " + stringSource);
                        stream.WriteLine("Category            : " + stringCategory);
                        stream.WriteLine("Namespace           : " + stringNameSpace);
                        stream.WriteLine("Classname           : " + stringClassName);
                        stream.WriteLine("Methodname          : " + stringMethodName);
                        stream.WriteLine("Error               : " + objException.GetType().FullName.ToString());
                        stream.WriteLine(" ");
                        stream.WriteLine("Error Message");
                        stream.WriteLine("-------------");
                        stream.WriteLine(objException.Message.ToString());
                        stream.WriteLine(" ");
                        stream.WriteLine("Error Description");
                        stream.WriteLine("-----------------");
                        stream.WriteLine(objException.ToString());
                        stream.WriteLine(" ");
                        stream.WriteLine(" ");
                        stream.Close();

                        // Same hand-off as in the create branch. The XML file's existence is
                        // checked separately inside that overload, so the choice of branch here
                        // does not affect how the XML file is opened.
                        WriteLog(stringLogPath,
                           stringUser,
                           stringSystem,
                           stringDomain,
                           stringSource,
                           stringCategory,
                           stringNameSpace,
                           stringClassName,
                           stringMethodName,
                           objException
                           );


                    }
                }

                // Reached once the text write and the XML call have returned. The value does not
                // reflect whether the XML entry was actually written.
                return true;
            }
            finally
            {
                // The finally block runs both after the return and when an exception escapes. It
                // only clears locals and adds no handling, so exceptions still propagate to the
                // caller.
                stringLogPath = null;
                stringFileName = null;       
            }

        }

        /// <summary>
        /// Appends one LOG element with twelve child elements to today's .event file under the
        /// given root, rewriting the whole file each time. Every exception raised inside is caught
        /// and discarded, so the call never throws. For example, if the existing file is not
        /// well-formed XML, Load throws, the catch takes the exception and the file is left
        /// unchanged.
        /// </summary>
        public void WriteLog(
              string stringLogPath,
              string stringUser,
              string stringSystem,
              string stringDomain,
              string stringSource,
              string stringCategory,
              string stringNameSpace,
              string stringClassName,
              string stringMethodName,
              System.Exception objException
              )
        {
            XmlDocument xmldoc = new XmlDocument();
            // With no resolver, Load does not fetch any external DTD or entity that the file
            // refers to; only the file's own content is parsed.
            xmldoc.XmlResolver = null;

            XmlNode dateTime;
            XmlNode user;
            XmlNode system;
            XmlNode domain;
            XmlNode source;
            XmlNode category;
            XmlNode nameSpace;
            XmlNode className;
            XmlNode methodName;
            XmlNode ex;
            XmlNode exMessage;
            XmlNode exDescription;
            String strFileName = null;

            try
            {
                // Same folder logic as the text log, under XMLLogs. stringLogPath arrives already
                // resolved by GetResource in the calling overload.
                if (!Directory.Exists(stringLogPath + @"\XMLLogs"))
                {
                    Directory.CreateDirectory(stringLogPath + @"\XMLLogs");
                }

                // Create a new log file to write/ log exceptions to.

                strFileName = stringLogPath + @"\XMLLogs\" + FileName() + ".event";

                // An existing file is loaded whole, so the cost of each call grows with the number
                // of LOG entries already written that day.
                if (System.IO.File.Exists(strFileName))
                {
                    xmldoc.Load(strFileName);
                }
                else
                {
                    // A new day's file is seeded with an empty G8WMS root and then loaded. Both
                    // branches therefore leave a root that the /G8WMS query below can find. The
                    // file name follows <root>\XMLLogs\<ddMMyyyy>.event.
                    StreamWriter file = new StreamWriter(strFileName);
                    file.WriteLine("<G8WMS></G8WMS>");
                    file.Close();

                    xmldoc.Load(strFileName);
                }

                // Absolute XPath for a root element named G8WMS. If an existing file has a
                // different root, this returns null and the later AppendChild throws; the catch
                // swallows that exception and the file is not rewritten.
                XmlNode objSelectNode = xmldoc.SelectSingleNode("/G8WMS");
                // The element is created by this document so that it can be appended into it; a
                // node owned by another XmlDocument could not be appended.
                XmlElement objLogNode = xmldoc.CreateElement("LOG");


                dateTime = xmldoc.CreateElement("DateTime");
                // InnerXml parses the assigned string as markup. A timestamp contains no '<' or
                // '&', so it becomes a plain text node.
                dateTime.InnerXml = System.DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss tt");

                user = xmldoc.CreateElement("User");
                // User, System, Domain, Source, Category, namespace, class and method strings are
                // assigned to InnerXml as given, so each is parsed as an XML fragment. A value
                // that is not well-formed, such as a<b, makes the setter throw, and the catch
                // drops the whole entry.
                user.InnerXml = stringUser;

                system = xmldoc.CreateElement("System");
                system.InnerXml = stringSystem;

                domain = xmldoc.CreateElement("Domain");
                domain.InnerXml = stringDomain;

                source = xmldoc.CreateElement("Source");
                source.InnerXml = stringSource;

                category = xmldoc.CreateElement("Category");
                category.InnerXml = stringCategory;

                nameSpace = xmldoc.CreateElement("NamespaceName");
                nameSpace.InnerXml = stringNameSpace;

                className = xmldoc.CreateElement("ClassName");
                className.InnerXml = stringClassName;

                methodName = xmldoc.CreateElement("MethodName");
                methodName.InnerXml = stringMethodName;

                ex = xmldoc.CreateElement("Error");
                ex.InnerXml = objException.GetType().FullName.ToString();

                exMessage = xmldoc.CreateElement("ErrorMessage");
                // Each Replace maps one character to '.'. The order therefore does not matter, and
                // '.' itself is never replaced. Removing '<' and '&' lets the text pass through
                // InnerXml without being read as tags or entity references, and replacing CR and
                // LF flattens it to one line. Example: "Value cannot be null.\r\nParameter name:
                // x" becomes "Value cannot be null...Parameter name. x".
                string stringErrorMessage = objException.Message.ToString().Replace('/', '.');
                stringErrorMessage = stringErrorMessage.Replace('\n', '.');
                stringErrorMessage = stringErrorMessage.Replace('\r', '.');

                stringErrorMessage = stringErrorMessage.Replace('-', '.');
                stringErrorMessage = stringErrorMessage.Replace('(', '.');
                stringErrorMessage = stringErrorMessage.Replace(')', '.');
                stringErrorMessage = stringErrorMessage.Replace('*', '.');
                stringErrorMessage = stringErrorMessage.Replace('"', '.');
                stringErrorMessage = stringErrorMessage.Replace('\\', '.');
                stringErrorMessage = stringErrorMessage.Replace('[', '.');
                stringErrorMessage = stringErrorMessage.Replace(']', '.');
                stringErrorMessage = stringErrorMessage.Replace('=', '.');
                stringErrorMessage = stringErrorMessage.Replace('>', '.');
                stringErrorMessage = stringErrorMessage.Replace(',', '.');
                stringErrorMessage = stringErrorMessage.Replace('<', '.');
                stringErrorMessage = stringErrorMessage.Replace('&', '.');
                stringErrorMessage = stringErrorMessage.Replace(':', '.');
                // The string now contains no '<' or '&', so InnerXml stores it as a single text
                // node.
                exMessage.InnerXml = stringErrorMessage.ToString();

                exDescription = xmldoc.CreateElement("ErrorDescription");
                string stringErrorDescription = objException.ToString().Replace('/', '.');
                stringErrorDescription = stringErrorDescription.Replace('\n', '.');
                stringErrorDescription = stringErrorDescription.Replace('-', '.');
                stringErrorDescription = stringErrorDescription.Replace('\r', '.');
                stringErrorDescription = stringErrorDescription.Replace('(', '.');
                stringErrorDescription = stringErrorDescription.Replace(')', '.');
                stringErrorDescription = stringErrorDescription.Replace('*', '.');
                stringErrorDescription = stringErrorDescription.Replace('"', '.');
                stringErrorDescription = stringErrorDescription.Replace('\\', '.');
                stringErrorDescription = stringErrorDescription.Replace('[', '.');
                stringErrorDescription = stringErrorDescription.Replace(']', '.');
                stringErrorDescription = stringErrorDescription.Replace('=', '.');
                stringErrorDescription = stringErrorDescription.Replace('>', '.');
                stringErrorDescription = stringErrorDescription.Replace(',', '.');
                stringErrorDescription = stringErrorDescription.Replace('<', '.');
                stringErrorDescription = stringErrorDescription.Replace('&', '.');
                stringErrorDescription = stringErrorDescription.Replace(':', '.');
                exDescription.InnerXml = stringErrorDescription.ToString();

                // The append order fixes the element order inside each LOG entry: DateTime, User,
                // System, Domain, Source, Category, NamespaceName, ClassName, MethodName, Error,
                // ErrorMessage, ErrorDescription.
                objLogNode.AppendChild(dateTime);
                objLogNode.AppendChild(user);
                objLogNode.AppendChild(system);
                objLogNode.AppendChild(domain);
                objLogNode.AppendChild(source);
                objLogNode.AppendChild(category);
                objLogNode.AppendChild(nameSpace);
                objLogNode.AppendChild(className);
                objLogNode.AppendChild(methodName);
                objLogNode.AppendChild(ex);
                objLogNode.AppendChild(exMessage);
                objLogNode.AppendChild(exDescription);

                // New entries go after the existing ones, so the file lists the day's reports
                // oldest first.
                objSelectNode.AppendChild(objLogNode);



                // Opening the writer truncates the file, which is then written again from the
                // in-memory document. With a null encoding, XmlTextWriter writes UTF-8. Close
                // releases the file so that the next call can load it.
                XmlTextWriter writer = new XmlTextWriter(strFileName, null);
                writer.Formatting = Formatting.Indented;
                xmldoc.WriteTo(writer);
                writer.Flush();
                writer.Close();
            }
            catch (Exception objError)
            {
                //big problem, cant even handle the exception!
                objError.ToString();
            }
            finally
            {
                dateTime = null;
                user = null;
                system = null;
                domain = null;
                source = null;
                category = null;
                nameSpace = null;
                className = null;
                methodName = null;
                ex = null;
                exMessage = null;
                exDescription = null;
                xmldoc = null;
                strFileName = null;
            }
        }

        /// <summary>
        /// Takes the message and description as separate strings and allows objException to be
        /// null, in which case it writes an empty Error field. It also writes System and Domain
        /// lines to the text file, with no space after each colon, and hands off to the 12-argument
        /// XML overload. The catch turns any exception into true, so callers receive true whether
        /// or not the text entry was written.
        /// </summary>
        public bool WriteLog(
          ServiceConfiguration objServiceConfiguration,
            WMSConfiguration objWMSConfiguration,
            string stringUser,
            string stringSystem,
            string stringDomain,
            string stringSource,
            string stringCategory,
            string stringNameSpace,
            string stringClassName,
            string stringMethodName,
            System.Exception objException,
            string stringExceptionMessage,
            string stringExceptionDesc
            )
        {
            string stringLogPath = string.Empty;
            string stringFileName = string.Empty;   
            try
            {

                // Same root lookup as in the 11-argument overload. A failure here goes to the
                // catch below and still yields true.
                stringLogPath = GetResource("DEFAULTSETTINGS", "LogPath", objServiceConfiguration, objWMSConfiguration);

                if (!Directory.Exists(stringLogPath + @"\TextLogs"))
                {
                    Directory.CreateDirectory(stringLogPath + @"\TextLogs");
                }
                // Create a new text file to write/ log exceptions to.

                stringFileName = stringLogPath + @"\TextLogs\" + FileName() + @".txt";

                // Uses the same daily file, <root>\TextLogs\<ddMMyyyy>.txt, as the 11-argument
                // overload, so reports from both overloads interleave in one file.
                if (!File.Exists(stringFileName))
                {
                    // This block has no explicit Close. The using block flushes and closes the
                    // writer when it ends, which happens after the XML call below.
                    using (StreamWriter complete = System.IO.File.CreateText(stringFileName))
                    {
                        complete.WriteLine(" ");
                        complete.WriteLine("************G8WMS Error Log **********************************************");
                        complete.WriteLine(" ");
                        complete.WriteLine("Date                :" + System.DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss tt"));
                        complete.WriteLine("User                :" + stringUser);
                        complete.WriteLine("System              :" + stringSystem);
                        complete.WriteLine("Domain              :" + stringDomain);
                        complete.WriteLine("Source              :" + stringSource);
                        complete.WriteLine("Category            :" + stringCategory);
                        complete.WriteLine("Namespace           :" + stringNameSpace);
                        complete.WriteLine("Classname           :" + stringClassName);
                        complete.WriteLine("Methodname          :" + stringMethodName);
                        // The null check lets callers log a message without an exception object;
                        // the Error line is then written with an empty value.
                        if (objException != null)
                        {
                            complete.WriteLine("Error               :" + objException.GetType().FullName.ToString());
                        }
                        else
                        {
                            complete.WriteLine("Error               :");

                        }
                        // Message and description are written exactly as passed, even when
                        // objException is set. The exception's own Message and ToString() never
                        // appear in the text file from this overload.
                        complete.WriteLine("Error Message       :" + stringExceptionMessage);
                        complete.WriteLine("Error Description   :" + stringExceptionDesc);
                        // The text writer is still open here, so part of the text entry may remain
                        // in its buffer until the using block disposes it, after the XML step has
                        // finished.
                        WriteLog(stringLogPath,
                             stringUser,
                             stringSystem,
                             stringDomain,
                             stringSource,
                             stringCategory,
                             stringNameSpace,
                             stringClassName,
                             stringMethodName,
                             objException,
                             stringExceptionMessage,
                             stringExceptionDesc
                             );
                    }
                }
                else
                {
                    // Appending branch; it writes the same lines as the create branch.
                    using (StreamWriter complete = File.AppendText(stringFileName))
                    {

                        complete.WriteLine(" ");
                        complete.WriteLine("************G8WMS Error Log **********************************************");
                        complete.WriteLine(" ");
                        complete.WriteLine("Date                :" + System.DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss tt"));
                        complete.WriteLine("User                :" + stringUser);
                        complete.WriteLine("System              :" + stringSystem);
                        complete.WriteLine("Domain              :" + stringDomain);
                        complete.WriteLine("Source              :" + stringSource);
                        complete.WriteLine("Category            :" + stringCategory);
                        complete.WriteLine("Namespace           :" + stringNameSpace);
                        complete.WriteLine("Classname           :" + stringClassName);
                        complete.WriteLine("Methodname          :" + stringMethodName);
                        if (objException != null)
                        {
                            complete.WriteLine("Error               :" + objException.GetType().FullName.ToString());
                        }
                        else
                        {
                            complete.WriteLine("Error               :");

                        }
                        complete.WriteLine("Error Message       :" + stringExceptionMessage);
                        complete.WriteLine("Error Description   :" + stringExceptionDesc);
                        // Errors in the XML overload are swallowed there and never reach this
                        // method's catch.
                        WriteLog(stringLogPath,
                                  stringUser,
                                  stringSystem,
                                  stringDomain,
                                  stringSource,
                                  stringCategory,
                                  stringNameSpace,
                                  stringClassName,
                                  stringMethodName,
                                  objException,
                                  stringExceptionMessage,
                                  stringExceptionDesc
                                  );
                    }
                }

                // Returned after both writes have been attempted.
                return true;
            }
            catch (Exception ex)
            {
                // Every exception, including one from GetResource or from opening the text file,
                // is absorbed here and reported as true.
                return true;
            }
            finally
            {
                stringLogPath = null;
                stringFileName = null;       
            }

        }

        /// <summary>
        /// Takes the same values as the 10-argument XML overload plus two strings. How ErrorMessage
        /// and ErrorDescription are filled depends on whether objException is null. All exceptions
        /// are caught and discarded, so the call never throws.
        /// </summary>
        public void WriteLog(
            string stringLogPath,
            string stringUser,
            string stringSystem,
            string stringDomain,
            string stringSource,
            string stringCategory,
            string stringNameSpace,
            string stringClassName,
            string stringMethodName,
            System.Exception objException,
            string stringExceptionMessage,
            string stringExceptionDesc
            )
        {
            XmlDocument xmldoc = new XmlDocument();
            // As in the 10-argument overload, Load resolves no external resources.
            xmldoc.XmlResolver = null;

            XmlNode dateTime;
            XmlNode user;
            XmlNode system;
            XmlNode domain;
            XmlNode source;
            XmlNode category;
            XmlNode nameSpace;
            XmlNode className;
            XmlNode methodName;
            XmlNode ex;
            XmlNode exMessage;
            XmlNode exDescription;

            string strFileName = null;
            try
            {
                // Folder and file naming match the 10-argument overload, so both XML overloads
                // append to the same daily .event file.
                if (!Directory.Exists(stringLogPath + @"\XMLLogs"))
                {
                    Directory.CreateDirectory(stringLogPath + @"\XMLLogs");
                }

                // Create a new log file to write/ log exceptions to.

                strFileName = stringLogPath + @"\XMLLogs\" + FileName() + ".event";

                if (System.IO.File.Exists(strFileName))
                {
                    xmldoc.Load(strFileName);
                }
                else
                {
                    // Seeds a new file with the empty G8WMS root so that the /G8WMS query below
                    // finds an element.
                    StreamWriter file = new StreamWriter(strFileName);
                    file.WriteLine("<G8WMS></G8WMS>");
                    file.Close();

                    xmldoc.Load(strFileName);
                }

                // A missing G8WMS root makes this return null, so the AppendChild below throws
                // into the catch and the file is not rewritten.
                XmlNode objSelectNode = xmldoc.SelectSingleNode("/G8WMS");
                XmlElement objLogNode = xmldoc.CreateElement("LOG");

                dateTime = xmldoc.CreateElement("DateTime");
                // The clock is read again here, apart from the text log, so the two timestamps of
                // one report match unless the second changes between the two writes.
                dateTime.InnerXml = System.DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss tt");

                user = xmldoc.CreateElement("User");
                // These fields go through InnerXml unchanged, as in the 10-argument overload, so
                // each must parse as a well-formed fragment or the entry is dropped.
                user.InnerXml = stringUser;

                system = xmldoc.CreateElement("System");
                system.InnerXml = stringSystem;

                domain = xmldoc.CreateElement("Domain");
                domain.InnerXml = stringDomain;

                source = xmldoc.CreateElement("Source");
                source.InnerXml = stringSource;

                category = xmldoc.CreateElement("Category");
                category.InnerXml = stringCategory;

                nameSpace = xmldoc.CreateElement("NamespaceName");
                nameSpace.InnerXml = stringNameSpace;

                className = xmldoc.CreateElement("ClassName");
                className.InnerXml = stringClassName;

                methodName = xmldoc.CreateElement("MethodName");
                methodName.InnerXml = stringMethodName;

                // The Error element is created before the branch; only its content differs between
                // the two cases.
                ex = xmldoc.CreateElement("Error");

                // With an exception object, its Message and ToString() go to InnerText without any
                // character replacement. This differs from the 11-argument overload.
                if (objException != null)
                {
                    // With an exception, the Error element holds the type's full name, and
                    // stringExceptionMessage and stringExceptionDesc are ignored in the XML entry.
                    // The text log written by the caller still uses those two strings.
                    ex.InnerXml = objException.GetType().FullName.ToString();

                    exMessage = xmldoc.CreateElement("ErrorMessage");
                    // InnerText stores the string as text, so the writer escapes '<' and '&' on
                    // output, and line breaks and all other characters are kept in the file.
                    exMessage.InnerText = objException.Message.ToString();

                    exDescription = xmldoc.CreateElement("ErrorDescription");
                    exDescription.InnerText = objException.ToString();
                }
                else
                {
                    // Without an exception, the Error element holds the literal Error Output, and
                    // both strings are flattened with the same 17-character replacement used by
                    // the 10-argument overload. Both strings must be non-null here, because
                    // ToString() is called on each.
                    ex.InnerXml = "Error Output";

                    exMessage = xmldoc.CreateElement("ErrorMessage");
                    // Example: "Disk full: C:\data" becomes "Disk full. C..data", since ':' and
                    // '\' each turn into '.'.
                    string stringErrorMessage = stringExceptionMessage.ToString().Replace('/', '.');
                    stringErrorMessage = stringErrorMessage.Replace('\n', '.');
                    stringErrorMessage = stringErrorMessage.Replace('\r', '.');
                    stringErrorMessage = stringErrorMessage.Replace('(', '.');
                    stringErrorMessage = stringErrorMessage.Replace(')', '.');
                    stringErrorMessage = stringErrorMessage.Replace('*', '.');
                    stringErrorMessage = stringErrorMessage.Replace('-', '.');

                    stringErrorMessage = stringErrorMessage.Replace('"', '.');
                    stringErrorMessage = stringErrorMessage.Replace('\\', '.');
                    stringErrorMessage = stringErrorMessage.Replace('=', '.');
                    stringErrorMessage = stringErrorMessage.Replace(',', '.');
                    stringErrorMessage = stringErrorMessage.Replace('>', '.');
                    stringErrorMessage = stringErrorMessage.Replace('[', '.');
                    stringErrorMessage = stringErrorMessage.Replace(']', '.');
                    stringErrorMessage = stringErrorMessage.Replace('<', '.');
                    stringErrorMessage = stringErrorMessage.Replace('&', '.');
                    stringErrorMessage = stringErrorMessage.Replace(':', '.');
                    // InnerXml can take the result because '<' and '&' have been replaced.
                    exMessage.InnerXml = stringErrorMessage.ToString();

                    exDescription = xmldoc.CreateElement("ErrorDescription");
                    // The same replacement set as for the message, listed in a different order.
                    // Since every character maps to '.', the order has no effect on the result.
                    string stringErrorDescription = stringExceptionDesc.ToString().Replace('/', '.');
                    stringErrorDescription = stringErrorDescription.Replace('\n', '.');
                    stringErrorDescription = stringErrorDescription.Replace('\r', '.');
                    stringErrorDescription = stringErrorDescription.Replace('(', '.');
                    stringErrorDescription = stringErrorDescription.Replace(')', '.');
                    stringErrorDescription = stringErrorDescription.Replace('*', '.');
                    stringErrorDescription = stringErrorDescription.Replace('-', '.');

                    stringErrorDescription = stringErrorDescription.Replace('\\', '.');
                    stringErrorDescription = stringErrorDescription.Replace('=', '.');
                    stringErrorDescription = stringErrorDescription.Replace('>', '.');
                    stringErrorDescription = stringErrorDescription.Replace(',', '.');
                    stringErrorDescription = stringErrorDescription.Replace('"', '.');
                    stringErrorDescription = stringErrorDescription.Replace('[', '.');
                    stringErrorDescription = stringErrorDescription.Replace(']', '.');
                    stringErrorDescription = stringErrorDescription.Replace('<', '.');
                    stringErrorDescription = stringErrorDescription.Replace('&', '.');
                    stringErrorDescription = stringErrorDescription.Replace(':', '.');
                    exDescription.InnerXml = stringErrorDescription.ToString();
                }

                // Same element order as in the 10-argument overload, so entries from both
                // overloads have one shape in the shared file.
                objLogNode.AppendChild(dateTime);
                objLogNode.AppendChild(user);
                objLogNode.AppendChild(system);
                objLogNode.AppendChild(domain);
                objLogNode.AppendChild(source);
                objLogNode.AppendChild(category);
                objLogNode.AppendChild(nameSpace);
                objLogNode.AppendChild(className);
                objLogNode.AppendChild(methodName);
                objLogNode.AppendChild(ex);
                objLogNode.AppendChild(exMessage);
                objLogNode.AppendChild(exDescription);

                objSelectNode.AppendChild(objLogNode);

                // Rewrites the whole file from the in-memory document with indentation, as the
                // 10-argument overload does.
                XmlTextWriter writer = new XmlTextWriter(strFileName, null);
                writer.Formatting = Formatting.Indented;
                xmldoc.WriteTo(writer);
                writer.Flush();
                writer.Close();
            }
            catch (Exception objError)
            {
                //big problem, cant even handle the exception!
                objError.ToString();
            }
            finally
            {
                dateTime = null;
                user = null;
                system = null;
                domain = null;
                source = null;
                category = null;
                nameSpace = null;
                className = null;
                methodName = null;
                ex = null;
                exMessage = null;
                exDescription = null;
                xmldoc = null;
                strFileName = null;
            }
        }
        /// <summary>
        /// Returns the local date as eight digits: day, then month, then four-digit year, with no
        /// separator characters. Each caller reads the clock separately, so a report written across
        /// midnight can put its text entry and its XML entry into files of different days.
        /// </summary>
        private string FileName()
        {
            return System.DateTime.Now.ToString("ddMMyyyy");
        }


        /// <summary>
        /// Matches only the 13-argument bool WriteLog. That makes the method-group conversion in
        /// the 13-argument HandleException bind to that overload.
        /// </summary>
        public delegate bool ErrorAsyncFactorChecker(
                ServiceConfiguration objServiceConfiguration,
            WMSConfiguration objWMSConfiguration,
                string stringUser,
                string stringSystem,
                string stringDomain,
                string stringSource,
                string stringCategory,
                string stringNameSpace,
                string stringClassName,
                string stringMethodName,
                System.Exception objException,
                string stringExceptionMessage,
                string stringExceptionDesc
        );

        /// <summary>
        /// Runs the 13-argument WriteLog through BeginInvoke, blocks until it finishes and returns
        /// its result. That WriteLog turns its own failures into true, so a false result here comes
        /// only from the catch clauses below.
        /// </summary>
        public bool HandleException(
                ServiceConfiguration objServiceConfiguration,
            WMSConfiguration objWMSConfiguration,
                string stringUser,
                string stringSystem,
                string stringDomain,
                string stringSource,
                string stringCategory,
                string stringNameSpace,
                string stringClassName,
                string stringMethodName,
                System.Exception objException,
                string stringExceptionMessage,
                string stringExceptionDesc
        )
        {
            try
            {
                // Method-group conversion picks the WriteLog overload whose signature matches the
                // delegate. BeginInvoke then runs it on a thread-pool thread; this asynchronous
                // delegate invocation is a .NET Framework feature.
                ErrorAsyncFactorChecker obj_ErrorAsyncFactorChecker = new ErrorAsyncFactorChecker(WriteLog);
                // The two trailing nulls are the AsyncCallback and the state object. With no
                // callback, completion is detected by the wait loop below.
                IAsyncResult result =
                obj_ErrorAsyncFactorChecker.BeginInvoke(
                    objServiceConfiguration,
                    objWMSConfiguration,
                    stringUser,
                    stringSystem,
                    stringDomain,
                    stringSource,
                    stringCategory,
                    stringNameSpace,
                    stringClassName,
                    stringMethodName,
                    objException,
                    stringExceptionMessage,
                    stringExceptionDesc,
                    null,
                    null);

                // WaitOne returns when the call completes or after at most 50000 ms. The loop
                // repeats until IsCompleted is true, so the caller stays blocked however long the
                // write takes; a 120-second write, for example, means three waits of 50, 50 and 20
                // seconds.
                while (result.IsCompleted == false)
                {
                    result.AsyncWaitHandle.WaitOne(50000, false);
                }

                // EndInvoke returns WriteLog's bool. It also rethrows any exception raised inside
                // the delegate call, and that exception then reaches the catch clauses below.
                bool stringOutput = obj_ErrorAsyncFactorChecker.EndInvoke(result);
                return stringOutput;
            }
            catch (System.ArgumentNullException objNullException)
            {
                // Every clause follows one pattern. It creates an Exception_Manager.Windows and
                // passes the configuration and SystemInformation's user name, computer name and
                // user domain. It adds a fixed source and category, the namespace, class and
                // method taken from objException.TargetSite, and the caught exception, then
                // returns false. TargetSite describes where objException was thrown, not where
                // logging failed, so these reads expect a non-null exception that has been thrown.
                Exception_Manager.Windows objExceptionManager = new Exception_Manager.Windows();
                objExceptionManager.HandleException(
                    objServiceConfiguration,
                    objWMSConfiguration,
                    SystemInformation.UserName.ToString(),
                    SystemInformation.ComputerName.ToString(),
                    SystemInformation.UserDomainName.ToString(),
                    "Evtaren.ExceptionManager",
                    "Exception",
                    objException.TargetSite.DeclaringType.Namespace.ToString(),
                    objException.TargetSite.DeclaringType.FullName.ToString(),
                    objException.TargetSite.Name.ToString(),
                    objNullException
                    );
                return false;
            }
            catch (PathTooLongException objPathTooLongException)
            {
                // PathTooLongException is raised by the file and directory APIs when the composed
                // log path exceeds the system's length limit.
                Exception_Manager.Windows objExceptionManager = new Exception_Manager.Windows();
                objExceptionManager.HandleException(
                   objServiceConfiguration,
                    objWMSConfiguration,
                    SystemInformation.UserName.ToString(),
                    SystemInformation.ComputerName.ToString(),
                    SystemInformation.UserDomainName.ToString(),
                    "Evtaren.ExceptionManager",
                    "Exception",
                    objException.TargetSite.DeclaringType.Namespace.ToString(),
                    objException.TargetSite.DeclaringType.FullName.ToString(),
                    objException.TargetSite.Name.ToString(),
                    objPathTooLongException
                    );
                return false;
            }
            catch (System.IO.FileLoadException objFileLoadException)
            {
                Exception_Manager.Windows objExceptionManager = new Exception_Manager.Windows();
                objExceptionManager.HandleException(
                    objServiceConfiguration,
                    objWMSConfiguration,
                    SystemInformation.UserName.ToString(),
                    SystemInformation.ComputerName.ToString(),
                    SystemInformation.UserDomainName.ToString(),
                    "Evtaren.ExceptionManager",
                    "Exception",
                    objException.TargetSite.DeclaringType.Namespace.ToString(),
                    objException.TargetSite.DeclaringType.FullName.ToString(),
                    objException.TargetSite.Name.ToString(),
                    objFileLoadException
                    );
                return false;
            }
            catch (System.IO.FileNotFoundException objFileNotFoundException)
            {
                Exception_Manager.Windows objExceptionManager = new Exception_Manager.Windows();
                objExceptionManager.HandleException(
                    objServiceConfiguration,
                    objWMSConfiguration,
                    SystemInformation.UserName.ToString(),
                    SystemInformation.ComputerName.ToString(),
                    SystemInformation.UserDomainName.ToString(),
                    "Evtaren.ExceptionManager",
                    "Exception",
                    objException.TargetSite.DeclaringType.Namespace.ToString(),
                    objException.TargetSite.DeclaringType.FullName.ToString(),
                    objException.TargetSite.Name.ToString(),
                    objFileNotFoundException
                    );
                return false;
            }
            catch (System.NotSupportedException objNotSupportedException)
            {
                // The path APIs raise NotSupportedException for path strings in a format they do
                // not support, such as a colon in the middle of the path under the .NET Framework.
                Exception_Manager.Windows objExceptionManager = new Exception_Manager.Windows();
                objExceptionManager.HandleException(
                   objServiceConfiguration,
                    objWMSConfiguration,
                    SystemInformation.UserName.ToString(),
                    SystemInformation.ComputerName.ToString(),
                    SystemInformation.UserDomainName.ToString(),
                    "Evtaren.ExceptionManager",
                    "Exception",
                    objException.TargetSite.DeclaringType.Namespace.ToString(),
                    objException.TargetSite.DeclaringType.FullName.ToString(),
                    objException.TargetSite.Name.ToString(),
                    objNotSupportedException
                    );
                return false;
            }
            catch (System.IO.DirectoryNotFoundException objDirectoryNotFoundException)
            {
                Exception_Manager.Windows objExceptionManager = new Exception_Manager.Windows();
                objExceptionManager.HandleException(
                    objServiceConfiguration,
                    objWMSConfiguration,
                    SystemInformation.UserName.ToString(),
                    SystemInformation.ComputerName.ToString(),
                    SystemInformation.UserDomainName.ToString(),
                    "Evtaren.ExceptionManager",
                    "Exception",
                    objException.TargetSite.DeclaringType.Namespace.ToString(),
                    objException.TargetSite.DeclaringType.FullName.ToString(),
                    objException.TargetSite.Name.ToString(),
                    objDirectoryNotFoundException
                    );
                return false;
            }
            catch (System.IO.IOException objIOException)
            {
                // PathTooLongException, FileLoadException, FileNotFoundException and
                // DirectoryNotFoundException all derive from IOException, so their clauses must
                // stay above this one. C# rejects a catch clause that an earlier clause already
                // covers.
                Exception_Manager.Windows objExceptionManager = new Exception_Manager.Windows();
                objExceptionManager.HandleException(
                    objServiceConfiguration,
                    objWMSConfiguration,
                    SystemInformation.UserName.ToString(),
                    SystemInformation.ComputerName.ToString(),
                    SystemInformation.UserDomainName.ToString(),
                    "Evtaren.ExceptionManager",
                    "Exception",
                    objException.TargetSite.DeclaringType.Namespace.ToString(),
                    objException.TargetSite.DeclaringType.FullName.ToString(),
                    objException.TargetSite.Name.ToString(),
                    objIOException
                    );
                return false;
            }
            catch (System.ArgumentException objArgumentException)
            {
                // ArgumentNullException derives from ArgumentException and must stay above this
                // clause. The path APIs raise ArgumentException for paths that contain invalid
                // characters.
                Exception_Manager.Windows objExceptionManager = new Exception_Manager.Windows();
                objExceptionManager.HandleException(
                   objServiceConfiguration,
                    objWMSConfiguration,
                    SystemInformation.UserName.ToString(),
                    SystemInformation.ComputerName.ToString(),
                    SystemInformation.UserDomainName.ToString(),
                    "Evtaren.ExceptionManager",
                    "Exception",
                    objException.TargetSite.DeclaringType.Namespace.ToString(),
                    objException.TargetSite.DeclaringType.FullName.ToString(),
                    objException.TargetSite.Name.ToString(),
                    objArgumentException
                    );
                return false;
            }
            catch (System.UnauthorizedAccessException objUnauthorizedAccessException)
            {
                // The file APIs raise this when the process lacks permission on the log folder or
                // when a log file is read-only.
                Exception_Manager.Windows objExceptionManager = new Exception_Manager.Windows();
                objExceptionManager.HandleException(
                     objServiceConfiguration,
                    objWMSConfiguration,
                    SystemInformation.UserName.ToString(),
                    SystemInformation.ComputerName.ToString(),
                    SystemInformation.UserDomainName.ToString(),
                    "Evtaren.ExceptionManager",
                    "Exception",
                    objException.TargetSite.DeclaringType.Namespace.ToString(),
                    objException.TargetSite.DeclaringType.FullName.ToString(),
                    objException.TargetSite.Name.ToString(),
                    objUnauthorizedAccessException
                    );
                return false;
            }
            catch (System.Security.SecurityException objSecurityException)
            {
                Exception_Manager.Windows objExceptionManager = new Exception_Manager.Windows();
                objExceptionManager.HandleException(
                    objServiceConfiguration,
                    objWMSConfiguration,
                    SystemInformation.UserName.ToString(),
                    SystemInformation.ComputerName.ToString(),
                    SystemInformation.UserDomainName.ToString(),
                    "Evtaren.ExceptionManager",
                    "Exception",
                    objException.TargetSite.DeclaringType.Namespace.ToString(),
                    objException.TargetSite.DeclaringType.FullName.ToString(),
                    objException.TargetSite.Name.ToString(),
                    objSecurityException
                    );
                return false;
            }
            catch (System.Xml.XPath.XPathException objXPathException)
            {
                // SelectSingleNode raises XPathException for an invalid expression. The only query
                // in this class is the fixed /G8WMS, inside the XML overloads, which catch their
                // own errors.
                Exception_Manager.Windows objExceptionManager = new Exception_Manager.Windows();
                objExceptionManager.HandleException(
                   objServiceConfiguration,
                    objWMSConfiguration,
                    SystemInformation.UserName.ToString(),
                    SystemInformation.ComputerName.ToString(),
                    SystemInformation.UserDomainName.ToString(),
                    "Evtaren.ExceptionManager",
                    "Exception",
                    objException.TargetSite.DeclaringType.Namespace.ToString(),
                    objException.TargetSite.DeclaringType.FullName.ToString(),
                    objException.TargetSite.Name.ToString(),
                    objXPathException
                    );
                return false;
            }
            catch (System.Exception objGeneralException)
            {
                // Catches anything not matched above, such as a NullReferenceException. It must
                // remain the last clause because it covers every exception type.
                Exception_Manager.Windows objExceptionManager = new Exception_Manager.Windows();
                objExceptionManager.HandleException(
                objServiceConfiguration,
                    objWMSConfiguration,
                    SystemInformation.UserName.ToString(),
                    SystemInformation.ComputerName.ToString(),
                    SystemInformation.UserDomainName.ToString(),
                    "Evtaren.ExceptionManager",
                    "Exception",
                    objException.TargetSite.DeclaringType.Namespace.ToString(),
                    objException.TargetSite.DeclaringType.FullName.ToString(),
                    objException.TargetSite.Name.ToString(),
                    objGeneralException
                    );
                return false;
            }
        }

        /// <summary>
        /// Uses the same run-and-wait approach as the 13-argument overload, but with the
        /// 11-argument WriteLog, which has no catch of its own. Failures in GetResource, in folder
        /// creation or in the text write therefore come back through EndInvoke into the catch
        /// clauses here and produce false.
        /// </summary>
        public bool HandleException(
             ServiceConfiguration objServiceConfiguration,
            WMSConfiguration objWMSConfiguration,
            string stringUser,
            string stringSystem,
            string stringDomain,
            string stringSource,
            string stringCategory,
            string stringNameSpace,
            string stringClassName,
            string stringMethodName,
            System.Exception objException
            )
        {
            try
            {
                // Binds the 11-argument WriteLog through ErrorAsyncFactorCaller; the bool return
                // type excludes the void overloads.
                ErrorAsyncFactorCaller obj_ErrorAsyncFactorCaller = new ErrorAsyncFactorCaller(WriteLog);
                IAsyncResult result =
                obj_ErrorAsyncFactorCaller.BeginInvoke(
                    objServiceConfiguration,
                    objWMSConfiguration,
                    stringUser,
                    stringSystem,
                    stringDomain,
                    stringSource,
                    stringCategory,
                    stringNameSpace,
                    stringClassName,
                    stringMethodName,
                    objException,
                    null,
                    null);

                // Same 50-second wait loop as above. It ends only when the call has completed, so
                // from the caller's side this method runs synchronously.
                while (result.IsCompleted == false)
                {
                    result.AsyncWaitHandle.WaitOne(50000, false);
                }

                // A normal completion always yields true, because that WriteLog has no path that
                // returns false.
                bool stringOutput = obj_ErrorAsyncFactorCaller.EndInvoke(result);
                return stringOutput;
            }
            catch (System.ArgumentNullException objNullException)
            {
                // Uses the same reporting pattern as the 13-argument overload. The failure from
                // logging becomes the exception argument, while the namespace, class and method
                // come from the original exception's TargetSite.
                Exception_Manager.Windows objExceptionManager = new Exception_Manager.Windows();
                objExceptionManager.HandleException(
                   objServiceConfiguration,
                    objWMSConfiguration,
                    SystemInformation.UserName.ToString(),
                    SystemInformation.ComputerName.ToString(),
                    SystemInformation.UserDomainName.ToString(),
                    "Evtaren.ExceptionManager",
                    "Exception",
                    objException.TargetSite.DeclaringType.Namespace.ToString(),
                    objException.TargetSite.DeclaringType.FullName.ToString(),
                    objException.TargetSite.Name.ToString(),
                    objNullException
                    );
                return false;
            }
            catch (PathTooLongException objPathTooLongException)
            {
                Exception_Manager.Windows objExceptionManager = new Exception_Manager.Windows();
                objExceptionManager.HandleException(
                  objServiceConfiguration,
                    objWMSConfiguration,
                    SystemInformation.UserName.ToString(),
                    SystemInformation.ComputerName.ToString(),
                    SystemInformation.UserDomainName.ToString(),
                    "Evtaren.ExceptionManager",
                    "Exception",
                    objException.TargetSite.DeclaringType.Namespace.ToString(),
                    objException.TargetSite.DeclaringType.FullName.ToString(),
                    objException.TargetSite.Name.ToString(),
                    objPathTooLongException
                    );
                return false;
            }
            catch (System.IO.FileLoadException objFileLoadException)
            {
                Exception_Manager.Windows objExceptionManager = new Exception_Manager.Windows();
                objExceptionManager.HandleException(
                  objServiceConfiguration,
                    objWMSConfiguration,
                    SystemInformation.UserName.ToString(),
                    SystemInformation.ComputerName.ToString(),
                    SystemInformation.UserDomainName.ToString(),
                    "Evtaren.ExceptionManager",
                    "Exception",
                    objException.TargetSite.DeclaringType.Namespace.ToString(),
                    objException.TargetSite.DeclaringType.FullName.ToString(),
                    objException.TargetSite.Name.ToString(),
                    objFileLoadException
                    );
                return false;
            }
            catch (System.IO.FileNotFoundException objFileNotFoundException)
            {
                Exception_Manager.Windows objExceptionManager = new Exception_Manager.Windows();
                objExceptionManager.HandleException(
                   objServiceConfiguration,
                    objWMSConfiguration,
                    SystemInformation.UserName.ToString(),
                    SystemInformation.ComputerName.ToString(),
                    SystemInformation.UserDomainName.ToString(),
                    "Evtaren.ExceptionManager",
                    "Exception",
                    objException.TargetSite.DeclaringType.Namespace.ToString(),
                    objException.TargetSite.DeclaringType.FullName.ToString(),
                    objException.TargetSite.Name.ToString(),
                    objFileNotFoundException
                    );
                return false;
            }
            catch (System.NotSupportedException objNotSupportedException)
            {
                Exception_Manager.Windows objExceptionManager = new Exception_Manager.Windows();
                objExceptionManager.HandleException(
                    objServiceConfiguration,
                    objWMSConfiguration,
                    SystemInformation.UserName.ToString(),
                    SystemInformation.ComputerName.ToString(),
                    SystemInformation.UserDomainName.ToString(),
                    "Evtaren.ExceptionManager",
                    "Exception",
                    objException.TargetSite.DeclaringType.Namespace.ToString(),
                    objException.TargetSite.DeclaringType.FullName.ToString(),
                    objException.TargetSite.Name.ToString(),
                    objNotSupportedException
                    );
                return false;
            }
            catch (System.IO.DirectoryNotFoundException objDirectoryNotFoundException)
            {
                Exception_Manager.Windows objExceptionManager = new Exception_Manager.Windows();
                objExceptionManager.HandleException(
                    objServiceConfiguration,
                    objWMSConfiguration,
                    SystemInformation.UserName.ToString(),
                    SystemInformation.ComputerName.ToString(),
                    SystemInformation.UserDomainName.ToString(),
                    "Evtaren.ExceptionManager",
                    "Exception",
                    objException.TargetSite.DeclaringType.Namespace.ToString(),
                    objException.TargetSite.DeclaringType.FullName.ToString(),
                    objException.TargetSite.Name.ToString(),
                    objDirectoryNotFoundException
                    );
                return false;
            }
            catch (System.IO.IOException objIOException)
            {
                // IOException covers, for example, a log file held open by another process, which
                // makes CreateText or AppendText fail.
                Exception_Manager.Windows objExceptionManager = new Exception_Manager.Windows();
                objExceptionManager.HandleException(
                    objServiceConfiguration,
                    objWMSConfiguration,
                    SystemInformation.UserName.ToString(),
                    SystemInformation.ComputerName.ToString(),
                    SystemInformation.UserDomainName.ToString(),
                    "Evtaren.ExceptionManager",
                    "Exception",
                    objException.TargetSite.DeclaringType.Namespace.ToString(),
                    objException.TargetSite.DeclaringType.FullName.ToString(),
                    objException.TargetSite.Name.ToString(),
                    objIOException
                    );
                return false;
            }
            catch (System.ArgumentException objArgumentException)
            {
                // Kept below ArgumentNullException, its derived type. An invalid log path passed
                // to the file APIs is a typical source.
                Exception_Manager.Windows objExceptionManager = new Exception_Manager.Windows();
                objExceptionManager.HandleException(
                   objServiceConfiguration,
                    objWMSConfiguration,
                    SystemInformation.UserName.ToString(),
                    SystemInformation.ComputerName.ToString(),
                    SystemInformation.UserDomainName.ToString(),
                    "Evtaren.ExceptionManager",
                    "Exception",
                    objException.TargetSite.DeclaringType.Namespace.ToString(),
                    objException.TargetSite.DeclaringType.FullName.ToString(),
                    objException.TargetSite.Name.ToString(),
                    objArgumentException
                    );
                return false;
            }
            catch (System.UnauthorizedAccessException objUnauthorizedAccessException)
            {
                Exception_Manager.Windows objExceptionManager = new Exception_Manager.Windows();
                objExceptionManager.HandleException(
                    objServiceConfiguration,
                    objWMSConfiguration,
                    SystemInformation.UserName.ToString(),
                    SystemInformation.ComputerName.ToString(),
                    SystemInformation.UserDomainName.ToString(),
                    "Evtaren.ExceptionManager",
                    "Exception",
                    objException.TargetSite.DeclaringType.Namespace.ToString(),
                    objException.TargetSite.DeclaringType.FullName.ToString(),
                    objException.TargetSite.Name.ToString(),
                    objUnauthorizedAccessException
                    );
                return false;
            }
            catch (System.Security.SecurityException objSecurityException)
            {
                Exception_Manager.Windows objExceptionManager = new Exception_Manager.Windows();
                objExceptionManager.HandleException(
                     objServiceConfiguration,
                    objWMSConfiguration,
                    SystemInformation.UserName.ToString(),
                    SystemInformation.ComputerName.ToString(),
                    SystemInformation.UserDomainName.ToString(),
                    "Evtaren.ExceptionManager",
                    "Exception",
                    objException.TargetSite.DeclaringType.Namespace.ToString(),
                    objException.TargetSite.DeclaringType.FullName.ToString(),
                    objException.TargetSite.Name.ToString(),
                    objSecurityException
                    );
                return false;
            }
            catch (System.Xml.XPath.XPathException objXPathException)
            {
                Exception_Manager.Windows objExceptionManager = new Exception_Manager.Windows();
                objExceptionManager.HandleException(
                  objServiceConfiguration,
                    objWMSConfiguration,
                    SystemInformation.UserName.ToString(),
                    SystemInformation.ComputerName.ToString(),
                    SystemInformation.UserDomainName.ToString(),
                    "Evtaren.ExceptionManager",
                    "Exception",
                    objException.TargetSite.DeclaringType.Namespace.ToString(),
                    objException.TargetSite.DeclaringType.FullName.ToString(),
                    objException.TargetSite.Name.ToString(),
                    objXPathException
                    );
                return false;
            }
            catch (System.Exception objGeneralException)
            {
                // Unlike the other clauses, this one passes fixed namespace, class and method
                // strings instead of TargetSite values, so it never reads objException.
                Exception_Manager.Windows objExceptionManager = new Exception_Manager.Windows();
                objExceptionManager.HandleException(
                    objServiceConfiguration,
                    objWMSConfiguration,
                    SystemInformation.UserName.ToString(),
                    SystemInformation.ComputerName.ToString(),
                    SystemInformation.UserDomainName.ToString(),
                    "Evtaren.Exception_Manager",
                    "Exception",
                    "Evtaren.Exception_Manager",
                    "clsWindows",
                    "string[] HandleException(string userId, string computer, string stringDomain, string process, ServiceConfiguration objServiceConfiguration, WMSConfiguration objWMSConfiguration)",
                    objGeneralException
                    );
                return false;
            }
        }


    }
}
