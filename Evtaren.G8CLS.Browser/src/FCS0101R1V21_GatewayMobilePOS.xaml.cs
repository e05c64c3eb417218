/*
 * Code-behind for the main gateway window, the hub from which the user opens every service. On
 * load it fills the header from shared state in CommonFunctions, starts the auto-sync timer and
 * picks a start service. A service button shows that service's grid and hides the others, and
 * component buttons are passed to clsNavigation by button name. The window shares static state
 * through CommonFunctions (objWindowGateway, objUIElementCollection,
 * objUIElementCollectionService, doubleScreenHeight), sets it before each navigation and clears it
 * on unload. A manual master sync copies server rows changed since the client's newest edit into
 * the client store. Closing the window shuts down the whole application unless logout has set
 * boolClose first.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using Evtaren.G8CLS.ClientLibrary;
using System.Data;
using System.Collections.Generic;
using Evtaren.UserControls;
using Evtaren.G8CLS.Proxy.POS;
using System.Windows.Interop;
using Evtaren.G8CLS.Proxy.Collaboration;
using System.Configuration;
using System.Windows.Media.Effects;
using Evtaren.G8CLS.Proxy.Admin;

namespace Evtaren.G8CLS.Browser
{
    /// <summary>
    /// Contains the Common Window Methods
    /// </summary>
    public partial class FCS0101R1V21_Gateway : Window
    {
        /// <summary>
        /// Only BtnLog_Click sets this to true, and it does so just before Close. Window_Closing
        /// then skips stopping the timer and shutting down, so the login window that logout opens
        /// keeps running.
        /// </summary>
        bool boolClose=false;

        #region Constructors

        /// <summary>
        /// Initializes an instance of the <see cref="FCS0101R1V21_Gateway"/> class.
        /// </summary>
        public FCS0101R1V21_Gateway()
        {
            try
            {
                InitializeComponent();
                CommonFunctions.WindowHeight(this);
                // Only the first gateway built registers itself as the shared gateway, and later
                // instances leave the existing reference alone. Page_Unloaded sets it back to
                // null, so the next gateway constructed after an unload registers again.
                if (CommonFunctions.objWindowGateway == null)
                {
                    CommonFunctions.objWindowGateway = this;
                }
                // These calls come after InitializeComponent so that the XAML-defined elements
                // exist when this window is localized and titled.
                CommonFunctions.LoadLocalization(this);
                CommonFunctions.AsssignWindowTitle(this);
            }
            catch (System.ArgumentNullException argNullException)
            {
                CommonFunctions.ShowException(argNullException);
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }

        /// <summary>
        /// This overload only builds the UI and caps MaxHeight. It does not register the shared
        /// gateway, localize, set the title or apply CommonFunctions.WindowHeight, and it never
        /// reads boolTrue.
        /// </summary>
        public FCS0101R1V21_Gateway(bool boolTrue)
        {
            try
            {
                InitializeComponent();
                // If the OS version string contains "Microsoft Windows NT 5", the window may use
                // the full maximized primary-screen height. Every other version gets 13
                // device-independent units less.
                if (Environment.OSVersion.VersionString.Contains("Microsoft Windows NT 5"))
                {
                    this.MaxHeight = System.Windows.SystemParameters.MaximizedPrimaryScreenHeight;
                }
                else
                {
                    this.MaxHeight = System.Windows.SystemParameters.MaximizedPrimaryScreenHeight - 13;
                }
            }
            catch (System.ArgumentNullException argNullException)
            {
                CommonFunctions.ShowException(argNullException);
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }

        #endregion

        #region Routed Event Handlers

        #region FormEvents

        private void Page_Initialized(object sender, EventArgs e)
        {
            try
            {
                // The gateway UI tables are keyed by this window's Tag. A null Tag makes ToString
                // throw, and the catch reports it.
                CommonFunctions.GetGateWayUIRelatedTables(this.Tag.ToString());
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {

                #region 

                // Stores the laid-out height for other screens to use. BtnComponent_Click
                // refreshes it before each navigation in case the window was resized.
                CommonFunctions.doubleScreenHeight = ActualHeight;
                GsControlUpdated.stringFontName = CommonFunctions.stringFontName;
                // With no user ID set, the OS login name is used in upper case, so "admin" becomes
                // "ADMIN". The display name below uses the same login name, but as typed.
                if (CommonFunctions.stringUserID == null)
                {
                    CommonFunctions.stringUserID = System.Windows.Forms.SystemInformation.UserName.ToString().ToUpper();
                }

                if (CommonFunctions.stringUserName != null)
                {
                    txtbUserName.Text = CommonFunctions.stringUserName;
                }
                else
                {
                    txtbUserName.Text = System.Windows.Forms.SystemInformation.UserName;
                }

                // Whether the organization field is filled depends on stringAddress being set, but
                // the field shows stringBOName. When the address is null, both this field and the
                // address field are blanked.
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

                // For CompanyName
                txtbCompanyName.Text = CommonFunctions.stringBOName;
                // For Version No
                txtbVersionNo.Text = System.Configuration.ConfigurationManager.AppSettings["AuthenticationVersion"].ToString();
                // For Last Release Date
                txtbLastReleaseDate.Text = System.Configuration.ConfigurationManager.AppSettings["ReleaseDate"].ToString();


                //Client Session Timers
                CommonFunctions.InitAutoSyncTimer(true);


                // If the XAML leaves the WMS grid visible at load, its button is highlighted
                // before the start service is chosen.
                if (grdWMS.Visibility == Visibility.Visible)
                {
                    ChangeStyle(btnServiceWMS);
                }
                // Handling Single User POS System
                if (CommonFunctions.boolConnectionOnOff == false && CommonFunctions.GetPOSOfflineSystem())
                {
                    // The button is passed as sender because BtnServices_Click and
                    // BtnComponent_Click branch on the sender. The event args are never read, so
                    // null is fine.
                    BtnServices_Click(btnServicePOSSales, null);
                    BtnComponent_Click(btnTabletPOS, null);
                }
                else
                {
                    // Default Page for Multi Service
                    if (CommonFunctions.stringDefaultApplication.ToString().ToUpper() == "WMS")
                    {
                        // BtnServiceWMS_Click reads neither argument, so calling it with nulls
                        // just switches to the WMS grid.
                        BtnServiceWMS_Click(null, null);
                    }
                    else if (CommonFunctions.stringDefaultApplication.ToString().ToUpper() == "POS")
                    {
                        BtnServices_Click(btnServicePOSSales, null);
                    }
                    else
                    {
                        BtnServices_Click(btnServicePOSSales, null);
                    }
                }

                #endregion
            }
            catch (ArgumentNullException argNullException)
            {
                CommonFunctions.ShowException(argNullException);
            }
            catch (System.Exception error)
            {
                CommonFunctions.ShowException(error);
            }
        }

        private static void AutoSync()
        {
            CollaborationDataModification objClientCollaborationDMLService=null;
            CollaborationDataModification objServerCollaborationDMLService=null;
            int intRecords=0;

            int intRowCount = Convert.ToInt32(ConfigurationManager.AppSettings["LOVRowCount"]);
            string stringDateTimeFilter = "";
            DataSet dsClient, dsServer; string stringErrors = ""; string[] arrayErrorParams;
            string stringPrimaryIDs = null;
            string strClientTableFormID = null;
            string strServerPKID = null;
            string strAliasPKID = null;
            string strTableName = null;

            try
            {

                // Config slots are numbered 1 to 9. A slot runs only when FormIDn, PKIDn,
                // AliaseNamen and TableNamen all exist. An incomplete slot is skipped and the loop
                // goes on to the next number.
                for (int i = 1; i <= 9; i++)
                {


                    if ((ConfigurationManager.AppSettings["FormID" + i.ToString()] != null) && (ConfigurationManager.AppSettings["PKID" + i.ToString()]) != null && (ConfigurationManager.AppSettings["AliaseName" + i.ToString()] != null) && (ConfigurationManager.AppSettings["TableName" + i.ToString()] != null))
                    {
                        strClientTableFormID = ConfigurationManager.AppSettings["FormID" + i.ToString()].ToString();
                        strServerPKID = ConfigurationManager.AppSettings["PKID" + i.ToString()].ToString();
                        strAliasPKID = ConfigurationManager.AppSettings["AliaseName" + i.ToString()].ToString();
                        strTableName = ConfigurationManager.AppSettings["TableName" + i.ToString()].ToString();

                        // AliaseName is put directly in front of "modified_on" and of the key
                        // column in the query text. With PKID "ITEM_ID" and AliaseName "T.", the
                        // sort is "T.modified_on desc" and the filter is "T.ITEM_ID in (...)".
                        // When AliaseName equals the key name it is blanked, so no prefix is
                        // added.
                        if (strServerPKID == strAliasPKID) strAliasPKID = "";


                        #region CLIENT


                        // Both service objects are built from the same form ID, so the only thing
                        // that differs between the two constructions is this shared flag. It is
                        // "Y" before the client object is built and "N" before the server one.
                        CommonFunctions.stringConncetionONOFF = "Y";
                        objClientCollaborationDMLService = new CollaborationDataModification(CommonFunctions.ServiceSettings(strClientTableFormID));
                        dsClient = new DataSet();
                        // Asks for page 1 with a page size of 1, sorted by modified_on descending.
                        // This returns only the most recently modified client row.
                        dsClient = objClientCollaborationDMLService.SearchList("", "" + strAliasPKID + "modified_on desc", 1, 1, out intRecords, out stringErrors, out arrayErrorParams);
                        if (stringErrors == "SUCCESS" && dsClient != null && dsClient.Tables.Count > 0)
                        {
                            // With no client rows, the window starts at a fixed early date.
                            // Otherwise it starts at the date of the newest client row, and in
                            // both cases it ends today. Dates are formatted as dd-MMM-yyyy, so
                            // month abbreviations follow the current culture.
                            if (dsClient.Tables[0].Rows.Count == 0)
                            {
                                // Both bounds are cut to the day by to_date. Rows changed earlier
                                // on the same day as the newest client row are therefore fetched
                                // again, and the marking below tags them U.
                                stringDateTimeFilter = "and (to_date(" + strAliasPKID + "modified_on) between to_date('" + Convert.ToDateTime("01/01/2000").ToString("dd-MMM-yyyy") + "') and to_date('" + System.DateTime.Today.ToString("dd-MMM-yyyy") + "'))";
                            }
                            else
                            {
                                stringDateTimeFilter = "and (to_date(" + strAliasPKID + "modified_on) between to_date('" + Convert.ToDateTime(dsClient.Tables[0].Rows[0]["modified_on"].ToString()).ToString("dd-MMM-yyyy") + "') and to_date('" + System.DateTime.Today.ToString("dd-MMM-yyyy") + "'))";
                            }
                            #endregion CLIENT

                            CommonFunctions.stringConncetionONOFF = "N";
                            objServerCollaborationDMLService = new CollaborationDataModification(CommonFunctions.ServiceSettings(strClientTableFormID));
                            // An Int32.MaxValue page size brings back every server row in the date
                            // window as a single page. Nothing is written unless at least one row
                            // comes back.
                            dsServer = objServerCollaborationDMLService.SearchList(stringDateTimeFilter, "" + strAliasPKID + "modified_on desc", 1, Int32.MaxValue, out intRecords, out stringErrors, out arrayErrorParams);
                            if (stringErrors == "SUCCESS" && dsServer != null && dsServer.Tables.Count > 0 && dsServer.Tables[0].Rows.Count > 0)
                            {
                                // Adds a column to hold each row's insert or update flag, which
                                // the DataManipulate call reads per row.
                                if (!dsServer.Tables[0].Columns.Contains("DML_INDICATOR"))
                                {
                                    dsServer.Tables[0].Columns.Add("DML_INDICATOR");
                                }
                                // Turns all fetched server keys into one quoted, comma-separated
                                // list for the IN filter below.
                                stringPrimaryIDs = CheckDMLForIDs(dsServer, strServerPKID);
                                
                                #region CLIENT
                                dsClient = new DataSet();
                                // Looks up which of the fetched keys already exist on the client.
                                // With three server rows, this is a single query with an IN list
                                // of three quoted literals.
                                dsClient = objClientCollaborationDMLService.SearchList("AND (" + strAliasPKID + strServerPKID + " in (" + stringPrimaryIDs + "))", "", 1, Int32.MaxValue, out intRecords, out stringErrors, out arrayErrorParams);
                                if (stringErrors == "SUCCESS" && dsClient != null && dsClient.Tables != null && dsClient.Tables.Count > 0)
                                {
                                    if (!dsClient.Tables[0].Columns.Contains("DML_INDICATOR"))
                                    {
                                        dsClient.Tables[0].Columns.Add("DML_INDICATOR");
                                    }
                                    if (dsClient.Tables[0].Rows != null && dsClient.Tables[0].Rows.Count > 0)
                                    {
                                        // Each server row's key is looked up in the client rows
                                        // with DataTable.Select. Single quotes are doubled first,
                                        // so key AB'1 becomes 'AB''1'. A match marks the row U,
                                        // and no match marks it I.
                                        foreach (DataRow dr in dsServer.Tables[0].Rows)
                                        {
                                            if (dsClient.Tables[0].Select(strServerPKID + " = '" + dr[strServerPKID].ToString().Replace("'", "''") + "'").Length > 0)
                                            {
                                                dr["DML_INDICATOR"] = "U";
                                            }
                                            else
                                            {
                                                dr["DML_INDICATOR"] = "I";
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // If none of the keys exist on the client, every server
                                        // row is marked as an insert.
                                        foreach (DataRow dr in dsServer.Tables[0].Rows)
                                        {
                                            dr["DML_INDICATOR"] = "I";
                                        }
                                    }

                                }
                                #endregion CLIENT

                                // The table is renamed to the configured TableName before being
                                // handed to the client service. The server's rows are then written
                                // into the client store under that name.
                                dsServer.Tables[0].TableName = strTableName;
                                objClientCollaborationDMLService.DataManipulate(dsServer, out stringErrors, out arrayErrorParams);
                            }
                        }
                    }
                }
            }
            catch (System.Exception error)
            {
                CommonFunctions.ShowException(error);
            }
            finally
            {
                // The references are reset for the next sync. Each slot in the loop builds its own
                // service objects anyway.
                objServerCollaborationDMLService = null;
                objClientCollaborationDMLService = null;
            }
        }

        /// <summary>
        /// Builds a quoted, comma-separated key list. Keys A1 and B'2 first become "'A1','B''2',",
        /// and the trailing comma is then removed to give "'A1','B''2'". An empty table leaves the
        /// result null, because nothing is appended. If an exception occurs, the list built so far
        /// is returned.
        /// </summary>
        private static string CheckDMLForIDs(DataSet objDataSet, string stringPrimaryID)
        {
            string stringIDs = null;
            DataRow[] dr;
            string stringReturn = null;
            try
            {
                // Select with an empty filter returns every row in the table.
                dr = objDataSet.Tables[0].Select("");
                foreach (DataRow dtr in dr)
                {
                    // Appending to a null string works in C# because null is treated as empty, so
                    // the first key starts the list without a leading comma.
                    stringIDs = stringIDs + "'" + dtr[stringPrimaryID].ToString().Replace("'", "''") + "',";
                }

                if (stringIDs != null && stringIDs.Length > 0 && stringIDs.EndsWith(","))
                {
                    stringIDs = stringIDs.Remove(stringIDs.Length - 1);
                }
                stringReturn = stringIDs;
            }
            catch (Exception error)
            {
                CommonFunctions.ShowException(error);
                return stringIDs;
            }
            return stringReturn;
        }


        private void Page_Unloaded(object sender, RoutedEventArgs e)
        {
            try
            {
                #region 

                //Associating the Session Variables with Proxy
                CommonFunctions.ClearValues();
                // Dropping the shared reference lets the next gateway constructor register itself
                // as the shared gateway again.
                CommonFunctions.objWindowGateway = null;
                #endregion
            }
            catch (Exception error)
            {
                CommonFunctions.ShowException(error);
                error = null;
            }
        }

       

        /// <summary>
        /// Detaches itself on first entry, so it runs only once per window. The Wait cursor is set
        /// and then set back to Arrow within the same call.
        /// </summary>
        private void Page_MouseEnter(object sender, MouseEventArgs e)
        {
            try
            {
                #region

                this.Cursor = Cursors.Wait;
                this.MouseEnter -= new MouseEventHandler(this.Page_MouseEnter);
                this.Cursor = Cursors.Arrow;
                #endregion
            }
            catch (Exception error)
            {
                CommonFunctions.ShowException(error);
            }
        }

        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Without the logout flag, closing the gateway stops the sync timers and shuts
                // down the application, closing every window. Logout sets the flag so the login
                // window survives.
                if (boolClose == false)
                {
                    CommonFunctions.InitAutoSyncTimer(false);
                    Application.Current.Shutdown();
                }
            }
            catch (Exception error)
            {
                CommonFunctions.ShowException(error);
                error = null;
            }
        }


        #endregion

        #region ButtonEvents

        /// <summary>
        /// Records the clicked button's sibling collection in shared state for navigation, whether
        /// its parent is a StackPanel or a Grid. Under any other parent the previous collection
        /// stays. The sender must be a GsButton. A sender that is not a FrameworkElement makes
        /// newsender null, and the Parent access throws into the catch.
        /// </summary>
        private void BtnComponent_Click(object sender, RoutedEventArgs e)
        {
            clsNavigation objnavigate=null;
            try
            {
#region 

                System.Windows.FrameworkElement newsender = sender as System.Windows.FrameworkElement;

                if (newsender.Parent is System.Windows.Controls.StackPanel)
                {
                    System.Windows.Controls.StackPanel currentStackPanel = newsender.Parent as System.Windows.Controls.StackPanel;
                    CommonFunctions.objUIElementCollection = currentStackPanel.Children;
                }
                else if (newsender.Parent is System.Windows.Controls.Grid)
                {
                    System.Windows.Controls.Grid newGrd = (newsender.Parent as System.Windows.Controls.Grid);
                    CommonFunctions.objUIElementCollection = newGrd.Children;
                }
                
            
                // The service button collection is stored only once. After that, later clicks keep
                // the first stored collection.
                if (CommonFunctions.objUIElementCollectionService == null)
                {
                    CommonFunctions.objUIElementCollectionService = stackpanelServices.Children;
                }
              
                CommonFunctions.doubleScreenHeight = ActualHeight;
                objnavigate = new clsNavigation();

               
                // A button flagged as a common window is routed through FormNavigations1 with its
                // GsCommonWndID. Any other button goes through FormNavigations, keyed only by its
                // Name.
                if ((sender as GsButton).GsCommonWnd == true)
                {
                    objnavigate.FormNavigations1(((System.Windows.Controls.Button)(sender)).Name.ToString(), (sender as GsButton).GsCommonWndID, this);
                }
                else
                {
                    objnavigate.FormNavigations(((System.Windows.Controls.Button)(sender)).Name.ToString(), this);
                }
#endregion
            }
            catch (Exception error)
            {
                CommonFunctions.ShowException(error);
            }
            finally
            {
                objnavigate = null;
            }
        }

        /// <summary>
        /// A null sender skips navigation but still records the service collection. This is why
        /// callers pass a real button when they want the service opened.
        /// </summary>
        private void BtnServices_Click(object sender, RoutedEventArgs e)
        {
            clsNavigation objnavigate=null;
            try
            {

#region 

                if (sender != null)
                {
                    // Focus returns false when the button cannot take focus, for example when it
                    // is disabled or not visible. In that case nothing is navigated.
                    if (((System.Windows.Controls.Button)(sender)).Focus())
                    {
                        objnavigate = new clsNavigation();
                       
                        // The reporting button goes through an access check and then opens a fixed
                        // component name instead of the module named after the button.
                        if (sender == btnServiceReporting)
                        {
                            if (CommonFunctions.GetServiceReportingAccess())
                            {
                                objnavigate.FormNavigations("btnReportingTool1", this);
                            }
                        }
                        else
                        {
                            objnavigate.NavigateToModule(((System.Windows.Controls.Button)(sender)).Name.ToString(), this);
                        }

                    }
                }
                
                if (CommonFunctions.objUIElementCollectionService == null)
                {
                    CommonFunctions.objUIElementCollectionService = stackpanelServices.Children;
                }

#endregion
            }
            catch (Exception error)
            {
                CommonFunctions.ShowException(error);
            }
            finally
            {
                objnavigate = null;
            }
        }

        /// <summary>
        /// Each service handler follows the same pattern. It applies record-based access rights to
        /// the service grid first. It then makes only that grid visible and hides every other
        /// service grid and the operation panel. Finally it copies the button text into the title,
        /// highlights the button and localizes again. Hidden keeps the hidden grids' layout space,
        /// unlike Collapsed.
        /// </summary>
        private void BtnServiceCollaboration_Click(object sender, RoutedEventArgs e)
        {
            try
            {
#region 

                // Delegating the Configuration Record Base Access Rights
                CommonFunctions.GetServiceConfig("COLLABORATION",grdCollaboration);

                grdCollaboration.Visibility = Visibility.Visible;
                grdWMS.Visibility = Visibility.Hidden;
                grdBilling.Visibility = Visibility.Hidden;
                grdReporting.Visibility = Visibility.Hidden;
                grdAdmin.Visibility = Visibility.Hidden;
                grdSales.Visibility = Visibility.Hidden;
                grdTracking.Visibility = Visibility.Hidden;
                grdPurchase.Visibility = Visibility.Hidden;
                grdPOSSales.Visibility = Visibility.Hidden;
                grdEnquiry.Visibility = Visibility.Hidden;
                stackpanelOperation.Visibility = Visibility.Hidden;
                lblTitle.Content = btnServiceCollaboration.Content;

                ChangeStyle(btnServiceCollaboration);
                CommonFunctions.LoadLocalization(this);
#endregion
            }
            catch (Exception error)
            {
                CommonFunctions.ShowException(error);
                error = null;
            }
        }

        /// <summary>
        /// Works like the collaboration handler, but after localizing it also refreshes the
        /// sales-order approval count shown on the two approval buttons.
        /// </summary>
        private void BtnServiceSales_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                #region 

                // Delegating the Configuration Record Base Access Rights
                CommonFunctions.GetServiceConfig("SALES",grdSales);

                grdCollaboration.Visibility = Visibility.Hidden;
                grdWMS.Visibility = Visibility.Hidden;
                grdBilling.Visibility = Visibility.Hidden;
                grdReporting.Visibility = Visibility.Hidden;
                grdAdmin.Visibility = Visibility.Hidden;
                grdSales.Visibility = Visibility.Visible;
                grdTracking.Visibility = Visibility.Hidden;
                grdPurchase.Visibility = Visibility.Hidden;
                grdPOSSales.Visibility = Visibility.Hidden;
                stackpanelOperation.Visibility = Visibility.Hidden;
                grdEnquiry.Visibility = Visibility.Hidden;
                lblTitle.Content = btnServiceSales.Content;

                ChangeStyle(btnServiceSales);
                CommonFunctions.LoadLocalization(this);

                CommonFunctions.VerifySOApproveCountBox(btnApproveSalesOrders1, btnApproveSalesOrders);
                #endregion
            }
            catch (Exception error)
            {
                CommonFunctions.ShowException(error);
                error = null;
            }
        }

        private void BtnServiceOperation_Click(object sender, RoutedEventArgs e)
        {
        }

        private void BtnBrokerDeal_Click(object sender, RoutedEventArgs e)
        {
        }


        /// <summary>
        /// Also called from Page_Loaded with null arguments when the default application is WMS.
        /// Neither argument is read.
        /// </summary>
        private void BtnServiceWMS_Click(object sender, RoutedEventArgs e)
        {
            
            try
            {
                #region 
                
                // Delegating the Configuration Record Base Access Rights
                CommonFunctions.GetServiceConfig("WMS",grdWMS);

                grdCollaboration.Visibility = Visibility.Hidden;
                grdWMS.Visibility = Visibility.Visible;
                grdBilling.Visibility = Visibility.Hidden;
                grdReporting.Visibility = Visibility.Hidden;
                grdAdmin.Visibility = Visibility.Hidden;
                grdSales.Visibility = Visibility.Hidden;
                grdTracking.Visibility = Visibility.Hidden;
                grdPurchase.Visibility = Visibility.Hidden;
                grdPOSSales.Visibility = Visibility.Hidden;
                grdEnquiry.Visibility = Visibility.Hidden;
                stackpanelOperation.Visibility = Visibility.Hidden;
                lblTitle.Content = btnServiceWMS.Content;
              
                ChangeStyle(btnServiceWMS);
                CommonFunctions.LoadLocalization(this);
                
                #endregion
            }
            catch (Exception error)
            {
                CommonFunctions.ShowException(error);
                error = null;
            }
        }

        /// <summary>
        /// Same grid-swapping pattern as the other service handlers, applied to the billing grid.
        /// </summary>
        private void BtnServiceBilling_Click(object sender, RoutedEventArgs e)
        {
            
            try
            {
                #region 


                // Delegating the Configuration Record Base Access Rights
                CommonFunctions.GetServiceConfig("BILLING",grdBilling);

                grdCollaboration.Visibility = Visibility.Hidden;
                grdWMS.Visibility = Visibility.Hidden;
                grdBilling.Visibility = Visibility.Visible;
                grdReporting.Visibility = Visibility.Hidden;
                grdAdmin.Visibility = Visibility.Hidden;
                grdSales.Visibility = Visibility.Hidden;
                grdTracking.Visibility = Visibility.Hidden;
                grdPurchase.Visibility = Visibility.Hidden;
                grdPOSSales.Visibility = Visibility.Hidden;
                stackpanelOperation.Visibility = Visibility.Hidden;
                grdEnquiry.Visibility = Visibility.Hidden;
                lblTitle.Content = btnServiceBilling.Content;
              
                ChangeStyle(btnServiceBilling);
                CommonFunctions.LoadLocalization(this);
                #endregion
            }
            catch (Exception error)
            {
                CommonFunctions.ShowException(error);
                error = null;
            }
        }

        /// <summary>
        /// Unlike the other service handlers, this one has no try/catch, so an exception here does
        /// not reach ShowException. It also leaves the title and button styles unchanged.
        /// </summary>
        private void BtnServiceTracking_Click(object sender, RoutedEventArgs e)
        {
           
            // Delegating the Configuration Record Base Access Rights
            CommonFunctions.GetServiceConfig("TRACKING",grdTracking);
            grdCollaboration.Visibility = Visibility.Hidden;
            grdWMS.Visibility = Visibility.Hidden;
            grdBilling.Visibility = Visibility.Hidden;
            grdReporting.Visibility = Visibility.Hidden;
            grdAdmin.Visibility = Visibility.Hidden;
            grdSales.Visibility = Visibility.Hidden;
            grdTracking.Visibility = Visibility.Visible;
            stackpanelOperation.Visibility = Visibility.Hidden;
            grdPurchase.Visibility = Visibility.Hidden;
            grdPOSSales.Visibility = Visibility.Hidden;
            grdEnquiry.Visibility = Visibility.Hidden;
            CommonFunctions.LoadLocalization(this);
        }

        /// <summary>
        /// Does not swap grids. If reporting access is granted, it opens the reporting tool
        /// component through BtnComponent_Click, and otherwise it does nothing.
        /// </summary>
        private void BtnServiceReporting_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                #region

                if (CommonFunctions.GetServiceReportingAccess())
                {
                    BtnComponent_Click(btnReportingTool, null);

                }
                
                #endregion
            }
            catch (Exception error)
            {
                CommonFunctions.ShowException(error);
                error = null;
            }
        }

        /// <summary>
        /// Same grid-swapping pattern as the other service handlers, applied to the admin grid.
        /// </summary>
        private void BtnServiceAdmin_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                #region

                // Delegating the Configuration Record Base Access Rights
                CommonFunctions.GetServiceConfig("ADMIN",grdAdmin);

                grdCollaboration.Visibility = Visibility.Hidden;
                grdWMS.Visibility = Visibility.Hidden;
                grdBilling.Visibility = Visibility.Hidden;
                grdReporting.Visibility = Visibility.Hidden;
                grdAdmin.Visibility = Visibility.Visible;
                grdSales.Visibility = Visibility.Hidden;
                grdTracking.Visibility = Visibility.Hidden;
                grdPurchase.Visibility = Visibility.Hidden;
                grdPOSSales.Visibility = Visibility.Hidden;
                stackpanelOperation.Visibility = Visibility.Hidden;
                grdEnquiry.Visibility = Visibility.Hidden;
                lblTitle.Content = btnServiceAdmin.Content;
                ChangeStyle(btnServiceAdmin);
                CommonFunctions.LoadLocalization(this);


                #endregion
            }
            catch (Exception error)
            {
                CommonFunctions.ShowException(error);
                error = null;
            }
        }

        /// <summary>
        /// Also has no try/catch. After localizing, it refreshes the purchase-order approval count,
        /// message and button.
        /// </summary>
        private void BtnServicePurchaseOrder_Click(object sender, RoutedEventArgs e)
        {
            
            // Delegating the Configuration Record Base Access Rights
            CommonFunctions.GetServiceConfig("PURCHASE",grdPurchase);
            grdCollaboration.Visibility = Visibility.Hidden;
            grdWMS.Visibility = Visibility.Hidden;
            grdBilling.Visibility = Visibility.Hidden;
            grdReporting.Visibility = Visibility.Hidden;
            grdAdmin.Visibility = Visibility.Hidden;
            grdSales.Visibility = Visibility.Hidden;
            grdTracking.Visibility = Visibility.Hidden;
            grdPOSSales.Visibility = Visibility.Hidden;
            grdPurchase.Visibility = Visibility.Visible;
            grdEnquiry.Visibility = Visibility.Hidden;
            stackpanelOperation.Visibility = Visibility.Hidden;
            lblTitle.Content = btnServicePurchase.Content;
            ChangeStyle(btnServicePurchase);
            CommonFunctions.LoadLocalization(this);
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
        /// Passes the default dashboard ID to GetServiceConfig as a one-element array. It then
        /// opens the button for whichever of three known dashboard IDs matches. Any other value,
        /// including null, opens the warehouse trading dashboard button.
        /// </summary>
        private void BtnServiceChart_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                #region 

                // Delegating the Configuration Record Base Access Rights
                CommonFunctions.GetServiceConfig("BI_DASHBOARD",new string[] { CommonFunctions.stringDefaultDashboard });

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
                #endregion
            }
            catch (Exception error)
            {
                CommonFunctions.ShowException(error);
                error = null;
            }
        }

        private void BtnLog_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                #region 
                // The flag must be set before Close, because Close raises Window_Closing, which
                // would otherwise shut down the whole application. The connection is closed and a
                // new login window is shown first.
                boolClose = true;
                CommonFunctions.ConnectionClose();
                FLM0102R2V1_LogInPage LoginWindow = new FLM0102R2V1_LogInPage();
                LoginWindow.Show();
                this.Close();
             
                #endregion
            }
            catch (Exception error)
            {
                CommonFunctions.ShowException(error);
                error = null;
            }

        }

        private void BtnChangePassword_Click(object sender, RoutedEventArgs e)
        {
#region
            bool blnSingle; ChangePassword oChangePassword=null;
            try
            {
                // A new change-password window is created only when ShowSingleWindow returns false
                // for the name wndChangePassword. It is set topmost so it stays above the gateway.
                blnSingle = CommonFunctions.ShowSingleWindow("wndChangePassword");
                if (blnSingle == false)
                {
                    oChangePassword = new ChangePassword();
                    oChangePassword.Topmost = true;
                    CommonFunctions.ShowWindow(oChangePassword);
                }
            }
            catch (Exception error)
            {
                CommonFunctions.ShowException(error);
                error = null;
            }
            finally
            {
                oChangePassword = null;
            }
#endregion
        }

        private void BtnTechHelp_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                #region

                // Starts an external browser process on a fixed help address. A failure to start
                // it is caught and reported.
                System.Diagnostics.Process objProcess = new System.Diagnostics.Process();
                objProcess.StartInfo.FileName = "iexplore.exe";
                objProcess.StartInfo.Arguments = "http://help.support.example";
                objProcess.Start();
                objProcess = null;
                #endregion
            }
            catch (Exception error)
            {
                CommonFunctions.ShowException(error);
                error = null;
            }
        }

        private void BtnSupport_Click(object sender, RoutedEventArgs e)
        {
        }

        private void BtnSupportSearch_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                #region
                // Opens the request search screen through the same name-based navigation as the
                // component buttons. The finally block restores the Arrow cursor even if
                // navigation fails.
                clsNavigation Nav = new clsNavigation();
                Nav.FormNavigations("btnRequestSearch", this);
                #endregion
            }
            catch (Exception error)
            {
                CommonFunctions.ShowException(error);
                error = null;
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }
        #endregion
                

        #endregion

        #region Methods

        #region VisiblityChange


        /// <summary>
        /// Restyles the navigation buttons around the given one. Every child of stackpanelServices
        /// gets GsButtonStyle7, whether or not it is the given button. In stackpanelOperation, the
        /// given button gets GsButtonStyle14 and the rest get GsButtonStyle7. A missing resource
        /// key makes FindResource throw, and the catch reports it.
        /// </summary>
        public void ChangeStyle(GsButton GsButton)
        {
            try
            {
                #region

                foreach (FrameworkElement sp in stackpanelServices.Children)
                {
                    if (sp == GsButton)
                    {
                        sp.Style = (Style)FindResource("GsButtonStyle7");
                    }
                    else
                    {
                        sp.Style = (Style)FindResource("GsButtonStyle7");
                    }
                }
                foreach (FrameworkElement sp in stackpanelOperation.Children)
                {
                    if (sp == GsButton)
                    {
                        sp.Style = (Style)FindResource("GsButtonStyle14");
                    }
                    else
                    {
                        sp.Style = (Style)FindResource("GsButtonStyle7");
                    }
                }
                #endregion
            }
            catch (Exception error)
            {
                CommonFunctions.ShowException(error);
                error = null;
            }
        }


        #endregion

        #endregion

        
        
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
            // Clicking the title shows the framework version, or an empty message when
            // FrameworkVersion returns null.
            System.Windows.MessageBox.Show(CommonFunctions.FrameworkVersion() == null ? "" : CommonFunctions.FrameworkVersion());
        }

        private void Page_StateChanged(object sender, EventArgs e)
        {
            try
            {

#region
                // Minimizing minimizes the shared gateway window, which is this window when it
                // registered first. If that reference is null, for example after an unload, the
                // access throws into the catch.
                if ((this.WindowState == WindowState.Minimized))
                {
                    CommonFunctions.objWindowGateway.WindowState = WindowState.Minimized;
                }
                else if (this.WindowState == WindowState.Normal)
                {
                    // A restore to Normal is turned straight back into Maximized, so the window is
                    // never shown at normal size.
                    this.WindowState = WindowState.Maximized;
                }
#endregion
            }
            catch (Exception error)
            {
                CommonFunctions.ShowException(error);
                error = null;
            }
        }


        public void OperationNavigation(string stringModukeName)
        {
        }

        private void btnPOSSync_Click(object sender, RoutedEventArgs e)
        {
            try
            {
               
#region 
                // The Wait cursor override covers the whole application while the POS sync runs
                // synchronously. The finally block clears it even if the sync throws.
                Mouse.OverrideCursor = Cursors.Wait;
                CommonFunctions.AutoSyncPOSTrans();

                Mouse.OverrideCursor = null;
#endregion
            }
            catch (Exception error)
            {
                CommonFunctions.ShowException(error);
                error = null;
            }
            finally
            {
                Mouse.OverrideCursor = null;
            }
        }
        
        private void btnMasterSync_Click(object sender, RoutedEventArgs e)
        {
            try
            {
#region
                Mouse.OverrideCursor = Cursors.Wait;
                // AutoSync runs on the UI thread and catches its own exceptions. The surrounding
                // catch therefore only sees failures from the cursor handling.
                AutoSync();
                Mouse.OverrideCursor = null;
#endregion
            }
            catch (Exception error)
            {
                CommonFunctions.ShowException(error);
                error = null;
            }
            finally
            {
                Mouse.OverrideCursor = null;
            }

        }
    }
}
