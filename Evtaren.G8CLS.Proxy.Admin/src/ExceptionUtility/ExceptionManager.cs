/*
 * Writes exception details to a per-day text log and turns an exception into a three-slot result
 * array for callers to show. WriteLog builds the file path from the ClientLogLocation app setting
 * plus the current date. It creates the folder and file when they are missing, then adds one block
 * holding the user, system and domain taken from stringInfo positions 2, 3 and 4. GetOutputResult
 * fills the array from the exception's type name, and if that step itself throws, it passes the
 * new exception to WriteLog.
 */
using System;
using System.Configuration;
using System.IO;

namespace ExceptionUtility
{
    public class ExceptionManager
    {
        /// <summary>
        /// stringInfo must have at least five elements, since positions 2 to 4 are written, and
        /// objException must not be null. Each call opens, writes and closes the file, so no handle
        /// is kept between calls.
        /// </summary>
        public void WriteLog(string[] stringInfo, Exception objException)
        {
            String stringFileLocation = ConfigurationManager.AppSettings["ClientLogLocation"].ToString();

            // Create the log folder if it does not exist yet.
            if (!Directory.Exists(stringFileLocation))
            {
                Directory.CreateDirectory(stringFileLocation);
            }

            // The folder setting is joined to the name by plain concatenation, so it must end with
            // a path separator or the date becomes part of the folder name. The ddMMyyyy stamp
            // gives one file per calendar day, and every exception logged that day goes into it.
            string Filename = stringFileLocation + DateTime.Now.ToString("ddMMyyyy") + ".txt";
            // Both branches write the same block; the first creates the file and the second opens
            // it for appending at its end.
            if (!File.Exists(Filename))
            {
                // Create the Log File with Date Stamp.
                StreamWriter streamWriter = File.CreateText(Filename);
                try
                {
                    streamWriter.WriteLine(" ");
                    streamWriter.WriteLine("************G8CLS Client Log**************");
                    streamWriter.WriteLine(" ");
                    streamWriter.WriteLine("Date                :" + DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss tt"));
                    streamWriter.WriteLine("LoginuserID                :" + stringInfo[2]);
                    streamWriter.WriteLine("System              :" + stringInfo[3]);
                    streamWriter.WriteLine("Domain              :" + stringInfo[4]);
                    // TargetSite can be null, for instance for an exception that was never thrown,
                    // so class and method then print as empty text.
                    streamWriter.WriteLine("Classname           :" + ((objException.TargetSite != null) ? objException.TargetSite.DeclaringType.FullName : ""));
                    streamWriter.WriteLine("Methodname          :" + ((objException.TargetSite != null) ? objException.TargetSite.Name : ""));
                    streamWriter.WriteLine("Error               : " + objException.GetType().FullName.ToString());
                    streamWriter.WriteLine("Error Message       :  ");
                    streamWriter.WriteLine("---------------");
                    streamWriter.WriteLine(objException.Message.ToString());
                    streamWriter.WriteLine("Error Description   : ");
                    streamWriter.WriteLine("------------------");
                    // ToString adds the inner exceptions and the stack trace below the short
                    // message written above.
                    streamWriter.WriteLine(objException.ToString());
                    streamWriter.WriteLine(" ");
                    streamWriter.WriteLine(" ");
                    streamWriter.Close();
                }
                finally
                {
                    // The finally disposes the writer even when a WriteLine throws, so the file is
                    // not left locked for the next call that day.
                    if (streamWriter != null)
                        streamWriter.Dispose();
                }
            }
            else
            {
                // Append the Log File with Date Stamp.
                StreamWriter streamWriter = File.AppendText(Filename);
                try
                {
                    streamWriter.WriteLine(" ");
                    streamWriter.WriteLine("************G8CLS Client Log**************");
                    streamWriter.WriteLine(" ");
                    streamWriter.WriteLine(" ");
                    streamWriter.WriteLine("Date                :" + DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss tt"));
                    streamWriter.WriteLine("LoginuserID                :" + stringInfo[2]);
                    streamWriter.WriteLine("System              :" + stringInfo[3]);
                    streamWriter.WriteLine("Domain              :" + stringInfo[4]);
                    streamWriter.WriteLine("Classname           :" + ((objException.TargetSite != null) ? objException.TargetSite.DeclaringType.FullName : ""));
                    streamWriter.WriteLine("Methodname          :" + ((objException.TargetSite != null) ? objException.TargetSite.Name : ""));
                    streamWriter.WriteLine("Error               : " + objException.GetType().FullName.ToString());
                    streamWriter.WriteLine("Error Message       :  ");
                    streamWriter.WriteLine("---------------");
                    streamWriter.WriteLine(objException.Message.ToString());
                    streamWriter.WriteLine("Error Description   : ");
                    streamWriter.WriteLine("------------------");
                    streamWriter.WriteLine(objException.ToString());
                    streamWriter.WriteLine(" ");
                    streamWriter.WriteLine(" ");
                    streamWriter.Close();
                }
                finally
                {
                    if (streamWriter != null)
                        streamWriter.Dispose();
                }
            }
        }

        /// <summary>
        /// Slot 0 gets the full type name, slot 1 a level of WARNING or ERROR, and slot 2 the text
        /// to show. The out array is allocated before the try, so the caller always receives an
        /// array of three, even if filling it fails partway.
        /// </summary>
        public void GetOutputResult(string[] stringInfo, Exception objException, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];

            try
            {
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = "WARNING";

                // Matching is done on the upper-cased type name, not on inheritance.
                // System.ServiceModel.EndpointNotFoundException becomes
                // SYSTEM.SERVICEMODEL.ENDPOINTNOTFOUNDEXCEPTION and takes this branch, while a
                // CommunicationException subclass whose name lacks that text falls through to the
                // last branch.
                if (objException.GetType().ToString().ToUpper().Contains("ENDPOINTNOTFOUND") == true)
                {
                    stringOutputResult[2] = "You have been disconnected from the server. Please check and Try again.";
                }
                else if (objException.GetType().ToString().ToUpper().Contains("COMMUNICATIONEXCEPTION") == true)
                {
                    stringOutputResult[2] = "The Communication between Client and Server was disconnected. Please Try again.";
                }
                else if (objException.GetType().ToString().ToUpper().Contains("SERVICEACTIVATIONEXCEPTION") == true)
                {
                    // Only this case raises the level from WARNING to ERROR.
                    stringOutputResult[1] = "ERROR";
                    stringOutputResult[2] = "The requested service was not activated. Please Contact Evtaren Support.";
                }
                else
                {
                    // Any other exception shows its full ToString text, stack trace included.
                    stringOutputResult[2] = objException.ToString();
                }
            }
            catch (Exception ex)
            {
                // A failure here, such as a null objException, is logged rather than thrown, and
                // the array is left as far as it was filled.
                WriteLog(stringInfo, ex);
            }
        }
    }
}
