/*
 * Main hub window of the client. Service buttons in stackpanelServices each load their service
 * configuration into one module grid, show that grid and hide the others, while module buttons
 * pass their names to clsNavigation to open individual forms. Most state is shared through static
 * members of CommonFunctions: the parameterless constructor registers this window as
 * objWindowGateway when none is set, Page_Loaded fills the header from the stored user and
 * organization values and starts the auto-sync timer, and Page_Unloaded clears those values.
 * Closing the window shuts down the application unless BtnLog_Click has set boolClose first.
 */
namespace Evtaren.G8CLS.Browser
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Linq;
    using System.Resources;
    using System.Threading;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using Evtaren.G8CLS.ClientLibrary;
    using Evtaren.G8Proxy.FileTransfer;
    using Evtaren.UserControls;
    using System.Configuration;
    using System.Security.Principal;
    using System.Windows.Media.Effects;
    using Evtaren.G8CLS.Proxy.Operation;
    using Evtaren.G8CLS.Proxy.Admin;
    using System.Net.Sockets;
    using Evtaren.G8Proxy.Server;

    /// <summary>
    /// Interaction logic for FCS0101R1V21_GatewaySelfCheckout.xaml
    /// </summary>
    public partial class FCS0101R1V21_GatewaySelfCheckout : Window
    {

        #region Variable Declaration

        /// <summary>
        /// This variable is used to check whether the window is closed on logout.
        /// </summary>
        bool boolClose = false;

        #endregion Variable Declaration

        #region Constructor

        /// <summary>
        /// This constructor is used to initialize the hub.
        /// </summary>
        public FCS0101R1V21_GatewaySelfCheckout()
        {
            try
            {
                // InitializeComponent must run before the CommonFunctions calls below, because
                // they receive this window and its named XAML elements must already exist.
                InitializeComponent();
                CommonFunctions.WindowHeight(this);

                // Only an instance built when no gateway window is registered takes the shared
                // slot; later instances leave the existing reference alone. Page_Unloaded sets it
                // back to null so the next window built through this constructor can register.
                if (CommonFunctions.objWindowGateway == null)
                {
                    CommonFunctions.objWindowGateway = this;
                }
                // Localization and the title are applied after registration. If any step throws,
                // the catch blocks below report and swallow the exception, so the window is still
                // constructed but only partly set up.
                CommonFunctions.LoadLocalization(this);
                CommonFunctions.AsssignWindowTitle(this);
            }
            catch (InvalidOperationException invalidOperationException)
            {
                // InvalidOperationException is handled the same way as the general case. Setting
                // the catch variable to null only clears the local variable.
                CommonFunctions.ShowException(invalidOperationException);
                invalidOperationException = null;
            }
            catch (Exception exception)
            {
                CommonFunctions.ShowException(exception);
                exception = null;
            }
        }

        /// <summary>
        /// This constructor is used to set the maximum window height based on the operating system version.
        /// </summary>
        /// <param name="boolTrue"></param>
        public FCS0101R1V21_GatewaySelfCheckout(bool boolTrue)
        {

            try
            {
                // This overload only builds the XAML and limits MaxHeight. It does not register
                // the gateway window, apply localization or set the title.
                InitializeComponent();

                // The OS version string is checked for the NT 5 marker. On a match MaxHeight
                // equals the maximized primary screen height; otherwise it is 13 units less, so a
                // 1040 maximized height gives a MaxHeight of 1027.
                if (System.Environment.OSVersion.VersionString.Contains("Microsoft Windows NT 5"))
                {
                    this.MaxHeight = SystemParameters.MaximizedPrimaryScreenHeight;
                }
                else
                {
                    this.MaxHeight = SystemParameters.MaximizedPrimaryScreenHeight - 13;
                }
            }
            catch (InvalidOperationException invalidOperationException)
            {
                CommonFunctions.ShowException(invalidOperationException);
                invalidOperationException = null;
            }
            catch (Exception exception)
            {
                CommonFunctions.ShowException(exception);
                exception = null;
            }
        }

        #endregion Constructor

        #region Events

        #region Window Events

        /// <summary>
        /// This event is used to initialize the page.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Page_Initialized(object sender, EventArgs e)
        {
            try
            {
                // Tag must be set by the time Initialized fires. A null Tag makes ToString throw
                // NullReferenceException, which is reported, and the gateway UI tables are not
                // fetched.
                CommonFunctions.GetGateWayUIRelatedTables(this.Tag.ToString());
            }
            catch (Exception exception)
            {
                CommonFunctions.ShowException(exception);
            }
        }

        /// <summary>
        /// This event is used to load the page.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                // Stores the rendered height in the shared static field. BtnComponent_Click stores
                // it again before each navigation, so later forms see the current height.
                CommonFunctions.doubleScreenHeight = this.ActualHeight;
                GsControlUpdated.stringFontName = CommonFunctions.stringFontName;

                // When no user ID has been stored, the Windows logon name is used in upper case,
                // so a logon name of "user1" is stored as "USER1". The display name below falls
                // back to the same logon name without upper-casing.
                if (CommonFunctions.stringUserID == null)
                    CommonFunctions.stringUserID = System.Windows.Forms.SystemInformation.UserName.ToString().ToUpper();
                if (CommonFunctions.stringUserName != null)
                {
                    txtbUserName.Text = CommonFunctions.stringUserName;
                }
                else
                {
                    txtbUserName.Text = System.Windows.Forms.SystemInformation.UserName;
                }
                // The organization and address text blocks both depend on stringAddress being
                // non-null. When it is null, both are set to empty strings whatever stringBOName
                // holds.
                if (CommonFunctions.stringAddress != null)
                {
                    txtbOrganization.Text = CommonFunctions.stringBOName;
                }
                else
                {
                    txtbOrganization.Text = "";
                }
                if (CommonFunctions.stringAddress != null)
                {
                    txtbAddress.Text = CommonFunctions.stringAddress;
                }
                else
                {
                    txtbAddress.Text = "";
                }

                txtAppName.Text = CommonFunctions.stringAppName;
                txtbCompanyName.Text = CommonFunctions.stringBOName;
                // AppSettings returns null for a missing key, and ToString then throws
                // NullReferenceException. The general catch reports it and skips every later step,
                // including starting the sync timer and the default navigation.
                txtbVersionNo.Text = ConfigurationManager.AppSettings["AuthenticationVersion"].ToString();
                txtbLastReleaseDate.Text = ConfigurationManager.AppSettings["ReleaseDate"].ToString();

                //Automatically Sync Page Hit. Timer Start
                CommonFunctions.InitAutoSyncTimer(true);

                // The WMS button is highlighted here only when the WMS grid is already visible at
                // load time.
                if (grdWMS.Visibility == Visibility.Visible)
                {
                    ChangeStyle(btnServiceWMS);
                }

                // Simulated clicks with null event arguments select the POS Sales service first
                // and then open the Self Check POS component, so the window opens on that view.
                // Both target methods cope with a null RoutedEventArgs because they never read it.
                BtnServices_Click(btnServicePOSSales, null);
                BtnComponent_Click(btnSelfCheckPOS, null);
            }
            catch (ArgumentNullException argumentNullException)
            {
                // ArgumentNullException is reported the same way as any other exception. In both
                // cases the rest of the load sequence is abandoned.
                CommonFunctions.ShowException(argumentNullException);
            }
            catch (Exception exception)
            {
                CommonFunctions.ShowException(exception);
            }
        }

        /// <summary>
        /// This event is used to unload the page.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Page_Unloaded(object sender, RoutedEventArgs e)
        {
            try
            {
                // Shared values are cleared before the gateway reference is dropped. A later
                // window constructed with the parameterless constructor then registers itself as
                // the gateway again.
                CommonFunctions.ClearValues();
                CommonFunctions.objWindowGateway = null;
            }
            catch (Exception exception)
            {
                CommonFunctions.ShowException(exception);
                exception = null;
            }
        }

        /// <summary>
        /// This event is used to handle the first mouse entry on the page.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Page_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            try
            {
                // The handler detaches itself, so only the first mouse entry after construction
                // reaches this code. The wait cursor is replaced by the arrow straight away within
                // the same call.
                this.Cursor = System.Windows.Input.Cursors.Wait;
                this.MouseEnter -= new System.Windows.Input.MouseEventHandler(Page_MouseEnter);
                this.Cursor = System.Windows.Input.Cursors.Arrow;
            }
            catch (Exception exception)
            {
                CommonFunctions.ShowException(exception);
            }
        }

        /// <summary>
        /// This event is used to close the page.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // boolClose is false for every close other than logout, so the auto-sync timer is
                // stopped and the whole application shuts down. BtnLog_Click sets the flag to true
                // before closing, so the login page it has just opened keeps running.
                if (!boolClose)
                {
                    CommonFunctions.InitAutoSyncTimer(false);

                    System.Windows.Application.Current.Shutdown();
                }
            }
            catch (Exception exception)
            {
                CommonFunctions.ShowException(exception);
                exception = null;
            }
        }
        #endregion Window Events

        #region Menu Events

        /// <summary>
        /// This event is used to open the module pages when we click the respective module from the main menu.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnComponent_Click(object sender, RoutedEventArgs e)
        {
            // Declared outside the try block so the finally block can clear it on both the success
            // and the failure path.
            clsNavigation objclsNavigation = null;

            try
            {
                // sender must be a FrameworkElement. A null sender or another type leaves h null,
                // and the Parent access throws a NullReferenceException that is reported. A parent
                // that is neither a StackPanel nor a Grid keeps the previously stored collection.
                FrameworkElement h = sender as FrameworkElement;
                if (h.Parent is System.Windows.Controls.StackPanel)
                {
                    System.Windows.Controls.StackPanel myStackPanel = h.Parent as System.Windows.Controls.StackPanel;
                    CommonFunctions.objUIElementCollection = myStackPanel.Children;
                }
                if (h.Parent is System.Windows.Controls.Grid)
                {
                    System.Windows.Controls.Grid myGrid = h.Parent as System.Windows.Controls.Grid;
                    CommonFunctions.objUIElementCollection = myGrid.Children;
                }


                // The services collection is captured only once, by whichever of this method and
                // BtnServices_Click runs first.
                if (CommonFunctions.objUIElementCollectionService == null)
                {
                    CommonFunctions.objUIElementCollectionService = stackpanelServices.Children;
                }

                CommonFunctions.doubleScreenHeight = this.ActualHeight;

                objclsNavigation = new clsNavigation();
                // sender is also read as a GsButton. Buttons flagged GsCommonWnd pass their
                // GsCommonWndID along with their name to FormNavigations1; all others navigate by
                // name alone through FormNavigations.
                if ((sender as GsButton).GsCommonWnd)
                {
                    objclsNavigation.FormNavigations1(((Button)sender).Name.ToString(), (sender as GsButton).GsCommonWndID, this);
                }
                else
                {
                    objclsNavigation.FormNavigations(((Button)sender).Name.ToString(), this);
                }
            }
            catch (Exception exception)
            {
                CommonFunctions.ShowException(exception);
            }
            finally
            {
                objclsNavigation = null;
            }
        }

        /// <summary>
        /// This event is used to navigate the differenct module options corresponding to our services.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnServices_Click(object sender, RoutedEventArgs e)
        {
            clsNavigation objclsNavigation = null;

            try
            {
                // A null sender skips navigation but still reaches the capture of the services
                // collection below. Focus returns false when the button cannot take keyboard
                // focus, for example when it is disabled, and in that case nothing is navigated.
                if (sender != null)
                {
                    if (((Button)sender).Focus())
                    {
                        objclsNavigation = new clsNavigation();

                        // The reporting button opens the fixed form name "btnReportingTool1", and
                        // only when GetServiceReportingAccess allows it. Every other service
                        // button is routed through NavigateToModule by its own name.
                        if (sender == btnServiceReporting)
                        {
                            if (CommonFunctions.GetServiceReportingAccess())
                                objclsNavigation.FormNavigations("btnReportingTool1", this);
                        }
                        else
                            objclsNavigation.NavigateToModule(((Button)sender).Name.ToString(), this);
                    }
                }

                if (CommonFunctions.objUIElementCollectionService == null)
                {
                    CommonFunctions.objUIElementCollectionService = stackpanelServices.Children;
                }
            }
            catch (Exception exception)
            {
                CommonFunctions.ShowException(exception);
            }
            finally
            {
                objclsNavigation = null;
            }
        }

        /// <summary>
        /// This event is used to navigate collaboration module options.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnServiceCollaboration_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Each service handler follows the same order. It loads the service configuration
                // into its grid, makes that grid the only visible one together with a collapsed
                // operation panel, copies the button caption into lblTitle, restyles the buttons
                // and then reapplies localization.
                CommonFunctions.GetServiceConfig("COLLABORATION", grdCollaboration);

                grdCollaboration.Visibility = Visibility.Visible;
                grdWMS.Visibility = Visibility.Collapsed;
                grdBilling.Visibility = Visibility.Collapsed;
                grdReporting.Visibility = Visibility.Collapsed;
                grdAdmin.Visibility = Visibility.Collapsed;
                grdSales.Visibility = Visibility.Collapsed;
                grdTracking.Visibility = Visibility.Collapsed;
                grdPurchase.Visibility = Visibility.Collapsed;
                grdPOSSales.Visibility = Visibility.Collapsed;

                grdEnquiry.Visibility = Visibility.Collapsed;
                stackpanelOperation.Visibility = Visibility.Collapsed;

                lblTitle.Content = btnServiceCollaboration.Content;

                ChangeStyle(btnServiceCollaboration);
                CommonFunctions.LoadLocalization(this);
            }
            catch (Exception exception)
            {
                CommonFunctions.ShowException(exception);
                exception = null;
            }
        }

        /// <summary>
        /// This event is used to navigate sales module options.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnServiceSales_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                CommonFunctions.GetServiceConfig("SALES", grdSales);

                grdCollaboration.Visibility = Visibility.Collapsed;
                grdWMS.Visibility = Visibility.Collapsed;
                grdBilling.Visibility = Visibility.Collapsed;
                grdReporting.Visibility = Visibility.Collapsed;
                grdAdmin.Visibility = Visibility.Collapsed;
                grdSales.Visibility = Visibility.Visible;
                grdTracking.Visibility = Visibility.Collapsed;
                grdPurchase.Visibility = Visibility.Collapsed;
                grdPOSSales.Visibility = Visibility.Collapsed;
                stackpanelOperation.Visibility = Visibility.Collapsed;
                grdEnquiry.Visibility = Visibility.Collapsed;

                lblTitle.Content = btnServiceSales.Content;

                ChangeStyle(btnServiceSales);
                CommonFunctions.LoadLocalization(this);

                // After the sales grid is shown, the two approve-sales-order buttons are passed on
                // so the pending approval count can be checked and displayed.
                CommonFunctions.VerifySOApproveCountBox(btnApproveSalesOrders1, btnApproveSalesOrders);
            }
            catch (Exception exception)
            {
                CommonFunctions.ShowException(exception);
                exception = null;
            }
        }

        private void BtnServiceOperation_Click(object sender, RoutedEventArgs e)
        {
        }

        private void BtnBrokerDeal_Click(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// This event is used to navigate WMS Storage Hub module options.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnServiceWMS_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The WMS key loads configuration into grdWMS. The rest follows the same show-one,
                // hide-all pattern as the other service handlers.
                CommonFunctions.GetServiceConfig("WMS", grdWMS);

                grdCollaboration.Visibility = Visibility.Collapsed;
                grdWMS.Visibility = Visibility.Visible;
                grdBilling.Visibility = Visibility.Collapsed;
                grdReporting.Visibility = Visibility.Collapsed;
                grdAdmin.Visibility = Visibility.Collapsed;
                grdSales.Visibility = Visibility.Collapsed;
                grdTracking.Visibility = Visibility.Collapsed;
                grdPurchase.Visibility = Visibility.Collapsed;
                grdPOSSales.Visibility = Visibility.Collapsed;
                grdEnquiry.Visibility = Visibility.Collapsed;
                stackpanelOperation.Visibility = Visibility.Collapsed;

                lblTitle.Content = btnServiceWMS.Content;

                ChangeStyle(btnServiceWMS);
                CommonFunctions.LoadLocalization(this);
            }
            catch (Exception exception)
            {
                CommonFunctions.ShowException(exception);
                exception = null;
            }
        }

        /// <summary>
        /// This event is used to navigate billing module options.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnServiceBilling_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The billing configuration goes into grdBilling before the grid becomes visible,
                // so its controls are set up by the time it is shown.
                CommonFunctions.GetServiceConfig("BILLING", grdBilling);

                grdCollaboration.Visibility = Visibility.Collapsed;
                grdWMS.Visibility = Visibility.Collapsed;
                grdBilling.Visibility = Visibility.Visible;
                grdReporting.Visibility = Visibility.Collapsed;
                grdAdmin.Visibility = Visibility.Collapsed;
                grdSales.Visibility = Visibility.Collapsed;
                grdTracking.Visibility = Visibility.Collapsed;
                grdPurchase.Visibility = Visibility.Collapsed;
                grdPOSSales.Visibility = Visibility.Collapsed;
                stackpanelOperation.Visibility = Visibility.Collapsed;
                grdEnquiry.Visibility = Visibility.Collapsed;

                lblTitle.Content = btnServiceBilling.Content;

                ChangeStyle(btnServiceBilling);
                CommonFunctions.LoadLocalization(this);
            }
            catch (Exception exception)
            {
                CommonFunctions.ShowException(exception);
                exception = null;
            }
        }

        /// <summary>
        /// This event is used to navigate tracking module options.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnServiceTracking_Click(object sender, RoutedEventArgs e)
        {
            // This handler has no try/catch, so any exception goes to the WPF dispatcher instead
            // of ShowException. It also leaves lblTitle and the button styles unchanged.
            CommonFunctions.GetServiceConfig("TRACKING", grdTracking);

            grdCollaboration.Visibility = Visibility.Collapsed;
            grdWMS.Visibility = Visibility.Collapsed;
            grdBilling.Visibility = Visibility.Collapsed;
            grdReporting.Visibility = Visibility.Collapsed;
            grdAdmin.Visibility = Visibility.Collapsed;
            grdSales.Visibility = Visibility.Collapsed;
            grdTracking.Visibility = Visibility.Visible;
            stackpanelOperation.Visibility = Visibility.Collapsed;
            grdPurchase.Visibility = Visibility.Collapsed;
            grdPOSSales.Visibility = Visibility.Collapsed;
            grdEnquiry.Visibility = Visibility.Collapsed;

            CommonFunctions.LoadLocalization(this);
        }

        /// <summary>
        /// This event is used to navigate reporting module options.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnServiceReporting_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Reporting shows no grid of its own. When access is granted it opens the
                // reporting tool through BtnComponent_Click, which stores the reporting button's
                // parent children as the current component collection.
                if (CommonFunctions.GetServiceReportingAccess())
                {
                    BtnComponent_Click(btnReportingTool, null);
                }
            }
            catch (Exception exception)
            {
                CommonFunctions.ShowException(exception);
                exception = null;
            }
        }

        /// <summary>
        /// This event is used to navigate Administration module options.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnServiceAdmin_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The admin configuration fills grdAdmin, which then becomes the only visible
                // module grid.
                CommonFunctions.GetServiceConfig("ADMIN", grdAdmin);

                grdCollaboration.Visibility = Visibility.Collapsed;
                grdWMS.Visibility = Visibility.Collapsed;
                grdBilling.Visibility = Visibility.Collapsed;
                grdReporting.Visibility = Visibility.Collapsed;
                grdAdmin.Visibility = Visibility.Visible;
                grdSales.Visibility = Visibility.Collapsed;
                grdTracking.Visibility = Visibility.Collapsed;
                grdPurchase.Visibility = Visibility.Collapsed;
                grdPOSSales.Visibility = Visibility.Collapsed;
                stackpanelOperation.Visibility = Visibility.Collapsed;
                grdEnquiry.Visibility = Visibility.Collapsed;

                lblTitle.Content = btnServiceAdmin.Content;

                ChangeStyle(btnServiceAdmin);
                CommonFunctions.LoadLocalization(this);
            }
            catch (Exception exception)
            {
                CommonFunctions.ShowException(exception);
                exception = null;
            }
        }

        /// <summary>
        /// This event is used to navigate purchase module options.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnServicePurchaseOrder_Click(object sender, RoutedEventArgs e)
        {
            // Like the tracking handler, this one runs without a try/catch, so failures are not
            // passed to ShowException.
            CommonFunctions.GetServiceConfig("PURCHASE", grdPurchase);

            grdCollaboration.Visibility = Visibility.Collapsed;
            grdWMS.Visibility = Visibility.Collapsed;
            grdBilling.Visibility = Visibility.Collapsed;
            grdReporting.Visibility = Visibility.Collapsed;
            grdAdmin.Visibility = Visibility.Collapsed;
            grdSales.Visibility = Visibility.Collapsed;
            grdTracking.Visibility = Visibility.Collapsed;
            grdPOSSales.Visibility = Visibility.Collapsed;
            grdPurchase.Visibility = Visibility.Visible;
            grdEnquiry.Visibility = Visibility.Collapsed;
            stackpanelOperation.Visibility = Visibility.Collapsed;

            lblTitle.Content = btnServicePurchase.Content;

            ChangeStyle(btnServicePurchase);
            CommonFunctions.LoadLocalization(this);

            // After the purchase grid is shown, the approve buttons, message and count controls
            // are passed on so the pending purchase-order approvals can be checked.
            CommonFunctions.VerifyPOApproveCountBox(btnApprovePurchaseOrder2, txtApproveMessage, txtApproveCount, btnApprovePurchaseOrder);
        }

        private void BtnServiceWMSOpe_Click(object sender, RoutedEventArgs e)
        {
        }

        private void BtnServiceBrokerDeals_Click(object sender, RoutedEventArgs e)
        {
        }

        private void BtnServiceFreightOpe_Click(object sender, RoutedEventArgs e)
        {
        }

        private void BtnServiceTMSOpe_Click(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// This event is used to navigate to different levels of configured dashboard.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnServiceChart_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The current default dashboard name is passed in a one-element array, and the
                // same static field is then compared against three known dashboard names.
                CommonFunctions.GetServiceConfig("BI_DASHBOARD", new string[] { CommonFunctions.stringDefaultDashboard });

                // Each recognized name opens its matching BI button. Any other value, including
                // null, falls back to the warehouse trading dashboard, so "FBI0102R1V20" and an
                // unknown name open the same view.
                if (CommonFunctions.stringDefaultDashboard == "FBI0101R1V1")
                {
                    BtnComponent_Click(btnBIOperation, null);
                }
                else if (CommonFunctions.stringDefaultDashboard == "FBI0102R1V20")
                {
                    BtnComponent_Click(btnBIWarehouseTrading, null);
                }
                else if (CommonFunctions.stringDefaultDashboard == "FBI0103R1V20")
                {
                    BtnComponent_Click(btnBIManagementTrading, null);
                }
                else
                {
                    BtnComponent_Click(btnBIWarehouseTrading, null);
                }
            }
            catch (Exception exception)
            {
                CommonFunctions.ShowException(exception);
                exception = null;
            }
        }
        #endregion Menu Events

        #region Log Events

        /// <summary>
        /// This event is used to Logout and open the login page.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnLog_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The order matters. boolClose is set before Close so that Window_Closing skips
                // the application shutdown, and the login page is shown before this window closes
                // so the application still has an open window.
                boolClose = true;
                CommonFunctions.ConnectionClose();
                FLM0102R2V1_LogInPage loginpage = new FLM0102R2V1_LogInPage();
                loginpage.Show();
                this.Close();
            }
            catch (Exception exception)
            {
                CommonFunctions.ShowException(exception);
                exception = null;
            }
        }

        /// <summary>
        /// This event is used to open the change password page when we click the change password button from the main menu.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnChangePassword_Click(object sender, RoutedEventArgs e)
        {
            bool boolStatus;
            ChangePassword cp = null;
            try
            {
                // A new topmost ChangePassword window is created and shown only when
                // ShowSingleWindow returns false for the wndChangePassword name.
                boolStatus = CommonFunctions.ShowSingleWindow("wndChangePassword");

                if (!boolStatus)
                {
                    cp = new ChangePassword();
                    cp.Topmost = true;
                    CommonFunctions.ShowWindow(cp);
                }
            }
            catch (Exception exception)
            {
                CommonFunctions.ShowException(exception);
                exception = null;
            }
            finally
            {
                cp = null;
            }
        }

        /// <summary>
        /// This event is used to open the help web site.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnTechHelp_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Starts Internet Explorer with the help address as its argument. If the
                // executable cannot be found, Process.Start throws, and the exception is reported
                // through ShowException.
                Process objProcess = new Process();
                objProcess.StartInfo.FileName = "iexplore.exe";
                objProcess.StartInfo.Arguments = "http://help.vendor.example";
                objProcess.Start();

                objProcess = null;
            }
            catch (Exception exception)
            {
                CommonFunctions.ShowException(exception);
                exception = null;
            }
        }

        private void BtnSupport_Click(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// This event is used to search support requests.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnSupportSearch_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Support search always opens the fixed form name "btnRequestSearch". The finally
                // block resets the window cursor to the arrow whether or not navigation succeeds.
                clsNavigation objclsNavigation = new clsNavigation();
                objclsNavigation.FormNavigations("btnRequestSearch", this);
            }
            catch (Exception exception)
            {
                CommonFunctions.ShowException(exception);
            }
            finally
            {
                this.Cursor = System.Windows.Input.Cursors.Arrow;
            }
        }

        #endregion Log Events

        #region Methods

        /// <summary>
        /// This method is used to sets the style of a button to all the buttons.
        /// </summary>
        /// <param name="GsButton"></param>
        public void ChangeStyle(GsButton GsButton)
        {
            try
            {
                // Every child of stackpanelServices receives GsButtonStyle7, because both branches
                // look up the same key. A child that is not a FrameworkElement makes the foreach
                // cast throw InvalidCastException, and FindResource throws when a key is missing.
                foreach (FrameworkElement objFrameworkElement in this.stackpanelServices.Children)
                {
                    if (objFrameworkElement == GsButton)
                    {
                        objFrameworkElement.Style = (Style)FindResource("GsButtonStyle7");
                    }
                    else
                    {
                        objFrameworkElement.Style = (Style)FindResource("GsButtonStyle7");
                    }
                }

                // In the operation panel, the passed button receives GsButtonStyle14 and every
                // other child receives GsButtonStyle7. The service buttons passed by the handlers
                // are matched only when they also sit in this panel.
                foreach (FrameworkElement objFrameworkElement in this.stackpanelOperation.Children)
                {
                    if (objFrameworkElement == GsButton)
                    {
                        objFrameworkElement.Style = (Style)FindResource("GsButtonStyle14");
                    }
                    else
                    {
                        objFrameworkElement.Style = (Style)FindResource("GsButtonStyle7");
                    }
                }
            }
            catch (Exception exception)
            {
                CommonFunctions.ShowException(exception);
                exception = null;
            }
        }

        #endregion Methods
        #endregion Events

        private void StackPanel_MouseUp(object sender, MouseButtonEventArgs e)
        {

        }


        private void StackPanel_MouseMove(object sender, MouseEventArgs e)
        {

        }


        private void StackPanel_MouseLeave(object sender, MouseEventArgs e)
        {

        }

        private void lblTitle_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // FrameworkVersion is called twice. A null or empty result is shown as an empty
            // message box.
            MessageBox.Show(string.IsNullOrEmpty(CommonFunctions.FrameworkVersion()) ? "" : CommonFunctions.FrameworkVersion());
        }

        private void Page_StateChanged(object sender, EventArgs e)
        {
            try
            {
                // Minimizing this window also minimizes the shared gateway window, which may be
                // this same instance. Restoring to Normal is turned into Maximized, which raises
                // StateChanged again; that second pass matches neither branch and stops.
                if (this.WindowState == WindowState.Minimized)
                {
                    CommonFunctions.objWindowGateway.WindowState = WindowState.Minimized;
                }
                else if (this.WindowState == WindowState.Normal)
                {
                    this.WindowState = WindowState.Maximized;
                }

            }
            catch (Exception exception)
            {
                CommonFunctions.ShowException(exception);
                exception = null;
            }
        }

        public void OperationNavigation(string stringModukeName)
        {

        }

        private void btnPOSSync_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Manual POS synchronization runs only while boolConnectionOnOff is true.
                // Mouse.OverrideCursor sets the wait cursor for the whole application, and the
                // finally block clears it even when AutoSyncPOSTrans throws.
                if (CommonFunctions.boolConnectionOnOff)
                {
                    Mouse.OverrideCursor = Cursors.Wait;
                    CommonFunctions.AutoSyncPOSTrans();
                    Mouse.OverrideCursor = null;
                }
            }
            catch (Exception exception)
            {
                CommonFunctions.ShowException(exception);
                exception = null;
            }
            finally
            {
                System.Windows.Input.Mouse.OverrideCursor = null;

            }
        }

        private void btnMasterSync_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Master-data synchronization is guarded by the same connection flag. It resets
                // the application-wide cursor override the same way, so a failure does not leave
                // the wait cursor showing.
                if (CommonFunctions.boolConnectionOnOff)
                {
                    Mouse.OverrideCursor = Cursors.Wait;
                    CommonFunctions.AutoSync();
                    Mouse.OverrideCursor = null;
                }

            }
            catch (Exception exception)
            {
                CommonFunctions.ShowException(exception);
                exception = null;
            }
            finally
            {
                System.Windows.Input.Mouse.OverrideCursor = null;
            }

        }
    }
}
