/*
 * Launches and updates another executable named by the ExeName app setting, which lives in the
 * process's current directory. On load it tests internet access: with none it simply starts that
 * executable and closes; otherwise it may first unpack bundled archives, then a background check
 * reads the target's config and asks a file-transfer service for version data. The check returns a
 * string dictionary of flags and values, which the UI thread stores in a field and passes to an
 * update worker. Before that worker runs, running copies are killed; the worker then downloads and
 * expands or installs packages, and its completion handler starts the executable. The boolclose
 * flag records that an error was already shown, and the completion and button handlers read it to
 * decide on an explicit shutdown.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Windows;
using System.Linq;
using System.Configuration;
using System.Windows.Forms;
using System.ComponentModel;
using System.Xml;
using System.Collections.Generic;
using Microsoft.Win32;
using JalriFen.FileTransfer;
using System.ServiceModel;
using System.Net.Sockets; 
using MessageBox = System.Windows.MessageBox;

namespace JalriFen
{
    /// <summary>
    /// Interaction logic for G8CLSR1V21_TOUCH.xaml
    /// </summary>
    public partial class G8CLSR1V21_TOUCH : Window
    {
        /// <summary>
        /// Workers for the optional extract stage, the version check and the update. The extract,
        /// check and update completion handlers each set their own field back to null in a finally
        /// block.
        /// </summary>
        BackgroundWorker objBackgroundWorkerChecker;
        BackgroundWorker objBackgroundWorkerUpdate;
        BackgroundWorker objBackgroundWorkerExtract;
        /// <summary>
        /// Set on the UI thread from the check worker's result and handed to the update worker as
        /// its argument. The worker methods declare locals with this same name, so only the check
        /// completion handler reads or writes this field.
        /// </summary>
        Dictionary<string, string> objDictionaryUpdateVersion;
        /// <summary>
        /// Set to true by most error handlers after they show a message. Button_Click and the check
        /// completion handler's catch test it to end the application explicitly.
        /// </summary>
        bool boolclose = false;

        public G8CLSR1V21_TOUCH()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Launches the worker thread.
        /// </summary>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                this.Topmost = false; 
                
                // Without a reachable connection, no check or update is attempted and the
                // installed executable is started directly.
                if (CheckForInternetConnection())
                {
                    // The path is the current directory plus ExeName plus ".config", so ExeName
                    // "Client.exe" tests for Client.exe.config. When that file is missing, the
                    // bundled archives are unpacked first. The check only starts afterwards, from
                    // the extract completion handler, because the check loads this same file.
                    if (!System.IO.File.Exists(System.Environment.CurrentDirectory + @"\" + System.Configuration.ConfigurationManager.AppSettings["ExeName"].ToString() + ".config"))
                    {
                        this.txtStarting.Text = "Starting...";
                         objBackgroundWorkerExtract = new BackgroundWorker();
                        objBackgroundWorkerExtract.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BackgroundWorkerExtract_DoWork);
                        objBackgroundWorkerExtract.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BackgroundWorkerExtract_RunWorkerCompleted);
                        // The three settings are the first CAB, the second CAB and the MSI, in
                        // that order. BackgroundWorkerExtract_DoWork reads them by index 0, 1 and
                        // 2.
                        objBackgroundWorkerExtract.RunWorkerAsync(new string[] { ConfigurationManager.AppSettings["ApplicationCAB"].ToString(), ConfigurationManager.AppSettings["ApplicationCAB1"].ToString(), ConfigurationManager.AppSettings["FrameworkMSI"].ToString() });
                    }
                   
                    else
                    {
                        this.txtStarting.Text = "Connecting...";
                       
                        objBackgroundWorkerChecker = new BackgroundWorker();
                        objBackgroundWorkerChecker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BackgroundWorkerCheck_DoWork);
                        objBackgroundWorkerChecker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BackgroundWorkerCheck_RunWorkerCompleted);
                        // The worker's argument is the ExeName value, from which it builds the
                        // config path to load.
                        objBackgroundWorkerChecker.RunWorkerAsync(ConfigurationManager.AppSettings["ExeName"].ToString());
                    }
                }
                else
                {
                    StartApplicationExeWithoutNetworkConnection();
                }
               

            }
            catch (Exception ex)
            {
                // Any failure here is shown and marks the window for explicit shutdown. For
                // example, a missing app setting makes ToString throw on null.
                MessageBox.Show(ex.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Hand);
                boolclose = true;
            }
        }

        /// <summary>
        /// Runs on a worker thread and unpacks locally bundled packages. The first CAB and, if
        /// present, the second are expanded into the current directory, every *.OSD file there is
        /// deleted, and the MSI, if present, is installed with msiexec. Everything sits inside the
        /// first CAB's existence test, so the second CAB, the OSD cleanup and the MSI are all
        /// skipped when the first CAB is missing.
        /// </summary>
        private void BackgroundWorkerExtract_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                string[] strcablist = (string[])e.Argument;
                FileInfo fileinfo = new FileInfo(System.Environment.CurrentDirectory + @"\" + strcablist[0]);
                if (fileinfo.Exists)
                {
                    Process objprocess = new Process();
                    objprocess.StartInfo.FileName = "Expand";
                    // expand with -F:* extracts every file in the cabinet. Source and destination
                    // are quoted so paths with spaces stay single arguments. With current
                    // directory C:\Work and CAB app.cab, the arguments are "C:\Work\app.cab" -F:*
                    // "C:\Work".
                    objprocess.StartInfo.Arguments = "\"" + System.Environment.CurrentDirectory + @"\" + strcablist[0] + "\" -F:* \"" + System.Environment.CurrentDirectory + "\"";
                    objprocess.StartInfo.RedirectStandardError = true;
                    objprocess.StartInfo.RedirectStandardOutput = true;
                    objprocess.StartInfo.UseShellExecute = false;
                    objprocess.StartInfo.CreateNoWindow = true;
                    objprocess.Start();
                    // Standard output is read to its end before WaitForExit, so the call returns
                    // only after expand has finished writing. The captured text is not inspected,
                    // so expand's exit status does not affect the next steps.
                    string output = objprocess.StandardOutput.ReadToEnd();
                    objprocess.WaitForExit();
                    objprocess.Close();

                    // The second CAB is optional. It goes through the same expand step into the
                    // same directory, so a file present in both cabinets ends up as the second
                    // one's copy.
                    fileinfo = new FileInfo(System.Environment.CurrentDirectory + @"\" + strcablist[1]);
                    if (fileinfo.Exists)
                    {
                        objprocess = new Process();
                        objprocess.StartInfo.FileName = "Expand";
                        objprocess.StartInfo.Arguments = "\"" + System.Environment.CurrentDirectory + @"\" + strcablist[1] + "\" -F:* \"" + System.Environment.CurrentDirectory + "\"";
                        objprocess.StartInfo.RedirectStandardError = true;
                        objprocess.StartInfo.RedirectStandardOutput = true;
                        objprocess.StartInfo.UseShellExecute = false;
                        objprocess.StartInfo.CreateNoWindow = true;
                        objprocess.Start();
                        string output1 = objprocess.StandardOutput.ReadToEnd();
                        objprocess.WaitForExit();
                        objprocess.Close();
                    }
                    // Deletes every *.OSD file in the current directory, whether or not it came
                    // from these cabinets.
                    foreach (var file in new DirectoryInfo(System.Environment.CurrentDirectory).GetFiles("*.OSD"))
                    {
                        file.Delete();
                    }


                    fileinfo = new FileInfo(System.Environment.CurrentDirectory + @"\" + strcablist[2]);
                    if (fileinfo.Exists)
                    {
                        objprocess = new Process();
                        objprocess.StartInfo.FileName = "msiexec.exe";
                        // /i installs the package and /qb shows only a basic progress UI. This
                        // call blocks until msiexec exits, so the extract worker completes only
                        // after the install.
                        objprocess.StartInfo.Arguments = "/i \"" + System.Environment.CurrentDirectory + @"\" + strcablist[2] + "\" /qb";
                        objprocess.StartInfo.RedirectStandardError = true;
                        objprocess.StartInfo.RedirectStandardOutput = true;
                        objprocess.StartInfo.UseShellExecute = false;
                        objprocess.StartInfo.CreateNoWindow = true;
                        objprocess.Start();
                        string output2 = objprocess.StandardOutput.ReadToEnd();
                        objprocess.WaitForExit();
                        objprocess.Close();
                    }
                }

                
            }
            catch (Exception ex)
            {
                // Errors here only set boolclose. The completion handler still runs afterwards and
                // starts the check.
                MessageBox.Show(ex.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Hand);
                boolclose = true;
            }
        }

        /// <summary>
        /// Runs on the UI thread once extraction ends, whatever its outcome. It starts the check
        /// worker with ExeName exactly as Window_Loaded does when the config already exists.
        /// </summary>
        private void BackgroundWorkerExtract_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            try
            {
                    this.txtStarting.Text = "Connecting...";
                    objBackgroundWorkerChecker = new BackgroundWorker();
                    objBackgroundWorkerChecker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BackgroundWorkerCheck_DoWork);
                    objBackgroundWorkerChecker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BackgroundWorkerCheck_RunWorkerCompleted);
                    objBackgroundWorkerChecker.RunWorkerAsync(ConfigurationManager.AppSettings["ExeName"].ToString());
            }
            catch (Exception ex)
            {
                Topmost = false;
                MessageBox.Show(ex.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Hand);
                boolclose = true;
                ex = null;
            }
            finally
            {
                
                    // Drops the finished extract worker whether or not starting the check
                    // succeeded.
                    objBackgroundWorkerExtract = null;
            }
        }


        /// <summary>
        /// Reads ApplicationID, AuthenticationVersion and FrameworkVersion from the target's config
        /// and calls GetVersionNumberR1V1 with them plus the machine, domain and user names. It
        /// turns the returned array into the flag dictionary placed in e.Result. The result stays
        /// null when the service returns null or any step throws; in the throwing case the catch
        /// shows a message chosen by exception type and sets boolclose.
        /// </summary>
        private void BackgroundWorkerCheck_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            FileTransferServiceClient objFileTransferService = null;            
            XmlDocument objXmlConfigValue = null;
            XmlNodeList objXmlListNodes = null;
            // A local that shadows the field of the same name. Only e.Result carries it back to
            // the UI thread.
            Dictionary<string, string> objDictionaryUpdateVersion;
            string strComputerName=null;
            string strDomain=null;
            string strUserName=null;
            string strApplicationID = null ;
            string strAuthenticationVersion=null;
            string strFrameworkVersion=null;
            string[] strVersion;
            string[] strEXE=null;
            string strDescription;
            bool blnLoadingValue=true;
            string startupPath;
            try
            {
                objXmlConfigValue = new XmlDocument();
                startupPath=System.Environment.CurrentDirectory;
                // With ExeName "Client.exe" this loads Client.exe.config from the current
                // directory. A missing file raises FileNotFoundException, which gets its own
                // message in the catch below.
                objXmlConfigValue.Load(startupPath + @"\" + e.Argument.ToString() + ".config");
                objXmlListNodes = objXmlConfigValue.SelectNodes("/configuration/appSettings");
                
                foreach (XmlNode nodeLOCALDetails in objXmlListNodes)
                {
                    foreach (XmlNode childnodesprice in nodeLOCALDetails.ChildNodes)
                    {
                        // Skips child nodes whose Attributes is null or empty, such as XML
                        // comments, before reading the key attribute.
                        if (childnodesprice.Attributes != null && childnodesprice.Attributes.Count > 0)
                        {
                            if (childnodesprice.Attributes["key"].Value == "ApplicationID")
                            {
                                strApplicationID = childnodesprice.Attributes["value"].Value;
                            }
                            if (childnodesprice.Attributes["key"].Value == "AuthenticationVersion")
                            {
                                strAuthenticationVersion = childnodesprice.Attributes["value"].Value;
                            }
                            if (childnodesprice.Attributes["key"].Value == "FrameworkVersion")
                            {
                                strFrameworkVersion = childnodesprice.Attributes["value"].Value;
                            }
                            // Stops scanning this appSettings section once all three values are
                            // known. Until then, a later entry with the same key overwrites an
                            // earlier one; after that point, later entries are not read.
                            if (strApplicationID != null && strAuthenticationVersion != null && strFrameworkVersion != null)
                            {
                                break;
                            }
                        }
                    }
                }           

                // Machine, domain and user names are sent with the application ID in each service
                // call made by this class.
                strComputerName = SystemInformation.ComputerName;
                strDomain = SystemInformation.UserDomainName;
                strUserName = SystemInformation.UserName;


                // Builds the WCF client from the endpoint configuration named
                // "BasicHttpBinding_IFileTransferService" in this application's own config.
                objFileTransferService = new FileTransferServiceClient("BasicHttpBinding_IFileTransferService");

                // Array slots as used below: [0] is compared with AuthenticationVersion; [1] with
                // FrameworkVersion and stored as FrameworkVersion; [2] is tested as a directory
                // and stored as DLLInfo; [3] is compared with "Y" and stored as IsMSI; [4] is
                // matched against registry DisplayName values and stored as FrameworkID.
                strVersion = objFileTransferService.GetVersionNumberR1V1(out strDescription, out strEXE, strApplicationID, strUserName, strComputerName, strDomain);
                if (strVersion != null)
                {
                    objDictionaryUpdateVersion = new Dictionary<string, string>();
                    // Any string difference requests an application update, not just a higher
                    // number. Server "2.1" against config "2.0" gives "true", and "2.0" against
                    // "2.0" gives "false".
                    if (strVersion[0] !=strAuthenticationVersion)
                    {
                        objDictionaryUpdateVersion.Add("Application", "true");
                    }
                    else
                    {
                        objDictionaryUpdateVersion.Add("Application", "false");
                    }
                    // The Framework flag is decided in order. First, a differing [1] means "true".
                    // Otherwise, with [3] equal to "Y", it is "false" only if an uninstall entry's
                    // DisplayName equals [4]. Otherwise it is "false" only if folder [2] exists
                    // and holds at least one file.
                    if (strVersion.Length > 1 && strVersion[1] != strFrameworkVersion)
                    {
                        blnLoadingValue = true;
                        objDictionaryUpdateVersion.Add("Framework", "true");
                    }
                    else if (strVersion[3] == "Y")
                    {
                        string registryKey = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall";

                             blnLoadingValue = true;
                            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(registryKey))
                            {
                                // Opens each subkey under the Uninstall key and reads its
                                // DisplayName. Entries without that value yield null and are
                                // passed over by the test below.
                                foreach (var stringSubkeys in (key.GetSubKeyNames()).Select(stringSubkeys => new { stringSubkeys, stringParticularName = key.OpenSubKey(stringSubkeys) }).Select(aq => new { stringApplication = aq.stringParticularName.GetValue("DisplayName") }))
                                {
                                    if (stringSubkeys.stringApplication != null && stringSubkeys.stringApplication.ToString() == strVersion[4])
                                    {
                                        // A matching DisplayName means the framework is already
                                        // registered, so the flag ends up "false".
                                        blnLoadingValue = false; ;
                                    }
                                }
                            }
                            if (blnLoadingValue)
                            {
                                objDictionaryUpdateVersion.Add("Framework", "true");
                            }
                            else
                            {
                                objDictionaryUpdateVersion.Add("Framework", "false");
                            }
                    }
                    else if (System.IO.Directory.Exists(strVersion[2]) && System.IO.Directory.GetFiles(strVersion[2]).Length > 0)
                    {
                        objDictionaryUpdateVersion.Add("Framework", "false");
                    }
                    else
                    {
                        objDictionaryUpdateVersion.Add("Framework", "true");
                    }
                    // These entries carry the service data to the update worker: ApplicationID for
                    // the downloads, DLLInfo and IsMSI for how the framework is applied,
                    // FrameworkVersion to write back into the config, and ExeName to locate that
                    // config.
                    objDictionaryUpdateVersion.Add("ApplicationID", strApplicationID);
                    objDictionaryUpdateVersion.Add("DLLInfo", strVersion[2]);
                    objDictionaryUpdateVersion.Add("IsMSI", strVersion[3]);
                    objDictionaryUpdateVersion.Add("FrameworkVersion", strVersion[1]);

                    objDictionaryUpdateVersion.Add("ExeName", e.Argument.ToString());

                    // FrameworkID is added only when [4] is non-null. The update worker reads it
                    // only in its MSI branch.
                    if (strVersion[4] != null)
                    {
                        objDictionaryUpdateVersion.Add("FrameworkID", strVersion[4]);
                    }
                    e.Result = objDictionaryUpdateVersion;
                }
            }
            catch (Exception ex)
            {
                // Exceptions are matched by full type name. Endpoint-not-found or activation
                // failures get a connection message; FileNotFoundException, for example from the
                // config load above, gets an installation message; anything else shows its own
                // text.
                if (ex.GetType().FullName.ToString() == "System.ServiceModel.EndpointNotFoundException" || ex.GetType().FullName.ToString() == "System.ServiceModel.ServiceActivationException")
                {
                    MessageBox.Show("Connection to the Application Server is Failed", "Error", MessageBoxButton.OK, MessageBoxImage.Hand);
                }
                else if (ex.GetType().FullName.ToString() == "System.IO.FileNotFoundException")
                {
                    MessageBox.Show("PelbeLia Not Installed/Not Properly Installed in Your PC. Please try to Uninstall and Install or Conact Administrator", "Error", MessageBoxButton.OK, MessageBoxImage.Hand);
                }
                else
                {
                    MessageBox.Show(ex.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Hand);
                }
                boolclose = true;
            }
        }


        /// <summary>
        /// Runs on the UI thread with the check result. When both flags are "false", the executable
        /// is started as is. Otherwise running copies are killed and the update worker is started
        /// with the same dictionary.
        /// </summary>
        private void BackgroundWorkerCheck_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            try
            {
                // A null result makes the key lookup below throw. The catch then ends the
                // application explicitly if the worker already set boolclose, or shows the message
                // and closes the window otherwise.
                objDictionaryUpdateVersion = (Dictionary<string, string>)e.Result;

                // The flags are strings, so only the exact text "false" counts here; any other
                // value falls into the update branch.
                if (objDictionaryUpdateVersion["Application"] == "false" && objDictionaryUpdateVersion["Framework"] == "false")
                {
                    this.txtStarting.Text = "Stating...";
                    FileInfo objFileinfo;
                    string strPath = System.Environment.CurrentDirectory;

                    objFileinfo = new FileInfo(strPath + @"\" + ConfigurationManager.AppSettings["ExeName"].ToString());

                    if (objFileinfo.Exists)
                    {
                        // The executable is started only if the file exists, but the window closes
                        // either way.
                        Process.Start(strPath + @"\" + ConfigurationManager.AppSettings["ExeName"].ToString());
                    }
                    Close();
                }
                else
                {
                    // Kills running copies of the target before the update worker writes over
                    // files in this directory.
                    if (CloseExistingApplication())
                    {
                        this.txtStarting.Text = "Upgrading...";

                        objBackgroundWorkerUpdate = new BackgroundWorker();
                        objBackgroundWorkerUpdate.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BackgroundWorkerUpdate_DoWork);
                        objBackgroundWorkerUpdate.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BackgroundWorkerUpdate_RunWorkerCompleted);
                        objBackgroundWorkerUpdate.RunWorkerAsync(objDictionaryUpdateVersion);
                    }
                    else
                    {
                        // Reached only when CloseExistingApplication threw. Button_Click ends the
                        // application only if boolclose is already true; otherwise nothing further
                        // happens here.
                        Button_Click(null, null);
                    }
                }
            }
            catch (Exception ex)
            {
                if (boolclose == true)
                {
                    ex = null;
                    App.Current.ShutdownMode = ShutdownMode.OnExplicitShutdown;
                    App.Current.Shutdown();
                }
                else
                {
                    MessageBox.Show(ex.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Hand);
                    ex = null;
                    boolclose = true;
                    Close();
                }
            }
            finally
            {
                    objBackgroundWorkerChecker = null;
            }
        }

        /// <summary>
        /// Applies what the flags ask for, framework first and then application, through one
        /// service client that is closed at the end or aborted on error. Each download is saved in
        /// the current directory under the server-supplied file name, after EnsurePathInFolder has
        /// checked that the name resolves inside that directory.
        /// </summary>
        private void BackgroundWorkerUpdate_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            Dictionary<string, string> objDictionaryUpdateVersion;
            FileTransferServiceClient objFileTransferService = null;
            FileInfo objFileinfo;
            Process objprocess;
            Stream objFile;
            string strComputerName, strDomain, strUserName, strFilePath, strStartUpPath;
            long lngFileSize = 0;
            // Copy chunk size in bytes. A 5000-byte download is copied as 2048, 2048 and 904
            // bytes, after which Read returns 0 and the loop ends.
            int intBuffer = 2048;
            try
            {
                objDictionaryUpdateVersion = (Dictionary<string, string>)e.Argument;
                strComputerName = SystemInformation.ComputerName;
                strDomain = SystemInformation.UserDomainName;
                strUserName = SystemInformation.UserName;
                strStartUpPath= System.Environment.CurrentDirectory;

                objFileTransferService = new FileTransferServiceClient("BasicHttpBinding_IFileTransferService");

                if (objDictionaryUpdateVersion["Framework"] == "true")
                {
                    // The "MSI" argument requests the framework package. The service returns the
                    // file name to save under, a size, and the stream read below.
                    objFileTransferService.DownloadInstaller(objDictionaryUpdateVersion["ApplicationID"], strComputerName, strDomain, "MSI", strUserName, out strFilePath, out lngFileSize, out objFile);
                    // Throws before any file is created if the server's name would resolve outside
                    // the current directory.
                    EnsurePathInFolder(strStartUpPath, strFilePath);
                    // FileMode.Create replaces any existing file of that name, so a file left over
                    // from an earlier run is overwritten rather than appended to.
                    using (FileStream outputStream = new FileStream(strStartUpPath + @"\" + strFilePath, FileMode.Create, FileAccess.Write))
                    {
                        byte[] bacbuffer = new byte[intBuffer];

                        while (true)
                        {
                            int read = objFile.Read(bacbuffer, 0, intBuffer);

                            if (read == 0)
                            {
                                break;
                            }

                            outputStream.Write(bacbuffer, 0, read);
                        }
                        outputStream.Close();
                    }

                    objFileinfo = new FileInfo(strStartUpPath + @"\" + strFilePath);

                    if (objFileinfo.Exists)
                    {
                        // With IsMSI "Y", every uninstall entry whose DisplayName equals
                        // FrameworkID is removed before the downloaded MSI is installed. Otherwise
                        // the download is treated as a cabinet and expanded into the DLLInfo
                        // folder.
                        if (objDictionaryUpdateVersion["IsMSI"] == "Y")
                        {                            
                            string registryKey = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall";

                            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(registryKey))
                            {                                 
                                foreach (var stringSubkeys in (key.GetSubKeyNames()).Select(stringSubkeys => new { stringSubkeys, stringParticularName = key.OpenSubKey(stringSubkeys) }).Select(aq => new { stringApplication = aq.stringParticularName.GetValue("DisplayName") }))
                                {
                                    // Each match starts msiexec /x with the DLLInfo value and
                                    // waits for it. Removal therefore finishes before the new
                                    // install starts.
                                    if (stringSubkeys.stringApplication != null && stringSubkeys.stringApplication.ToString() == objDictionaryUpdateVersion["FrameworkID"])
                                    {
                                        objprocess = new Process();
                                        objprocess.StartInfo.FileName = "msiexec.exe";
                                        objprocess.StartInfo.Arguments = "/x \"" + objDictionaryUpdateVersion["DLLInfo"] + "\" /qb";
                                        objprocess.Start();
                                        objprocess.WaitForExit();
                                        objprocess.Close();
                                    }
                                }
                            }
                            objprocess = new Process();
                            objprocess.StartInfo.FileName = "msiexec.exe";
                            // Installs the just-downloaded file with a basic progress UI and waits
                            // for msiexec to exit before the config is updated.
                            objprocess.StartInfo.Arguments = "/i \"" + strStartUpPath + @"\" + strFilePath + "\" /qb";

                            objprocess.StartInfo.RedirectStandardError = true;
                            objprocess.StartInfo.RedirectStandardOutput = true;
                            objprocess.StartInfo.UseShellExecute = false;
                            objprocess.StartInfo.CreateNoWindow = true;
                            objprocess.Start();
                            string output = objprocess.StandardOutput.ReadToEnd();
                            objprocess.WaitForExit();
                            objprocess.Close();
                        }
                        else
                        {                           
                            objprocess = new Process();
                            objprocess.StartInfo.FileName = "Expand";
                            // The destination is the DLLInfo folder, whose non-empty state the
                            // check worker treats as an installed framework.
                            objprocess.StartInfo.Arguments = "\"" + strStartUpPath + @"\" + strFilePath + "\" -F:* \"" + objDictionaryUpdateVersion["DLLInfo"] + "\"";
                            objprocess.StartInfo.RedirectStandardError = true;
                            objprocess.StartInfo.RedirectStandardOutput = true;
                            objprocess.StartInfo.UseShellExecute = false;
                            objprocess.StartInfo.CreateNoWindow = true;
                            objprocess.Start();
                            string output = objprocess.StandardOutput.ReadToEnd();
                            objprocess.WaitForExit();
                            objprocess.Close();
                            // The OSD cleanup runs in the current directory, not in the DLLInfo
                            // folder the cabinet was expanded into.
                            foreach (var file in new DirectoryInfo(System.Environment.CurrentDirectory).GetFiles("*.OSD"))
                            {
                                file.Delete();
                            }
                        }
                    }
                    //Loading values updation
                    
                    XmlDocument objXmlConfigValueTemp = new XmlDocument();
                    // Writes the server's framework version into the target's config, so the next
                    // check sees matching versions and does not request the framework again. This
                    // runs whenever the framework flag was "true", including when the downloaded
                    // file was not found.
                    objXmlConfigValueTemp.Load(strStartUpPath + @"\" + objDictionaryUpdateVersion["ExeName"] + ".config");                    

                    var APP_SETTINGS = objXmlConfigValueTemp.SelectNodes("/configuration/appSettings");
                    foreach (XmlNode nodeLOCALDetailsTemp in APP_SETTINGS)
                    {
                        foreach (XmlNode childnodespricetemp in nodeLOCALDetailsTemp.ChildNodes)
                        {
                            if (childnodespricetemp.Attributes != null && childnodespricetemp.Attributes.Count > 0)
                            {
                                if (childnodespricetemp.Attributes["key"].Value.ToString() == "FrameworkVersion")
                                {
                                    // Only the first FrameworkVersion entry in each appSettings
                                    // section is changed, and the break leaves the rest of that
                                    // section unread.
                                    childnodespricetemp.Attributes["value"].Value = objDictionaryUpdateVersion["FrameworkVersion"];
                                    break;
                                }

                            }
                        }
                    }
                    objXmlConfigValueTemp.Save(strStartUpPath + @"\" + objDictionaryUpdateVersion["ExeName"] + ".config");


                }

                // The application update fetches two cabinets and expands both into the current
                // directory, over the files of the running target that was killed earlier.
                if (objDictionaryUpdateVersion["Application"] == "true")
                {                    
                    // The "CAB" argument with the plain ApplicationID requests the first
                    // application package.
                    objFileTransferService.DownloadInstaller(objDictionaryUpdateVersion["ApplicationID"], strComputerName, strDomain, "CAB", strUserName, out strFilePath, out lngFileSize, out objFile);
                    EnsurePathInFolder(strStartUpPath, strFilePath);

                    using (FileStream outputStream = new FileStream(strStartUpPath + @"\" + strFilePath, FileMode.Create, FileAccess.Write))
                    {
                        byte[] buffer = new byte[intBuffer];

                        while (true)
                        {
                            int read = objFile.Read(buffer, 0, intBuffer);

                            if (read == 0)
                            {
                                break;
                            }

                            outputStream.Write(buffer, 0, read);
                        }
                        outputStream.Close();
                    }

                    objFileinfo = new FileInfo(strStartUpPath + @"\" + strFilePath);

                    if (objFileinfo.Exists)
                    {
                        objprocess = new Process();
                        objprocess.StartInfo.FileName = "Expand";
                        objprocess.StartInfo.Arguments = "\"" + strStartUpPath + @"\" + strFilePath + "\" -F:* \"" + strStartUpPath + "\"";
                        objprocess.StartInfo.RedirectStandardError = true;
                        objprocess.StartInfo.RedirectStandardOutput = true;
                        objprocess.StartInfo.UseShellExecute = false;
                        objprocess.StartInfo.CreateNoWindow = true;
                        objprocess.Start();
                        string output = objprocess.StandardOutput.ReadToEnd();
                        objprocess.WaitForExit();
                        objprocess.Close();

                        foreach (var file in new DirectoryInfo(System.Environment.CurrentDirectory).GetFiles("*.OSD"))
                        {
                            file.Delete();
                        }
                    }

                    // The second package is requested with "1" appended to the ID, so ID "APP"
                    // asks for "APP1". It is saved, checked and expanded exactly like the first.
                    objFileTransferService.DownloadInstaller(objDictionaryUpdateVersion["ApplicationID"] + "1", strComputerName, strDomain, "CAB", strUserName, out strFilePath, out lngFileSize, out objFile);
                    EnsurePathInFolder(strStartUpPath, strFilePath);

                    using (FileStream outputStream = new FileStream(strStartUpPath + @"\" + strFilePath, FileMode.Create, FileAccess.Write))
                    {
                        byte[] buffer = new byte[intBuffer];

                        while (true)
                        {
                            int read = objFile.Read(buffer, 0, intBuffer);

                            if (read == 0)
                            {
                                break;
                            }

                            outputStream.Write(buffer, 0, read);
                        }
                        outputStream.Close();
                    }

                    objFileinfo = new FileInfo(strStartUpPath + @"\" + strFilePath);

                    if (objFileinfo.Exists)
                    {
                        objprocess = new Process();
                        objprocess.StartInfo.FileName = "Expand";
                        objprocess.StartInfo.Arguments = "\"" + strStartUpPath + @"\" + strFilePath + "\" -F:* \"" + strStartUpPath + "\"";
                        objprocess.StartInfo.RedirectStandardError = true;
                        objprocess.StartInfo.RedirectStandardOutput = true;
                        objprocess.StartInfo.UseShellExecute = false;
                        objprocess.StartInfo.CreateNoWindow = true;
                        objprocess.Start();
                        string output = objprocess.StandardOutput.ReadToEnd();
                        objprocess.WaitForExit();
                        objprocess.Close();

                        foreach (var file in new DirectoryInfo(System.Environment.CurrentDirectory).GetFiles("*.OSD"))
                        {
                            file.Delete();
                        }
                    }
                }
                

                    // Closes the client only when every step succeeded; failures take the Abort
                    // path in the catch.
                    objFileTransferService.Close();                
            }
            catch (Exception ex)
            {
                // Abort rather than Close after a failure, because Close on a faulted WCF channel
                // can itself throw.
                if (objFileTransferService != null) objFileTransferService.Abort();
                MessageBox.Show(ex.Message);
                boolclose = true;
                objFileTransferService = null;
            }
        }

        /// <summary>
        /// Starts the executable if present and closes the window, whether or not the update worker
        /// succeeded. Errors from the worker were already shown by its own catch.
        /// </summary>
        private void BackgroundWorkerUpdate_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            try
            {
                FileInfo objFileinfo = new FileInfo(System.Environment.CurrentDirectory + @"\" + ConfigurationManager.AppSettings["ExeName"].ToString());

                if (objFileinfo.Exists)
                {
                    Process.Start(System.Environment.CurrentDirectory + @"\" + ConfigurationManager.AppSettings["ExeName"].ToString());
                }

                Close();
            }
            catch (Exception ex)
            {
                Topmost = false;
                MessageBox.Show(ex.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Hand);
                boolclose = true;
                ex = null;
            }
            finally
            {
                
                    objBackgroundWorkerUpdate = null;
            }
        }

        /// <summary>
        /// Handles only the application flag: it downloads the first application cabinet, expands
        /// it into the current directory and deletes *.OSD files there. Its errors are shown but,
        /// unlike the other workers, do not set boolclose.
        /// </summary>
        private void BackgroundWorkerExtractTemp_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            Dictionary<string, string> objDictionaryUpdateVersion;
            FileTransferServiceClient objFileTransferService = null;
            FileInfo objFileinfo;
            Process objprocess;
            Stream objFile;
            string strComputerName, strDomain, strUserName, strFilePath, strStartUpPath;
            long lngFileSize = 0;
            int intBuffer = 2048;
            try
            {
                objDictionaryUpdateVersion = (Dictionary<string, string>)e.Argument;
                strComputerName = SystemInformation.ComputerName;
                strDomain = SystemInformation.UserDomainName;
                strUserName = SystemInformation.UserName;
                strStartUpPath = System.Environment.CurrentDirectory;

                // Uses the same named endpoint configuration as the check and update workers.
                objFileTransferService = new FileTransferServiceClient("BasicHttpBinding_IFileTransferService");

                if (objDictionaryUpdateVersion["Application"] == "true")
                {

                    objFileTransferService.DownloadInstaller(objDictionaryUpdateVersion["ApplicationID"], strComputerName, strDomain, "CAB", strUserName, out strFilePath, out lngFileSize, out objFile);
                    EnsurePathInFolder(strStartUpPath, strFilePath);

                    using (FileStream outputStream = new FileStream(strStartUpPath + @"\" + strFilePath, FileMode.Create, FileAccess.Write))
                    {
                        byte[] buffer = new byte[intBuffer];

                        while (true)
                        {
                            int read = objFile.Read(buffer, 0, intBuffer);

                            if (read == 0)
                            {
                                break;
                            }

                            outputStream.Write(buffer, 0, read);
                        }
                        outputStream.Close();
                    }

                    objFileinfo = new FileInfo(strStartUpPath + @"\" + strFilePath);

                    if (objFileinfo.Exists)
                    {
                        objprocess = new Process();
                        objprocess.StartInfo.FileName = "Expand";
                        objprocess.StartInfo.Arguments = "\"" + strStartUpPath + @"\" + strFilePath + "\" -F:* \"" + strStartUpPath + "\"";
                        objprocess.StartInfo.RedirectStandardError = true;
                        objprocess.StartInfo.RedirectStandardOutput = true;
                        objprocess.StartInfo.UseShellExecute = false;
                        objprocess.StartInfo.CreateNoWindow = true;
                        objprocess.Start();
                        string output = objprocess.StandardOutput.ReadToEnd();
                        objprocess.WaitForExit();
                        objprocess.Close();

                        foreach (var file in new DirectoryInfo(System.Environment.CurrentDirectory).GetFiles("*.OSD"))
                        {
                            file.Delete();
                        }
                    }
                }
                

                objFileTransferService.Close();
            }
            catch (Exception ex)
            {
                if (objFileTransferService != null) objFileTransferService.Abort();
                MessageBox.Show(ex.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Hand);
                objFileTransferService = null;
            }
        }

        /// <summary>
        /// Starts a fresh check with ExeName once this download ends, so the versions are compared
        /// again against the updated files.
        /// </summary>
        private void BackgroundWorkerExtractTemp_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            try
            {
                objBackgroundWorkerChecker = new BackgroundWorker();
                objBackgroundWorkerChecker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BackgroundWorkerCheck_DoWork);
                objBackgroundWorkerChecker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BackgroundWorkerCheck_RunWorkerCompleted);
                objBackgroundWorkerChecker.RunWorkerAsync(ConfigurationManager.AppSettings["ExeName"].ToString());
            }
            catch (Exception ex)
            {
                Topmost = false;
                MessageBox.Show(ex.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Hand);
                ex = null;
            }
            finally
            {
                
                    objBackgroundWorkerUpdate = null;
            }
        }

        /// <summary>
        /// Kills every running process whose name equals ExeName without ".exe", compared in upper
        /// case: "Client.exe" becomes "CLIENT" and matches a process named client. It returns true
        /// whenever no exception occurs, including when nothing was running, and false after
        /// showing an error.
        /// </summary>
        bool CloseExistingApplication()
        {
            bool load = true;
            try
            {
                Process[] objprocess = Process.GetProcesses();

                foreach (var process in (from aa in objprocess where aa.ProcessName.ToUpper() == Convert.ToString(ConfigurationManager.AppSettings["ExeName"]).ToUpper().Replace(".EXE", "") select aa).ToArray())
                {
                    process.Kill();
                    load = true;
                }

                return load;
            }
            catch (Exception ex)
            {
                Topmost = false;
                MessageBox.Show(ex.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Hand);
                ex = null;
                return false;
            }
        }

        /// <summary>
        /// Ends the application explicitly when boolclose is set and does nothing otherwise. The
        /// check completion handler also calls it directly with null arguments, which this method
        /// never reads.
        /// </summary>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            try
            {
             
                if (boolclose == true)
                {
                    App.Current.ShutdownMode = ShutdownMode.OnExplicitShutdown;
                    App.Current.Shutdown();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Hand);
                boolclose = true;
            }
        }

        /// <summary>
        /// The offline path starts the executable from the current directory if it exists, then
        /// closes the window. No version check or update is attempted.
        /// </summary>
        private void StartApplicationExeWithoutNetworkConnection()
        {
            FileInfo objFileinfo = null;            
            try
            {
                string strPath = System.Environment.CurrentDirectory;


                 objFileinfo = new FileInfo(strPath + @"\" + ConfigurationManager.AppSettings["ExeName"].ToString());
                if (objFileinfo.Exists)
                {
                    Process.Start(strPath + @"\" + ConfigurationManager.AppSettings["ExeName"].ToString());
                }

                Close();
            }
            catch (Exception ex)
            {
                Topmost = false;
                MessageBox.Show(ex.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Hand);
                boolclose = true;
                ex = null;
            }
            finally
            {
                // Clears the local in every outcome; it has no effect outside this method.
                objFileinfo = null;
            }
        }


        /// <summary>
        /// Throws unless strFileName, appended to strBasePath, resolves to a path inside that base
        /// folder. The update workers call it before creating each downloaded file.
        /// </summary>
        private static void EnsurePathInFolder(string strBasePath, string strFileName)
        {
            // A trailing separator is forced on the base, so a sibling such as C:\Work2\x.msi
            // cannot pass as being inside C:\Work.
            string strBaseFull = Path.GetFullPath(strBasePath).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            // GetFullPath resolves ".." segments. Base C:\Work with name ..\x.msi gives C:\x.msi,
            // which fails the prefix test, while sub\x.msi gives C:\Work\sub\x.msi and passes. The
            // comparison ignores case.
            string strFullPath = Path.GetFullPath(strBasePath + @"\" + strFileName);
            if (!strFullPath.StartsWith(strBaseFull, StringComparison.OrdinalIgnoreCase))
            {
                // The exception propagates to the calling worker's catch, which aborts the service
                // client and shows this message.
                throw new InvalidDataException("Invalid file name received from the server: " + strFileName);
            }
        }

        /// <summary>
        /// Returns true if a fixed web address can be opened over HTTP, and false on any exception.
        /// The response stream is disposed without being read.
        /// </summary>
        public static bool CheckForInternetConnection()
        {
            try
            {
                using (var client = new WebClient())
                {
                    using (client.OpenRead("http://www.google.com"))
                    {
                        return true;
                    }
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

    }
}
