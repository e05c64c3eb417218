/*
 * Reads one day's text log for the caller. The constructor asks AppPath for the log directory.
 * Search turns a ddMMyyyy date, or today's date when none is given, into a file under that
 * directory's TextLogs folder and returns the file's whole text. Errors from either step go to
 * clsCommonFunction.Exceptions, which fills the status and output arrays.
 */
using System;
using System.Data;
using System.IO;

namespace Evtaren.PlatformServices.DataProvider.Server
{
    public class EventViewer
    {
        private AppPath objAppPath;
        private String stringPath = string.Empty;
        private String stringFileName = string.Empty;
        private DataSet objDataSetEventViewer;
        private DataTable objDatatableEventviewer;
        private FileStream objFileStream;
        private clsCommonFunction objCommonFunction;

        public EventViewer(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new String[3];
            stringStatus = "FAILED";
            try
            {
                objCommonFunction = new clsCommonFunction();

                objAppPath = new AppPath();
                // stringStatus and stringOutputResult come back from GetLogPath, so the
                // constructor's FAILED default is replaced by whatever that call reports.
                stringPath = objAppPath.GetLogPath(stringInfo, out stringStatus, out stringOutputResult);
            }
            catch (Exception ex)
            {
                objCommonFunction.Exceptions(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
            }
        }

        #region Search
        public String Search(string stringDate, String[] stringInfo, out String stringStatus, out String[] stringOutputResult)
        {
            objDataSetEventViewer = new DataSet();
            stringOutputResult = new String[3];
            stringStatus = "FAILED";
            try
            {  
                //Fetch current Log file
                if(stringDate == null || stringDate == "")
                    stringFileName = DateTime.Now.ToString("ddMMyyyy");
                else
                    stringFileName = stringDate;

                // GetFullPath resolves any '..' in the date, so a name such as "..\x" points above
                // TextLogs. The StartsWith check below then treats that name the same as a missing
                // file.
                string stringLogFolder = Path.GetFullPath(stringPath + "\\TextLogs\\");
                string stringFile = Path.GetFullPath(stringLogFolder + stringFileName + ".txt");
                if (stringFile.StartsWith(stringLogFolder, StringComparison.OrdinalIgnoreCase) && File.Exists(stringFile))
                {

                    stringStatus = "SUCCESS";
                    return File.ReadAllText(stringFile);
                }
                else
                {
                    // A missing log still reports SUCCESS with an empty string; only an exception
                    // gives null.
                    stringStatus = "SUCCESS";
                    return "";
                }
            }
            catch (Exception ex)
            {
                objCommonFunction.Exceptions(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                objDataSetEventViewer = null;
            }
        }
        #endregion
        
    }
}
