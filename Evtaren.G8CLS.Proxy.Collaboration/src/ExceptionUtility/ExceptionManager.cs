/*
 * Turns a client-side exception into two outputs: a plain-text entry in a per-day log file, and a
 * three-slot result array that a form can show. WriteLog reads the log folder from the
 * ClientLogLocation app setting and creates the folder and the day's file as needed. It then
 * writes a banner, the login, system and domain from slots 2 to 4 of the caller's info array, and
 * the exception details. GetOutputResult fills the type name, a severity word and a user message
 * chosen from the exception's type name, and hands any failure of its own to WriteLog. The proxy
 * classes derive from this class and call both methods from their catch blocks.
 */
using System;
using System.Linq;
using System.IO;
using System.Configuration;



namespace ExceptionUtility
{
    /// <summary>
    /// Holds no state, so one instance, or any derived proxy, can log and map exceptions for any
    /// number of calls.
    /// </summary>
    public class ExceptionManager
    {
        /// <summary>
        /// <Para>Object Name  :WriteLog</Para>
        /// <Para>Direction of Function Calling: Client - ExceptionManager</Para>
        /// <Para>Purpose:Write a Detail Error Log</Para>
        /// </summary>
        public void WriteLog(string[] stringInfo, Exception objException)
        {
           
            // The indexer returns null for a missing key, and ToString then throws
            // NullReferenceException out of WriteLog, so the setting must be present in the
            // client's configuration.
            string stringLogPath = ConfigurationManager.AppSettings["ClientLogLocation"].ToString();
            if (!Directory.Exists(stringLogPath))
            {
                // CreateDirectory also creates any missing parent folders, so a nested path works
                // on first use.
                Directory.CreateDirectory(stringLogPath);
            }
            // The folder value is joined by plain concatenation, so it needs a trailing separator:
            // Logs\ gives Logs\ddMMyyyy.txt inside the folder, while Logs gives a file named
            // LogsddMMyyyy.txt beside it. Every call on the same local day writes to the same
            // file.
            string stringFilename = stringLogPath + System.DateTime.Now.ToString("ddMMyyyy") + ".txt";
            // Both branches write the same block; the only difference is the extra blank line
            // after the banner when appending. File.AppendText would also create a missing file.
            if (!File.Exists(stringFilename))
            {
                using (StreamWriter stringWriter = File.CreateText(stringFilename))
                {
                    stringWriter.WriteLine(" ");
                    stringWriter.WriteLine("************G8CLS Client Log**************");
                    stringWriter.WriteLine(" ");
                    // HH is the 24-hour clock and tt adds the AM/PM designator, so an afternoon
                    // entry reads like 14:05:09 PM; the slash is the current culture's date
                    // separator.
                    stringWriter.WriteLine("Date                :"+System.DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss tt"));
                    // stringInfo needs at least five entries, because slots 2, 3 and 4 are read
                    // here; a shorter array throws IndexOutOfRangeException.
                    stringWriter.WriteLine("LoginuserID                :"+stringInfo[2]);
                    stringWriter.WriteLine("System              :"+stringInfo[3]);
                    stringWriter.WriteLine("Domain              :"+stringInfo[4]);
                    // TargetSite is set only once an exception has been thrown, so passing one
                    // that was constructed but never thrown makes this line throw.
                    stringWriter.WriteLine("Classname           :"+objException.TargetSite.DeclaringType.FullName.ToString());
                    stringWriter.WriteLine("Methodname          :"+objException.TargetSite.Name);
                    stringWriter.WriteLine("Error               : " + objException.GetType().FullName.ToString());
                    stringWriter.WriteLine("Error Message       :  ");
                    stringWriter.WriteLine("---------------");
                    stringWriter.WriteLine(objException.Message.ToString());
                    stringWriter.WriteLine("Error Description   : ");
                    stringWriter.WriteLine("------------------");
                    // ToString includes the type, message, any inner exceptions and the stack
                    // trace, so this repeats the message above with full detail.
                    stringWriter.WriteLine(objException.ToString());
                    stringWriter.WriteLine(" ");
                    stringWriter.WriteLine(" ");
                    stringWriter.Close();
                }
            }
            else
            {
                using (StreamWriter stringWriter = File.AppendText(stringFilename))
                {
                    stringWriter.WriteLine(" ");
                    stringWriter.WriteLine("************G8CLS Client Log**************");
                    stringWriter.WriteLine(" ");
                    stringWriter.WriteLine(" ");
                    stringWriter.WriteLine("Date                :" + System.DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss tt"));
                    stringWriter.WriteLine("LoginuserID                :" + stringInfo[2]);
                    stringWriter.WriteLine("System              :" + stringInfo[3]);
                    stringWriter.WriteLine("Domain              :" + stringInfo[4]);
                    stringWriter.WriteLine("Classname           :" + objException.TargetSite.DeclaringType.FullName.ToString());
                    stringWriter.WriteLine("Methodname          :" + objException.TargetSite.Name);
                    stringWriter.WriteLine("Error               : " + objException.GetType().FullName.ToString());
                    stringWriter.WriteLine("Error Message       :  ");
                    stringWriter.WriteLine("---------------");
                    stringWriter.WriteLine(objException.Message.ToString());
                    stringWriter.WriteLine("Error Description   : ");
                    stringWriter.WriteLine("------------------");
                    stringWriter.WriteLine(objException.ToString());
                    stringWriter.WriteLine(" ");
                    stringWriter.WriteLine(" ");
                    stringWriter.Close();
                    
                }
            }


        }

        /// <summary>
        /// <Para>Object Name  :GetOutputResult</Para>
        /// <Para>Direction of Function Calling: Client - ExceptionManager</Para>
        /// <Para>Purpose:To Get a Query String</Para>
        /// </summary>
        public void GetOutputResult(string[] stringInfo, Exception objException, out string[] stringOutputResult)
        {
            // The array is allocated before the try, so the caller always gets three slots; if a
            // step below fails, the slots not yet set stay null.
            stringOutputResult = new string[3];
            try
            {
                // Slot 0 holds the full type name, slot 1 the severity word and slot 2 the text to
                // show the user.
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                 stringOutputResult[1] =  "WARNING";
                // Matching is on the upper-cased type name, not on inheritance, so spelling and
                // order decide the branch. For System.ServiceModel.EndpointNotFoundException the
                // name contains ENDPOINTNOTFOUND and the first message wins.
                // ServerTooBusyException, although a CommunicationException subclass, matches no
                // test and falls to the else branch with its full ToString text.
                if (objException.GetType().ToString().ToUpper().Contains("ENDPOINTNOTFOUND"))
                { stringOutputResult[2] =  "You have been disconnected from the server. Please check and Try again."; }
                else if (objException.GetType().ToString().ToUpper().Contains("COMMUNICATIONEXCEPTION"))
                { stringOutputResult[2] =  "The Communication between Client and Server was disconnected. Please Try again."; }
                else if (objException.GetType().ToString().ToUpper().Contains("SERVICEACTIVATIONEXCEPTION"))
                { stringOutputResult[1] =  "ERROR";  stringOutputResult[2] =  "The requested service was not activated. Please Contact Evtaren Support."; }
                else
                { stringOutputResult[2] =  objException.ToString(); }
            }
            catch (Exception objException1)
            {
                // A null exception, for example, lands here: it is logged with WriteLog, and the
                // caller still receives the partly filled array instead of an exception.
                this.WriteLog(stringInfo, objException1);
            }
        }

      


    }
}
