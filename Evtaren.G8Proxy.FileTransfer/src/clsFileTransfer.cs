/*
 * Wraps the generated file-transfer proxy so that callers work with plain arguments and out
 * parameters instead of message contracts. Most methods create their own
 * FileTransferServiceClient, make a single service call, Close it on success, and Abort it on
 * failure. On failure they pass stringInfo and the exception to the inherited WriteLog and do not
 * rethrow. The download helpers copy the returned stream to a local file in 2048-byte chunks,
 * while FileDownLoad hands the open stream to its caller. Status out parameters start as "SUCCESS"
 * and take the service's values only once the proxy call returns.
 */
using System;
using System.Configuration;
using System.IO;

namespace Evtaren.G8Proxy.FileTransfer
{
    /// <summary>
    /// Client side wrapper around the file transfer service.
    /// </summary>
    public class clsFileTransfer : ExceptionUtility.ExceptionManager
    {
        /// <summary>
        /// Only the second ExportintoServer overload assigns this field; every other method
        /// declares a local of the same name that hides it.
        /// </summary>
        GSFileTransfer.FileTransferServiceClient objFileTransferService = null;
        #region Destructor
        ~clsFileTransfer() { }
        #endregion
        /// <summary>
        /// The first ExportintoServer overload replaces this on failure with a three-slot array:
        /// exception type name, message and full exception text.
        /// </summary>
        string[] stringOutputResult = new string[7];
        /// <summary>
        /// Downloads a report file from the server and returns its stream and length.
        /// </summary>
        public void FileDownLoad(string stringFilename, out long longLength, out Stream objFileStream, string[] stringInfo, out string stringStatus, out string[] stringResult)
        {
            // If the proxy call throws, the caller still sees this "SUCCESS" and a null
            // stringResult; the failure shows only as longLength 0 and a null stream.
            stringStatus = "SUCCESS";
            stringResult = null;
            GSFileTransfer.FileTransferServiceClient objFileTransferService = new GSFileTransfer.FileTransferServiceClient();

            try
            {
                Stream objStream;
                // The request name goes through a copy because stringFilename itself receives the
                // folder name returned by the service. Both are locals, so the caller's string is
                // unchanged.
                string stringFilenameTemp = stringFilename;
                // The returned length comes from the response's longLength header.
                longLength = objFileTransferService.DownloadReportFile(ref stringFilenameTemp, ref stringInfo, out stringFilename, out stringResult, out stringStatus, out objStream);
                // The stream is passed to the caller still open, so the caller must read and
                // dispose it.
                objFileStream = objStream;
                objFileTransferService.Close();
            }

            catch (Exception ex)
            {
                // Abort is used rather than Close because the channel may be faulted at this
                // point.
                objFileTransferService.Abort();
                longLength = 0;
                ex.ToString();
                objFileStream = null;
                WriteLog(stringInfo, ex);
                ex = null;
            }
        }

        public void ExportintoServer(string[] stringInfo, string stringFilename, string stringDirectory)
        {
            string stringOutResult = String.Empty;
            FileInfo objFileInfo; string[] stringVal = new string[3]; string stringRes = "";
            GSFileTransfer.FileTransferServiceClient objFileTransferService = new GSFileTransfer.FileTransferServiceClient();
            try
            {
                // FileInfo.Name keeps only the file name, so the local folder is not sent;
                // stringDirectory tells the service where to put the file.
                objFileInfo = new FileInfo(stringFilename);
                using (Stream objFileStream = new FileStream(stringFilename, FileMode.Open, FileAccess.Read))
                {
                    // stringVal and stringRes are sent as headers, but
                    // UploadFileIntoServerResponse carries no fields, so nothing comes back
                    // through them.
                    objFileTransferService.UploadFileIntoServer(objFileInfo.Length, objFileInfo.Name, stringDirectory, stringInfo, stringVal, stringRes, objFileStream);
                    objFileTransferService.Close();
                }
            }
            catch (Exception ex)
            {
                // The caller gets no failure signal from this overload; the details are only
                // stored in the shared field and logged.
                stringOutputResult = new string[3];
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                objFileTransferService.Abort();
                WriteLog(stringInfo, ex);
                ex.ToString();
                ex = null;
            }

        }

        /// <summary>
        /// Returns "SUCCESS" when the upload finishes and null on failure, with stringOutResult
        /// then holding the exception type, a message and the full text.
        /// </summary>
        public string ExportintoServer(string[] stringInfo, string stringFilename, string stringDirectory, out string stringStatus, out string[] stringOutResult)
        {
            string stringOutResult1 = String.Empty;
            stringStatus = "SUCCESS";
            stringOutResult = new string[3];
            FileInfo objFileInfo;
            FileStream objFileStream = null;
            try
            {
                // Creating the client inside the try means a failing client constructor is also
                // caught and reported as "FAILED".
                objFileTransferService = new GSFileTransfer.FileTransferServiceClient();
                objFileInfo = new FileInfo(stringFilename);
                // The outer variable is assigned here, not a new one declared, so the finally
                // block can still see the stream.
                using (objFileStream = new FileStream(stringFilename, FileMode.Open, FileAccess.Read))
                {
                    // stringStatus and stringOutResult are sent only as request headers; the empty
                    // response cannot change them, so the success path returns the "SUCCESS" set
                    // above.
                    objFileTransferService.UploadFileIntoServer(objFileInfo.Length, objFileInfo.Name, stringDirectory, stringInfo, stringOutResult, stringStatus, objFileStream);
                    objFileTransferService.Close();
                }
                // The finally block still runs after this return value has been computed.
                return stringStatus;
            }
            catch (Exception ex)
            {
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                stringOutResult = new string[3];
                stringOutResult[0] = ex.GetType().FullName.ToString();
                // Upper-casing both sides makes this a case-insensitive match on the text .NET
                // uses when a file is locked, so the caller gets a readable prompt instead of the
                // raw message.
                if (ex.ToString().ToUpper().Contains("BECAUSE IT IS BEING USED BY ANOTHER PROCESS"))
                {
                    stringOutResult[1] = "Please close the File before process Upload";
                }
                else
                {
                    stringOutResult[1] = ex.Message.ToString();
                }
                stringOutResult[2] = ex.ToString();
                // A null return together with stringStatus "FAILED" is how callers tell this path
                // apart from success.
                return null;
            }
            finally
            {
                // On the success path the using block has already disposed the stream, and
                // FileStream.Close on a disposed stream does nothing.
                if(objFileStream != null)
                {
                    objFileStream.Close();
                }
                // The check skips a second Close when the try block already closed the client.
                if(objFileTransferService != null && objFileTransferService.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objFileTransferService.Close();
                }
            }
        }


        /// <summary>
        /// Unlike the export overloads, this returns nothing and keeps no failure details; errors
        /// are only logged.
        /// </summary>
        public void ExportPictureintoServer(string[] stringInfo, string stringFilename, string stringDirectory)
        {
            string[] stringResult = null;
            string stringStatus = null;
            // Created outside the try, so a null or malformed path throws to the caller. A missing
            // file only fails inside the try, when the FileStream opens.
            FileInfo objFileInfo = new FileInfo(stringFilename);
            GSFileTransfer.FileTransferServiceClient objFileTransferService = new GSFileTransfer.FileTransferServiceClient();
            try
            {
                using (Stream objFileStream = new FileStream(stringFilename, FileMode.Open, FileAccess.Read))
                {
                    // null result and status values are sent as headers, because the picture
                    // upload returns nothing to fill them.
                    objFileTransferService.UploadPictureIntoServer(objFileInfo.Length, objFileInfo.Name, stringDirectory, stringInfo, stringResult, stringStatus, objFileStream);
                    objFileTransferService.Close();
                }
            }
            catch (Exception ex)
            {
                objFileTransferService.Abort();
                WriteLog(stringInfo, ex);
                ex.ToString();
                ex = null;
            }

        }
        /// <summary>
        /// Downloads a file from the server and saves it under the configured attachment path.
        /// </summary>

        public void DownloadFromServer(string stringFilename, string stringFilenameWithID, string stringFilepath, string[] stringInfo, out string stringStatus, out string[] stringResult)
        {

            // As in FileDownLoad, these keep their initial values if the proxy call throws before
            // returning.
            stringStatus = "SUCCESS";
            stringResult = null;
            Stream objStream;

            GSFileTransfer.FileTransferServiceClient objFileTransferService = new GSFileTransfer.FileTransferServiceClient();
            try
            {

                // stringFilenameWithID names the file on the server, and the stringFilepath
                // parameter is overwritten with the server's folder name and not used afterwards.
                objFileTransferService.DownloadFileFromServer(ref stringFilenameWithID, ref stringInfo, out stringFilepath, out stringResult, out stringStatus, out objStream);

                // The local copy is saved as AttachmentPath plus a backslash plus stringFilename.
                // If the key is missing, ToString on null throws, which lands in the catch below.
                // FileMode.Create overwrites an existing file.
                FileStream objFileStream = new FileStream(ConfigurationManager.AppSettings["AttachmentPath"].ToString() + "\\" + stringFilename, FileMode.Create, FileAccess.Write);

                int intReadBytes = 0;
                
                // Example: a 5000-byte stream could be read as 2048, 2048 and 904 bytes, then 0.
                // Only a zero read ends the loop, so short reads are fine.
                int lengthBuffer = 2048;
                

                byte[] bytesBuffer = new byte[lengthBuffer];
                try
                {
                    while (true)
                    {
                        intReadBytes = objStream.Read(bytesBuffer, 0, lengthBuffer);
                        if (intReadBytes == 0)
                            break;
                        objFileStream.Write(bytesBuffer, 0, intReadBytes);
                    }
                    objFileStream.Close();
                }
                finally
                {
                    // The stream was already closed above; this Dispose covers the case where Read
                    // or Write throws mid-copy.
                    if (objFileStream != null)
                    {
                        ((IDisposable)objFileStream).Dispose();
                    }
                }
                // The client is closed only after the response stream has been fully read.
                objFileTransferService.Close();

            }

            catch (Exception ex)
            {
                objFileTransferService.Abort();
                WriteLog(stringInfo, ex);
                ex.ToString();
                ex = null;
            }
        }

        /// <summary>
        /// Downloads a report file from the server and saves it to the path returned by the server.
        /// </summary>
        public void Download(string stringFilename, string stringFilepath, string[] stringInfo, out string stringStatus, out string[] stringResult)
        {
            Stream objStream;
            int i = 2048;
            stringStatus = "SUCCESS";
            stringResult = null;
            GSFileTransfer.FileTransferServiceClient objFileTransferService = new GSFileTransfer.FileTransferServiceClient();
            try
            {

                // The stringFilepath argument is ignored; it is overwritten with the folder value
                // the service returns, and that value becomes the local save path.
                objFileTransferService.DownloadReportFile(ref stringFilename, ref stringInfo, out stringFilepath, out stringResult, out stringStatus, out objStream);

                // A null path from the service makes this constructor throw, which is caught and
                // logged below.
                FileStream objFileStream = new FileStream(stringFilepath, FileMode.Create, FileAccess.Write);

                int intReadBytes = 0;

                int lengthBuffer = 2048;



                byte[] bytesBuffer = new byte[lengthBuffer];
                try
                {
                    while (true)
                    {
                        intReadBytes = objStream.Read(bytesBuffer, 0, lengthBuffer);
                        if (intReadBytes == 0)
                            break;
                        objFileStream.Write(bytesBuffer, 0, intReadBytes);
                    }
                    objFileStream.Close();
                }
                finally
                {
                    if (objFileStream != null)
                    {
                        ((IDisposable)objFileStream).Dispose();
                    }
                }
                objFileTransferService.Close();

            }

            catch (Exception ex)
            {
                objFileTransferService.Abort();
                WriteLog(stringInfo, ex);
                ex.ToString();
                ex = null;
            }

        }


        /// <summary>
        /// Deletes a file from a directory on the server.
        /// </summary>
        public void DeleteFiles(string DirectoryName, string stringFileName, string[] stringInfo, out string stringStatus, out string[] stringResult)
        {
            // The service's own status and result values reach the caller through the out
            // parameters of the proxy call below. The bool the service returns is discarded.
            stringResult = null;
            stringStatus = "SUCCESS";
            GSFileTransfer.FileTransferServiceClient objFileTransferService = new GSFileTransfer.FileTransferServiceClient();
            try
            {


                objFileTransferService.DeleteFiles(out stringStatus, out stringResult, DirectoryName, stringFileName, stringInfo);
                objFileTransferService.Close();
            }
            catch (Exception ex)
            {
                objFileTransferService.Abort();
                WriteLog(stringInfo, ex);
                ex.ToString();
                ex = null;
            }

        }

        /// <summary>
        /// Lists the files of a directory on the server.
        /// </summary>
        public string[] ListFiles(string DirectoryName, string[] stringInfo, out string stringStatus, out string[] stringResult)
        {
            // If the call throws, the caller gets null, "SUCCESS" and a null stringResult.
            stringStatus = "SUCCESS";
            stringResult = null;
            GSFileTransfer.FileTransferServiceClient objFileTransferService = new GSFileTransfer.FileTransferServiceClient();
            try
            {
                string[] stringFileNameCollection;
                // The proxy's stringStatus and stringResult out parameters write straight into
                // this method's out parameters.
                stringFileNameCollection = objFileTransferService.ListFiles(out stringStatus, out stringResult, DirectoryName, stringInfo);
                objFileTransferService.Close();
                return stringFileNameCollection;
            }
            catch (Exception ex)
            {
                objFileTransferService.Abort();
                WriteLog(stringInfo, ex);
                ex.ToString();
                ex = null;
                return null;
            }

        }


        public void Downloads(string stringFilename, string stringFilepath, string[] stringInfo, out string stringStatus, out string[] stringResult)
        {
            stringStatus = "SUCCESS";
            stringResult = null;
            GSFileTransfer.FileTransferServiceClient objFileTransferService = new GSFileTransfer.FileTransferServiceClient();
            try
            {

                int intReadBytes = 0; Stream objStream;
                int lengthBuffer = 2048;

                // Uses the DownloadFile operation, unlike Download, which uses DownloadReportFile.
                // The local save path again comes from the server's folder value.
                objFileTransferService.DownloadFile(ref stringFilename, ref stringInfo, out stringFilepath, out stringResult, out stringStatus, out objStream);

                // CreateDirectory builds any missing parent folders. The file itself is written to
                // the path the server returns, whichever directory that names.
                if (!Directory.Exists(ConfigurationManager.AppSettings["ReportDirectory"].ToString() + "\\G8LMSBIReports\\"))
                {
                    Directory.CreateDirectory(ConfigurationManager.AppSettings["ReportDirectory"].ToString() + "\\G8LMSBIReports\\");

                }
                FileStream objFileStream = new FileStream(stringFilepath, FileMode.Create, FileAccess.Write);
                try
                {
                    byte[] bytesBuffer = new byte[lengthBuffer];
                    while (true)
                    {
                        intReadBytes = objStream.Read(bytesBuffer, 0, lengthBuffer);
                        if (intReadBytes == 0)
                            break;
                        else
                            objFileStream.Write(bytesBuffer, 0, intReadBytes);
                    }
                    objFileStream.Close();
                }
                finally
                {
                    if (objFileStream != null)
                    {
                        ((IDisposable)objFileStream).Dispose();
                    }
                }
                objFileTransferService.Close();

            }

            catch (Exception ex)
            {
                objFileTransferService.Abort();
                WriteLog(stringInfo, ex);
                ex.ToString();
                ex = null;
            }

        }


        public void DownloadLicenseAgreement(string stringFilename, string stringFilepath, string[] stringInfo, out string stringStatus, out string[] stringResult)
        {
            stringStatus = "SUCCESS";
            stringResult = null;
            GSFileTransfer.FileTransferServiceClient objFileTransferService = new GSFileTransfer.FileTransferServiceClient();
            try
            {

                int intReadBytes = 0; Stream objStream;
                int lengthBuffer = 2048;

                // Same copy pattern as Downloads, against the license-agreement operation, with
                // the destination path taken from the service's response.
                objFileTransferService.DownloadLicenseAgreement(ref stringFilename, ref stringInfo, out stringFilepath, out stringResult, out stringStatus, out objStream);

                FileStream objFileStream = new FileStream(stringFilepath, FileMode.Create, FileAccess.Write);
                try
                {
                    byte[] bytesBuffer = new byte[lengthBuffer];
                    while (true)
                    {
                        intReadBytes = objStream.Read(bytesBuffer, 0, lengthBuffer);
                        if (intReadBytes == 0)
                            break;
                        else
                            objFileStream.Write(bytesBuffer, 0, intReadBytes);
                    }
                    objFileStream.Close();
                }
                finally
                {
                    if (objFileStream != null)
                    {
                        ((IDisposable)objFileStream).Dispose();
                    }
                }
                objFileTransferService.Close();

            }

            catch (Exception ex)
            {
                objFileTransferService.Abort();
                WriteLog(stringInfo, ex);
                ex.ToString();
                ex = null;
            }

        }

        /// <summary>
        /// Unlike DownloadLicenseAgreement, the caller picks the destination here; the server's
        /// folder value is not used for saving.
        /// </summary>
        public void DownloadFiles(string stringSourceFilename, string stringDestinationFilepath, string[] stringInfo, out string stringStatus, out string[] stringResult)
        {
            stringStatus = "SUCCESS";
            stringResult = null;
            GSFileTransfer.FileTransferServiceClient objFileTransferService = new GSFileTransfer.FileTransferServiceClient();
            try
            {

                int intReadBytes = 0; Stream objStream;
                int lengthBuffer = 2048;

                // stringSourceFilename is both the ref name and the out folder slot. The proxy
                // assigns the returned file name first and the folder name second, so the variable
                // ends up holding the folder name; it is a by-value parameter, so the caller is
                // unaffected.
                objFileTransferService.DownloadLicenseAgreement(ref stringSourceFilename, ref stringInfo, out stringSourceFilename, out stringResult, out stringStatus, out objStream);

                // FileMode.Create truncates any existing file at stringDestinationFilepath before
                // the copy starts.
                FileStream objFileStream = new FileStream(stringDestinationFilepath, FileMode.Create, FileAccess.Write);
                try
                {
                    byte[] bytesBuffer = new byte[lengthBuffer];
                    while (true)
                    {
                        intReadBytes = objStream.Read(bytesBuffer, 0, lengthBuffer);
                        if (intReadBytes == 0)
                            break;
                        else
                            objFileStream.Write(bytesBuffer, 0, intReadBytes);
                    }
                    objFileStream.Close();
                }
                finally
                {
                    if (objFileStream != null)
                    {
                        ((IDisposable)objFileStream).Dispose();
                    }
                }
                objFileTransferService.Close();

            }

            catch (Exception ex)
            {
                objFileTransferService.Abort();
                WriteLog(stringInfo, ex);
                ex.ToString();
                ex = null;
            }

        }
    }
}
