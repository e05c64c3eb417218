/*
 * Hosts one WPF window that many forms share, and the form id held in Tag decides which service
 * proxy it talks to: ids starting FCL use collaboration, FAD admin, FOP operation, FWM WMS, and
 * any other id billing. The form-id constructor picks the proxy, sets the key tags for the tab and
 * grid, and looks up the user's grid settings table. Page_Loaded then localizes the page, creates
 * a proxy if none exists yet, and loads the first page of records. Page_MouseEnter does one-time
 * setup and then unhooks itself. Static state in CommonFunctions, such as boolCommonWindow and
 * objFrameworkElementFocus, is shared with the rest of the program: construction sets
 * boolCommonWindow to true and Page_Unloaded sets it back to false.
 */
#region "Using"
using System;
using System.Configuration;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using Evtaren.G8CLS.Proxy.Collaboration;
using Evtaren.G8CLS.ValidatationLibrary;
using Evtaren.UserControls;
using System.Data;
using Evtaren.G8CLS.ClientLibrary;
#endregion

namespace Evtaren.G8CLS.Browser
{
    /// <summary>
    /// Contains all the method relating to C.R.U.D.
    /// </summary>
    public partial class CommonWindow : Window
    {
        #region Declaration

        #region WCFPROXIES

        /// <summary>
        /// Only the proxies that match the form-id prefix are created, so for any one form most of
        /// these fields stay null and must be null-checked before use.
        /// </summary>
        Evtaren.G8CLS.Proxy.Collaboration.CollaborationDataModification objCollaborationDataModification;
        Evtaren.G8CLS.Proxy.Billing.BillingDataModification objBillingDataModification;
        Evtaren.G8CLS.Proxy.Admin.AdminDataModification objAdminDataModification;
        Evtaren.G8CLS.Proxy.Operation.OperationDataModification objOperationDataModification;
        Evtaren.G8CLS.Proxy.WMS.WMSDataModification objWMSDataModification;
        Evtaren.G8CLS.Proxy.Collaboration.clsBrand objBrand;
        Evtaren.G8CLS.Proxy.Collaboration.clsGrade objGrade;
        Evtaren.G8CLS.Proxy.Collaboration.clsManufacturer objManufacturer;
        Evtaren.G8CLS.Proxy.Collaboration.clsServices objServices;
        Evtaren.G8CLS.Proxy.Collaboration.clsShape objShape;
        Evtaren.G8CLS.Proxy.Collaboration.clsSpecifications objSpecifications;
        Evtaren.G8CLS.Proxy.Operation.clsASN objASN;
        Evtaren.G8CLS.Proxy.Operation.clsADN objADN;
        Evtaren.G8CLS.Proxy.Operation.clsGRN objGRN;
        #endregion

        #region Controls

        GsTextBox objTextBox;
        GsDateTimePicker objDatePicker;
        ComboBoxItem objComboBoxItem;

        #endregion

        #region DataTable

        DataTable objDataTable = null;
        DataSet objDataSetSendToSave = null;
        DataTable objDataTableGridView = null;

        #endregion

        #region DataArray
        string[] stringResult;
        string[] stringOutputResult;
        #endregion

        #region DataVariables
        bool boolMouseDown = false;
        bool boolSearch = false;
        bool boolRowHeader = false;
        bool boolButtonImportExcel = false;
        bool boolSelectAll = false;
        bool boolNavigation = false;
        bool boolFromLoadData = false;
        string stringOrderBy = "";
        string stringOrderByColumn = "";
        string stringServerPath = "";


        string stringExpression = "";
        public string stringExpresionShort = "";//To view the expression at window closed time
        string stringDataType = "";
        string stringNameToselect = "";
        string stringColNameToselect = "";
        int intTemp = 0;
        string stringColumn_Name = "";
        string[] stringBE_ID;
        string[] stringBE_ID_Delmark;
        string[] stringBE_ID1;
        int intTotalRecord = 0;
        int intTotal = 0;

        #region Paging
        int intGblCount = 1;
        int intIndex = 8;
        int intRecordFrom = 1;
        /// <summary>
        /// Paging starts at the first record and runs to SearchRowCount. For example, a setting of
        /// 50 makes the first LoadData call ask for records 1 to 50. If the key is missing,
        /// Convert.ToInt32 of null gives 0.
        /// </summary>
        int intRecordTo = Convert.ToInt32(ConfigurationManager.AppSettings["SearchRowCount"]);
        /// <summary>
        /// Holds the same configured page size as intRecordTo, but as a fixed value: intRecordTo is
        /// the moving upper bound of the current page, and this is the number of rows in one page.
        /// </summary>
        int intMaxRow = Convert.ToInt32(ConfigurationManager.AppSettings["SearchRowCount"]);
        #endregion

        #region Set User Settings

        #region String

        /// <summary>
        /// Built in the form-id constructor as the form id followed by "Level1", and used as the
        /// name of the user-settings table.
        /// </summary>
        string stringUserSettingTableName = "";

        #endregion

        #region User defined Object

        #endregion

        #region DataTable

        #endregion

        #endregion
        


        #region Version Variables
        /// <summary>
        /// Per-operation flags. In this part of the class, only boolPage_MouseEnterversion is read
        /// and reset, in Page_MouseEnter.
        /// </summary>
        bool boolSaveDataVersion;
        bool boolLoadDataVersion;
        bool boolExportExcelVersion;
        bool boolImportExcelVersion;
        bool boolPage_MouseEnterversion;
        bool boolBtnSelectBusinessUnitVersion;
        bool boolInsertNewVersion;
        bool boolDeleteRecordVersion;
        #endregion

        #region Close Blocking Condition
        /// <summary>
        /// Each condition pairs a custom status other than CLOSED with one process status. Only the
        /// process status differs between the four, and the GHEXP and TPTIMP strings are identical.
        /// </summary>
        string stringGHIMPCloseCondition = "CURRENT_CUSTOM_STATUS <> 'CLOSED' AND PROCESS_STATUS='DELIVERED TO WH'";
        string stringGHEXPCloseCondition = "CURRENT_CUSTOM_STATUS <> 'CLOSED' AND PROCESS_STATUS='DELIVERED'";
        string stringTPTIMPCloseCondition = "CURRENT_CUSTOM_STATUS <> 'CLOSED' AND PROCESS_STATUS='DELIVERED'";
        string stringTPTEXPCloseCondition = "CURRENT_CUSTOM_STATUS <> 'CLOSED' AND PROCESS_STATUS='COLLECTED'";
        #endregion Close Blocking Condition

        # region For Advance Search
        private string Selectcondition = "";
        #endregion

        string stringStatus = "";
        bool boolValidation = true;
        /// <summary>
        /// To Identify First Entry Record
        /// </summary>
        bool boolFirstEntry = true;

        #endregion

        #endregion

        /// <summary>
        /// Constructor for CommonWindow
        /// </summary>
        internal CommonWindow()
        {
            // The parameterless constructor creates the collaboration proxy plus every brand,
            // grade, manufacturer, service, shape, specification, ASN, ADN and GRN proxy. Each one
            // is built from settings keyed by the form id already in Tag. If anything fails, the
            // exception is shown and the window stays partly set up.
            try
            {
                InitializeComponent();
                CommonFunctions.WindowHeight(this);
                objCollaborationDataModification = new Evtaren.G8CLS.Proxy.Collaboration.CollaborationDataModification(CommonFunctions.ServiceSettings(this.Tag.ToString()));
                objBrand = new Evtaren.G8CLS.Proxy.Collaboration.clsBrand(CommonFunctions.ServiceSettings(this.Tag.ToString()));
                objGrade = new Evtaren.G8CLS.Proxy.Collaboration.clsGrade(CommonFunctions.ServiceSettings(this.Tag.ToString()));
                objManufacturer = new Evtaren.G8CLS.Proxy.Collaboration.clsManufacturer(CommonFunctions.ServiceSettings(this.Tag.ToString()));
                objServices = new Evtaren.G8CLS.Proxy.Collaboration.clsServices(CommonFunctions.ServiceSettings(this.Tag.ToString()));
                objShape = new Evtaren.G8CLS.Proxy.Collaboration.clsShape(CommonFunctions.ServiceSettings(this.Tag.ToString()));
                objSpecifications = new Evtaren.G8CLS.Proxy.Collaboration.clsSpecifications(CommonFunctions.ServiceSettings(this.Tag.ToString()));
                objASN = new Evtaren.G8CLS.Proxy.Operation.clsASN(CommonFunctions.ServiceSettings(this.Tag.ToString()));
                objADN = new Evtaren.G8CLS.Proxy.Operation.clsADN(CommonFunctions.ServiceSettings(this.Tag.ToString()));
                objGRN = new Evtaren.G8CLS.Proxy.Operation.clsGRN(CommonFunctions.ServiceSettings(this.Tag.ToString()));
                // Marks a common window as open in shared state. Page_Unloaded clears this flag
                // again.
                CommonFunctions.boolCommonWindow = true;
                CommonFunctions.AddDataGridColumn(this);
                
            }
            catch (Exception exp)
            {
                CommonFunctions.ShowException(exp);
                exp = null;
            }


        }
        /// <summary>
        /// Constructor for CommonWindow
        /// </summary>
        /// <param name="FormID">form id</param>
        public CommonWindow(string FormID)
        {
            try
            {
                InitializeComponent();
                CommonFunctions.WindowHeight(this);
                // Tag must be set before anything else, because every later step, including
                // ServiceSettings and the prefix checks, reads the form id from it.
                this.Tag = FormID;
                CommonFunctions.GetUIRelatedTables(this.Tag.ToString());
                // The prefix checks run in order and the first match wins. FCL5003 is a special
                // case inside FCL: it keys its tab by BE_ID and its grid by DEP_ID, and
                // Page_Loaded localizes it with DEP_ID to match.
                if (FormID.StartsWith("FCL"))
                {
                    if (FormID.StartsWith("FCL5003"))
                    {
                        tabLevel1.Tag = "BE_ID";
                        datagridLevel1.Tag = "DEP_ID";
                    }
                    objCollaborationDataModification = new Evtaren.G8CLS.Proxy.Collaboration.CollaborationDataModification(CommonFunctions.ServiceSettings(this.Tag.ToString()));
                }
                else if (FormID.StartsWith("FAD"))
                {
                    objAdminDataModification = new Evtaren.G8CLS.Proxy.Admin.AdminDataModification(CommonFunctions.ServiceSettings(this.Tag.ToString()));
                }
                else if (FormID.StartsWith("FOP"))
                {
                    objOperationDataModification = new Evtaren.G8CLS.Proxy.Operation.OperationDataModification(CommonFunctions.ServiceSettings(this.Tag.ToString()));
                    // The ASN proxy is created only for FOP0111, FOP0125 and FOP0120, and the ADN
                    // proxy only for FOP0221 and FOP0121. This constructor never creates the GRN
                    // proxy.
                    if (this.Tag.ToString().StartsWith("FOP0111") || this.Tag.ToString().StartsWith("FOP0125") || this.Tag.ToString().StartsWith("FOP0120"))
                    {
                        objASN = new Evtaren.G8CLS.Proxy.Operation.clsASN(CommonFunctions.ServiceSettings(this.Tag.ToString()));
                    }
                    else if (this.Tag.ToString().StartsWith("FOP0221") || this.Tag.ToString().StartsWith("FOP0121"))
                    {
                        objADN = new Evtaren.G8CLS.Proxy.Operation.clsADN(CommonFunctions.ServiceSettings(this.Tag.ToString()));
                    }
                }
                else if (FormID.StartsWith("FWM"))
                {
                    objWMSDataModification = new Evtaren.G8CLS.Proxy.WMS.WMSDataModification(CommonFunctions.ServiceSettings(this.Tag.ToString()));
                }
                else
                {
                    // The fallback branch catches every id with none of the four prefixes. Those
                    // forms use billing and key their tab and grid by the SERGLMAP columns.
                    objBillingDataModification = new Evtaren.G8CLS.Proxy.Billing.BillingDataModification(CommonFunctions.ServiceSettings(this.Tag.ToString()));
                    tabLevel1.Tag = "SERGLMAP_BE_ID";
                    datagridLevel1.Tag = "SERGLMAP_ID";
                }
                CommonFunctions.boolCommonWindow = true;
                CommonFunctions.AddDataGridColumn(this);
                // To Identify Source Of Window to be Opened
                stringUserSettingTableName = this.Tag.ToString() + "Level1";
                // Looks up the settings table by name, for example FOP0111Level1 for form FOP0111.
                // If the dataset has no such table, DataTableCollection returns null.
                objDataTableGridView = CommonFunctions.objDatasetUserSettings.Tables[stringUserSettingTableName];


            }
            catch (Exception exp)
            {
                CommonFunctions.ShowException(exp);
                exp = null;
            }

        }

        /// <summary>
        /// to initialize the common
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">EventArgs</param>
        private void Page_Initialized(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// to load the all standardization
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">RoutedEventArgs</param>
        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                // Localization has to match the grid key chosen in the constructor, so FCL5003
                // passes DEP_ID and every other form passes ID.
                if (this.Tag.ToString().StartsWith("FCL5003"))
                    CommonFunctions.PageLocalization(this, false, "DEP_ID");
                else
                    CommonFunctions.PageLocalization(this, false, "ID");
                if (this.Tag.ToString().StartsWith("FCL"))
                {
                    // The proxy is created here, from default service settings, only when no
                    // constructor made one. When the proxy already exists, form default values are
                    // fetched instead, so GetDefaultValues runs only in that case.
                    if (objCollaborationDataModification == null)
                        objCollaborationDataModification = new Evtaren.G8CLS.Proxy.Collaboration.CollaborationDataModification(CommonFunctions.ServiceSettings());
                    else GSValidatation.GetDefaultValues(this.Tag.ToString());
                }
                else if (this.Tag.ToString().StartsWith("FAD"))
                {
                    if (objAdminDataModification == null)
                        objAdminDataModification = new Evtaren.G8CLS.Proxy.Admin.AdminDataModification(CommonFunctions.ServiceSettings());
                    else GSValidatation.GetDefaultValues(this.Tag.ToString());
                }
                else if (this.Tag.ToString().StartsWith("FWM"))
                {
                    if (objWMSDataModification == null)
                        objWMSDataModification = new Evtaren.G8CLS.Proxy.WMS.WMSDataModification(CommonFunctions.ServiceSettings());
                    else GSValidatation.GetDefaultValues(this.Tag.ToString());
                }
                else if (this.Tag.ToString().StartsWith("FOP"))
                {
                    if (objOperationDataModification == null)
                        objOperationDataModification = new Evtaren.G8CLS.Proxy.Operation.OperationDataModification(CommonFunctions.ServiceSettings());
                    else GSValidatation.GetDefaultValues(this.Tag.ToString());
                }
                else
                {
                    if (objBillingDataModification == null)
                        objBillingDataModification = new Evtaren.G8CLS.Proxy.Billing.BillingDataModification(CommonFunctions.ServiceSettings());
                    else GSValidatation.GetDefaultValues(this.Tag.ToString());
                }
                // Loads the first page using the bounds set up in the paging fields. The version
                // hook, the taskbar, the combo boxes and the select condition are set up only
                // after the data has loaded.
                LoadData(intRecordFrom, intRecordTo);
                Page_Loadedversion(null, null);
                CommonFunctions.ShowTaskbar(this);
                FillComboBoxContent();
                SelectCondition();
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
            }
        }
        /// <summary>
        /// To Load the Initial Common Value
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e"> MouseEventArgs </param>
        private void Page_MouseEnter(object sender, MouseEventArgs e)
        {
            try
            {
                // The wait cursor covers the shared initialization, which loads common values and
                // default values.
                this.Cursor = Cursors.Wait;
                CommonFunctions.InitializeCommonValues(this);
                CommonFunctions.LoadDefaultValues();
                // Selects the first grid row and clears the shared update flag, so the window
                // starts in an unchanged state.
                datagridLevel1.SelectedIndex = 0;
                GsControlUpdated.boolUpdate = false;
                // Unhooks this handler so the setup runs on the first mouse entry only. If an
                // exception is thrown before this line, the handler stays attached and the setup
                // is tried again on the next entry.
                this.MouseEnter -= Page_MouseEnter;
                this.Cursor = Cursors.Arrow;
                Page_MouseEnterversion(sender, e);
                CommonFunctions.CtrlsEnabled(21);
                // Unless Page_MouseEnterversion has set the flag to true, the business unit panel
                // is hidden. The finally block always resets the flag, so each run has to set it
                // again.
                if (!boolPage_MouseEnterversion)
                {
                    grdBusinessUnit.Visibility = Visibility.Collapsed;
                }
                CommonFunctions.DataGridControlRetriveFocus();
                SelectCondition();
            }
            catch (Exception exp)
            {
                CommonFunctions.ShowException(exp);
            }
            finally
            {
                boolPage_MouseEnterversion = false;
            }
        }


        #region Shortcut Keys

        /// <summary>
        /// For Identifying Key_Down Event
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">KeyEventArgs</param>
        private void Page_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // F5 refreshes and F7 saves the user settings. Every other key is passed on to the
                // shared shortcut handler.
                if (e.Key == Key.F5)
                {
                    BtnRefresh_Click(null, null);
                }
                else if (e.Key == Key.F7)
                {
                    SaveUserSettings();
                }
                else
                {
                    CommonFunctions.CheckShortcutKey(e);
                }
            }
            catch (Exception exp)
            {
                CommonFunctions.ShowException(exp);
            }
        }
        /// <summary>
        /// For Identifying Key_UP Event
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">Keyevent Arg</param>
        private void Page_KeyUp(object sender, KeyEventArgs e)
        {
            ShortCutKeys objShortCutKeys;
            try
            {
                this.Cursor = Cursors.Wait;
                // The shortcut-key list opens only when ShowSingleWindow reports that no
                // ShortCutKeys1 window is showing. The list receives this window's command
                // bindings, so it describes the commands of this window.
                if (e.Key == App.objShortcutKey && !CommonFunctions.ShowSingleWindow("ShortCutKeys1"))
                {
                    objShortCutKeys = new ShortCutKeys();
                    objShortCutKeys._objCommandBindingCol = this.CommandBindings;
                    CommonFunctions.ShowWindow(objShortCutKeys);                    
                }
                else if (e.Key == Key.F5)
                {
                    BtnRefresh_Click(null, null);

                }
                else if (e.Key == Key.F7)
                {                    
                    SaveUserSettings();                    
                }
            }
            catch (Exception exp)
            {
                CommonFunctions.ShowException(exp);
            }
            finally
            {
                objShortCutKeys = null;
            }
            // The cursor is reset outside the try block, so it returns to the arrow even after an
            // exception has been shown.
            this.Cursor = Cursors.Arrow;
        }
        #endregion

        /// <summary>
        /// to dispose all references
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">RoutedEventArgs</param>
        private void Page_Unloaded(object sender, RoutedEventArgs e)
        {
            try
            {

                // Clears the shared values, then drops the references to the proxies and results
                // so they no longer hang from this window.
                CommonFunctions.ClearValue();

                objCollaborationDataModification = null;
                objBillingDataModification = null;
                stringResult = null;

                stringStatus = null;
                objADN = null;
                objASN = null;
                objGRN = null;
               
                // Clears the flag set during construction, so shared code no longer treats a
                // common window as open.
                CommonFunctions.boolCommonWindow = false;
                objOperationDataModification = null;
                objWMSDataModification = null;
                objBrand = null;
                objGrade = null;
                objManufacturer = null;
                objServices = null;
                objShape = null;
                objSpecifications = null;
            }
            catch (Exception exp)
            {
                CommonFunctions.ShowException(exp);
                exp = null;
            }

        }

        /// <summary>
        /// for StateChanged
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void Page_StateChanged(object sender, EventArgs e)
        {
            try
            {
                // Restoring the window to Normal sends it straight back to Maximized. Minimizing
                // is left alone.
                if (this.WindowState == WindowState.Normal)
                    this.WindowState = WindowState.Maximized;

            }
            catch (Exception exp)
            {
                CommonFunctions.ShowException(exp);
                exp = null;
            }

        }

        /// <summary>
        /// on closing
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">CancelEventArgs</param>
        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Closing is allowed only when the toolbar content control can take focus. After
                // that, either navigation is under way or the user confirms saving changes. When
                // Focus() returns false, the close is cancelled.
                if (ContentControlToolBar.Focus() == true)
                {
                    if (this.boolNavigation==true || CommonFunctions.ConfirmSaveChanges() == true)
                    {
                        e.Cancel = false;
                    }
                    else
                    {
                        e.Cancel = true;
                    }
                }
                else
                {
                    e.Cancel = true;
                }
                // Runs after e.Cancel has been set, so the parent window's taskbar handling can
                // see whether the close will really happen.
                CommonFunctions.ParentShowInTaskbar(this, e);
            }
            catch (Exception exp)
            {
                CommonFunctions.ShowException(exp);
                exp = null;
            }
        }

        /// <summary>
        /// Common toolbar and control button
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">RoutedEventArgs</param>
        private void ToolbarButton_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Runs a toolbar command only when focus can move to the toolbar. Afterwards,
                // focus goes back to the element recorded in objFrameworkElementFocus, if one is
                // set.
                if (ContentControlToolBar.Focus() == true)
                {
                    CommonFunctions.CommonToolbar(sender, e);
                }
                if (CommonFunctions.objFrameworkElementFocus != null)
                {
                    CommonFunctions.objFrameworkElementFocus.Focus();
                }
            }
            catch (Exception exp)
            {
                CommonFunctions.ShowException(exp);
            }
        }
        /// <summary>
        /// To Select Business Unit
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">EventHandler</param>
        private void BtnSelectBusinessUnit_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // All of the business unit selection logic is in
                // BtnSelectBusinessUnitVersion_Click. This handler only adds the exception
                // display.
                BtnSelectBusinessUnitVersion_Click();
            }
            catch (Exception exp)
            {

                CommonFunctions.ShowException(exp);
                exp = null;
            }
        }
        /// <summary>
        /// To Save or Update the Values To DataBase
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e"> EventArgs </param>
        private void BtnUnBlock_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The unblock button runs the same save routine, SaveDataVersion, that saves or
                // updates values in the database.
                SaveDataVersion();
            }
            catch (Exception exp)
            {
                CommonFunctions.ShowException(exp);
                exp = null;
            }
        }



    }
}
