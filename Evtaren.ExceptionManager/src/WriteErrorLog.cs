/*
 * Appends a formatted error entry to a daily text file under a log root folder, and offers an
 * asynchronous wrapper around that write. HandleExceptions runs WriteLogs through a delegate's
 * BeginInvoke, waits on the result's wait handle until it completes, then takes the boolean result
 * and the ref output array back through EndInvoke. WriteLogs takes the root from the first element
 * of stringLogInfo, falling back to a fixed path, ensures a TextLogs subfolder exists and appends
 * one block per call. Entry fields come from the exception when one is given, otherwise from
 * stringLogInfo slots 3 to 8.
 */
using System;
using System.IO;

namespace Evtaren.ExceptionManager
{
    public class WriteErrorLog
    {
        /// <summary>
        /// Has the same signature as WriteLogs so that WriteLogs can be run asynchronously; the ref
        /// array comes back to the caller through EndInvoke.
        /// </summary>
        public delegate bool ErrorAsyncFactorChecker(string[] stringInfo, string[] stringLogInfo, Exception objException, ref string[] stringOutputResult);

        public WriteErrorLog()
        {
        }

        /// <summary>
        /// Returns WriteLogs' own result when the asynchronous path works. Any exception from the
        /// asynchronous machinery leads to a synchronous write and false, even if that write
        /// succeeds. WriteLogs catches its own failures, so a failed write shows up as false from
        /// EndInvoke, not as an exception here.
        /// </summary>
        public bool HandleExceptions(string[] stringInfo, string[] stringLogInfo, Exception objException, ref string[] stringOutputResult)
        {
            var oErrorLog = new ErrorAsyncFactorChecker(WriteLogs);
            try
            {
                IAsyncResult aResult;
                aResult = oErrorLog.BeginInvoke(stringInfo, stringLogInfo, objException, ref stringOutputResult, null, null);
                // Waits in 50-second slices and rechecks IsCompleted after each one, so a slow
                // write keeps the caller waiting rather than timing out.
                while (!aResult.IsCompleted)
                {
                    aResult.AsyncWaitHandle.WaitOne(50000, false);
                }
                var bState = true;
                // The initial true is always overwritten here.
                bState = oErrorLog.EndInvoke(ref stringOutputResult, aResult);
                return bState;
            }
            catch (Exception ex)
            {
                // If the asynchronous call itself throws, this writes the entry synchronously for
                // the exception passed in, and reports false.
                WriteLogs(stringInfo, stringLogInfo, objException, ref stringOutputResult);
                return false;
            }
        }

        /// <summary>
        /// stringInfo must be non-null with at least nine elements because index 8 is read. A
        /// caller-supplied stringLogInfo needs three elements when an exception is given and nine
        /// when none is given. A shorter array throws inside the try and ends as false with the
        /// output array filled.
        /// </summary>
        public bool WriteLogs(string[] stringInfo, string[] stringLogInfo, Exception objException, ref string[] stringOutputResult)
        {
            string fileName = null;
            try
            {
                // A null array, a null first element or a blank first element selects the
                // defaults. The default array has nine slots, so every later index is in range and
                // prints as empty.
                if ((stringLogInfo == null) || stringLogInfo[0] == null || stringLogInfo[0].Trim().Length == 0)
                {
                    stringLogInfo = new string[] { @"C:\EVTAREN\Server\Logs", null, null, null, null, null, null, null, null };
                }
                // CreateDirectory also creates any missing parent folders, so a root that does not
                // exist yet is created here as well.
                if ( ! Directory.Exists(stringLogInfo[0] + @"\TextLogs"))
                    Directory.CreateDirectory(stringLogInfo[0] + @"\TextLogs");

                // For a root of D:\App, the path is D:\App\TextLogs\ followed by the current day's
                // ddMMyyyy digits and .txt.
                fileName = stringLogInfo[0] + @"\TextLogs\" + this.FileName() + ".txt";

                // AppendText creates the file when it is missing and appends otherwise, so all
                // entries from one day share one file.
                using (StreamWriter writer = File.AppendText(fileName))
                {

                    if (objException != null)
                    {
                        writer.WriteLine(" ");
                        writer.WriteLine("************G8WMS Error Log **********************************************");
                        writer.WriteLine(" ");
                        writer.WriteLine("Date                 : " + DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss tt"));
                        writer.WriteLine("Application          : " + ((stringInfo[0] != null) ? stringInfo[0] : ""));
                        writer.WriteLine("BeID                 : " + ((stringInfo[1] != null) ? stringInfo[1] : ""));
                        writer.WriteLine("User                 : " + ((stringInfo[2] != null) ? stringInfo[2] : ""));
                        writer.WriteLine("Form ID              : " + ((stringInfo[8] != null) ? stringInfo[8] : ""));
                        writer.WriteLine("Source               : " + ((stringLogInfo[1] != null) ? stringLogInfo[1] : ""));
                        // TargetSite is null for an exception that was constructed but never
                        // thrown; these three fields then print empty.
                        writer.WriteLine("Namespace            : " + ((objException.TargetSite != null) ? objException.TargetSite.DeclaringType.Namespace : ""));
                        writer.WriteLine("Classname            : " + ((objException.TargetSite != null) ? objException.TargetSite.DeclaringType.FullName : ""));
                        writer.WriteLine("Methodname           : " + ((objException.TargetSite != null) ? objException.TargetSite.Name : ""));
                        writer.WriteLine("DB Procedure/Funtion : " + ((stringLogInfo[2] != null) ? stringLogInfo[2] : ""));
                        writer.WriteLine("Error                : " + objException.GetType().FullName.ToString());
                        writer.WriteLine(" ");
                        writer.WriteLine("Error Message");
                        writer.WriteLine("-------------");
                        writer.WriteLine(objException.Message.ToString());
                        writer.WriteLine(" ");
                        writer.WriteLine("Error Description");
                        writer.WriteLine("-----------------");
                        // StackTrace is null for a never-thrown exception, and writing null
                        // produces an empty line.
                        writer.WriteLine(objException.StackTrace);
                        writer.WriteLine(" ");
                        writer.WriteLine(" ");
                        writer.Close();
                    }
                    else
                    {
                        writer.WriteLine(" ");
                        writer.WriteLine("************G8WMS Error Log **********************************************");
                        writer.WriteLine(" ");
                        writer.WriteLine("Date                 : " + DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss tt"));
                        writer.WriteLine("Application          : " + ((stringInfo[0] != null) ? stringInfo[0] : ""));
                        writer.WriteLine("BeID                 : " + ((stringInfo[1] != null) ? stringInfo[1] : ""));
                        writer.WriteLine("User                 : " + ((stringInfo[2] != null) ? stringInfo[2] : ""));
                        writer.WriteLine("Form ID              : " + ((stringInfo[8] != null) ? stringInfo[8] : ""));
                        writer.WriteLine("Source               : " + ((stringLogInfo[1] != null) ? stringLogInfo[1] : ""));
                        // Without an exception, slots 3 to 8 supply namespace, class, method,
                        // error type, message and description in that order.
                        writer.WriteLine("Namespace            : " + ((stringLogInfo[3] != null) ? stringLogInfo[3] : ""));
                        writer.WriteLine("Classname            : " + ((stringLogInfo[4] != null) ? stringLogInfo[4] : ""));
                        writer.WriteLine("Methodname           : " + ((stringLogInfo[5] != null) ? stringLogInfo[5] : ""));
                        writer.WriteLine("DB Procedure/Funtion : " + ((stringLogInfo[2] != null) ? stringLogInfo[2] : ""));
                        writer.WriteLine("Error                : " + ((stringLogInfo[6] != null) ? stringLogInfo[6] : ""));
                        writer.WriteLine(" ");
                        writer.WriteLine("Error Message");
                        writer.WriteLine("-------------");
                        writer.WriteLine((stringLogInfo[7] != null) ? stringLogInfo[7] : "");
                        writer.WriteLine(" ");
                        writer.WriteLine("Error Description");
                        writer.WriteLine("-----------------");
                        writer.WriteLine((stringLogInfo[8] != null) ? stringLogInfo[8] : "");
                        writer.WriteLine(" ");
                        writer.WriteLine(" ");
                        writer.Close();
                    }
                }
                return true;

            }
            catch (Exception exp)
            {
                // Replaces whatever array the caller passed with three entries: the type name, the
                // message and the full text of the failure.
                stringOutputResult = new string[3];
                stringOutputResult[0] = exp.GetType().FullName.ToString();
                stringOutputResult[1] = exp.Message.ToString();
                stringOutputResult[2] = exp.ToString();
                return false;
            }
            finally
            {
                fileName = null;
            }
        }
        private string FileName()
        {
            return DateTime.Now.ToString("ddMMyyyy");
        }
    }
}
