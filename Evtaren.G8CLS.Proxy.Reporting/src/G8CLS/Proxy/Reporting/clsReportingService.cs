/*
 * Asks a remote reporting service to build reports and, for most calls, downloads the finished
 * file into a local folder and starts a desktop program to show, edit or print it. Each report
 * method builds an Authentication object, gets a ReportingServiceClient for stringInfo from it,
 * and calls one service operation that returns a status and an output array. On success it passes
 * that array to a private open helper. The helper downloads the file through clsFileTransfer,
 * writes it under ReportDirectory\G8Reports\<stringInfo[2]>, and picks a program from
 * stringReportSettings[8]. The client lives in the objReportservice field, which the helper
 * reaches as well, and every finally block hands it to CloseReportService, so the client is ended
 * once the whole chain of calls returns.
 */
using System;
using System.Configuration;
using System.Data;
using System.IO;
using Evtaren.G8Proxy.FileTransfer;
using Evtaren.ServiceSecurity;
using Evtaren.G8CLS.Proxy.Reporting.GSReportingService;
using System.Diagnostics;
using System.ServiceModel;
using System.ComponentModel;

namespace Evtaren.G8CLS.Proxy.Reporting
{
    /// <summary>
    /// WriteLog and GetOutputResult are not declared here and are reached through the base class:
    /// WriteLog records an exception against stringInfo, and GetOutputResult fills a new output
    /// array from an exception. In this file the output array follows one layout: element 0 holds a
    /// status or exception type, element 1 a message or file name, and element 2 the full exception
    /// text.
    /// </summary>
    public class clsReportingService : ExceptionUtility.ExceptionManager
    {        
        /// <summary>
        /// Holds the client for the call in progress. Each report method replaces it, and the open
        /// helpers close it through this field rather than through a parameter, so it must be
        /// assigned before a helper runs.
        /// </summary>
        ReportingServiceClient objReportservice;
        /// <summary>
        /// Session values passed to every service, transfer and logging call. Element 2 names the
        /// per-session report folder after it is upper-cased and stripped of spaces.
        /// </summary>
        string[] stringInfo;
        /// <summary>
        /// Root folder for downloaded reports, read once from the ReportDirectory app setting.
        /// </summary>
        string stringReportDirectory;
        /// <summary>
        /// Created again by every report method just before the client is requested, so one
        /// instance never outlives a single call.
        /// </summary>
        Evtaren.ServiceSecurity.Authentication objAuthentication = null;
        /// <summary>
        /// Set only when a CRYSTALREPORT file is handed over for printing.
        /// </summary>
        clsReportingCommonFunction objReportingCommonFunction = null;
        /// <summary>
        /// Takes the session values used by every later call. The folder setting is read first; if
        /// the key is missing, ToString on the null setting throws, the exception is logged, and
        /// neither field gets assigned.
        /// </summary>
        public clsReportingService(string[] stringServiceInfo)
        {
           try
           {
                stringReportDirectory = ConfigurationManager.AppSettings["ReportDirectory"].ToString();
                stringInfo = stringServiceInfo;
           }
           catch (Exception ex)
           {
               WriteLog(stringInfo, ex);
           }
           
        }
        /// <summary>
        /// Ends the current client after a call: a faulted one is aborted, and an open one is
        /// closed. A client the call already closed is left as it is.
        /// </summary>
        private void CloseReportService()
        {
            // A client that the open helpers already closed, or one that was never created, needs
            // no further work. This matters because a helper's finally and then its caller's
            // finally both come here in turn.
            if (objReportservice == null || objReportservice.State == CommunicationState.Closed)
                return;
            // A faulted WCF channel throws if Close is called on it, so it is aborted instead. An
            // open channel is closed normally so the session ends in an orderly way.
            if (objReportservice.State == CommunicationState.Faulted)
                objReportservice.Abort();
            else
                objReportservice.Close();
        }
        /// <summary>
        /// Builds a document report on the service and opens it with OpenReports. It returns what
        /// OpenReports returns when the service reports SUCCESS, returns "FAILED" when the service
        /// refuses, and returns null after an exception. Callers should therefore judge the outcome
        /// by stringStatus and not by the return value.
        /// </summary>
        public string GetDocumenrReports(string[] stringInputs, string[] stringReportSettings, out string stringStatus, out string[] stringOutputResult)
        {
            // Gives the out array a value before the try, so every path leaves it assigned even
            // before the service has filled it.
            stringOutputResult = new string[3]; ;
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objReportservice = objAuthentication.GetServiceAuthentication(stringInfo);
                // On success the service fills element 0 with the server-side path of the file and
                // element 1 with its file name. OpenReports reads both of these.
                string stringID = objReportservice.GetDocumentReport(out stringStatus, out stringOutputResult, stringInputs, stringInfo, stringReportSettings);
                // The return value of the call decides the branch; the stringStatus the service
                // returned is not checked at this point.
                if (stringID == "SUCCESS")
                {
                    // The array is passed by ref, so whatever OpenReports finally stores in it
                    // becomes this method's out value.
                    return OpenReports(stringInputs[0], stringReportSettings, stringInfo, out stringStatus, ref stringOutputResult);
                }
                else
                {
                    stringStatus = "FAILED";
                    // The service's own failure details are kept when it sent any. A generic
                    // message is supplied only when the array came back null.
                    if (stringOutputResult == null)
                    {
                        stringOutputResult = new string[3];
                        stringOutputResult[1] = "Could not able to create a report,there is an problem in report creation see log for more details.";
                    }
                    return stringStatus;
                }
            }
            catch (Exception ex)
            {
                // An exception at any step, whether authentication, the service call or opening
                // the file, ends here. The caller receives a null return, the status FAILED and
                // the exception details in the output array.
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                // Runs after OpenReports' own finally, so by now the client is usually closed
                // already and this call returns at once.
                CloseReportService();
            }
        }
        /// <summary>
        /// Requests a trigger report and opens it with OpenReports1. Unlike OpenReports,
        /// OpenReports1 can also send a CRYSTALREPORT file to stringPrinterName.
        /// </summary>
        public string GetSystemReportsR2V1(string[] stringInputs, string[] stringReportSettings, string stringPrinterName, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3]; ;
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objReportservice = objAuthentication.GetServiceAuthentication(stringInfo);
                // The first argument to the service is passed as null; the remaining inputs are
                // passed in the same way as for a document report.
                string stringID = objReportservice.GetTriggerReport(out stringStatus, out stringOutputResult, null, stringInputs, stringInfo, stringReportSettings);
                if (stringID == "SUCCESS")
                {
                     return OpenReports1(stringInputs[0], stringPrinterName,stringReportSettings, stringInfo, out stringStatus, ref stringOutputResult);
                }
                else
                {
                    stringStatus = "FAILED";
                    // Tests element 0 instead of the array itself. When element 0 is null, the
                    // whole array is replaced by one that carries only the generic message in
                    // element 1.
                    if (stringOutputResult[0] == null)
                    {
                        stringOutputResult = new string[3];
                        stringOutputResult[1] = "Could not able to create a report,there is a problem in report creation see log for more details.";
                    }
                    return stringStatus;
                }
            }
            catch (Exception ex)
            {
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                CloseReportService();
            }
        }
        /// <summary>
        /// Downloads the file described by stringOutputResult and starts a program for it. Worked
        /// example: if stringInfo[2] is "North Branch" and element 1 is "Sales Summary.pdf", the
        /// file is written to
        /// &lt;ReportDirectory&gt;\G8Reports\NORTHBRANCH\&lt;ddMMyy&gt;\&lt;HHmmss&gt;\SalesSummary.pdf.
        /// The method returns "SUCCESS" only on the normal launch path. The Win32 retry path and
        /// the error paths return null, so stringStatus is the reliable result.
        /// </summary>
        private string OpenReports(string stringID, string[] stringReportSettings,string[] stringInfo, out string stringStatus, ref string[] stringOutputResult)
        {
            clsFileTransfer objFileTranfer;
            Stream objStartumWeb;
            string stringFullFilePath = "";
            string stringFileName;
            long intLenth;
            bool boolAdobeOpen = false;
            string stringPath = string.Empty;
            try
            {
                objFileTranfer = new clsFileTransfer();
                // The file name must be read before FileDownLoad runs, because FileDownLoad writes
                // a new array into stringOutputResult through its out parameter. The server path
                // in element 0 is safe because it is evaluated as an argument before that
                // overwrite happens.
                stringFileName = stringOutputResult[1].ToString().Replace(" ", "");
                objFileTranfer.FileDownLoad(stringOutputResult[0].ToString(), out intLenth, out objStartumWeb, stringInfo, out stringStatus, out stringOutputResult);
                // When the download fails, nothing is written or launched; FileDownLoad's status
                // and output array are passed back unchanged.
                if (stringStatus == "SUCCESS")
                {
                    // Builds a day folder in ddMMyy form with an HHmmss folder inside it. Each run
                    // therefore lands in a fresh folder, and only two runs in the same second with
                    // the same file name can meet the existing-file case below.
                    stringPath = DateTime.Now.ToString("ddMMyy") + "\\" + DateTime.Now.ToString("HHmmss");
                    // Directory.CreateDirectory creates every missing level in one call, from
                    // G8Reports down to the time folder.
                    if (!Directory.Exists(stringReportDirectory + "\\G8Reports\\" + stringInfo[2].ToUpper().Replace(" ", "") + "\\" + stringPath + "\\"))
                        Directory.CreateDirectory(stringReportDirectory + "\\G8Reports\\" + stringInfo[2].ToUpper().Replace(" ", "") + "\\" + stringPath + "\\");
                    stringFullFilePath = stringReportDirectory + "\\G8Reports\\" + stringInfo[2].ToUpper().Replace(" ", "") + "\\" + stringPath + "\\" + stringFileName;
                    // FileMode.CreateNew below throws if the file already exists, so any existing
                    // copy has to be removed first.
                    if (File.Exists(stringFullFilePath))
                    {
                        try
                        {
                            File.Delete(stringFullFilePath);
                        }
                        catch (IOException exs)
                        {
                            if (exs.Message.EndsWith("because it is being used by another process."))
                            {
                            }
                            // A file that cannot be deleted, for example one still open in a
                            // viewer, ends the call with FAILED. The IOException's type, message
                            // and full text are placed in elements 0 to 2.
                            WriteLog(stringInfo, exs);
                            stringStatus = "FAILED";
                            stringOutputResult = new string[3];
                            stringOutputResult[0] = exs.GetType().FullName.ToString();
                            stringOutputResult[1] = exs.Message.ToString();
                            stringOutputResult[2] = exs.ToString();
                            return null;
                        }

                    }
                    // Copies the download stream in 2048-byte chunks until Read returns 0, which
                    // marks the end of the stream. Only the number of bytes actually read is
                    // written each time: for a 5000-byte stream the reads return 2048, 2048, 904
                    // and then 0.
                    using (FileStream objFileStream = new FileStream(stringFullFilePath, System.IO.FileMode.CreateNew, System.IO.FileAccess.Write))
                    {
                        int intBytRead = 2048;
                        byte[] btData = new byte[intBytRead];
                        while (true)
                        {
                            int intBytes = objStartumWeb.Read(btData, 0, intBytRead);
                            if (intBytes == 0)
                            {
                                break;
                            }
                            objFileStream.Write(btData, 0, intBytes);
                        }
                        objFileStream.Close();
                    }
                    // The file is closed before this point, so the started program can open it.
                    // Values are compared after ToUpper: PORTALBLEDOCFORMAT starts Acrobat.exe,
                    // RICHTEXT starts wordpad.exe, WORDFORWINDOW starts WINWORD.exe, and EXCEL or
                    // EXCELRECORD starts EXCEL.exe. Any other value saves the file without
                    // starting anything and still reports SUCCESS. If Process.Start cannot find a
                    // program, it throws the Win32Exception handled below.
                    if (stringReportSettings[8].ToUpper() == "PORTALBLEDOCFORMAT")
                        Process.Start("Acrobat.exe", "\"" + stringFullFilePath + "\"");
                    else if (stringReportSettings[8].ToUpper() == "RICHTEXT")
                        Process.Start("wordpad.exe", "\"" + stringFullFilePath + "\"");
                    else if (stringReportSettings[8].ToUpper() == "WORDFORWINDOW")
                        Process.Start("WINWORD.exe", "\"" + stringFullFilePath + "\"");
                    else if (stringReportSettings[8].ToUpper() == "EXCEL")
                        Process.Start("EXCEL.exe", "\"" + stringFullFilePath + "\"");
                    else if (stringReportSettings[8].ToUpper() == "EXCELRECORD")
                        Process.Start("EXCEL.exe", "\"" + stringFullFilePath + "\"");
                    // The client is closed here after a successful launch. The finally blocks that
                    // run next see the Closed state and leave the client alone.
                    objReportservice.Close();
                    stringStatus = "SUCCESS";
                    // On success a new array replaces FileDownLoad's output and holds only
                    // "SUCCESS" in element 0.
                    stringOutputResult = new string[3];
                    stringOutputResult[0] = stringStatus;
                    return stringStatus;
                }
                return stringStatus;
            }
            catch (Win32Exception winEx)
            {

                // Reached when starting the program fails with a Win32Exception. A PDF is retried
                // with AcroRd32.exe, and every other type retries the same program again. If this
                // second attempt also throws, the exception is swallowed and only recorded through
                // the flag.
                try
                {
                    if (stringReportSettings[8].ToUpper() == "PORTALBLEDOCFORMAT")
                        Process.Start("AcroRd32.exe", "\"" + stringFullFilePath + "\"");
                    else if (stringReportSettings[8].ToUpper() == "RICHTEXT")
                        Process.Start("wordpad.exe", "\"" + stringFullFilePath + "\"");
                    else if (stringReportSettings[8].ToUpper() == "WORDFORWINDOW")
                        Process.Start("WINWORD.exe", "\"" + stringFullFilePath + "\"");
                    else if (stringReportSettings[8].ToUpper() == "EXCEL")
                        Process.Start("EXCEL.exe", "\"" + stringFullFilePath + "\"");
                    else if (stringReportSettings[8].ToUpper() == "EXCELRECORD")
                        Process.Start("EXCEL.exe", "\"" + stringFullFilePath + "\"");
                    // This flag is set only when the retry completed without throwing.
                    boolAdobeOpen = true;
                }
                catch (Exception exsa)
                {
                    boolAdobeOpen = false;
                    exsa = null;
                }

                // When the retry also fails, the original Win32Exception is logged and reported.
                // Element 1 gets a "not installed" message only for the PDF, Word and Excel types,
                // so for RICHTEXT and any other value it stays null.
                if (!boolAdobeOpen)
                {
                    WriteLog(stringInfo, winEx);
                    stringStatus = "FAILED";
                    stringOutputResult = new string[3];
                    stringOutputResult[0] = winEx.GetType().FullName.ToString();

                    if (stringReportSettings[8].ToUpper() == "PORTALBLEDOCFORMAT")
                        stringOutputResult[1] = "Acrobat Reader not installed";
                    else if (stringReportSettings[8].ToUpper() == "WORDFORWINDOW")
                        stringOutputResult[1] = "Ms Word not installed";
                    else if (stringReportSettings[8].ToUpper() == "EXCEL")
                        stringOutputResult[1] = "Ms Excel not installed";
                    else if (stringReportSettings[8].ToUpper() == "EXCELRECORD")
                        stringOutputResult[1] = "Ms Excel not installed";
                    stringOutputResult[2] = winEx.ToString();
                }
                else
                {
                    // A retry that worked counts as success, with the same one-element result as
                    // the normal path.
                    stringStatus = "SUCCESS";
                    stringOutputResult = new string[3];
                    stringOutputResult[0] = stringStatus;
                }
                winEx = null;
                // Both branches of this handler return null, whatever the outcome, so the caller
                // has to read stringStatus to tell success from failure.
                return null;


            }
            catch (Exception exs)
            {
                // Any other failure, such as a failed directory creation or an I/O error while
                // copying, is logged and reported through GetOutputResult.
                WriteLog(stringInfo, exs);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exs, out stringOutputResult);
                return null;
            }
            finally
            {
                // The client is ended here if the method left before the Close call above, for
                // example after a failed download or an exception.
                CloseReportService();
            }
        }
        /// <summary>
        /// Works like OpenReports, but adds a CRYSTALREPORT type that passes the saved file and
        /// stringPrinterName to clsReportingCommonFunction. The printer name is used only for that
        /// type.
        /// </summary>
        private string OpenReports1(string stringID, string stringPrinterName,string[] stringReportSettings, string[] stringInfo, out string stringStatus, ref string[] stringOutputResult)
        {
            clsFileTransfer objFileTranfer;
            Stream objStartumWeb;
            string stringFullFilePath = "";
            string stringFileName;
            long intLenth;
            bool boolAdobeOpen = false;
            string stringPath = string.Empty;
            try
            {
                objFileTranfer = new clsFileTransfer();
                // The file name is read before FileDownLoad replaces the array through its out
                // parameter.
                stringFileName = stringOutputResult[1].ToString().Replace(" ", "");
                objFileTranfer.FileDownLoad(stringOutputResult[0].ToString(), out intLenth, out objStartumWeb, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus == "SUCCESS")
                {
                    // Uses the same per-session day and time folder layout as OpenReports, so the
                    // folders and delete-before-create rules below are identical.
                    stringPath = DateTime.Now.ToString("ddMMyy") + "\\" + DateTime.Now.ToString("HHmmss");
                    if (!Directory.Exists(stringReportDirectory + "\\G8Reports\\" + stringInfo[2].ToUpper().Replace(" ", "") + "\\" + stringPath + "\\"))
                        Directory.CreateDirectory(stringReportDirectory + "\\G8Reports\\" + stringInfo[2].ToUpper().Replace(" ", "") + "\\" + stringPath + "\\");
                    stringFullFilePath = stringReportDirectory + "\\G8Reports\\" + stringInfo[2].ToUpper().Replace(" ", "") + "\\" + stringPath + "\\" + stringFileName;
                    if (File.Exists(stringFullFilePath))
                    {
                        try
                        {
                            File.Delete(stringFullFilePath);
                        }
                        catch (IOException exs)
                        {
                            if (exs.Message.EndsWith("because it is being used by another process."))
                            {
                            }
                            WriteLog(stringInfo, exs);
                            stringStatus = "FAILED";
                            stringOutputResult = new string[3];
                            stringOutputResult[0] = exs.GetType().FullName.ToString();
                            stringOutputResult[1] = exs.Message.ToString();
                            stringOutputResult[2] = exs.ToString();
                            return null;
                        }

                    }
                    // Same chunked copy as in OpenReports: 2048-byte reads, stopping when Read
                    // returns 0.
                    using (FileStream objFileStream = new FileStream(stringFullFilePath, System.IO.FileMode.CreateNew, System.IO.FileAccess.Write))
                    {
                        int intBytRead = 2048;
                        byte[] btData = new byte[intBytRead];
                        while (true)
                        {
                            int intBytes = objStartumWeb.Read(btData, 0, intBytRead);
                            if (intBytes == 0)
                            {
                                break;
                            }
                            objFileStream.Write(btData, 0, intBytes);
                        }
                        objFileStream.Close();
                    }
                    // Maps the same type values to the same programs as OpenReports. In addition,
                    // CRYSTALREPORT hands the file over for printing instead of starting a viewer.
                    if (stringReportSettings[8].ToUpper() == "PORTALBLEDOCFORMAT")
                        Process.Start("Acrobat.exe", "\"" + stringFullFilePath + "\"");
                    else if (stringReportSettings[8].ToUpper() == "RICHTEXT")
                        Process.Start("wordpad.exe", "\"" + stringFullFilePath + "\"");
                    else if (stringReportSettings[8].ToUpper() == "WORDFORWINDOW")
                        Process.Start("WINWORD.exe", "\"" + stringFullFilePath + "\"");
                    else if (stringReportSettings[8].ToUpper() == "EXCEL")
                        Process.Start("EXCEL.exe", "\"" + stringFullFilePath + "\"");
                    else if (stringReportSettings[8].ToUpper() == "EXCELRECORD")
                        Process.Start("EXCEL.exe", "\"" + stringFullFilePath + "\"");
                    else if (stringReportSettings[8].ToUpper() == "CRYSTALREPORT")
                    {
                        // OpenCrystalReports sets stringStatus and may change the output array by
                        // ref. Its result therefore replaces the status that came from the
                        // download.
                        objReportingCommonFunction = new clsReportingCommonFunction();
                        objReportingCommonFunction.OpenCrystalReports(stringFullFilePath, stringPrinterName, stringInfo, out stringStatus, ref stringOutputResult);
                    }
                    // Unlike OpenReports, this path neither closes the client nor resets the
                    // array. The status and output array from FileDownLoad, or from the Crystal
                    // step, are returned as they are, and the client is ended by the finally
                    // blocks.
                    return stringStatus;
                }
                return stringStatus;
            }
            catch (Win32Exception winEx)
            {

                // Follows the same retry rule as OpenReports. CRYSTALREPORT has no retry branch
                // here.
                try
                {
                    if (stringReportSettings[8].ToUpper() == "PORTALBLEDOCFORMAT")
                        Process.Start("AcroRd32.exe", "\"" + stringFullFilePath + "\"");
                    else if (stringReportSettings[8].ToUpper() == "RICHTEXT")
                        Process.Start("wordpad.exe", "\"" + stringFullFilePath + "\"");
                    else if (stringReportSettings[8].ToUpper() == "WORDFORWINDOW")
                        Process.Start("WINWORD.exe", "\"" + stringFullFilePath + "\"");
                    else if (stringReportSettings[8].ToUpper() == "EXCEL")
                        Process.Start("EXCEL.exe", "\"" + stringFullFilePath + "\"");
                    else if (stringReportSettings[8].ToUpper() == "EXCELRECORD")
                        Process.Start("EXCEL.exe", "\"" + stringFullFilePath + "\"");
                    boolAdobeOpen = true;
                }
                catch (Exception exsa)
                {
                    boolAdobeOpen = false;
                    exsa = null;
                }

                if (!boolAdobeOpen)
                {
                    WriteLog(stringInfo, winEx);
                    stringStatus = "FAILED";
                    stringOutputResult = new string[3];
                    stringOutputResult[0] = winEx.GetType().FullName.ToString();

                    if (stringReportSettings[8].ToUpper() == "PORTALBLEDOCFORMAT")
                        stringOutputResult[1] = "Acrobat Reader not installed";
                    else if (stringReportSettings[8].ToUpper() == "WORDFORWINDOW")
                        stringOutputResult[1] = "Ms Word not installed";
                    else if (stringReportSettings[8].ToUpper() == "EXCEL")
                        stringOutputResult[1] = "Ms Excel not installed";
                    else if (stringReportSettings[8].ToUpper() == "EXCELRECORD")
                        stringOutputResult[1] = "Ms Excel not installed";
                    stringOutputResult[2] = winEx.ToString();
                }
                else
                {
                    stringStatus = "SUCCESS";
                    stringOutputResult = new string[3];
                    stringOutputResult[0] = stringStatus;
                }
                winEx = null;
                // Returns null whether or not the retry worked; the outcome is carried in
                // stringStatus.
                return null;


            }
            catch (Exception exs)
            {
                WriteLog(stringInfo, exs);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exs, out stringOutputResult);
                return null;
            }
            finally
            {
                // Ends the client on every path out of this method, since nothing in the try block
                // closes it.
                CloseReportService();
            }
        }

        
        /// <summary>
        /// Downloads a file whose server path and name are passed in directly rather than read from
        /// an output array, then opens or prints it. Because stringOutputResult is an out
        /// parameter, no input array is needed. GetDocumenrReportsR1V21 calls it once for each row
        /// it receives.
        /// </summary>
        private string OpenReports2(string stringID, string stringPrinterName, string stringFilePath, string stringFilename, string[] stringReportSettings, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            clsFileTransfer objFileTranfer;
            Stream objStartumWeb;
            string stringFullFilePath = "";
            string stringFileName;
            long intLenth;
            bool boolAdobeOpen = false;
            string stringPath = string.Empty;
            try
            {
                objFileTranfer = new clsFileTransfer();
                // Spaces are removed from the supplied name, the same way the other helpers clean
                // the name taken from the output array.
                stringFileName = stringFilename.Replace(" ", "");
                // FileDownLoad gives this method's out parameters their first values.
                objFileTranfer.FileDownLoad(stringFilePath, out intLenth, out objStartumWeb, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus == "SUCCESS")
                {
                    // Each call builds its own ddMMyy and HHmmss folders, so rows that are
                    // processed within the same second end up in the same folder.
                    stringPath = DateTime.Now.ToString("ddMMyy") + "\\" + DateTime.Now.ToString("HHmmss");
                    if (!Directory.Exists(stringReportDirectory + "\\G8Reports\\" + stringInfo[2].ToUpper().Replace(" ", "") + "\\" + stringPath + "\\"))
                        Directory.CreateDirectory(stringReportDirectory + "\\G8Reports\\" + stringInfo[2].ToUpper().Replace(" ", "") + "\\" + stringPath + "\\");
                    stringFullFilePath = stringReportDirectory + "\\G8Reports\\" + stringInfo[2].ToUpper().Replace(" ", "") + "\\" + stringPath + "\\" + stringFileName;
                    if (File.Exists(stringFullFilePath))
                    {
                        try
                        {
                            File.Delete(stringFullFilePath);
                        }
                        catch (IOException exs)
                        {
                            if (exs.Message.EndsWith("because it is being used by another process."))
                            {
                            }
                            WriteLog(stringInfo, exs);
                            stringStatus = "FAILED";
                            stringOutputResult = new string[3];
                            stringOutputResult[0] = exs.GetType().FullName.ToString();
                            stringOutputResult[1] = exs.Message.ToString();
                            stringOutputResult[2] = exs.ToString();
                            return null;
                        }

                    }
                    // Same chunked copy as the other helpers: read up to 2048 bytes, write what
                    // was read, and stop at 0.
                    using (FileStream objFileStream = new FileStream(stringFullFilePath, System.IO.FileMode.CreateNew, System.IO.FileAccess.Write))
                    {
                        int intBytRead = 2048;
                        byte[] btData = new byte[intBytRead];
                        while (true)
                        {
                            int intBytes = objStartumWeb.Read(btData, 0, intBytRead);
                            if (intBytes == 0)
                            {
                                break;
                            }
                            objFileStream.Write(btData, 0, intBytes);
                        }
                        objFileStream.Close();
                    }
                    // The program mapping matches OpenReports1, including the CRYSTALREPORT print
                    // path that uses stringPrinterName.
                    if (stringReportSettings[8].ToUpper() == "PORTALBLEDOCFORMAT")
                        Process.Start("Acrobat.exe", "\"" + stringFullFilePath + "\"");
                    else if (stringReportSettings[8].ToUpper() == "RICHTEXT")
                        Process.Start("wordpad.exe", "\"" + stringFullFilePath + "\"");
                    else if (stringReportSettings[8].ToUpper() == "WORDFORWINDOW")
                        Process.Start("WINWORD.exe", "\"" + stringFullFilePath + "\"");
                    else if (stringReportSettings[8].ToUpper() == "EXCEL")
                        Process.Start("EXCEL.exe", "\"" + stringFullFilePath + "\"");
                    else if (stringReportSettings[8].ToUpper() == "EXCELRECORD")
                        Process.Start("EXCEL.exe", "\"" + stringFullFilePath + "\"");
                    else if (stringReportSettings[8].ToUpper() == "CRYSTALREPORT")
                    {
                        objReportingCommonFunction = new clsReportingCommonFunction();
                        // The Crystal step's status becomes this method's return value and out
                        // status.
                        objReportingCommonFunction.OpenCrystalReports(stringFullFilePath, stringPrinterName, stringInfo, out stringStatus, ref stringOutputResult);
                    }
                    // The client is closed here as well as in the finally block, and the State
                    // check in CloseReportService avoids a second close.
                    objReportservice.Close();
                    return stringStatus;
                }
                return stringStatus;
            }
            catch (Win32Exception winEx)
            {

                // Uses the same retry rule as the other helpers and also returns null either way.
                try
                {
                    if (stringReportSettings[8].ToUpper() == "PORTALBLEDOCFORMAT")
                        Process.Start("AcroRd32.exe", "\"" + stringFullFilePath + "\"");
                    else if (stringReportSettings[8].ToUpper() == "RICHTEXT")
                        Process.Start("wordpad.exe", "\"" + stringFullFilePath + "\"");
                    else if (stringReportSettings[8].ToUpper() == "WORDFORWINDOW")
                        Process.Start("WINWORD.exe", "\"" + stringFullFilePath + "\"");
                    else if (stringReportSettings[8].ToUpper() == "EXCEL")
                        Process.Start("EXCEL.exe", "\"" + stringFullFilePath + "\"");
                    else if (stringReportSettings[8].ToUpper() == "EXCELRECORD")
                        Process.Start("EXCEL.exe", "\"" + stringFullFilePath + "\"");
                    boolAdobeOpen = true;
                }
                catch (Exception exsa)
                {
                    boolAdobeOpen = false;
                    exsa = null;
                }

                if (!boolAdobeOpen)
                {
                    WriteLog(stringInfo, winEx);
                    stringStatus = "FAILED";
                    stringOutputResult = new string[3];
                    stringOutputResult[0] = winEx.GetType().FullName.ToString();

                    if (stringReportSettings[8].ToUpper() == "PORTALBLEDOCFORMAT")
                        stringOutputResult[1] = "Acrobat Reader not installed";
                    else if (stringReportSettings[8].ToUpper() == "WORDFORWINDOW")
                        stringOutputResult[1] = "Ms Word not installed";
                    else if (stringReportSettings[8].ToUpper() == "EXCEL")
                        stringOutputResult[1] = "Ms Excel not installed";
                    else if (stringReportSettings[8].ToUpper() == "EXCELRECORD")
                        stringOutputResult[1] = "Ms Excel not installed";
                    stringOutputResult[2] = winEx.ToString();
                }
                else
                {
                    stringStatus = "SUCCESS";
                    stringOutputResult = new string[3];
                    stringOutputResult[0] = stringStatus;
                }
                winEx = null;
                return null;


            }
            catch (Exception exs)
            {
                WriteLog(stringInfo, exs);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exs, out stringOutputResult);
                return null;
            }
            finally
            {
                // Runs after each call, so when GetDocumenrReportsR1V21 loops over rows, the
                // client has already been ended after the first row is handled.
                CloseReportService();
            }
        }

        /// <summary>
        /// Opens a file produced by the RT report calls. It keeps the caller's array as it is while
        /// downloading, and it also maps REPORTING TOOL to Excel. Unlike OpenReports, it has no
        /// guarded delete and no per-type failure message on the main path. On the normal path it
        /// always finishes with SUCCESS and a one-element result.
        /// </summary>
        private string OpenReportingToolReports(string stringID, string[] stringReportSettings, string[] stringInfo, out string stringStatus, ref string[] stringOutputResult)
        {
            clsFileTransfer objFileTranfer;
            Stream objStartumWeb;
            string stringFullFilePath = "";
            long intLenth;
            string[] stringScalarResult = new string[3];
            bool boolAdobeOpen = false;
            string stringPath = string.Empty;
            try
            {
                objFileTranfer = new clsFileTransfer();

                // stringStatus from the download is not tested here. The method goes on to create
                // the folder and write the file, and it sets SUCCESS itself later on.
                objFileTranfer.FileDownLoad(stringOutputResult[0].ToString(), out intLenth, out objStartumWeb, stringInfo, out stringStatus, out stringScalarResult);
                stringPath = DateTime.Now.ToString("ddMMyy") + "\\" + DateTime.Now.ToString("HHmmss");
                if (!Directory.Exists(stringReportDirectory + "\\G8Reports\\" + stringInfo[2].ToUpper().Replace(" ", "") + "\\" + stringPath + "\\"))
                    Directory.CreateDirectory(stringReportDirectory + "\\G8Reports\\" + stringInfo[2].ToUpper().Replace(" ", "") + "\\" + stringPath + "\\");

                stringFullFilePath = stringReportDirectory + "\\G8Reports\\" + stringInfo[2].ToUpper().Replace(" ", "") + "\\" + stringPath + "\\" + stringOutputResult[1].ToString().Replace(" ", "");
                
                // Removes a previous copy because CreateNew refuses to overwrite. If the delete
                // fails, the exception goes to the general handler below.
                if (File.Exists(stringFullFilePath))
                File.Delete(stringFullFilePath);
                // Same 2048-byte copy loop as the other helpers, stopping when Read returns 0.
                using (FileStream stmStreamWriter = new FileStream(stringFullFilePath, System.IO.FileMode.CreateNew, System.IO.FileAccess.Write))
                {
                    int intBytRead = 2048;
                    byte[] btData = new byte[intBytRead];
                    while (true)
                    {
                        int intBytes = objStartumWeb.Read(btData, 0, intBytRead);
                        if (intBytes == 0)
                        {
                            break;
                        }
                        stmStreamWriter.Write(btData, 0, intBytes);
                    }
                    stmStreamWriter.Close();
                }

                // Besides the types OpenReports knows, REPORTING TOOL opens in EXCEL.exe. The
                // callers set exactly this value, spaces included, when they received no report
                // parameters.
                if (stringReportSettings[8].ToUpper() == "PORTALBLEDOCFORMAT")
                    Process.Start("Acrobat.exe", "\"" + stringFullFilePath + "\"");
                else if (stringReportSettings[8].ToUpper() == "RICHTEXT")
                    Process.Start("wordpad.exe", "\"" + stringFullFilePath + "\"");
                else if (stringReportSettings[8].ToUpper() == "WORDFORWINDOW")
                    Process.Start("WINWORD.exe", "\"" + stringFullFilePath + "\"");
                else if (stringReportSettings[8].ToUpper() == "REPORTING TOOL")
                    Process.Start("EXCEL.exe", "\"" + stringFullFilePath + "\"");
                else if (stringReportSettings[8].ToUpper() == "EXCEL")
                    Process.Start("EXCEL.exe", "\"" + stringFullFilePath + "\"");
                else if (stringReportSettings[8].ToUpper() == "EXCELRECORD")
                    Process.Start("EXCEL.exe", "\"" + stringFullFilePath + "\"");

                // Closes the client before reporting success, so the finally blocks find it
                // Closed.
                objReportservice.Close();
                stringStatus = "SUCCESS";
                stringOutputResult = new string[3];
                stringOutputResult[0] = stringStatus;
                return stringStatus;
               
            }

            catch (NullReferenceException ex)
            {
                // Every handler except the Win32Exception one does the same three things: log the
                // exception, set FAILED, and fill the array through GetOutputResult. Order matters
                // only in that FileNotFoundException has to be caught before the final Exception
                // handler.
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            catch (ObjectDisposedException objDisposeEx)
            {
                WriteLog(stringInfo, objDisposeEx);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objDisposeEx, out stringOutputResult);
                return null;
            }
            catch (InvalidOperationException ex)
            {
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            catch (Win32Exception winEx)
            {

                // Uses the same retry rule as OpenReports and also returns null in both outcomes.
                try
                {
                    if (stringReportSettings[8].ToUpper() == "PORTALBLEDOCFORMAT")
                        Process.Start("AcroRd32.exe", "\"" + stringFullFilePath + "\"");
                    else if (stringReportSettings[8].ToUpper() == "RICHTEXT")
                        Process.Start("wordpad.exe", "\"" + stringFullFilePath + "\"");
                    else if (stringReportSettings[8].ToUpper() == "WORDFORWINDOW")
                        Process.Start("WINWORD.exe", "\"" + stringFullFilePath + "\"");
                    else if (stringReportSettings[8].ToUpper() == "EXCEL")
                        Process.Start("EXCEL.exe", "\"" + stringFullFilePath + "\"");
                    else if (stringReportSettings[8].ToUpper() == "EXCELRECORD")
                        Process.Start("EXCEL.exe", "\"" + stringFullFilePath + "\"");
                    boolAdobeOpen = true;
                }
                catch (Exception exsa)
                {
                    boolAdobeOpen = false;
                    exsa = null;
                }

                if (!boolAdobeOpen)
                {
                    WriteLog(stringInfo, winEx);
                    stringStatus = "FAILED";
                    stringOutputResult = new string[3];
                    stringOutputResult[0] = winEx.GetType().FullName.ToString();
                   
                    if (stringReportSettings[8].ToUpper() == "PORTALBLEDOCFORMAT")
                        stringOutputResult[1] = "Acrobat Reader not installed";
                    else if (stringReportSettings[8].ToUpper() == "WORDFORWINDOW")
                        stringOutputResult[1] = "Ms Word not installed";
                    else if (stringReportSettings[8].ToUpper() == "EXCEL")
                        stringOutputResult[1] = "Ms Excel not installed";
                    else if (stringReportSettings[8].ToUpper() == "EXCELRECORD")
                        stringOutputResult[1] = "Ms Excel not installed";
                    stringOutputResult[2] = winEx.ToString();
                }
                else
                {
                    stringStatus = "SUCCESS";
                    stringOutputResult = new string[3];
                    stringOutputResult[0] = stringStatus;
                }
                winEx = null;
                return null;


            }
            catch (LicenseException licEx)
            {
                // A LicenseException is reported in the same way as any other failure.
                WriteLog(stringInfo, licEx);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, licEx, out stringOutputResult);
                return null;

            }
            catch (FileNotFoundException fileNtFndEx)
            {
                WriteLog(stringInfo, fileNtFndEx);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, fileNtFndEx, out stringOutputResult);
                return null;
            }
            catch (Exception ex)
            {
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;

            }
            finally
            {
                // Ends the client on the error paths, where the Close call above was never
                // reached.
                CloseReportService();
            }
        }

        /// <summary>
        /// Builds an RT report from the user settings dataset and the arguments, then opens the
        /// result through OpenReportingToolReports.
        /// </summary>
        public string GetRTReportsR2V1(DataSet objDataSetUserSettings, string[] stringArguments, string[] stringReportParameter, string[] stringSettings, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3]; ;
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objReportservice = objAuthentication.GetServiceAuthentication(stringInfo);
                // On success the service's array is expected to hold the server path in element 0
                // and the file name in element 1.
                string stringID = objReportservice.GetRTReportR2V1(out stringStatus, out stringOutputResult, objDataSetUserSettings, stringArguments, stringReportParameter, stringSettings,stringInfo);
                if (stringID == "SUCCESS")
                {
                    // The open helper reads element 8 of the settings, so a missing parameter
                    // array is replaced by one with 9 elements, indexes 0 to 8. Element 8 is set
                    // to REPORTING TOOL, which makes the file open in Excel.
                    if (stringReportParameter == null)
                    {
                        stringReportParameter = new string[9];
                        stringReportParameter[8] = "REPORTING TOOL";
                    }
                    // No ID is passed, and the helper does not need one; the array passed by ref
                    // carries the helper's final result back to the caller.
                    return OpenReportingToolReports(null, stringReportParameter, stringInfo, out stringStatus, ref stringOutputResult);
                }
                else
                {
                    stringStatus = "FAILED";
                    // Service failure details are kept; the generic message is used only when the
                    // service returned no array at all.
                    if (stringOutputResult == null)
                    {
                        stringOutputResult = new string[3];
                        stringOutputResult[1] = "Could not able to create a report,there is a problem in report creation see log for more details.";
                    }
                    return stringStatus;
                }
            }
            catch (Exception ex)
            {
                // Failures in authentication, the service call or the helper are reported as a
                // null return with the status FAILED.
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                CloseReportService();
            }
        }
        /// <summary>
        /// Same flow as GetRTReportsR2V1, but it calls the Excel-edit operation and also forwards
        /// stringEdit to the service.
        /// </summary>
        public string GetRTReports_ExcelEditR1V1(DataSet objDataSetUserSettings, string[] stringArguments, string[] stringReportParameter, string[] stringSettings,string stringEdit, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3]; ;
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objReportservice = objAuthentication.GetServiceAuthentication(stringInfo);
                string stringID = objReportservice.GetRTReport_ExcelEditR1V1(out stringStatus, out stringOutputResult, objDataSetUserSettings, stringArguments, stringReportParameter, stringSettings,stringEdit,stringInfo);
                if (stringID == "SUCCESS")
                {
                    // Supplies the same 9-element default as GetRTReportsR2V1, so element 8 exists
                    // for the helper to read.
                    if (stringReportParameter == null)
                    {
                        stringReportParameter = new string[9];
                        stringReportParameter[8] = "REPORTING TOOL";
                    }
                    return OpenReportingToolReports(null, stringReportParameter, stringInfo, out stringStatus, ref stringOutputResult);
                }
                else
                {
                    stringStatus = "FAILED";
                    if (stringOutputResult == null)
                    {
                        stringOutputResult = new string[3];
                        stringOutputResult[1] = "Could not able to create a report,there is a problem in report creation see log for more details.";
                    }
                    return stringStatus;
                }
            }
            catch (Exception ex)
            {
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                CloseReportService();
            }
        }
        /// <summary>
        /// Same flow as GetDocumenrReports, except that the service also receives the signature
        /// file value before the result is opened through OpenReports.
        /// </summary>
        public string GetDocumenrReportsWithSignature(string[] stringInputs,string stringSignatureFile,string[] stringReportSettings, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objReportservice = objAuthentication.GetServiceAuthentication(stringInfo);
                string stringID = objReportservice.GetDocumentReportWithSignature(out stringStatus, out stringOutputResult, stringInputs,stringSignatureFile, stringInfo, stringReportSettings);
                if (stringID == "SUCCESS")
                {
                    // On success OpenReports downloads the signed output and starts the program
                    // chosen by stringReportSettings[8].
                    return OpenReports(stringInputs[0], stringReportSettings, stringInfo, out stringStatus, ref stringOutputResult);
                }
                else
                {
                    stringStatus = "FAILED";
                    if (stringOutputResult == null)
                    {
                        stringOutputResult = new string[3];
                        // Same fallback message rule as the other document calls: it is used only
                        // when the service returned a null array.
                        stringOutputResult[1] = "Could not able to create a report,there is an problem in report creation see log for more details.";
                    }
                    return stringStatus;
                }
            }
            catch (Exception ex)
            {
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                CloseReportService();
            }
        }
        /// <summary>
        /// To Export the LOV Data to Excel
        /// </summary>
        /// <param name="stringFunctionName">Name of the function, whose LOV has to be exported</param>
        /// <param name="stringExportName">Name of the file to be exported</param>
        /// <param name="stringStatus">Status of the Operation</param>
        /// <param name="stringOutputResult">Output of the Operation</param>
        public string ExportLOVDataToExcel(string stringFunctionName, string[] stringValues, string stringExportName, string stringFlag,string stringLevelName,string stringExpression,string stringOrderBy, out string stringStatus, out string[] stringOutputResult)
        {
            // Gives the out array a value before the try so that every path leaves it assigned.
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objReportservice = objAuthentication.GetServiceAuthentication(stringInfo);
                // The service call returns an ID along with the status. Which branch is taken
                // depends on stringStatus, not on that ID.
                string stringID = objReportservice.ExportLOVToExcel(out stringStatus, out stringOutputResult, stringFunctionName, stringValues, stringExportName, stringFlag, stringLevelName, stringExpression, stringOrderBy, stringInfo);
                if (stringStatus == "SUCCESS")
                    OpenExportedReports(null, null, stringInfo, out stringStatus, ref stringOutputResult);
                return stringID;
            }
            catch (Exception ex)
            {
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                CloseReportService();
            }
        }
        /// <summary>
        /// Downloads an exported Excel file and always opens it in EXCEL.exe. The file is written
        /// straight into G8Reports\&lt;stringInfo[2]&gt;, with no date or time folders, so a new
        /// export with the same name replaces the previous one there.
        /// </summary>
        private string OpenExportedReports(string stringID, string[] stringReportSettings, string[] stringInfo, out string stringStatus, ref string[] stringOutputResult)
        {
            clsFileTransfer objFileTranfer;
            Stream objStartumWeb;
            string stringPath = "";
            long intLenth;
            bool boolAdobeOpen = false;
            string stringFullPath = string.Empty;
            try
            {
                // Both values are copied out before FileDownLoad replaces the array through its
                // out parameter.
                stringFullPath = stringOutputResult[0].ToString();
                stringPath = stringOutputResult[1].ToString();
                objFileTranfer = new clsFileTransfer();

                // The download status is not tested here. As in OpenReportingToolReports, the
                // method continues and sets SUCCESS itself.
                objFileTranfer.FileDownLoad(stringFullPath, out intLenth, out objStartumWeb, stringInfo, out stringStatus, out stringOutputResult);
                if (!Directory.Exists(stringReportDirectory + "\\G8Reports\\" + stringInfo[2].ToUpper().Replace(" ", "") + "\\"))
                    Directory.CreateDirectory(stringReportDirectory + "\\G8Reports\\" + stringInfo[2].ToUpper().Replace(" ", "") + "\\");

                // Example: an export named "Price List.xlsx" for a session folder value of "North
                // Branch" is written to <ReportDirectory>\G8Reports\NORTHBRANCH\PriceList.xlsx.
                stringPath = stringReportDirectory + "\\G8Reports\\" + stringInfo[2].ToUpper().Replace(" ", "") + "\\" + stringPath.Replace(" ","");

                // Removing the old copy is required because the stream below uses CreateNew.
                if (File.Exists(stringPath))
                    File.Delete(stringPath);
                // Same chunked copy as the report helpers: 2048-byte reads, stopping when Read
                // returns 0.
                using (FileStream stmStreamWriter = new FileStream(stringPath, System.IO.FileMode.CreateNew, System.IO.FileAccess.Write))
                {
                    int intBytRead = 2048;
                    byte[] btData = new byte[intBytRead];
                    while (true)
                    {
                        int intBytes = objStartumWeb.Read(btData, 0, intBytRead);
                        if (intBytes == 0)
                        {
                            break;
                        }
                        stmStreamWriter.Write(btData, 0, intBytes);
                    }
                    stmStreamWriter.Close();
                }

                // The program is fixed to Excel here; stringReportSettings is not consulted on
                // this path.
                Process.Start("EXCEL.exe", "\"" + stringPath + "\"");

                // Closes the client before reporting success, so the finally blocks find it
                // Closed.
                objReportservice.Close();
                stringStatus = "SUCCESS";
                stringOutputResult = new string[3];
                stringOutputResult[0] = stringStatus;
                return stringStatus;

            }

            catch (NullReferenceException ex)
            {
                // Uses the same handler pattern as OpenReportingToolReports: log the exception,
                // set FAILED and fill the array from it, returning null.
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            catch (ObjectDisposedException objDisposeEx)
            {
                WriteLog(stringInfo, objDisposeEx);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objDisposeEx, out stringOutputResult);
                return null;
            }
            catch (InvalidOperationException ex)
            {
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            catch (Win32Exception winEx)
            {

                // This retry and its messages read stringReportSettings[8]. ExportLOVDataToExcel
                // passes null for that array.
                try
                {
                    if (stringReportSettings[8].ToUpper() == "PORTALBLEDOCFORMAT")
                        Process.Start("AcroRd32.exe", "\"" + stringPath + "\"");
                    else if (stringReportSettings[8].ToUpper() == "RICHTEXT")
                        Process.Start("wordpad.exe", "\"" + stringPath + "\"");
                    else if (stringReportSettings[8].ToUpper() == "WORDFORWINDOW")
                        Process.Start("WINWORD.exe", "\"" + stringPath + "\"");
                    else if (stringReportSettings[8].ToUpper() == "EXCEL")
                        Process.Start("EXCEL.exe", "\"" + stringPath + "\"");
                    else if (stringReportSettings[8].ToUpper() == "EXCELRECORD")
                        Process.Start("EXCEL.exe", "\"" + stringPath + "\"");
                    boolAdobeOpen = true;
                }
                catch (Exception exs)
                {
                    boolAdobeOpen = false;
                    exs = null;
                }

                if (!boolAdobeOpen)
                {
                    WriteLog(stringInfo, winEx);
                    stringStatus = "FAILED";
                    stringOutputResult = new string[3];
                    stringOutputResult[0] = winEx.GetType().FullName.ToString();

                    if (stringReportSettings[8].ToUpper() == "PORTALBLEDOCFORMAT")
                        stringOutputResult[1] = "Acrobat Reader not installed";
                    else if (stringReportSettings[8].ToUpper() == "WORDFORWINDOW")
                        stringOutputResult[1] = "Ms Word not installed";
                    else if (stringReportSettings[8].ToUpper() == "EXCEL")
                        stringOutputResult[1] = "Ms Excel not installed";
                    else if (stringReportSettings[8].ToUpper() == "EXCELRECORD")
                        stringOutputResult[1] = "Ms Excel not installed";
                    stringOutputResult[2] = winEx.ToString();
                }
                else
                {
                    stringStatus = "SUCCESS";
                    stringOutputResult = new string[3];
                    stringOutputResult[0] = stringStatus;
                }
                winEx = null;
                return null;
            }
            catch (LicenseException licEx)
            {
                WriteLog(stringInfo, licEx);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, licEx, out stringOutputResult);
                return null;

            }
            catch (FileNotFoundException fileNtFndEx)
            {
                WriteLog(stringInfo, fileNtFndEx);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, fileNtFndEx, out stringOutputResult);
                return null;
            }
            catch (Exception ex)
            {
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;

            }
            finally
            {
                // Ends the client on the paths that left before the explicit Close.
                CloseReportService();
            }
        }
        /// <summary>
        /// Runs the same RT report operation as GetRTReportsR2V1 but downloads and opens nothing.
        /// The service's output array goes back to the caller as it is, so the caller can fetch the
        /// file itself.
        /// </summary>
        public string GetRTReportsPortalR1V1(DataSet objDataSetUserSettings, string[] stringArguments, string[] stringReportParameter, string[] stringSettings, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3]; ;
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objReportservice = objAuthentication.GetServiceAuthentication(stringInfo);
                string stringID = objReportservice.GetRTReportR2V1(out stringStatus, out stringOutputResult, objDataSetUserSettings, stringArguments, stringReportParameter, stringSettings,stringInfo);
                if (stringID == "SUCCESS")
                {
                    if (stringReportParameter == null)
                    {
                        stringReportParameter = new string[9];
                        stringReportParameter[8] = "REPORTING TOOL";
                    }
                    // Returns the service's success marker. stringStatus and stringOutputResult
                    // are still the values the service produced.
                    return stringID; 
                }
                else
                {
                    stringStatus = "FAILED";
                    if (stringOutputResult == null)
                    {
                        stringOutputResult = new string[3];
                        stringOutputResult[1] = "Could not able to create a report,there is a problem in report creation see log for more details.";
                    }
                    // Returns FAILED with the service's details when there are any, and the
                    // generic message when the array is null.
                    return stringStatus;
                }                
            }
            catch (Exception ex)
            {
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                CloseReportService();
            }
        }
        /// <summary>
        /// Runs the same document report operation as GetDocumenrReports but skips the download and
        /// open step. On success the service's path and file name stay in the output array for the
        /// caller.
        /// </summary>
        public string GetDocumenrReportsPortal(string[] stringInputs, string[] stringReportSettings, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3]; ;
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objReportservice = objAuthentication.GetServiceAuthentication(stringInfo);
                string stringID = objReportservice.GetDocumentReport(out stringStatus, out stringOutputResult, stringInputs, stringInfo, stringReportSettings);
                if (stringID == "SUCCESS")
                {
                    // Both the return value and stringStatus come from the service untouched on
                    // this path.
                    return stringID;
                }
                else
                {
                    stringStatus = "FAILED";
                    if (stringOutputResult == null)
                    {
                        stringOutputResult = new string[3];
                        stringOutputResult[1] = "Could not able to create a report,there is an problem in report creation see log for more details.";
                    }
                    return stringStatus;
                }
            }
            catch (Exception ex)
            {
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                CloseReportService();
            }
        }
        /// <summary>
        /// Same flow as GetDocumenrReports, but the service builds the report from the supplied
        /// source dataset.
        /// </summary>
        public string GetDocumenrReportsR1V20(DataSet objDatasetSource,string[] stringInputs, string[] stringReportSettings, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3]; ;
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objReportservice = objAuthentication.GetServiceAuthentication(stringInfo);
                string stringID = objReportservice.GetDocumentReportR1V20(out stringStatus, out stringOutputResult, objDatasetSource,stringInputs, stringInfo, stringReportSettings);
                if (stringID == "SUCCESS")
                {
                     // On success the file is opened through OpenReports according to
                     // stringReportSettings[8].
                     return OpenReports(stringInputs[0], stringReportSettings, stringInfo, out stringStatus, ref stringOutputResult);
                }
                else
                {
                    stringStatus = "FAILED";
                    // As in GetSystemReportsR2V1, element 0 is tested rather than the array itself
                    // before the generic message is substituted.
                    if (stringOutputResult[0] == null)
                    {
                        stringOutputResult = new string[3];
                        stringOutputResult[1] = "Could not able to create a report,there is an problem in report creation see log for more details.";
                    }
                    return stringStatus;
                }
            }
            catch (Exception ex)
            {
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                // The catch writes into a fresh stringOutputResult directly instead of using
                // GetOutputResult, since the service may have set the array to null.
                stringOutputResult = new string[3];
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            finally
            {
                CloseReportService();
            }
        }
        /// <summary>
        /// Asks the service for a table of files and then handles every row through OpenReports2.
        /// Rows with a printer name are printed through the Crystal path; all other rows open as
        /// PDF.
        /// </summary>
        public string GetDocumenrReportsR1V21(string[] stringInputs, string[] stringReportSettings, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3]; ;
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objReportservice = objAuthentication.GetServiceAuthentication(stringInfo);
                // Each returned row is read by its PRINTER_NAME, FILE_PATH and FILE_NAME columns.
                DataTable dtbl = objReportservice.GetDocumentReportR1V21(out stringStatus, out stringOutputResult, stringInputs, stringInfo, stringReportSettings);
                // Here the branch is chosen by the status the service returned, because the
                // service returns a table rather than an ID.
                if (stringStatus == "SUCCESS")
                {
                    // An empty table skips the loop, so the service's status and output array are
                    // returned unchanged.
                    foreach (DataRow objDataRow in dtbl.Rows)
                    {
                        // Writes over element 8 of the caller's settings array on every row, so
                        // the caller sees the last row's type after the call. Example: row 1 has
                        // printer "Front Desk", so it becomes CRYSTALREPORT; row 2 has an empty
                        // printer name, so it becomes PORTALBLEDOCFORMAT.
                        if (objDataRow["PRINTER_NAME"].ToString().Length > 0)
                            stringReportSettings[8] = "CRYSTALREPORT";
                        else
                            stringReportSettings[8] = "PORTALBLEDOCFORMAT";
                        // Each call writes over stringStatus and stringOutputResult, so only the
                        // last row's outcome is returned and earlier results are lost. Its return
                        // value is not used.
                        OpenReports2(stringInputs[0], objDataRow["PRINTER_NAME"].ToString(), objDataRow["FILE_PATH"].ToString(), objDataRow["FILE_NAME"].ToString(), stringReportSettings, stringInfo, out stringStatus, out stringOutputResult);
                    }
                    return stringStatus;
                }
                else
                {
                    stringStatus = "FAILED";
                    if (stringOutputResult == null)
                    {
                        stringOutputResult = new string[3];
                        stringOutputResult[1] = "Could not able to create a report,there is an problem in report creation see log for more details.";
                    }
                    return stringStatus;
                }
            }
            catch (Exception ex)
            {
                // Exceptions from the service call or from reading the rows end the call with
                // FAILED and a null return.
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                CloseReportService();
            }
        }
        /// <summary>
        /// Returns the receipt dataset straight from the service without checking anything. The
        /// service's stringStatus and output array pass through unchanged, so the caller must test
        /// stringStatus before using the dataset.
        /// </summary>
        public DataSet GetPOSReceiptReportR1V1(string[] stringInputs, string[] stringReportSettings, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objReportservice = objAuthentication.GetServiceAuthentication(stringInfo);
                DataSet dsResult= objReportservice.GetPOSReceiptReport(out stringStatus, out stringOutputResult, stringInputs, stringInfo, stringReportSettings);
                return dsResult;
            }
            catch (Exception ex)
            {
                // On an exception the caller gets a null dataset, the status FAILED and the
                // exception details in the output array.
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                // Nothing in the try closes the client, so this call always has an open or faulted
                // client to end, unless getting the client itself failed.
                CloseReportService();
            }
        }
    }
}
