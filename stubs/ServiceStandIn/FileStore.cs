// Stand-in for the FileTransfer server's file store (the FileTransfer proxy's and the launcher's contracts), which can't be had. Files are
// kept under the folder the FileStoreFolder setting names (shipped: the host's ReportLogFolder, so the host's import reads
// an upload), at the directory and name a call gives ('\' read as '/'): an upload is written there, a download gives its
// bytes back (FAILED for a file that isn't there), ListFiles names a directory's files. Versions.txt in that folder holds
// one line per application, "id|application version|framework version|DLL-info folder|MSI flag|framework id", which
// GetVersionNumberR1V1 answers (FAILED for an id it lacks); DownloadInstaller gives the file <id>.<file type> (G8CLSR1V21.CAB).
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using Evtaren.G8Proxy.FileTransfer.GSFileTransfer;

namespace ServiceStandIn
{
    public static class FileStore
    {
        private static string Stored(params string[] stringParts)
        {
            return Path.Combine(new[] { ConfigurationManager.AppSettings["FileStoreFolder"] }.Concat(stringParts).ToArray()).Replace('\\', '/');
        }

        /// <summary>Answers the operations that keep or give files into objResult; false for the others.</summary>
        public static bool Answer(MethodInfo objMethod, object[] objArgs, out object objResult)
        {
            objResult = null;
            string stringFile;
            switch (objMethod.Name)
            {
                case "UploadFile":
                case "UploadFileIntoServer":
                case "UploadPictureIntoServer":
                    RemoteFileInfo objUpload = (RemoteFileInfo)objArgs[0];
                    stringFile = Stored(objUpload.stringFolderName, objUpload.stringFileName);
                    Directory.CreateDirectory(Path.GetDirectoryName(stringFile));
                    using (FileStream objStream = File.Create(stringFile))
                        objUpload.objFileByteStream.CopyTo(objStream);
                    objResult = Activator.CreateInstance(objMethod.ReturnType);
                    return true;
                case "DownloadFile":
                case "DownloadReportFile":
                case "DownloadFileFromServer":
                case "DownloadLicenseAgreement":
                    DownloadRequest objRequest = (DownloadRequest)objArgs[0];
                    stringFile = Stored(objRequest.stringFileName);
                    if (File.Exists(stringFile))
                        objResult = new RemoteFileInfo(new FileInfo(stringFile).Length, objRequest.stringFileName, null, objRequest.stringInfo, null, "SUCCESS", new MemoryStream(File.ReadAllBytes(stringFile)));
                    else
                        objResult = new RemoteFileInfo(0, objRequest.stringFileName, null, objRequest.stringInfo, new[] { "Error", "No file " + objRequest.stringFileName, null }, "FAILED", new MemoryStream());
                    return true;
                case "ListFiles":
                    stringFile = Stored((string)objArgs[2]);
                    objResult = Directory.Exists(stringFile) ? Directory.GetFiles(stringFile).Select(Path.GetFileName).ToArray() : new string[0];
                    return true;
                case "GetVersionNumberR1V1":
                    stringFile = Stored("Versions.txt");
                    string[] stringEntry = File.Exists(stringFile) ? File.ReadAllLines(stringFile).Select(stringLine => stringLine.Split('|')).FirstOrDefault(stringFields => stringFields[0] == (string)objArgs[2]) : null;
                    if (stringEntry == null)
                    {
                        objArgs[0] = "FAILED";
                        objArgs[1] = new[] { "Error", "No version entry for " + objArgs[2], null };
                    }
                    objResult = stringEntry == null ? null : stringEntry.Skip(1).ToArray();
                    return true;
                case "DownloadInstaller":
                    JalriFen.FileTransfer.DownloadRequest objInstaller = (JalriFen.FileTransfer.DownloadRequest)objArgs[0];
                    stringFile = Stored(objInstaller.ApplicationID + "." + objInstaller.FileType);
                    objResult = new JalriFen.FileTransfer.RemoteFileInfo { FileName = Path.GetFileName(stringFile), Length = new FileInfo(stringFile).Length, FileByteStream = new MemoryStream(File.ReadAllBytes(stringFile)) };
                    return true;
            }
            return false;
        }
    }
}
