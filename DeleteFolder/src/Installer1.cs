/*
 * Deletes a fixed set of application files when the setup runs an install or an uninstall, and can
 * start a background removal of a separately installed framework package. A setup or InstallUtil
 * run finds Installer1 through its RunInstaller attribute and calls Install or Uninstall. Both
 * call DeleteDlls, which removes listed files from the folder in stringPath one by one.
 * ActivateUninstall separately starts a BackgroundWorker. The worker checks the machine's
 * uninstall registry for the framework's display name through GetFrameWorkPath and, if found, runs
 * msiexec with the product code. Errors from that background path are kept only in stringErrorMsg.
 */
namespace DeleteFolder
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Configuration.Install;
    using System.IO;
    using System.Linq;
    using System.Diagnostics;
    using Microsoft.Win32;

    /// <summary>
    /// RunInstaller(true) lets the install tooling find and create this class by reflection, so it
    /// needs a public parameterless constructor.
    /// </summary>
    [RunInstaller(true)]
    public class Installer1 : Installer
    {
        /// <summary>
        /// Holds the components created in InitializeComponent, and Dispose releases them.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// The trailing backslash is required because file names are appended directly, giving e.g.
        /// C:\Evtaren\G8CLSR1V21_TOUCH\StarIO.dll.
        /// </summary>
        private string stringPath = @"C:\Evtaren\G8CLSR1V21_TOUCH\";
        /// <summary>
        /// Display name compared exactly against the DisplayName values under the registry
        /// Uninstall key to decide whether the framework is present.
        /// </summary>
        private string stringFWID = "EvtarenCLSApplicationFrameWork_V21";
        /// <summary>
        /// Product code passed to msiexec's /x switch, so it must name the same package that
        /// stringFWID detects.
        /// </summary>
        private string stringFWProductCode = "{FDEFB5EC-E598-4448-9F87-AA3F39716774}";
        /// <summary>
        /// Receives the ToString text of the last exception from ActivateUninstall or the worker.
        /// It is written from the worker thread as well as the caller's thread.
        /// </summary>
        string stringErrorMsg = "";
        private FileInfo[] objFiles;
        /// <summary>
        /// Set by ActivateUninstall and cleared by the worker's finally block once its work ends.
        /// </summary>
        private BackgroundWorker objBackgroundWorker2;
        public Installer1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Standard disposing pattern: only managed components are released, and only when called
        /// with disposing true.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
        }

        /// <summary>
        /// Runs DeleteDlls before base.Install, so the listed files are removed before the base
        /// installer does its work. If a deletion throws, base.Install never runs and the install
        /// fails.
        /// </summary>
        [System.Security.Permissions.SecurityPermissionAttribute(System.Security.Permissions.SecurityAction.Demand)]
        public override void Install(IDictionary stateSaver)
        {
            DeleteDlls();
            base.Install(stateSaver);
        }
        /// <summary>
        /// Pass-through, so commit does nothing beyond the base installer.
        /// </summary>
        [System.Security.Permissions.SecurityPermissionAttribute(System.Security.Permissions.SecurityAction.Demand)]
        public override void Commit(IDictionary savedState)
        {
            base.Commit(savedState);
        }

        /// <summary>
        /// Pass-through: a rollback does not restore files that Install's DeleteDlls already
        /// removed.
        /// </summary>
        [System.Security.Permissions.SecurityPermissionAttribute(System.Security.Permissions.SecurityAction.Demand)]
        public override void Rollback(IDictionary savedState)
        {
            base.Rollback(savedState);
        }

        /// <summary>
        /// Here the base uninstall runs first and the file cleanup second, the reverse of Install's
        /// order.
        /// </summary>
        [System.Security.Permissions.SecurityPermissionAttribute(System.Security.Permissions.SecurityAction.Demand)]
        public override void Uninstall(IDictionary savedState)
        {
            base.Uninstall(savedState);
            DeleteDlls();
        }
        /// <summary>
        /// Each listed file is checked with File.Exists and then deleted. A missing file is skipped
        /// silently, so repeat runs do no harm. Files not in this list and the folder itself are
        /// left in place. Deletion stops at the first failure, such as a file in use or denied
        /// access. Files deleted before that point stay deleted, and the exception reaches the
        /// caller, failing the install or uninstall. Each name is joined to stringPath by plain
        /// concatenation.
        /// </summary>
        private void DeleteDlls()
        {
            try
            {
                // The executable and its config come first, then the libraries, so an error on a
                // locked executable leaves every library untouched.
                if (File.Exists(stringPath + "G8CLSR1V21_TOUCH.exe"))
                {
                    File.Delete(stringPath + "G8CLSR1V21_TOUCH.exe");
                }
                if (File.Exists(stringPath + "G8CLSR1V21_TOUCH.exe.config"))
                {
                    File.Delete(stringPath + "G8CLSR1V21_TOUCH.exe.config");
                }
                if (File.Exists(stringPath + "G8CLSClientLibrary.dll"))
                {
                    File.Delete(stringPath + "G8CLSClientLibrary.dll");
                }
                if (File.Exists(stringPath + "G8CLSValidationLibrary.dll"))
                {
                    File.Delete(stringPath + "G8CLSValidationLibrary.dll");
                }
                if (File.Exists(stringPath + "GSUserControls.dll"))
                {
                    File.Delete(stringPath + "GSUserControls.dll");
                }
                if (File.Exists(stringPath + "Evtaren.G8CLS.Proxy.Admin.dll"))
                {
                    File.Delete(stringPath + "Evtaren.G8CLS.Proxy.Admin.dll");
                }
                if (File.Exists(stringPath + "Evtaren.G8CLS.Proxy.BIDashBoard.dll"))
                {
                    File.Delete(stringPath + "Evtaren.G8CLS.Proxy.BIDashBoard.dll");
                }
                if (File.Exists(stringPath + "Evtaren.G8CLS.Proxy.Billing.dll"))
                {
                    File.Delete(stringPath + "Evtaren.G8CLS.Proxy.Billing.dll");
                }
                if (File.Exists(stringPath + "Evtaren.G8CLS.Proxy.Collaboration.dll"))
                {
                    File.Delete(stringPath + "Evtaren.G8CLS.Proxy.Collaboration.dll");
                }
                if (File.Exists(stringPath + "Evtaren.G8Proxy.FileTransfer.dll"))
                {
                    File.Delete(stringPath + "Evtaren.G8Proxy.FileTransfer.dll");
                }
                if (File.Exists(stringPath + "Evtaren.G8CLS.Proxy.ListOfValues.dll"))
                {
                    File.Delete(stringPath + "Evtaren.G8CLS.Proxy.ListOfValues.dll");
                }
                if (File.Exists(stringPath + "Evtaren.G8CLS.Proxy.Purchase.dll"))
                {
                    File.Delete(stringPath + "Evtaren.G8CLS.Proxy.Purchase.dll");
                }
                if (File.Exists(stringPath + "Evtaren.G8CLS.Proxy.Operation.dll"))
                {
                    File.Delete(stringPath + "Evtaren.G8CLS.Proxy.Operation.dll");
                }
                if (File.Exists(stringPath + "Evtaren.G8CLS.Proxy.Reporting.dll"))
                {
                    File.Delete(stringPath + "Evtaren.G8CLS.Proxy.Reporting.dll");
                }
                if (File.Exists(stringPath + "Evtaren.G8CLS.Proxy.Tracking.dll"))
                {
                    File.Delete(stringPath + "Evtaren.G8CLS.Proxy.Tracking.dll");
                }
                if (File.Exists(stringPath + "Evtaren.G8CLS.Proxy.Sales.dll"))
                {
                    File.Delete(stringPath + "Evtaren.G8CLS.Proxy.Sales.dll");
                }
                if (File.Exists(stringPath + "Evtaren.G8Proxy.Server.dll"))
                {
                    File.Delete(stringPath + "Evtaren.G8Proxy.Server.dll");
                }
                if (File.Exists(stringPath + "Evtaren.G8CLS.Proxy.Validation.dll"))
                {
                    File.Delete(stringPath + "Evtaren.G8CLS.Proxy.Validation.dll");
                }
                if (File.Exists(stringPath + "Evtaren.G8CLS.Proxy.WMS.dll"))
                {
                    File.Delete(stringPath + "Evtaren.G8CLS.Proxy.WMS.dll");
                }
                if (File.Exists(stringPath + "Evtaren.Proxy.Utilities.dll"))
                {
                    File.Delete(stringPath + "Evtaren.Proxy.Utilities.dll");
                }
                if (File.Exists(stringPath + "Evtaren.GSGCSSInterface.Proxy.FileTransfer.dll"))
                {
                    File.Delete(stringPath + "Evtaren.GSGCSSInterface.Proxy.FileTransfer.dll");
                }
                if (File.Exists(stringPath + "Evtaren.GSGCSSInterface.Proxy.dll"))
                {
                    File.Delete(stringPath + "Evtaren.GSGCSSInterface.Proxy.dll");
                }
                if (File.Exists(stringPath + "Evtaren.Proxy.FileTransfer.dll"))
                {
                    File.Delete(stringPath + "Evtaren.Proxy.FileTransfer.dll");
                }
                if (File.Exists(stringPath + "Microsoft.Expression.Drawing.dll"))
                {
                    File.Delete(stringPath + "Microsoft.Expression.Drawing.dll");
                }
                if (File.Exists(stringPath + "Evtaren.G8CLS.Proxy.POS.dll"))
                {
                    File.Delete(stringPath + "Evtaren.G8CLS.Proxy.POS.dll");
                }
                if (File.Exists(stringPath + "StarIO.dll"))
                {
                    File.Delete(stringPath + "StarIO.dll");
                }
                if (File.Exists(stringPath + "G8LicenseMgr.dll"))
                {
                    File.Delete(stringPath + "G8LicenseMgr.dll");
                }
                if (File.Exists(stringPath + "GSEncyptionManager.dll"))
                {
                    File.Delete(stringPath + "GSEncyptionManager.dll");
                }
                if (File.Exists(stringPath + "Evtaren.ExceptionManager.dll"))
                {
                    File.Delete(stringPath + "Evtaren.ExceptionManager.dll");
                }
                if (File.Exists(stringPath + "Evtaren.G8.DbManager.dll"))
                {
                    File.Delete(stringPath + "Evtaren.G8.DbManager.dll");
                }
                if (File.Exists(stringPath + "Evtaren.G8.ServerEngine.dll"))
                {
                    File.Delete(stringPath + "Evtaren.G8.ServerEngine.dll");
                }
                if (File.Exists(stringPath + "Evtaren.G8CLS.BusinessLayer.Admin.dll"))
                {
                    File.Delete(stringPath + "Evtaren.G8CLS.BusinessLayer.Admin.dll");
                }
                if (File.Exists(stringPath + "Evtaren.G8CLS.BusinessLayer.Collaboration.dll"))
                {
                    File.Delete(stringPath + "Evtaren.G8CLS.BusinessLayer.Collaboration.dll");
                }
                if (File.Exists(stringPath + "Evtaren.G8CLS.BusinessLayer.ListOfValues.dll"))
                {
                    File.Delete(stringPath + "Evtaren.G8CLS.BusinessLayer.ListOfValues.dll");
                }
                if (File.Exists(stringPath + "Evtaren.G8CLS.BusinessLayer.POS.dll"))
                {
                    File.Delete(stringPath + "Evtaren.G8CLS.BusinessLayer.POS.dll");
                }
                if (File.Exists(stringPath + "Evtaren.G8CLS.BusinessLayer.Sales.dll"))
                {
                    File.Delete(stringPath + "Evtaren.G8CLS.BusinessLayer.Sales.dll");
                }
                if (File.Exists(stringPath + "Evtaren.G8CLS.BusinessLayer.Validation.dll"))
                {
                    File.Delete(stringPath + "Evtaren.G8CLS.BusinessLayer.Validation.dll");
                }
                if (File.Exists(stringPath + "Evtaren.G8CLS.DataProvider.Admin.dll"))
                {
                    File.Delete(stringPath + "Evtaren.G8CLS.DataProvider.Admin.dll");
                }
                if (File.Exists(stringPath + "Evtaren.G8CLS.DataProvider.Collaboration.dll"))
                {
                    File.Delete(stringPath + "Evtaren.G8CLS.DataProvider.Collaboration.dll");
                }
                if (File.Exists(stringPath + "Evtaren.G8CLS.DataProvider.ListOfValues.dll"))
                {
                    File.Delete(stringPath + "Evtaren.G8CLS.DataProvider.ListOfValues.dll");
                }
                if (File.Exists(stringPath + "Evtaren.G8CLS.DataProvider.POS.dll"))
                {
                    File.Delete(stringPath + "Evtaren.G8CLS.DataProvider.POS.dll");
                }
                if (File.Exists(stringPath + "Evtaren.G8CLS.DataProvider.Sales.dll"))
                {
                    File.Delete(stringPath + "Evtaren.G8CLS.DataProvider.Sales.dll");
                }
                if (File.Exists(stringPath + "Evtaren.G8CLS.DataProvider.Validation.dll"))
                {
                    File.Delete(stringPath + "Evtaren.G8CLS.DataProvider.Validation.dll");
                }
                if (File.Exists(stringPath + "Evtaren.PlatformServices.DataProvider.Server.dll"))
                {
                    File.Delete(stringPath + "Evtaren.PlatformServices.DataProvider.Server.dll");
                }
                if (File.Exists(stringPath + "Oracle.DataAccess.dll"))
                {
                    File.Delete(stringPath + "Oracle.DataAccess.dll");
                }
                if (File.Exists(stringPath + "EpsonStatusAPI.dll"))
                {
                    File.Delete(stringPath + "EpsonStatusAPI.dll");
                }
                if (File.Exists(stringPath + "Evtaren.ADAuthentication.dll"))
                {
                    File.Delete(stringPath + "Evtaren.ADAuthentication.dll");
                }
                if (File.Exists(stringPath + "Evtaren.PlatformServices.BusinessLayer.Server.dll"))
                {
                    File.Delete(stringPath + "Evtaren.PlatformServices.BusinessLayer.Server.dll");
                }
            }
            catch (Exception)
            {
                // A bare throw keeps the original exception and stack trace, so this handler
                // changes nothing about how the failure is reported.
                throw;
            }
        }
        /// <summary>
        /// Returns true if any subkey under HKLM's Uninstall key has a DisplayName exactly equal to
        /// stringAppName. The comparison uses ordinal, case-sensitive string equality, so "App"
        /// does not match "app". It returns false when nothing matches or when anything throws. On
        /// 64-bit Windows a 32-bit process reads the redirected 32-bit view of this key.
        /// </summary>
        static bool GetFrameWorkPath(string stringAppName)
        {
            bool boolExits = false;
            string stringKey = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall";
            try
            {
                // If the key cannot be opened, objRegistryKey is null. GetSubKeyNames then throws,
                // the catch turns that into false, and the result reads as not installed.
                using (var objRegistryKey = Registry.LocalMachine.OpenSubKey(stringKey))
                {
                    // The query is lazy, so subkeys are opened one at a time during the foreach
                    // and stop once a match is found. A subkey without a DisplayName value yields
                    // null.
                    var objlstEntries = from stringSubkeys in objRegistryKey.GetSubKeyNames()
                                        select new
                                        {
                                            stringParticularName = objRegistryKey.OpenSubKey(stringSubkeys),
                                        } into e
                                        select new
                                        {
                                            stringApplication = e.stringParticularName.GetValue("DisplayName")
                                        };

                    foreach (var objEntry in objlstEntries)
                    {
                        // The null check skips subkeys with no DisplayName. For example, a subkey
                        // whose DisplayName equals stringFWID makes the call with stringFWID
                        // return true.
                        if (objEntry.stringApplication != null && objEntry.stringApplication.ToString() == stringAppName)
                        {
                            boolExits = true;
                            break;
                        }
                    }
                }
            }
            catch
            {
                // Any failure, including a missing or unreadable key, is reported the same as not
                // installed.
                boolExits = false;
            }
            return boolExits;
        }

        /// <summary>
        /// Starts the framework removal on a BackgroundWorker and returns at once without waiting.
        /// It always returns "SUCCESS", even when setting up the worker throws. The exception text
        /// then goes only to stringErrorMsg, and the worker's own outcome never reaches the caller.
        /// </summary>
        public string ActivateUninstall()
        {
            string stringReturnValue = "SUCCESS";
            try
            {
                // A new worker is created on each call. The field lets the worker's finally block
                // dispose and clear it.
                objBackgroundWorker2 = new BackgroundWorker();
                objBackgroundWorker2.DoWork += new DoWorkEventHandler(BackgroundWorker_DoWork2);
                // DoWork runs on a thread-pool thread, so BackgroundWorker_DoWork2 may still be
                // running, or not yet started, when this method returns.
                objBackgroundWorker2.RunWorkerAsync();
                return stringReturnValue;
            }
            catch (Exception excError)
            {
                stringErrorMsg = excError.ToString();
                return stringReturnValue;
            }
        }
        /// <summary>
        /// Runs on the worker thread: it uninstalls the framework only when GetFrameWorkPath finds
        /// its display name, and it waits for msiexec to finish. Every exception is caught and
        /// stored in stringErrorMsg. The worker is always disposed and cleared in finally.
        /// </summary>
        private void BackgroundWorker_DoWork2(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Frame Work
                if (GetFrameWorkPath(stringFWID))
                {
                    Process objProcess = new Process();
                    objProcess.StartInfo.FileName = "msiexec.exe";
                    // /x asks msiexec to uninstall the product with this code, and /qb shows only
                    // basic progress UI with no prompts.
                    objProcess.StartInfo.Arguments = "/x" + stringFWProductCode + " /qb";
                    objProcess.Start();
                    // WaitForInputIdle throws InvalidOperationException if the process has no
                    // graphical interface. In that case the catch records it and WaitForExit is
                    // skipped, so the worker may finish before msiexec does.
                    objProcess.WaitForInputIdle();
                    objProcess.WaitForExit();
                    // Close frees the Process object's handle only. It does not end msiexec, which
                    // has already exited here.
                    objProcess.Close();
                }
            }
            catch (Exception excError)
            {
                stringErrorMsg = excError.ToString();
            }
            finally
            {
                // Runs on success and failure alike, so the next ActivateUninstall call starts
                // from a null field and makes a fresh worker.
                objBackgroundWorker2.Dispose();
                objBackgroundWorker2 = null;
            }
        }

    }
}
