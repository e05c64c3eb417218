/*
 * Lists, uploads and opens the files stored on the server for one transaction ID. `_stringId` must
 * be set before the window loads, because the `Loaded` handler reads it to fill the list;
 * `DocumentAttachement` sets it in its constructor. Each button handler checks `stringStatus` for
 * "SUCCESS" and shows `stringResult` through `CommonFunctions` otherwise. After an upload, the
 * list is fetched again and the current row, if one was given, is flagged.
 */
using System.Configuration;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using Evtaren.G8CLS.ClientLibrary;
using Evtaren.G8Proxy.FileTransfer;

namespace Evtaren.G8CLS.Browser
{
    // A transaction's attached documents (window wndAttachment), kept on the server in the folder named
    // by the transaction ID through clsFileTransfer: Add uploads a file and marks the row DOCUMENT_ATTACHED,
    // Open downloads the chosen file to AttachmentPath and opens it.
    public class Attachment : Window
    {
        /// <summary>
        /// Server folder key for this window's files; every list, upload and download call uses it.
        /// </summary>
        public string _stringId;
        /// <summary>
        /// Optional row to flag once a file is uploaded; it may stay null.
        /// </summary>
        public DataRowView _DataRowViewCurrent;
        ListBox lstFiles = new ListBox { Height = 200 };
        clsFileTransfer objFileTransfer = new clsFileTransfer();
        /// <summary>
        /// Status and result of the last `clsFileTransfer` call, shared by all handlers and
        /// overwritten on each call.
        /// </summary>
        string stringStatus;
        string[] stringResult;

        public Attachment()
        {
            Name = "wndAttachment"; Title = "Attachments"; Width = 400; SizeToContent = SizeToContent.Height;
            Button btnAdd = new Button { Content = "Add" }, btnOpen = new Button { Content = "Open" };
            btnAdd.Click += BtnAdd_Click;
            btnOpen.Click += BtnOpen_Click;
            Content = new StackPanel { Margin = new Thickness(10), Children = { lstFiles, btnAdd, btnOpen } };
            // The list is read when the window loads rather than here, so a caller can still set
            // `_stringId` after construction.
            Loaded += (s, e) => lstFiles.ItemsSource = objFileTransfer.ListFiles(_stringId, CommonFunctions.ServiceSettings(), out stringStatus, out stringResult);
        }

        private void BtnAdd_Click(object sender, RoutedEventArgs e)
        {
            Microsoft.Win32.OpenFileDialog objOpenFileDialog = new Microsoft.Win32.OpenFileDialog();
            if (objOpenFileDialog.ShowDialog() != true)
                return;
            // Uploads the chosen file under the `_stringId` folder; on failure the row stays
            // unflagged and the list is not refreshed.
            objFileTransfer.ExportintoServer(CommonFunctions.ServiceSettings(), objOpenFileDialog.FileName, _stringId, out stringStatus, out stringResult);
            if (stringStatus != "SUCCESS")
            {
                CommonFunctions.ShowErrorMessage(stringResult);
                return;
            }
            // Windows opened without a row skip the flag but still upload.
            if (_DataRowViewCurrent != null)
                _DataRowViewCurrent.Row["DOCUMENT_ATTACHED"] = "Y";
            // Fetches the list again so the new file appears.
            lstFiles.ItemsSource = objFileTransfer.ListFiles(_stringId, CommonFunctions.ServiceSettings(), out stringStatus, out stringResult);
        }

        private void BtnOpen_Click(object sender, RoutedEventArgs e)
        {
            if (lstFiles.SelectedItem == null)
                return;
            // Keeps only the file name of the listed entry; it is used both in the server path
            // `_stringId\name` and in the local path.
            string stringFile = System.IO.Path.GetFileName(lstFiles.SelectedItem.ToString());
            objFileTransfer.DownloadFromServer(stringFile, _stringId + "\\" + stringFile, null, CommonFunctions.ServiceSettings(), out stringStatus, out stringResult);
            // On success, starts the file of that name under the `AttachmentPath` setting through
            // the shell.
            if (stringStatus == "SUCCESS")
                System.Diagnostics.Process.Start(ConfigurationManager.AppSettings["AttachmentPath"] + "\\" + stringFile);
            else
                CommonFunctions.ShowErrorMessage(stringResult);
        }
    }

    // The same attachment window opened from CommonWindow for a screen's record.
    public class DocumentAttachement : Attachment
    {
        public DocumentAttachement(string stringComponentID, string stringID) { _stringId = stringID; }
    }
}
