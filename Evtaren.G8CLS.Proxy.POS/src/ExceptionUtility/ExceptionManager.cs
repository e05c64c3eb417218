/*
 * Writes client exceptions to a daily text log and turns an exception into a three-element result
 * of type name, severity and message. WriteLog builds the log file name from the configured folder
 * and the current day, creating the folder and the file if needed, and otherwise appends the same
 * block of details. GetOutputResult picks a message by matching the exception's type name, and if
 * that mapping itself throws, it hands the new exception to WriteLog. Both methods read stringInfo
 * only at indexes 2 to 4, so callers must pass at least five elements.
 */
using System;
using System.IO;
using System.Configuration;

namespace ExceptionUtility
{
    #region ExceptionManager
    public class ExceptionManager
    {
        #region WriteLog

        /// <summary>
        /// Reads the folder from the ClientLogLocation app setting and writes one entry per call,
        /// so each day's exceptions gather in a single file.
        /// </summary>
        public void WriteLog(string[] stringInfo, Exception objException)
        {
            #region Declaration

            //Define a variable to hold the path to the exception log file
            string stringFilepath = ConfigurationManager.AppSettings["ClientLogLocation"].ToString();
            string stringLogFilePath;
            StreamWriter objStreamWriter;

            #endregion

            #region Method

            //Create the log directory if it doesn't already exist
            if (Directory.Exists(stringFilepath) == false)
            {
                // Creating the folder first lets File.CreateText succeed on the first write in a
                // new location.
                Directory.CreateDirectory(stringFilepath);
            }

            // The folder setting is joined to the name with no separator added, so it must end
            // with one for the file to land inside the folder; "ddMMyyyy" gives eight digits, day
            // first, followed by ".txt".
            stringLogFilePath = stringFilepath + DateTime.Now.ToString("ddMMyyyy") + ".txt";

            // The first entry of the day creates the file and later entries append to it; both
            // branches write the same fields, and only the appended block has an extra blank line
            // after its header.
            if (File.Exists(stringLogFilePath) == false)
            {

                //Create the log file for writing
                using (objStreamWriter = File.CreateText(stringLogFilePath))
                {
                    objStreamWriter.WriteLine(" ");
                    objStreamWriter.WriteLine("************G8CLS Client Log**************");
                    objStreamWriter.WriteLine(" ");
                    objStreamWriter.WriteLine("Date                :" + DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss tt"));
                    // Indexes 0 and 1 of stringInfo are never read here.
                    objStreamWriter.WriteLine("LoginuserID                :" + stringInfo[2]);
                    objStreamWriter.WriteLine("System              :" + stringInfo[3]);
                    objStreamWriter.WriteLine("Domain              :" + stringInfo[4]);
                    // TargetSite names the method that threw, so the exception passed in should be
                    // one that was actually thrown.
                    objStreamWriter.WriteLine("Classname           :" + objException.TargetSite.DeclaringType.FullName.ToString());
                    objStreamWriter.WriteLine("Methodname          :" + objException.TargetSite.Name);
                    objStreamWriter.WriteLine("Error               : " + objException.GetType().FullName.ToString());
                    objStreamWriter.WriteLine("Error Message       :  ");
                    objStreamWriter.WriteLine("---------------");
                    objStreamWriter.WriteLine(objException.Message.ToString());
                    objStreamWriter.WriteLine("Error Description   : ");
                    objStreamWriter.WriteLine("------------------");
                    // Exception.ToString adds the stack trace and any inner exceptions to the
                    // message written above.
                    objStreamWriter.WriteLine(objException.ToString());
                    objStreamWriter.WriteLine(" ");
                    objStreamWriter.WriteLine(" ");
                    objStreamWriter.Close();
                }
            }
            else
            {
                //Append to the existing log file

                using (objStreamWriter = File.AppendText(stringLogFilePath))
                {
                    objStreamWriter.WriteLine(" ");
                    objStreamWriter.WriteLine("************G8CLS Client Log**************");
                    objStreamWriter.WriteLine(" ");
                    objStreamWriter.WriteLine(" ");
                    objStreamWriter.WriteLine("Date                :" + DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss tt"));
                    objStreamWriter.WriteLine("LoginuserID                :" + stringInfo[2]);
                    objStreamWriter.WriteLine("System              :" + stringInfo[3]);
                    objStreamWriter.WriteLine("Domain              :" + stringInfo[4]);
                    objStreamWriter.WriteLine("Classname           :" + objException.TargetSite.DeclaringType.FullName.ToString());
                    objStreamWriter.WriteLine("Methodname          :" + objException.TargetSite.Name);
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
            #endregion
        }

        #endregion

        #region GetoutputResult

        /// <summary>
        /// The caller gets the type name at index 0, a severity of WARNING or ERROR at index 1, and
        /// the text to show at index 2.
        /// </summary>
        public void GetOutputResult(string[] stringInfo, Exception objException, out string[] stringOutputResult)
        {
            #region Declaration
            // The array is allocated before the try, so the out parameter is assigned even when
            // the catch runs.
            stringOutputResult = new string[3];

            #endregion

            #region Method
            try
            {
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                // WARNING is the default; only the service activation case below changes it.
                stringOutputResult[1] = "WARNING";

                // Matching is on the upper-cased full type name as a substring, so a type such as
                // System.ServiceModel.EndpointNotFoundException is caught by the first test.
                if (objException.GetType().ToString().ToUpper().Contains("ENDPOINTNOTFOUND"))
                    stringOutputResult[2] = "You have been disconnected from the server. Please check and Try again.";
                else if (objException.GetType().ToString().ToUpper().Contains("COMMUNICATIONEXCEPTION"))
                    stringOutputResult[2] = "The Communication between Client and Server was disconnected. Please Try again.";
                else if (objException.GetType().ToString().ToUpper().Contains("SERVICEACTIVATIONEXCEPTION"))
                {
                    stringOutputResult[1] = "ERROR";
                    stringOutputResult[2] = "The requested service was not activated. Please Contact Evtaren Support.";
                }
                else
                    stringOutputResult[2] = objException.ToString();

            }
            catch (Exception objex)
            {
                // This logs the failure of the mapping, not objException; elements set before the
                // failure keep their values and the rest stay null.
                WriteLog(stringInfo, objex);
            }
            #endregion
        }

        #endregion
    }
    #endregion
}
