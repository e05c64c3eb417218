/*
 * Writes exception reports to a text file per day and turns an exception into a three-slot result
 * array of type name, severity and user message. The log folder comes from the ClientLogLocation
 * app setting, and caller details come from slots 2 to 4 of the info array. The proxy classes
 * inherit ExceptionManager so they can call WriteLog when a service call fails. GetOutputResult
 * itself calls WriteLog if building its result throws.
 */
using System;
using System.IO;
using System.Configuration;

namespace ExceptionUtility
{
    public class ExceptionManager
    {
        public void WriteLog(string[] stringInfo, Exception objException)
        {

            // The ClientLogLocation key must be present: a missing key makes the indexer return
            // null, and the ToString call then throws before anything is logged.
            string myLogLocation =  ConfigurationManager.AppSettings["ClientLogLocation"].ToString() ;

            // Exist or not
            if (!Directory.Exists(myLogLocation))
            {
                Directory.CreateDirectory(myLogLocation);
            }

            // The name is a plain concatenation, so the setting must end with a path separator.
            // Day, month and four-digit year digits run together, giving one file per calendar day
            // that later calls that day append to.
            string myLogFile = myLogLocation + DateTime.Now.ToString("ddMMyyyy") + ".txt"; 

            if (!File.Exists(myLogFile))
            {
                // The first write of the day creates the file. The else branch appends the same
                // block, with one extra blank line after the banner.
                StreamWriter writer = File.CreateText(myLogFile);
                try
                {
                    writer.WriteLine(" ");
                    writer.WriteLine("************G8CLS Client Log**************");
                    writer.WriteLine(" ");
                    // In a custom format string the / and : characters become the current
                    // culture's separators, and tt adds an AM/PM designator after the 24-hour
                    // time.
                    writer.WriteLine("Date                :" + DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss tt"));
                    // stringInfo needs at least five elements, because slots 2, 3 and 4 fill the
                    // user, system and domain lines; a shorter array throws
                    // IndexOutOfRangeException.
                    writer.WriteLine("LoginuserID                :" + stringInfo[2]);
                    writer.WriteLine("System              :" + stringInfo[3]);
                    writer.WriteLine("Domain              :" + stringInfo[4]);
                    // TargetSite is set only once an exception has been thrown, so an exception
                    // object that was created but never thrown leads to a NullReferenceException
                    // here.
                    writer.WriteLine("Classname           :" + objException.TargetSite.DeclaringType.FullName.ToString());
                    writer.WriteLine("Methodname          :" + objException.TargetSite.Name);
                    writer.WriteLine("Error               : " + objException.GetType().FullName.ToString());
                    writer.WriteLine("Error Message       :  ");
                    writer.WriteLine("---------------");
                    writer.WriteLine(objException.Message.ToString());
                    writer.WriteLine("Error Description   : ");
                    writer.WriteLine("------------------");
                    // Exception.ToString includes the inner exceptions and the stack trace, so
                    // this section holds the full detail while the Error Message section holds
                    // only the message.
                    writer.WriteLine(objException.ToString());
                    writer.WriteLine(" ");
                    writer.WriteLine(" ");
                    writer.Close();
                }
                finally
                {
                    // The finally disposes the writer even when a WriteLine throws, which releases
                    // the file handle. After a normal Close this second release has no further
                    // effect.
                    if (writer != null)
                        ((IDisposable)writer).Dispose();
                }

            }
            else
            {
                StreamWriter writer = File.AppendText(myLogFile);
                try
                {
                    writer.WriteLine(" ");
                    writer.WriteLine("************G8CLS Client Log**************");
                    writer.WriteLine(" ");
                    writer.WriteLine(" ");
                    writer.WriteLine("Date                :" + DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss tt"));
                    writer.WriteLine("LoginuserID                :" + stringInfo[2]);
                    writer.WriteLine("System              :" + stringInfo[3]);
                    writer.WriteLine("Domain              :" + stringInfo[4]);
                    writer.WriteLine("Classname           :" + objException.TargetSite.DeclaringType.FullName.ToString());
                    writer.WriteLine("Methodname          :" + objException.TargetSite.Name);
                    writer.WriteLine("Error               : " + objException.GetType().FullName.ToString());
                    writer.WriteLine("Error Message       :  ");
                    writer.WriteLine("---------------");
                    writer.WriteLine(objException.Message.ToString());
                    writer.WriteLine("Error Description   : ");
                    writer.WriteLine("------------------");
                    writer.WriteLine(objException.ToString());
                    writer.WriteLine(" ");
                    writer.WriteLine(" ");
                    writer.Close();
                }
                finally
                {
                    if (writer != null)
                        ((IDisposable)writer).Dispose();
                }

            }

        }

        public void GetOutputResult(string[] stringInfo, Exception objException, out string[] stringOutputResult)
        { 
            //for output parameter soutputResult
            stringOutputResult = new string[3];
  

            try
            { 
                                     
                //fault handle 
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = "WARNING";

                // Matching is by substring of the upper-cased full type name, not by type, so any
                // type whose name contains the fragment matches. For example,
                // System.ServiceModel.EndpointNotFoundException gives WARNING with the
                // disconnection text.
                if(objException.GetType().ToString().ToUpper().Contains ("ENDPOINTNOTFOUND"))
                    stringOutputResult[2] = "You have been disconnected from the server. Please check and Try again.";
                else if (objException.GetType().ToString().ToUpper().Contains("COMMUNICATIONEXCEPTION"))
                    stringOutputResult[2] = "The Communication between Client and Server was disconnected. Please Try again.";
                else if (objException.GetType().ToString().ToUpper().Contains("SERVICEACTIVATIONEXCEPTION"))
                {
                    // ServiceActivationException is the only case raised to ERROR; every other
                    // branch keeps WARNING. The final else puts the exception's full text, stack
                    // trace included, in slot 2.
                    stringOutputResult[1] = "ERROR";
                    stringOutputResult[2] = "The requested service was not activated. Please Contact Evtaren Support.";
                }                        
                else
                    stringOutputResult[2] = objException.ToString();

            }
            catch (Exception x)
            {
                // If reading the exception throws, as when it is null, the new exception is logged
                // and the array comes back with its unset slots still null.
                WriteLog(stringInfo,  x);
            }

        }
        
    }
}
