/*
 * Writes exception details to a daily text log in a folder named by the ClientLogLocation app
 * setting, and turns an exception into a type name, severity and user message. WriteLog creates or
 * appends to the day's file with one entry per call; GetOutputResult builds the three-item result
 * and falls back to WriteLog if building it throws. The class keeps no state between calls, so the
 * two methods can be called in any order.
 */
#region Using Directies
using System;
using System.IO;
using System.Configuration;
using System.ServiceModel;
#endregion

namespace ExceptionUtility
{
    public class ExceptionManager
    {
        /// <summary>
        /// The caller must pass at least five items in stringInfo because items 2, 3 and 4 are
        /// written. The exception must carry a TargetSite, because its declaring type and name are
        /// logged.
        /// </summary>
        public void WriteLog(string[] stringInfo, Exception objException)
        {
            string stringLogLocation;
            stringLogLocation = ConfigurationManager.AppSettings["ClientLogLocation"].ToString();
            if (!Directory.Exists(stringLogLocation))
            {
                Directory.CreateDirectory(stringLogLocation);
            }
            // The folder setting is joined to the file name with no separator, so it must end with
            // one; "D:\Logs\" gives "D:\Logs\" plus eight digits (day, month, four-digit year)
            // plus ".txt", one file per day.
            string theFilePath = stringLogLocation + DateTime.Now.ToString("ddMMyyyy") + ".txt";
            // A new file is created for the first entry of the day and later entries are appended;
            // both branches write the same entry, except the append branch adds one more blank
            // line after the header.
            if (!File.Exists(theFilePath))
            {
                using (StreamWriter objStreamWriter = File.CreateText(theFilePath))
                {
                    objStreamWriter.WriteLine(" ");
                    objStreamWriter.WriteLine("************G8CLS Client Log**************");
                    objStreamWriter.WriteLine(" ");
                    // HH is the 24-hour hour, so the tt marker only repeats what the hour already
                    // shows.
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
            else
            {
                using (StreamWriter objStreamWriter = File.AppendText(theFilePath))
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
        }
        public void GetOutputResult(string[] stringInfo, Exception objException,
            out string[] stringOutputResult)
        {
            // Slot 0 holds the exception's full type name, slot 1 the severity and slot 2 the
            // message shown to the user.
            stringOutputResult = new string[3];
            try
            {
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = "WARNING";
                // Matching is on the upper-cased type name text, not the type hierarchy, so a
                // CommunicationException subclass with another name, such as ProtocolException,
                // falls through to the last branch.
                if (objException.GetType().ToString().ToUpper().Contains("ENDPOINTNOTFOUND"))
                {
                    stringOutputResult[2] = "You have been disconnected from the server. Please check and Try again.";
                }
                else if (objException.GetType().ToString().ToUpper().Contains("COMMUNICATIONEXCEPTION"))
                {
                    stringOutputResult[2] = "The Communication between Client and Server was disconnected. Please Try again.";
                }
                else if (objException.GetType().ToString().ToUpper().Contains("SERVICEACTIVATIONEXCEPTION"))
                {
                    // Only a service activation failure raises the severity to ERROR; every other
                    // case stays WARNING.
                    stringOutputResult[1] = "ERROR";
                    stringOutputResult[2] = "The requested service was not activated. Please Contact Evtaren Support.";
                }
                else
                {
                    // Unknown exceptions pass their full ToString text, stack trace included, as
                    // the message.
                    stringOutputResult[2] = objException.ToString();
                }
            }
            catch (Exception objExceptionManager)
            {
                // The failure raised while building the result is logged instead of the original
                // exception, and any slots not yet filled stay null.
                WriteLog(stringInfo, objExceptionManager);
            }
        }
    }
}
