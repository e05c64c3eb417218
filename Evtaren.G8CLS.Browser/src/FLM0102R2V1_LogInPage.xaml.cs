/*
 * Runs the login window of a WPF client. On load it asks the server for the application name and
 * compares the server's authentication version with the configured one, starting an installer when
 * they differ. The OK button, or Return in either field, sends the user ID and password to the
 * server. On success it stores the returned credentials in shared CommonFunctions state, may ask
 * for a business unit, applies the command settings and opens the gateway window. Attempts that do
 * not succeed are counted in a static field, and the application shuts down on the third. Closing
 * first plays a storyboard and then shuts the application down unless the gateway was opened.
 */
#region Namespace declaration

using System;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Windows;
using Evtaren.G8CLS.ClientLibrary;
using Evtaren.G8CLS.Proxy.Admin;
using Evtaren.G8CLS.Proxy.ListOfValues;
using Evtaren.G8CLS.Proxy.Collaboration;
using Evtaren.G8CLS.Proxy.Operation;
using Evtaren.G8CLS.Proxy.Tracking;
using Evtaren.G8CLS.Proxy.Sales;
using Evtaren.G8CLS.Proxy.POS;
using Evtaren.G8CLS.Proxy.WMS;
using Evtaren.G8Proxy.FileTransfer;
using Evtaren.G8CLS.Proxy.Reporting;
using Evtaren.G8CLS.Proxy.Billing;
using System.Windows.Media.Animation;
using System.Threading;

using Microsoft.Win32;
using System.IO;
using System.Windows.Controls;
using System.Windows.Input;
using Evtaren.G8Proxy.Server;
using System.Data;
using System.Configuration;
using System.Windows.Resources;
using System.Diagnostics;
using System.Windows.Navigation;

#endregion

namespace Evtaren.G8CLS.Browser
{
    public partial class FLM0102R2V1_LogInPage : Window
    {
        #region Private Declaration
        /// <summary>
        /// Counts login attempts that reached the server since the last success. It is static, so
        /// all instances of this window share it; it resets in the constructor and after a
        /// successful validation.
        /// </summary>
        private static int intPasswordCount;
        /// <summary>
        /// Set only just before the gateway window is shown, so that closing this window does not
        /// shut down the application.
        /// </summary>
        private bool boolGateWay = false;//1.0.0.84
        /// <summary>
        /// Holds the name returned by the server in Window_Loaded; AsssignWindowTitle applies it
        /// only when it is not null.
        /// </summary>
        private string stringApplicationName;
        /// <summary>
        /// Set by CloseStoryBoard_Completed so that the second pass through Window_Closing lets the
        /// close go ahead instead of replaying the animation.
        /// </summary>
        private bool boolStoryBoardCompleted = false;
        #endregion
        #region Constructor
        public FLM0102R2V1_LogInPage()
        {

            try
            {
                InitializeComponent();
                CommonFunctions.WindowHeight(this);

                CommonFunctions.SetWindowSize(this);
                // Because the counter is static, each new login window starts again with a full
                // set of attempts.
                intPasswordCount = 0;
                CommonFunctions.AsssignWindowTitle(this);

            }
            catch (InvalidOperationException exInvalidExc)
            {
                CommonFunctions.ShowException(exInvalidExc);
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }
        #endregion

        #region Events
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            string[] stringEmpty = null;
            string stringStatus = string.Empty;
            string[] stringEmptyArray = null;
            clsListOfValues ObjListDetails;
            try
            {
                // Clearing the shared credentials marks that no user is logged in;
                // NavigationService_Navigating relies on a null user ID to block back and forward
                // navigation.
                CommonFunctions.stringUserID = null;
                CommonFunctions.stringPassword = null;
                txtUserName.Focus();
                CommonFunctions.stringUserID = null;
                CommonFunctions.stringPassword = null;
                txtUserName.Focus();
                // The connection check runs before the service call, and it may set
                // CommonFunctions.boolConnectionOnOff, which decides below whether the version
                // check applies.
                CommonFunctions.CheckForInternetConnection();
                ObjListDetails = new clsListOfValues(CommonFunctions.ServiceSettings());
               
                    // Three out values come back: stringEmpty holds server data, with the
                    // authentication version in element 0; stringStatus is "SUCCESS" on success;
                    // stringEmptyArray holds error details when the call fails.
                    stringApplicationName = ObjListDetails.ReteriveServerApplicationNameR2V1(out stringEmpty, out stringStatus, out stringEmptyArray);
                    if (stringStatus != "SUCCESS")
                    {
                        // When the service endpoint is unreachable or cannot start, element 0
                        // holds the exception type name, and a plain connection message is shown
                        // instead of the raw error details.
                        if (stringEmptyArray[0] == "System.ServiceModel.EndpointNotFoundException" || stringEmptyArray[0] == "System.ServiceModel.ServiceActivationException")
                        {
                            MessageBox.Show("Connection to the Application Server is Failed", "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                        }
                        else
                        {
                            CommonFunctions.ShowErrorMessage(stringEmptyArray);
                        }

                    }
                    else
                    {
                        // The title is assigned when the connection flag is off, or when the
                        // server version equals the AuthenticationVersion app setting. Any other
                        // case, including an empty or null version array, goes to the installer
                        // branch.
                        if (!CommonFunctions.boolConnectionOnOff || (stringEmpty != null && stringEmpty.Length > 0 && stringEmpty[0] == ConfigurationManager.AppSettings["AuthenticationVersion"].ToString()))
                        {
                            AsssignWindowTitle();
                        }
                        else
                        {
                            /** Starts the installer when the Authentication Package version differs **/
                            #region Checking Version of Shrimps Install
                            Application.Current.Shutdown();
                            // The installer path is built from the current directory plus the
                            // InstallerExeName setting and ".exe". If no such file exists, the
                            // application is shut down and nothing is started.
                            if (File.Exists(System.Environment.CurrentDirectory + "\\" + ConfigurationManager.AppSettings["InstallerExeName"].ToString() + ".exe"))
                            {
                                System.Diagnostics.Process.Start(System.Environment.CurrentDirectory + "\\" + ConfigurationManager.AppSettings["InstallerExeName"].ToString() + ".exe");
                            }
                            #endregion
                        }
                    }
                
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }

        /// <summary>
        /// Runs twice for one close. The first pass starts Storyboard1 and cancels the close. When
        /// the animation ends, CloseStoryBoard_Completed sets the flag and calls Close, and the
        /// second pass no longer cancels. BtnCancel_Click passes null, so nothing is cancelled on
        /// that path.
        /// </summary>
        private void Window_Closing(object sender, CancelEventArgs e)
        {
            try
            {
                if (!boolStoryBoardCompleted)
                {
                    Storyboard storyboard = this.FindResource("Storyboard1") as Storyboard;
                    // The handler is attached each time this branch runs, before Begin, so that
                    // the completion callback fires for this run of the animation.
                    storyboard.Completed += new EventHandler(this.CloseStoryBoard_Completed);
                    storyboard.Begin();
                    if (e != null)
                        e.Cancel = true;
                }

                // If the gateway was not opened, the auto-sync timer is stopped and the whole
                // application exits, since this is the only open window.
                if (!boolGateWay)
                {
                    CommonFunctions.InitAutoSyncTimer(false);
                    Application.Current.Shutdown();
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }

        /// <summary>
        /// Keeps the login window maximized. Any attempt to restore it to Normal size is turned
        /// back into Maximized, while minimizing still works.
        /// </summary>
        private void Window_StateChanged(object sender, EventArgs e)
        {
            try
            {
                if (WindowState == WindowState.Normal)
                    WindowState = WindowState.Maximized;
            }
            catch (Exception exception)
            {
                CommonFunctions.ShowException(exception);
            }
        }

        /// <summary>
        /// Validates the User ID and Password against the server and opens the Gateway.
        /// </summary>
        private void BtnOk_Click(object sender, RoutedEventArgs e)
        {
            string stringMessage = "";
            string stringStatus;
            string[] stringEmptyArray;
            clsServerSettings ObjServerSettings = null;
            bool boolStatus = false;
            try
            {
                Mouse.OverrideCursor = Cursors.Wait;
                // Read on every attempt. Only the value "Y" turns on the business unit dialog
                // below, and ToString throws if the key is missing, which the catch reports.
                CommonFunctions.stringBusinessUnitSelectionEnable = ConfigurationManager.AppSettings["BusinessUnitSelection"].ToString();
                ObjServerSettings = new clsServerSettings(CommonFunctions.ServiceSettings());
                // The server is called only when the trimmed user ID and the password are both
                // non-empty. Otherwise a warning is shown and the attempt counter is left
                // unchanged.
                if (txtUserName.Text.Trim().Length > 0 && password.Password.Length > 0)
                {
                    intPasswordCount = intPasswordCount + 1;
                    // The branches below are chosen from the status and element 0 of
                    // stringEmptyArray. Element 0 holds either the impersonation user ID on
                    // success or an exception type name on error. Element 1 holds either the
                    // password to use or the failure message.
                    stringStatus = ObjServerSettings.ValidateLogin(txtUserName.Text.Trim(), password.Password, out stringMessage, out stringEmptyArray);
                    if (stringStatus == null && stringEmptyArray[0] == null)
                    {
                        MessageBox.Show("connection to server failed", "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                        txtUserName.Focus();
                    }
                    else if (stringStatus == "SUCCESS" && stringEmptyArray[0] == null)
                    {
                        MessageBox.Show("Error in accessing through impersonate account", "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                        txtUserName.Focus();

                    }
                    else if (stringStatus == "SUCCESS" && stringEmptyArray[0] != null)
                    {
                        // A successful validation resets the counter and sets boolStatus, so the
                        // retry limit check at the end is skipped even if the business unit dialog
                        // is later cancelled.
                        intPasswordCount = 0;
                        boolStatus = true;
                        #region UserID and Password
                        CommonFunctions.stringUserID = txtUserName.Text.Trim();
                        // The server returns its own impersonation user ID and password. These,
                        // not the typed password, are what later calls use through
                        // CommonFunctions.
                        CommonFunctions.stringImperUserID = stringEmptyArray[0];
                        CommonFunctions.stringPassword = stringEmptyArray[1];
                        CommonFunctions.stringBUidSelection = stringEmptyArray[2];
                        #endregion


                        // The dialog is shown only when the app setting and the server flag in
                        // element 2 are both "Y". With the app setting off, the business unit
                        // comes from the ShrimpsBusinessUnit setting; with the setting on but the
                        // server flag not "Y", no business unit is set here.
                        if (CommonFunctions.stringBusinessUnitSelectionEnable != null && CommonFunctions.stringBusinessUnitSelectionEnable == "Y")
                        {
                            if (stringEmptyArray[2] == "Y")
                            {
                                SelectBusinessUnit objSelectBusinessUnit = new SelectBusinessUnit(btnOk);

                                // The cursor is reset before ShowDialog because the modal dialog
                                // blocks until the user picks or cancels. The dialog is not shown
                                // when CommonFunctions.boolBUCount was set, a flag the finally
                                // block clears.
                                if (!CommonFunctions.boolBUCount)
                                {
                                    Mouse.OverrideCursor = null;
                                    objSelectBusinessUnit.ShowDialog();
                                }
                            }
                        }
                        else
                        {
                            CommonFunctions.stringBeID = ConfigurationManager.AppSettings["ShrimpsBusinessUnit"].ToString();
                        }
                        if (!CommonFunctions.boolBUSelectionCancel)
                        {
                            // This first gateway instance is built only to find the grdPOSSales
                            // grid and read its components, which are passed into the
                            // application-wide command settings.
                            FCS0101R1V21_Gateway objGatewayPage = new FCS0101R1V21_Gateway(true);
                            string[] s;
                            UIElement objPOSSalesElement = objGatewayPage.FindName("grdPOSSales") as UIElement;
                            Grid grdPOSSales = objPOSSalesElement as Grid;
                            s = CommonFunctions.GetComponents(grdPOSSales);
                            // (App.Editor.InputGestures[0] as KeyGesture).Key requires the Editor
                            // command to have a key gesture as its first input gesture, or this
                            // throws and the catch shows the error.
                            stringStatus = CommonFunctions.ApplicationSettings(
                                new RoutedUICommand[] { 
                            App.Close,
                            App.Print,
                            App.PrintPreview,
                            App.Add,
                            App.Save,
                            App.Delete,
                            App.First,
                            App.Previous,
                            App.Next,
                            App.Last,
                            App.Ascending,
                            App.Descending,
                            App.ListValue,
                            App.NextBlock,
                            App.Editor,
                            App.AuditTrial,
                            App.Export,
                            App.TaskList,
                            App.UserSetting,
                            App.Help}, Application.Current, s, App.objPropertyKey, App.objShortcutKey, (App.Editor.InputGestures[0] as KeyGesture).Key, App.objKeyClone, App.objFeildCopyKey);
                            // A null or "FAILED" result from the settings call ends the
                            // application instead of opening the gateway.
                            if (stringStatus == null || stringStatus == "FAILED")
                            {
                                Application.Current.Shutdown();
                            }
                            else
                            {
                                // boolGateWay must be set before this.Close(), so that
                                // Window_Closing sees it and does not shut the application down
                                // while the new gateway is open.
                                boolGateWay = true;
                                objGatewayPage = null;
                                CommonFunctions.boolBUSelectionCancel = false;//1.0.1.7
                                objGatewayPage = new FCS0101R1V21_Gateway();
                                objGatewayPage.Show();
                                this.Close();
                            }
                        }
                        else
                        {
                            // When the business unit dialog was cancelled, the form is cleared for
                            // a new login and the cancel flag is reset, so the next attempt is not
                            // treated as cancelled.
                            this.Show();
                            txtUserName.Text = "";
                            password.Clear();
                            txtUserName.Focus();
                            CommonFunctions.boolBUSelectionCancel = false;
                        }

                    }
                    else if (stringStatus == "FAILED" && stringEmptyArray[1] != null)
                    {
                        Mouse.OverrideCursor = null;
                        MessageBox.Show(stringEmptyArray[1].ToString(), "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                        // Only the exact message "Invalid Password." puts focus back on the
                        // password with its text selected; any other failure message focuses the
                        // user ID.
                        if (stringEmptyArray[1].ToString() == "Invalid Password.")
                        {
                            password.Focus();
                            password.SelectAll();
                        }
                        else
                        {
                            txtUserName.Focus();
                        }
                    }
                    else if (stringStatus == null && stringEmptyArray[0] != null)
                    {
                        Mouse.OverrideCursor = null;
                        if (stringEmptyArray[0] == "System.ServiceModel.EndpointNotFoundException" || stringEmptyArray[0] == "System.ServiceModel.ServiceActivationException")
                        {
                            MessageBox.Show("Connection to the Application Server is Failed", "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                        }
                        else
                        {
                            CommonFunctions.ShowErrorMessage(stringEmptyArray);
                        }

                        txtUserName.Focus();
                    }
                }
                else
                {
                    Mouse.OverrideCursor = null;
                    if (txtUserName.Text.Trim().Length == 0)
                    {
                        MessageBox.Show("User ID should not be null", "Warning", MessageBoxButton.OK, MessageBoxImage.Warning);
                        txtUserName.Focus();
                    }
                    else
                    {
                        MessageBox.Show("Password should not be null", "Warning", MessageBoxButton.OK, MessageBoxImage.Warning);
                        password.Focus();
                    }
                }
                // The retry limit is checked after each attempt that did not succeed. For example,
                // two wrong passwords leave the count at 2, and a third raises it to 3, which is
                // greater than 2, so the application shuts down.
                if (!boolStatus)
                {
                    Mouse.OverrideCursor = null;
                    if (intPasswordCount > 2)
                    {
                        MessageBox.Show("You have reached the maximum number of retry; Application will be closed in another few seconds.", "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                        Application.Current.Shutdown();
                    }
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
            finally
            {
                Mouse.OverrideCursor = null;
                stringMessage = null;
                stringEmptyArray = null;
                stringStatus = null;
                ObjServerSettings = null;
                // Clearing these shared flags on every exit path means the next attempt starts
                // without a stale business unit selection, whichever branch ran.
                CommonFunctions.stringBUidSelection = null;//1.0.0.44
                CommonFunctions.boolBUCount = false;//1.0.0.44
            }
        }

        /// <summary>
        /// 1. Calls the Close Event.
        /// </summary>
        private void BtnCancel_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Window_Closing(null, null);                
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }

        /// <summary>
        /// The Event is used to provide the Caps information through the txtblkCapsIndicator
        /// </summary>
        private void Password_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // The caps warning is updated only for the password box; the same logic runs in
                // TextBox_GotFocus when the field is entered.
                if (sender != null && sender as PasswordBox == password)
                {
                    if (Console.CapsLock)
                    {
                        txtblkCapsIndicator.Text = "! Caps Lock is on";
                    }
                    else
                    {
                        txtblkCapsIndicator.Text = "";
                    }
                }

                if (e.Key == Key.Return)
                {
                    Cursor = Cursors.Wait;
                    btnOk.Focus();
                    // Return submits the form by calling the OK handler directly with null
                    // arguments, which it does not use. The finally block restores the arrow
                    // cursor afterwards.
                    BtnOk_Click(null, null);
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }

        private void CloseStoryBoard_Completed(object sender, EventArgs e)
        {
            try
            {
                boolStoryBoardCompleted = true;
                // Close runs Window_Closing again; with the flag now true, the close is not
                // cancelled.
                Close();
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }

        private void TextBlock_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Shows the framework version in a message box, or an empty box when the version is
            // null.
            MessageBox.Show((CommonFunctions.FrameworkVersion() == null ? "" : CommonFunctions.FrameworkVersion()));
        }

        private void TextBox_GotFocus(object sender, RoutedEventArgs e)
        {
            try
            {
                if (sender != null && sender as PasswordBox == password)
                {
                    if (Console.CapsLock)
                    {
                        txtblkCapsIndicator.Text = "! Caps Lock is on";
                    }
                    else
                    {
                        txtblkCapsIndicator.Text = "";
                    }
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }

        private void TextBox_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Return in the user ID box submits the form the same way as the OK button.
                if (e != null && e.Key == Key.Return)
                {
                    BtnOk_Click(null, null);
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }

        private void WebBrowser_LoadCompleted(object sender, NavigationEventArgs e)
        {
            try
            {
                Cursor = Cursors.Wait;
                int intIndex = 0;
                // GetFrameWorkPath is checked once, and the application is shut down only when it
                // returns true. If the entry is not found, the application stays open.
                if (!GetFrameWorkPath())
                {
                    intIndex++;
                }
                else
                    Application.Current.Shutdown();
            }
            catch (Exception e2)
            {
                CommonFunctions.ShowException(e2);
            }
            // Placed after the try/catch, so the arrow cursor comes back whether or not the check
            // threw.
            Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Blocks browser back and forward navigation while no user is logged in, meaning the
        /// shared user ID is still null; other navigation modes are allowed.
        /// </summary>
        private void NavigationService_Navigating(object sender, NavigatingCancelEventArgs e)
        {
            try
            {
                if (CommonFunctions.stringUserID == null)
                {
                    if (e.NavigationMode == NavigationMode.Forward || e.NavigationMode == NavigationMode.Back)
                    {
                        e.Cancel = true;

                    }
                }
            }
            catch (Exception e1)
            {
                CommonFunctions.ShowException(e1);
            }
        }
        #endregion

        #region Method
        /// <summary>
        /// The Method sets the Application Name retrieved from the server to the Window title.
        /// </summary>
        public void AsssignWindowTitle()
        {
            try
            {
                if (stringApplicationName != null)
                {
                    // The name is also kept in CommonFunctions.stringAppName so that other windows
                    // can read it after this window closes.
                    CommonFunctions.stringAppName = stringApplicationName;
                    Title = stringApplicationName;
                    txtbTitle.Text = stringApplicationName;
                }
            }
            catch (Exception e)
            {
                CommonFunctions.ShowException(e);
            }
        }

        

        /// <summary>
        /// Returns true when any uninstall entry under HKLM has the DisplayName
        /// "EvtarenCLSFrameWork_V1". Entries without a DisplayName are skipped. Any error is shown
        /// and the method returns false.
        /// </summary>
        private static bool GetFrameWorkPath()
        {
            try
            {
                string stringRegistoryPath = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall";
                using (RegistryKey objRegistryKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(stringRegistoryPath))
                {
                    // Each uninstall subkey is opened and its DisplayName read lazily as the loop
                    // runs, so the search stops opening keys at the first match. If the Uninstall
                    // key itself cannot be opened, the exception goes to the catch.
                    foreach (var temp in (from stringSubkeys in objRegistryKey.GetSubKeyNames() select new { stringParticularName = objRegistryKey.OpenSubKey(stringSubkeys) } into e select new
                    {
                        stringApplication = e.stringParticularName.GetValue("DisplayName")
                    }))
                    {
                        if (temp.stringApplication != null && temp.stringApplication.ToString() == "EvtarenCLSFrameWork_V1")
                        {
                            return true;              
                        }                       
                    }
                }
            }

            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);                
                return false;
            }
            return false;
        }
        #endregion
    }
}
