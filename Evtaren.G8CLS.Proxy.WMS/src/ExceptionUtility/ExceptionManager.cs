/*
 * Logs exceptions to one text file per day and turns an exception into a three-part result for
 * display. WriteLog reads the log folder from the ClientLogLocation app setting and creates the
 * folder and the day's file when they are missing. It then adds one block per exception, with the
 * user, system and domain taken from stringInfo slots 2, 3 and 4. GetOutputResult maps an
 * exception's type name to a severity and a user message, and logs through WriteLog if building
 * that result fails. The service proxy classes inherit both methods and call WriteLog in their
 * catch blocks.
 */
using System;
using System.Configuration;
using System.IO;

namespace ExceptionUtility
{
    public class ExceptionManager
    {
        /// <summary>
        ///  To Write all Exception errors into Text File
        /// </summary>
        /// <param name="stringInfo"></param>
        /// <param name="objException"></param>
        public void WriteLog(string[] stringInfo, Exception objException)
        {         

            // If the ClientLogLocation key is missing, the indexer returns null and ToString
            // throws, so WriteLog fails instead of logging.
            string strLogLocation = ConfigurationManager.AppSettings["ClientLogLocation"].ToString();

            if (!System.IO.Directory.Exists(strLogLocation))
            {
                System.IO.Directory.CreateDirectory(strLogLocation);
            }

            // The folder string is joined to the date with no separator added, so the setting must
            // end with a path separator for the file to land inside the folder. A setting of
            // C:\Logs\ gives C:\Logs\ followed by day, month and four-digit year, then .txt, so
            // one file collects every exception of a calendar day.
            string strLogFileName = strLogLocation + System.DateTime.Now.ToString("ddMMyyyy") + ".txt";
            StreamWriter objStreamWriter;

            // Both branches write the same block, except that the append branch adds one more
            // blank line before the date; CreateText starts the day's file and AppendText extends
            // it.
            if (!System.IO.File.Exists(strLogFileName))
            {
                using (objStreamWriter = System.IO.File.CreateText(strLogFileName))
                {
                    objStreamWriter.WriteLine(" ");
                    objStreamWriter.WriteLine("************G8CLS Client Log**************");
                    objStreamWriter.WriteLine(" ");
                    objStreamWriter.WriteLine("Date                :" + System.DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss tt"));
                    // stringInfo must have at least five entries; a shorter array throws
                    // IndexOutOfRangeException here, after the file has already been created.
                    objStreamWriter.WriteLine("LoginuserID                :" + stringInfo[2]);
                    objStreamWriter.WriteLine("System              :" + stringInfo[3]);
                    objStreamWriter.WriteLine("Domain              :" + stringInfo[4]);
                    // TargetSite is null for an exception that was created but never thrown, so
                    // the class and method names fall back to empty strings.
                    objStreamWriter.WriteLine("Classname           :" + ((objException.TargetSite != null) ? objException.TargetSite.DeclaringType.FullName : ""));
                    objStreamWriter.WriteLine("Methodname          :" + ((objException.TargetSite != null) ? objException.TargetSite.Name : ""));
                    objStreamWriter.WriteLine("Error               : " + objException.GetType().FullName.ToString());
                    objStreamWriter.WriteLine("Error Message       :  ");
                    objStreamWriter.WriteLine("---------------");
                    objStreamWriter.WriteLine(objException.Message.ToString());
                    objStreamWriter.WriteLine("Error Description   : ");
                    objStreamWriter.WriteLine("------------------");
                    // ToString adds the stack trace and any inner exceptions below the message.
                    objStreamWriter.WriteLine(objException.ToString());
                    objStreamWriter.WriteLine(" ");
                    objStreamWriter.WriteLine(" ");
                    objStreamWriter.Close();
                }
            }
            else
            {
                using (objStreamWriter = System.IO.File.AppendText(strLogFileName))
                {
                    objStreamWriter.WriteLine(" ");
                    objStreamWriter.WriteLine("************G8CLS Client Log**************");
                    objStreamWriter.WriteLine(" ");
                    objStreamWriter.WriteLine(" ");
                    objStreamWriter.WriteLine("Date                :" + System.DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss tt"));
                    objStreamWriter.WriteLine("LoginuserID                :" + stringInfo[2]);
                    objStreamWriter.WriteLine("System              :" + stringInfo[3]);
                    objStreamWriter.WriteLine("Domain              :" + stringInfo[4]);
                    objStreamWriter.WriteLine("Classname           :" + ((objException.TargetSite != null) ? objException.TargetSite.DeclaringType.FullName : ""));
                    objStreamWriter.WriteLine("Methodname          :" + ((objException.TargetSite != null) ? objException.TargetSite.Name : ""));
                    objStreamWriter.WriteLine("Error               : " + objException.GetType().FullName.ToString());
                    objStreamWriter.WriteLine("Error Message       :  ");
                    objStreamWriter.WriteLine("---------------");
                    objStreamWriter.WriteLine(objException.Message.ToString());
                    objStreamWriter.WriteLine("Error Description   : ");
                    objStreamWriter.WriteLine("------------------");
                    objStreamWriter.WriteLine(objException.ToString());
                    objStreamWriter.WriteLine(" ");
                    objStreamWriter.WriteLine(" ");
                    objStreamWriter.Close();
                }
            }
        }

        /// <summary>
        /// To Throw error messages to user interface
        /// </summary>
        /// <param name="stringInfo"></param>
        /// <param name="objException"></param>
        /// <param name="stringOutputResult"></param>
        public void GetOutputResult(string[] stringInfo, Exception objException, out  string[] stringOutputResult)
        {
            // The three slots hold the type name, the severity and the user text. The array is
            // allocated before the try so the out value exists even when filling it fails.
            stringOutputResult = new string[3];
            try
            {
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = "WARNING";

                // Matching uses substrings of the uppercased type name, not the type hierarchy.
                // System.ServiceModel.EndpointNotFoundException matches here, while
                // CommunicationObjectFaultedException does not contain COMMUNICATIONEXCEPTION and
                // falls to the last branch.
                if ((objException.GetType().ToString().ToUpper().Contains("ENDPOINTNOTFOUND")))
                {
                    stringOutputResult[2] = ("You have been disconnected from the server. Please check and Try again.");
                }
                else if (objException.GetType().ToString().ToUpper().Contains("COMMUNICATIONEXCEPTION"))
                {
                    stringOutputResult[2] = ("The Communication between Client and Server was disconnected. Please Try again.");
                }
                else if (objException.GetType().ToString().ToUpper().Contains("SERVICEACTIVATIONEXCEPTION"))
                {
                    // Only this case raises the severity from WARNING to ERROR.
                    stringOutputResult[1] = "ERROR";
                    stringOutputResult[2] = ("The requested service was not activated. Please Contact Evtaren Support.");
                }
                else
                {
                    // Unrecognised exceptions pass their full text, stack trace included, through
                    // as the user message.
                    stringOutputResult[2] = (objException.ToString());
                }
            }
            catch (Exception objWriteLogException)
            {
                // A null objException fails at the first GetType call; that failure is logged and
                // all three slots stay null.
                this.WriteLog(stringInfo, objWriteLogException);
            }
        }
    }
}
