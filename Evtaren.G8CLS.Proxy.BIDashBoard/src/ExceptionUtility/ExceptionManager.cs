/*
 * Turns an exception into a dated text-file log entry and into a three-slot result (type name,
 * severity, user message) for the caller. WriteLog reads its folder from the ClientLogLocation app
 * setting, creates the folder if needed and writes to one file per calendar day. GetOutputResult
 * maps the exception's type name to a message and hands any failure during that mapping to
 * WriteLog. Both methods read stringInfo at indexes 2 to 4, so the array needs at least five
 * elements.
 */
#region UsingClauses

using System;
using System.Configuration;
using System.IO;
using System.ServiceModel;

#endregion
namespace ExceptionUtility
{
    public class ExceptionManager
    {
        #region WriteLog

        /// <summary>
        /// Each call adds one block to the day's file, so repeated errors on one day pile up in a
        /// single file.
        /// </summary>
        public void WriteLog(string[] stringInfo, Exception objException)
        {
            string stringClientFolder;
            string stringTextFilePath;
            StreamWriter objSW;

            // Calling ToString on a missing key's null value throws NullReferenceException before
            // any file work starts.
            stringClientFolder = ConfigurationManager.AppSettings["ClientLogLocation"].ToString();

            if (Directory.Exists(stringClientFolder) == false)
            {
                Directory.CreateDirectory(stringClientFolder);
            }

            // The folder and the file name are joined with no separator, so the setting must end
            // in a path separator. The name is eight digits (day, month, year) plus ".txt".
            stringTextFilePath = stringClientFolder + DateTime.Now.ToString("ddMMyyyy") + ".txt";

            // The create branch and the append branch write the same fields. The append branch
            // puts one extra blank line after the banner.
            if (File.Exists(stringTextFilePath) == false)
            {
                using (objSW = File.CreateText(stringTextFilePath))
                {
                    objSW.WriteLine(" ");
                    objSW.WriteLine("************G8CLS Client Log**************");
                    objSW.WriteLine(" ");
                    objSW.WriteLine("Date                :" + DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss tt"));
                    // An array shorter than five elements throws IndexOutOfRangeException here,
                    // once the file already exists.
                    objSW.WriteLine("LoginuserID                :" + stringInfo[2]);
                    objSW.WriteLine("System              :" + stringInfo[3]);
                    objSW.WriteLine("Domain              :" + stringInfo[4]);
                    // TargetSite is null for an exception that was never thrown, and then this
                    // line throws NullReferenceException.
                    objSW.WriteLine("Classname           :" + objException.TargetSite.DeclaringType.FullName.ToString());
                    objSW.WriteLine("Methodname          :" + objException.TargetSite.Name);
                    objSW.WriteLine("Error               : " + objException.GetType().FullName.ToString());
                    objSW.WriteLine("Error Message       :  ");
                    objSW.WriteLine("---------------");
                    objSW.WriteLine(objException.Message.ToString());
                    objSW.WriteLine("Error Description   : ");
                    objSW.WriteLine("------------------");
                    objSW.WriteLine(objException.ToString());
                    objSW.WriteLine(" ");
                    objSW.WriteLine(" ");
                    objSW.Close();
                }
            }
            else
            {
                using (objSW = File.AppendText(stringTextFilePath))
                {
                    objSW.WriteLine(" ");
                    objSW.WriteLine("************G8CLS Client Log**************");
                    objSW.WriteLine(" ");
                    objSW.WriteLine(" ");
                    objSW.WriteLine("Date                :" + DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss tt"));
                    objSW.WriteLine("LoginuserID                :" + stringInfo[2]);
                    objSW.WriteLine("System              :" + stringInfo[3]);
                    objSW.WriteLine("Domain              :" + stringInfo[4]);
                    objSW.WriteLine("Classname           :" + objException.TargetSite.DeclaringType.FullName.ToString());
                    objSW.WriteLine("Methodname          :" + objException.TargetSite.Name);
                    objSW.WriteLine("Error               : " + objException.GetType().FullName.ToString());
                    objSW.WriteLine("Error Message       :  ");
                    objSW.WriteLine("---------------");
                    objSW.WriteLine(objException.Message.ToString());
                    objSW.WriteLine("Error Description   : ");
                    objSW.WriteLine("------------------");
                    objSW.WriteLine(objException.ToString());
                    objSW.WriteLine(" ");
                    objSW.WriteLine(" ");
                    objSW.Close();
                }
            }
        }
        #endregion

        #region GetOutputResultArray

        /// <summary>
        /// Slot 0 gets the exception's full type name, slot 1 gets "WARNING" or "ERROR", and slot 2
        /// gets the text to show.
        /// </summary>
        public void GetOutputResult(string[] stringInfo, Exception objException, out string[] stringOutputResult)
        {
            // The array is allocated before the try, so the out parameter is always assigned.
            // Slots not reached before a failure stay null.
            stringOutputResult = new string[3];
            try
            {
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = "WARNING";

                // Matching is by upper-cased substring of the full type name and runs in this
                // order. Only the first matching phrase picks the message.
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
                    // This is the only branch that raises the severity from "WARNING" to "ERROR".
                    stringOutputResult[1] = "ERROR";
                    stringOutputResult[2] = "The requested service was not activated. Please Contact Evtaren Support.";
                }
                else
                {
                    // Any other type falls back to the full ToString output, including the stack
                    // trace.
                    stringOutputResult[2] = objException.ToString();
                }
            }
            catch (Exception ex)
            {
                // An exception thrown inside WriteLog is not caught here and reaches the caller.
                WriteLog(stringInfo,ex);
            }
        }
        #endregion
    }
}
