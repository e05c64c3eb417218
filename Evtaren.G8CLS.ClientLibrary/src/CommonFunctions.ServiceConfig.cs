/*
 * Holds the client's shared session state and the calls that fill it from the G8 server.
 * GetApplicationMasterTabels loads the reference lists. Per screen, GetUIRelatedTables or
 * GetGateWayUIRelatedTables fetch module defaults, texts and user settings and merge them into
 * static datasets, using the component ID as a cache key. GetComponents collects button tags from
 * a screen so GetServiceConfig can add their access rows to the SystemAccess table, and
 * GetServiceReportingConfig sets the flag that GetServiceReportingAccess reads. Every server
 * client built here takes the twelve-slot string array made by the ServiceSettings family from the
 * static login fields.
 */
#region NameSpaces
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media.Effects;
using System.Xml.Serialization;
using Evtaren.G8Proxy.Server;
using Evtaren.G8CLS.Proxy.ListOfValues;
using Evtaren.G8CLS.Proxy.Validation;
using Evtaren.G8CLS.Proxy.Collaboration;
using Evtaren.G8CLS.Proxy.Admin;
using Evtaren.G8CLS.Proxy.Sales;
using Evtaren.G8CLS.Proxy.Operation;
using Evtaren.G8CLS.Proxy.Billing;
using Evtaren.G8CLS.Proxy.WMS;
using Evtaren.G8CLS.Proxy.Purchase;
using Evtaren.G8CLS.Proxy.POS;
using System.Windows.Threading;
using Evtaren.UserControls;
using System.Linq;
using System.ServiceModel;
using SystemInformation = System.Windows.Forms.SystemInformation;
#endregion

namespace Evtaren.G8CLS.ClientLibrary
{
    /// <summary>
    /// This class contains all the static components and functions that are used commonly across the G8 CLS Application.
    /// Users can also use these functions as required.It is mandatory to set up the following variables before there use:
    /// objApplication (an instance of Application Class is to be set for the current application)
    /// objPageCurrent (Current instance of the Form that is invoking the common functions)
    /// </summary>
    public partial class CommonFunctions
    {
        #region Variable
        /// <summary>
        /// Must be set before GetApplicationMasterTabels runs, because that method calls Shutdown
        /// on it when the reference lists cannot be loaded.
        /// </summary>
        internal static Application objApplication;         //Application object
        /// <summary>
        /// Filled by GetApplicationMasterTabels. Its "User" table has its columns renamed to ID and
        /// NAME, and its "LPAD" table is renamed to "Delmark".
        /// </summary>
        public static DataSet objDatasetLOV;                //Dataset containing Text description messages
        /// <summary>
        /// Acts as a cache: a table named after a component ID means that screen's texts were
        /// already merged, and the fetch methods then skip the server call.
        /// </summary>
        public static DataSet objDatasetLocalization;       //Dataset containing Localization
        /// <summary>
        /// Expected to hold a "SystemAccess" table with a componentId column. The GetServiceConfig
        /// overloads index that table directly and merge fetched access rows into it.
        /// </summary>
        internal static DataSet objDatasetSAP;              //Dataset containing Service-Action pairs
        /// <summary>
        /// Default datasets keyed by component ID, added once per key by GetUIRelatedTables. It is
        /// not created in this file, so it must be initialised before any module screen is loaded,
        /// or ContainsKey throws and the exception is only reported.
        /// </summary>
        public static Dictionary<string, DataSet> objDatasetAppDefault; //Object contains all default values for components.       
        /// <summary>
        /// The handler compares this grid's CurrentItem with the new-row placeholder to decide
        /// whether a click away from the new row is swallowed.
        /// </summary>
        public static DataGrid objDataGridCurrent;
        /// <summary>
        /// The editor that currently has focus. It is passed to GsTextBox_PreviewLostKeyboardFocus,
        /// and its containing row is compared with the clicked row.
        /// </summary>
        public static FrameworkElement objFrameworkElementFocus;

        /// <summary>
        /// Sent in slot 1 of every settings array. It is compared with the two business unit fields
        /// to choose the unit sent by the BU variants.
        /// </summary>
        public static string stringBeID;                    //Business Entity ID
        /// <summary>
        /// The login fields here are copied verbatim into the settings array slots. Slot 2 is the
        /// user ID, slot 5 the impersonation ID, slot 6 the password, slot 7 the authentication
        /// type, slot 9 the department, slot 10 the user name and slot 0 the application name.
        /// </summary>
        public static string stringUserID;                  //User ID
        public static string stringImperUserID;             //User ID for Login Impersonation
        public static string stringPassword;
        public static string stringAuthenType;
        public static string stringUserName;
        public static string stringUserDepartment;
        public static string stringApplicationName;
        /// <summary>
        /// When stringBeID equals this value, BUServiceSettings and OppositeBUServiceSettings send
        /// stringShrimpsBusinessUnit instead.
        /// </summary>
        public static string stringLogisticsBusinessUnit;   //LBU
        /// <summary>
        /// OppositeBUServiceSettings sends stringLogisticsBusinessUnit when stringBeID equals this
        /// value, so the two units swap.
        /// </summary>
        public static string stringShrimpsBusinessUnit;   //SBU
        /// <summary>
        /// Created lazily by each fetch method when null. GetApplicationMasterTabels sets it back
        /// to null, so the next caller builds it again with its own settings array. A non-null
        /// instance is reused with whatever component ID it was first built with.
        /// </summary>
        static clsServerSettings objServerSettings = null;  //Instance to retrive the server settings
        static clsListOfValues objListOfValues = null;      //Instance to retrive the Text description messages
        /// <summary>
        /// Overwritten by every server call in this file and passed to ShowErrorMessage when the
        /// status is not "SUCCESS".
        /// </summary>
        public static string[] stringResult;                //Message result from service call


        /// <summary>
        /// Gates the UI table fetch in GetUIRelatedTables. It is set to true there but never
        /// cleared in this file, so a true left by an earlier call also lets later screens through.
        /// </summary>
        internal static bool boolDefaultValue;
        #endregion


        /// <summary>
        /// The row the gross-weight check reads. A "GROSS_WEIGHT_VALID" value of "FALSE" (any case)
        /// blocks clicks that would leave the row.
        /// </summary>
        public static DataRow objDataRowCurrent;

        #region DataGridCellChanging
        /// <summary>
        /// Preview mouse handler for grids. It runs the pending keyed-in field validation, keeps
        /// clicks from leaving an unfinished new row, and refuses to let focus move off a row whose
        /// gross-weight flag is false. Setting e.Handled cancels the click before the grid acts on
        /// it.
        /// </summary>
        public static void DataGrid_PreviewMouseButtonDown(object sender, MouseButtonEventArgs e)
        {
            // objDataGridRow is the row under the click. objItemFocus is the row that holds the
            // focused editor. Both stay null when no row is found.
            DataGridRow objDataGridRow = null, objItemFocus=null;

            try
            {
                // When a value is being typed into a grid field, clicking elsewhere first runs the
                // lost-focus validation on the focused editor, and its result decides whether the
                // click is cancelled. Clicks inside a TextBoxView, the text area of the editor
                // itself, are left alone.
                if (boolFieldChangeByKeyIn && e.OriginalSource.GetType().FullName != "System.Windows.Controls.TextBoxView")   //-used in enter key press events in grids
                {
                    e.Handled = GsTextBox_PreviewLostKeyboardFocus(objFrameworkElementFocus);
                } 
                // When the find state is set, this block is skipped, so the find popup can open
                // from a click on the report footer.
                if (!e.Handled && !boolFind)     //- allows find popup showing while clicking on report footer
                {
                    // Only clicks on a GsTextBlock or a Border are traced up to their DataGridRow.
                    // A click on any other element leaves objDataGridRow null and falls to the
                    // header check further down.
                    if (e.OriginalSource is GsTextBlock || e.OriginalSource is Border)
                    {
                        if (e.OriginalSource is Border)
                            objDataGridRow = FindVisualParent<DataGridRow>(e.OriginalSource as Border);
                        else if (e.OriginalSource is GsTextBlock)
                            objDataGridRow = FindVisualParent<DataGridRow>(e.OriginalSource as GsTextBlock);

                        // While the current grid is positioned on the new-item placeholder, a
                        // click outside every row, or on the placeholder row itself, is swallowed.
                        if (objDataGridCurrent != null && objDataGridCurrent.CurrentItem == CollectionView.NewItemPlaceholder)
                        {
                            if (objDataGridRow == null || objDataGridRow.Item == CollectionView.NewItemPlaceholder)
                                e.Handled = true;
                        }
                    }
                }

                // Runs only when a row was hit and some editor has focus. An editor of a type not
                // listed below leaves objItemFocus null, so any clicked row counts as a different
                // row.
                if (!e.Handled && objDataGridRow != null && objFrameworkElementFocus!=null)
                {
                    if (objFrameworkElementFocus is GsTextBox)
                    {
                        objItemFocus = FindVisualParent<DataGridRow>((GsTextBox)objFrameworkElementFocus);
                    }
                    else if (objFrameworkElementFocus is GsDateTimePicker)
                    {
                        objItemFocus = FindVisualParent<DataGridRow>((GsDateTimePicker)objFrameworkElementFocus);
                    }
                    else if (objFrameworkElementFocus is GsButton)
                    {
                        objItemFocus = FindVisualParent<DataGridRow>((GsButton)objFrameworkElementFocus);
                    }
                    else if (objFrameworkElementFocus is GsCheckBox)
                    {
                        objItemFocus = FindVisualParent<DataGridRow>((GsCheckBox)objFrameworkElementFocus);
                    } if (objDataGridRow != objItemFocus && objDataRowCurrent != null && objDataRowCurrent.RowState != DataRowState.Detached && objDataRowCurrent.RowState != DataRowState.Deleted && objDataRowCurrent.Table.Columns.Contains("GROSS_WEIGHT_VALID") && objDataRowCurrent["GROSS_WEIGHT_VALID"].ToString().ToUpper() == "FALSE")
                    {
                        e.Handled = true;
                        ShowSystemMessage("SYS_MSG_00307", "Gross Weight Should Not be less than Net Weight.");
                        DataGridControlRetriveFocus("GROSS_WEIGHT");
                    }

                }
                else if (objDataGridRow == null)
                {
                    if (e.OriginalSource.ToString().Contains("Microsoft.Windows.Themes.DataGridHeaderBorder") || e.OriginalSource.ToString().Contains("System.Windows.Controls.TextBlock"))
                    {
                        if (objDataRowCurrent != null && objDataRowCurrent.RowState != DataRowState.Detached && objDataRowCurrent.RowState != DataRowState.Deleted && objDataRowCurrent.Table.Columns.Contains("GROSS_WEIGHT_VALID") && objDataRowCurrent["GROSS_WEIGHT_VALID"].ToString().ToUpper() == "FALSE")
                        {
                            e.Handled = true;
                            ShowSystemMessage("SYS_MSG_00307", "Gross Weight Should Not be less than Net Weight.");
                            DataGridControlRetriveFocus("GROSS_WEIGHT");
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // Exceptions are reported but not rethrown, so a failure here never stops the grid
                // from processing the click.
                ShowException(ex);
                ex = null;
            }
            finally
            {
                objDataGridRow = null;
            }
        }
        #endregion


        #region Functions

        #region Master list
        /// <summary>
        /// Function to get the master list of values for the application as Reference data.
        /// Input values: None.
        /// Returns: None
        /// </summary>        
        private static void GetApplicationMasterTabels()
        {
            Process currentProcess;
            try
            {
                //Establishes the connection with G8 Server                
                objServerSettings = new clsServerSettings(ServiceSettings());
                objListOfValues = new clsListOfValues(ServiceSettings());
                // The status and messages come back through the static stringStatus and
                // stringResult. The LOV client stays in objListOfValues after this call.
                objDatasetLOV = objListOfValues.ApplicationMasters(out stringStatus, out stringResult);

                if (stringStatus != "SUCCESS")
                {
                    ShowErrorMessage(stringResult);
                    MessageBox.Show("Receiving list of values failed.\r\nPlease contact administrator for further details.", "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                    // Shutdown is followed by killing the current process, so nothing after this
                    // point runs in the failing session.
                    objApplication.Shutdown();
                    
                    currentProcess = Process.GetCurrentProcess();
                    currentProcess.Kill();
                }
                else if (stringStatus == "SUCCESS")
                {

                    if (objDatasetLOV != null && objDatasetLOV.Tables.Contains("User"))
                    {
                        // The user table's columns are renamed to ID and NAME, so code reading the
                        // user list addresses it by those names rather than the server's userId
                        // and userName.
                        objDatasetLOV.Tables["User"].Columns["userId"].ColumnName = "ID";

                        objDatasetLOV.Tables["User"].Columns["userName"].ColumnName = "NAME";

                    } 
                    if (objDatasetLOV != null && objDatasetLOV.Tables.Contains("LPAD"))
                    {
                        objDatasetLOV.Tables["LPAD"].TableName = "Delmark";
                    } 
                }
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
            finally
            {
                // Clearing objServerSettings makes the next fetch method build a fresh client with
                // its own settings array.
                objServerSettings = null;
                currentProcess = null;
            }
        }

        /// <summary>
        /// Function to Get Current Form Text,Reference and Information data.
        /// Input values: Current component ID.
        /// Returns: None
        /// </summary>        
        public static void GetUIRelatedTables(string stringComponentID)
        {
            DataSet[] objData;

            try
            {
                // The cache test is by table name. If the server's localisation dataset does not
                // contain a table named exactly as the component ID, every visit repeats the
                // fetch.
                if (objDatasetLocalization == null|| !objDatasetLocalization.Tables.Contains(stringComponentID))
                {
                    // Stays null for an unmatched prefix. In that case the user-settings merge
                    // below is skipped, and the UI fetch runs only if the flag is already true
                    // from an earlier call.
                    string stringUserSettingFormID=null;
                    //Added defult values
                    if (stringComponentID.StartsWith("FCL"))
                    {
                        stringUserSettingFormID = "CollaborationUserSettings";
                        // Screens starting with "FCL1201" get no defaults call but are still
                        // allowed to fetch UI tables.
                        if (!stringComponentID.StartsWith("FCL1201"))
                        {
                            CollaborationDataModification objCLSDataModification = new CollaborationDataModification(ServiceSettings(stringComponentID));
                            objDataSetDefaultTemp = objCLSDataModification.CollaborationDefaultStructure(out stringStatus, out stringResult);
                            if (stringStatus == "SUCCESS" && objDataSetDefaultTemp != null && objDataSetDefaultTemp.Tables.Count > 0)
                            {
                                // The first dataset stored for a component ID is kept. A later
                                // fetch for the same key is still made but not stored.
                                if (!objDatasetAppDefault.ContainsKey(stringComponentID))
                                    objDatasetAppDefault.Add(stringComponentID, objDataSetDefaultTemp);
                                boolDefaultValue = true;
                            }
                            else
                                ShowErrorMessage(stringResult);
                        }
                        else
                            boolDefaultValue = true;//Logout failure due to no defult values are fetched-1201
                    }
                    else if (stringComponentID.StartsWith("FAD"))
                    {
                        stringUserSettingFormID = "AdminUserSettings";
                        // Same pattern as the collaboration branch. "FAD0101" screens skip the
                        // defaults call.
                        if (!stringComponentID.StartsWith("FAD0101"))
                        {
                            AdminDataModification objCLSDataModification = new AdminDataModification(ServiceSettings(stringComponentID));
                            objDataSetDefaultTemp = objCLSDataModification.AdminDefaultStructure(out stringStatus, out stringResult);
                            if (stringStatus == "SUCCESS" && objDataSetDefaultTemp != null && objDataSetDefaultTemp.Tables.Count > 0)
                            {
                                if (!objDatasetAppDefault.ContainsKey(stringComponentID))
                                    objDatasetAppDefault.Add(stringComponentID, objDataSetDefaultTemp);
                                boolDefaultValue = true;
                            }
                            else
                                ShowErrorMessage(stringResult);
                        }
                        else
                            boolDefaultValue = true;//Logout failure due to no defult values are fetched-0101
                    }
                    else if (stringComponentID.StartsWith("FSL"))
                    {
                        stringUserSettingFormID = "SalesUserSettings";
                        // Sales screens starting with "FSL0306" skip the defaults call.
                        if (!stringComponentID.StartsWith("FSL0306"))
                        {
                            SalesDataModification objCLSDataModification = new SalesDataModification(ServiceSettings(stringComponentID));
                            objDataSetDefaultTemp = objCLSDataModification.SalesDefaultStructure(out stringStatus, out stringResult);
                            if (stringStatus == "SUCCESS" && objDataSetDefaultTemp != null && objDataSetDefaultTemp.Tables.Count > 0)
                            {
                                if (!objDatasetAppDefault.ContainsKey(stringComponentID))
                                    objDatasetAppDefault.Add(stringComponentID, objDataSetDefaultTemp);
                                boolDefaultValue = true;
                            }
                            else
                                ShowErrorMessage(stringResult);
                        }
                        else
                            boolDefaultValue = true;//Logout failure due to no defult values are fetched-0306 
                    }
                    else if (stringComponentID.StartsWith("FPS"))//POS module
                    {
                        stringUserSettingFormID = "POSUserSettings";
                        // POS screens delegate their defaults to GetPOSModuleUIRelatedTables.
                        // Whether the flag is set there decides the UI fetch below.
                        GetPOSModuleUIRelatedTables(stringComponentID);
                    }
                    else if (stringComponentID.StartsWith("FOP") || stringComponentID.StartsWith("FST"))
                    {
                        stringUserSettingFormID = "OperationUserSettings";
                        if (!stringComponentID.StartsWith("FOP0220"))
                        {
                            OperationDataModification objCLSDataModification = new OperationDataModification(ServiceSettings(stringComponentID));
                            objDataSetDefaultTemp = objCLSDataModification.OperationDefaultStructure(out stringStatus, out stringResult);
                            if (stringStatus == "SUCCESS" && objDataSetDefaultTemp != null && objDataSetDefaultTemp.Tables.Count > 0)
                            {
                                if (!objDatasetAppDefault.ContainsKey(stringComponentID))
                                    objDatasetAppDefault.Add(stringComponentID, objDataSetDefaultTemp);
                                boolDefaultValue = true;
                            }
                            else
                                ShowErrorMessage(stringResult);
                        }
                        else
                            boolDefaultValue = true;//Logout failure due to no defult values are fetched-FOP0220
                    }
                    else if (stringComponentID.StartsWith("FPU"))//Purchase module
                    {
                        stringUserSettingFormID = "PurchaseUserSettings";
                        // Purchase screens delegate their defaults to
                        // GetPurchaseModuleUIRelatedTables, with the same dependence on the flag.
                        GetPurchaseModuleUIRelatedTables(stringComponentID);
                    }


                    else if (stringComponentID.StartsWith("FBL"))
                    {
                        stringUserSettingFormID = "BillingUserSettings";

                        // Billing screens under "FBL01" or "FBL07" both skip the defaults call and
                        // go straight to the UI fetch. Every other billing screen calls
                        // BillingDefaultStructure.
                        if (!stringComponentID.StartsWith("FBL01"))
                        {
                            if (!stringComponentID.StartsWith("FBL07"))
                            {
                                BillingDataModification objCLSDataModification = new BillingDataModification(ServiceSettings(stringComponentID));
                                objDataSetDefaultTemp = objCLSDataModification.BillingDefaultStructure(out stringStatus, out stringResult);
                                if (stringStatus == "SUCCESS" && objDataSetDefaultTemp != null && objDataSetDefaultTemp.Tables.Count > 0)
                                {
                                    if (!objDatasetAppDefault.ContainsKey(stringComponentID))
                                        objDatasetAppDefault.Add(stringComponentID, objDataSetDefaultTemp);
                                    boolDefaultValue = true;
                                }
                                else
                                    ShowErrorMessage(stringResult);
                            }
                            else
                                boolDefaultValue = true;
                        }
                        else
                            boolDefaultValue = true;//Logout failure due to no defult values are fetched-FBL01
                    }
                    else if (stringComponentID.StartsWith("FWM"))
                    {
                        stringUserSettingFormID = "WMSUserSettings";

                        //No API calls for planning screens to minimize the delay in fetching the data

                        if (!stringComponentID.StartsWith("FWM02"))
                        {                            
                            WMSDataModification objCLSDataModification = new WMSDataModification(ServiceSettings(stringComponentID));
                            objDataSetDefaultTemp = objCLSDataModification.WMSDefaultStructure(out stringStatus, out stringResult);
                            if (stringStatus == "SUCCESS" && objDataSetDefaultTemp != null && objDataSetDefaultTemp.Tables.Count > 0)
                            {
                                if (!objDatasetAppDefault.ContainsKey(stringComponentID))
                                    objDatasetAppDefault.Add(stringComponentID, objDataSetDefaultTemp);
                                boolDefaultValue = true;
                            }
                            else
                                ShowErrorMessage(stringResult);
                        }
                        else
                            boolDefaultValue = true;//No default values.
                    }
                    else if (stringComponentID.StartsWith("FTR"))
                    {
                        stringUserSettingFormID = "TrackingUserSettings";
                        boolDefaultValue = true; //No default values.
                    }
                    else if (stringComponentID.StartsWith("FBI"))
                    {
                        stringUserSettingFormID = "BIDashBoardUserSettings";
                        boolDefaultValue = true; //No default values.
                    } 


                    if (boolDefaultValue)//If Default values fetched successfully allow pulling UI Tables.
                    {
                        //Establishes the connection with G8 Server
                        if (objServerSettings == null)
                            objServerSettings = new clsServerSettings(ServiceSettings(stringComponentID));
                        // Returns an array in which index 0 holds the screen's texts and index 1
                        // its user settings.
                        objData = objServerSettings.GeUIRelatedTablesR2V1(stringUserSettingFormID, stringComponentID, out stringStatus, out stringResult);

                        if (stringStatus == "SUCCESS")
                        {
                            if (objDatasetLocalization == null)
                                objDatasetLocalization = new DataSet();

                            // Merge adds the new screen's tables to those already loaded, so texts
                            // accumulate across screens instead of replacing each other.
                            objDatasetLocalization.Merge(objData[0]);

                            if (stringUserSettingFormID != null)
                            {
                                if (objDatasetUserSettings == null)
                                    objDatasetUserSettings = new DataSet();

                                // User settings are merged only when a settings form was chosen,
                                // which keeps unmatched prefixes from merging index 1.
                                objDatasetUserSettings.Merge(objData[1]);
                            }
                        }
                        else
                            ShowErrorMessage(stringResult);
                    }
                }
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
            finally
            {
                objData = null;
                // objDataSetDefaultTemp is cleared, but the dataset stays reachable through
                // objDatasetAppDefault when it was stored there.
                objDataSetDefaultTemp = null;
            }
        }

        /// <summary>
        /// Function to get Gateway for Current Form Text,Reference and Information data.
        /// Input values: Current component ID.
        /// Returns: None
        /// </summary>        
        public static void GetGateWayUIRelatedTables(string stringComponentID)
        {
            DataSet[] objData;

            try
            {
                //Establishes the connection with G8 Server
                if (objServerSettings == null)
                    objServerSettings = new clsServerSettings(ServiceSettings());

                if (objDatasetLocalization == null || !objDatasetLocalization.Tables.Contains(stringComponentID))
                {
                    // Passing null as the settings form leaves it to the server which user
                    // settings to return in index 1.
                    objData = objServerSettings.GeUIRelatedTablesR2V1(null, stringComponentID, out stringStatus, out stringResult);

                    if (stringStatus == "SUCCESS")
                    {
                        // The texts are merged into the shared dataset as in GetUIRelatedTables.
                        // The user settings dataset is filled only when it does not exist yet.
                        if (objDatasetLocalization == null)
                            objDatasetLocalization = new DataSet();

                        objDatasetLocalization.Merge(objData[0]);

                        // Unlike GetUIRelatedTables, existing user settings are kept and index 1
                        // is ignored, so gateway screens only seed the settings once.
                        if (objDatasetUserSettings == null)
                        {
                            objDatasetUserSettings = new DataSet();
                            objDatasetUserSettings.Merge(objData[1]);
                        }
                    }
                    else
                        ShowErrorMessage(stringResult);
                }
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
            finally
            {
                objData = null;
            }
        }
        #endregion


        #region Service Reporting

        /// <summary>
        /// Function to Get Service Action Pair.
        /// Input values: Current component ID.
        /// Returns: None
        /// </summary>        
        public static bool GetServiceConfig(string stringServiceID, Grid objGrid)
        {
            DataTable objData;
            DataRow[] objDataRow;
            string[] stringComponentID;
            try
            {
                stringComponentID = GetComponents(objGrid);

                if (objServerSettings == null)
                    objServerSettings = new clsServerSettings(ServiceSettings());

                if (objDatasetSAP != null)
                {
                    // At the first tag with no row in SystemAccess, the whole tag list is
                    // requested in one call and the loop stops. With tags A, B and C, where only B
                    // is missing, A is found, B triggers a fetch for all three, and C is not
                    // checked.
                    foreach (string stringID in stringComponentID)
                    {
                        // The filter is built by concatenating the ID into a DataTable expression,
                        // so the ID is compared as a quoted string literal.
                        objDataRow = objDatasetSAP.Tables["SystemAccess"].Select("componentId ='" + stringID + "'");
                        if (objDataRow.Length == 0)//Checks the given component Security is already available
                        {
                            //Retrives the Service Component Setting
                            objData = objServerSettings.GetSecuritySettings(stringComponentID, out stringStatus, out stringResult);
                            if (stringStatus == "SUCCESS")
                                objDatasetSAP.Tables["SystemAccess"].Merge(objData);
                            else
                                ShowErrorMessage(stringResult);

                            break;
                        }
                    }                    
                }
                return true;
            }
            catch (Exception ex)
            {
                ShowException(ex);
                return false;
            }
            finally
            {
                stringComponentID = null;
                objData = null;
                objDataRow = null;
            }
        }

        /// <summary>
        /// Function to Get Service Action Pair.
        /// Input values: Current component ID.
        /// Returns: None
        /// </summary>        
        public static void GetServiceConfig(string stringServiceID, string[] stringComponentIDs)
        {
            DataTable objData;
            DataRow[] objDataRow; 

            try
            {
                if (objServerSettings == null)
                    objServerSettings = new clsServerSettings(ServiceSettings());

                if (objDatasetSAP != null)
                {
                    objDataRow = objDatasetSAP.Tables["SystemAccess"].Select("componentId ='" + stringComponentIDs[0] + "'");
                    if (objDataRow.Length == 0)//Checks the given component Security is already available
                    {
                        //Retrives the Service Component Setting
                        objData = objServerSettings.GetSecuritySettings(stringComponentIDs, out stringStatus, out stringResult);
                        if (stringStatus == "SUCCESS")
                            objDatasetSAP.Tables["SystemAccess"].Merge(objData);
                        else
                            ShowErrorMessage(stringResult);
                    } 
                }
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
            finally
            {
                objData = null;
                objDataRow = null;
            }
        }

        /// <summary>
        /// Function to Retrive the Component ID's association with all controls in the Grid.
        /// This Function is uesd for Service Component Access only.
        /// Input values: Current Grid Component.
        /// Returns: Array of Component ID's
        /// </summary>
        public static string[] GetComponents(Grid objGrid)
        {
            Grid objHeaderGrid;
            string[] stringComponentIDs = null;
            try
            {
                ArrayList stringArrayList = new ArrayList();
                foreach (FrameworkElement objFrameworkElement in objGrid.Children)
                {
                    // A direct Border child is treated as a header whose Child is a Grid. Its Grid
                    // and StackPanel children are searched one level deep for Buttons. A Border
                    // with a non-Grid child makes the inner loop throw, and the method then
                    // returns null.
                    if (objFrameworkElement is Border)
                    {
                        objHeaderGrid = (objFrameworkElement as Border).Child as Grid;
                        foreach (FrameworkElement objMenu in objHeaderGrid.Children)
                        {
                            if (objMenu is Grid)
                            {
                                foreach (FrameworkElement objButton in (objMenu as Grid).Children)
                                {
                                    // Only Buttons with a non-null Tag contribute. Duplicate tags
                                    // are kept.
                                    if (objButton is Button)
                                        if (objButton.Tag != null)
                                            stringArrayList.Add(objButton.Tag.ToString());
                                }
                            }
                            else if (objMenu is StackPanel)
                                foreach (FrameworkElement objButton in (objMenu as StackPanel).Children)
                                {
                                    if (objButton is Button)
                                        if (objButton.Tag != null)
                                            stringArrayList.Add(objButton.Tag.ToString());
                                }
                        }
                    }

                    // A ScrollViewer child is searched through the named grid "<grid
                    // name>SCROLLCHILD". For a grid named "grdMain", that is "grdMainSCROLLCHILD".
                    // Its Border children are read the same way as the direct headers above.
                    if (objFrameworkElement is ScrollViewer)
                    {
                        // FindName resolves the name in the name scope the ScrollViewer belongs
                        // to. If no such grid is found, the cast gives null and the foreach
                        // throws.
                        objHeaderGrid = (objFrameworkElement as ScrollViewer).FindName(objGrid.Name.ToString() + "SCROLLCHILD") as Grid;
                        foreach (FrameworkElement objFrameworkElementChild in objHeaderGrid.Children)
                        {
                            if (objFrameworkElementChild is Border)
                            {
                                objHeaderGrid = (objFrameworkElementChild as Border).Child as Grid;
                                foreach (FrameworkElement objMenu in objHeaderGrid.Children)
                                {
                                    if (objMenu is Grid)
                                    {
                                        foreach (FrameworkElement objButton in (objMenu as Grid).Children)
                                        {
                                            if (objButton is Button)
                                                if (objButton.Tag != null)
                                                    stringArrayList.Add(objButton.Tag.ToString());
                                        }
                                    }
                                    else if (objMenu is StackPanel)
                                        foreach (FrameworkElement objButton in (objMenu as StackPanel).Children)
                                        {
                                            if (objButton is Button)
                                                if (objButton.Tag != null)
                                                    stringArrayList.Add(objButton.Tag.ToString());
                                        }
                                }
                            }
                        }
                    }


                }
                // An empty list yields null rather than an empty array, so callers must handle
                // null.
                if (stringArrayList.Count > 0)
                    stringComponentIDs = stringArrayList.ToArray(typeof(string)) as string[];

                return stringComponentIDs;
            }
            catch (Exception ex)
            {
                ShowException(ex);
                ex = null;
                return null;
            }
            finally
            {
                objHeaderGrid = null;
                // Clearing the local in finally does not change the array already chosen as the
                // return value.
                stringComponentIDs = null;
            }
        }

        /// <summary>
        /// Function to Retrive ReportingToolAccess if User has the Access or not.
        /// Input values: Current Form ID.
        /// Returns: None
        /// </summary>
        public static void GetServiceReportingConfig(string stringFormID)
        {
            DataTable objData;
            DataRow[] objDataRow;
            string[] stringComponentID = null;

            try
            {
                if (objServerSettings == null)
                    objServerSettings = new clsServerSettings(ServiceSettings());

                stringComponentID= new string[1];
                stringComponentID[0] = stringFormID;
                //Retrives the Service Component Setting
                objData = objServerSettings.GetSecuritySettings(stringComponentID, out stringStatus, out stringResult);
                if (stringStatus == "SUCCESS" && objData != null && objData.Rows.Count!=0)
                {
                    // The LIKE pattern with a trailing % matches every component ID with that
                    // prefix, so any enabled sub-component grants access.
                    objDataRow = objData.Select("componentId like 'FAD1302%' AND access ='Enabled'");

                    if (objDataRow != null && objDataRow.Length==0)
                        boolReportingToolAccess = false;
                    else
                        boolReportingToolAccess = true;
                }
                else
                {
                    ShowErrorMessage(stringResult);
                    boolReportingToolAccess = false ;
                }
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
            finally
            {
                objData = null;
                objDataRow = null;

                stringComponentID = null;
            }
        }

        /// <summary>
        /// Function to Check if User has the Access or not.
        /// Input values: None
        /// Returns: None
        /// </summary>
        public static bool GetServiceReportingAccess()
        {
            try
            {
                if (!boolReportingToolAccess)  //Check if User as permission to access Reporting Tool
                {
                    ShowSystemMessage("SYS_MSG_CLS_00546", "No Access given for the specified user.");  
                    return false; 
                }

                return true;
            }
            catch (Exception ex)
            {
                ShowException(ex);
                return false;
            }
        }

        #endregion


        #region Service Config Settings


        /// <summary>
        /// Function to create a array of strings with the standerd common service and messages settings.
        /// Input values: None
        /// Returns: Service and Message results in an array of string format
        /// </summary>
        public static string[] ServiceSettings()
        {
            // Slot order is fixed, and every overload below fills the same positions. Changing an
            // index here means changing all of them together.
            string[] strSettings = new string[12];
            try
            {
                strSettings[0] = stringApplicationName;
                strSettings[1] = stringBeID;
                strSettings[2] = stringUserID;
                strSettings[3] = SystemInformation.ComputerName.ToString();
                strSettings[4] = SystemInformation.UserDomainName.ToString();
                strSettings[5] = stringImperUserID;
                strSettings[6] = stringPassword;
                strSettings[7] = stringAuthenType;
                strSettings[8] = (objPageCurrent != null && objPageCurrent.Tag != null) ? objPageCurrent.Tag.ToString() : null;
                strSettings[9] = stringUserDepartment;
                strSettings[10] = stringUserName;
                strSettings[11] = stringConncetionONOFF;
                return strSettings;
            }
            catch (Exception ex)
            {
                // On an exception the caller gets null. The server client constructors then
                // receive a null settings array.
                ShowException(ex);
                ex = null;
                return null;
            }

            finally
            {
                strSettings = null;
            }
        }

        /// <summary>
        /// Function to create a array of strings with the standerd common service and messages settings without a form id.
        /// Input values: None
        /// Returns: Service and Message results in an array of string format
        /// </summary>
        public static string[] ServiceSettingsWithoutFormID()
        {
            string[] strSettings = new string[12];
            try
            {
                strSettings[0] = stringApplicationName;
                strSettings[1] = stringBeID;
                strSettings[2] = stringUserID;
                strSettings[3] = SystemInformation.ComputerName.ToString();
                strSettings[4] = SystemInformation.UserDomainName.ToString();
                strSettings[5] = stringImperUserID;
                strSettings[6] = stringPassword;
                strSettings[7] = stringAuthenType;
                strSettings[8] =null;
                strSettings[9] = stringUserDepartment;
                strSettings[10] = stringUserName;
                strSettings[11] = stringConncetionONOFF;
                return strSettings;
            }
            catch (Exception ex)
            {
                ShowException(ex);
                ex = null;
                return null;
            }

            finally
            {
                strSettings = null;
            }
        }

        /// <summary>
        /// Function to create a array of strings with the standerd common service and messages settings for pass component id.
        /// Input values: None
        /// Returns: Service and Message results in an array of string format
        /// </summary>
        public static string[] ServiceSettings(string stringComponentID)
        {
            string[] strSettings = new string[12];
            try
            {
                strSettings[0] = stringApplicationName;
                strSettings[1] = stringBeID;
                strSettings[2] = stringUserID;
                strSettings[3] = SystemInformation.ComputerName.ToString();
                strSettings[4] = SystemInformation.UserDomainName.ToString();
                strSettings[5] = stringImperUserID;
                strSettings[6] = stringPassword;
                strSettings[7] = stringAuthenType;
                strSettings[8] = stringComponentID;
                strSettings[9] = stringUserDepartment;
                strSettings[10] = stringUserName;
                strSettings[11] = stringConncetionONOFF;
                return strSettings;

            }
            catch (Exception ex)
            {
                ShowException(ex);
                ex = null;
                return null;
            }

            finally
            {
                strSettings = null;
            }
        }

        /// <summary>
        /// Function to create a array of strings with the standerd common service and messages settings. and sends business unit in lagic
        /// Input values: None
        /// Returns: Service and Message results in an array of string format
        /// </summary>
        public static string[] BUServiceSettings()
        {
            string[] strSettings = new string[12];
            try
            {
                strSettings[0] = stringApplicationName;
                // Only the logistics-to-shrimps direction is mapped. A user already on the shrimps
                // unit, or any other unit, sends their own stringBeID.
                if (stringBeID == stringLogisticsBusinessUnit)
                    strSettings[1] = stringShrimpsBusinessUnit;
                else
                    strSettings[1] = stringBeID;

                strSettings[2] = stringUserID;
                strSettings[3] = SystemInformation.ComputerName.ToString();
                strSettings[4] = SystemInformation.UserDomainName.ToString();
                strSettings[5] = stringImperUserID;
                strSettings[6] = stringPassword;
                strSettings[7] = stringAuthenType;
                strSettings[8] = (objPageCurrent != null && objPageCurrent.Tag != null) ? objPageCurrent.Tag.ToString() : null;
                strSettings[9] = stringUserDepartment;
                strSettings[10] = stringUserName;
                strSettings[11] = stringConncetionONOFF;
                return strSettings;
            }
            catch (Exception ex)
            {
                ShowException(ex);
                ex = null;
                return null;
            }

            finally
            {
                strSettings = null;
            }
        }

        /// <summary>
        /// Function to create a array of strings with the standerd common service and messages settings. and sends other business unit in logic.
        /// Input values: None
        /// Returns: Service and Message results in an array of string format
        /// </summary>
        public static string[] OppositeBUServiceSettings(string stringComponentID)
        {
            string[] strSettings = new string[12];
            try
            {
                strSettings[0] = stringApplicationName;
                // The logistics test comes first, so if both unit fields hold the same value as
                // stringBeID, the shrimps value is sent.
                if (stringBeID == stringLogisticsBusinessUnit)
                    strSettings[1] = stringShrimpsBusinessUnit;
                else if (stringBeID == stringShrimpsBusinessUnit)
                    strSettings[1] = stringLogisticsBusinessUnit;
                else
                    strSettings[1] = stringBeID;

                strSettings[2] = stringUserID;
                strSettings[3] = SystemInformation.ComputerName.ToString();
                strSettings[4] = SystemInformation.UserDomainName.ToString();
                strSettings[5] = stringImperUserID;
                strSettings[6] = stringPassword;
                strSettings[7] = stringAuthenType;
                // An empty or null component ID falls back to the current page's Tag, as in
                // ServiceSettings. Otherwise the given ID is sent in slot 8.
                if (stringComponentID == "" || stringComponentID == null)
                    strSettings[8] = (objPageCurrent != null && objPageCurrent.Tag != null) ? objPageCurrent.Tag.ToString() : null;
                else
                    strSettings[8] = stringComponentID;

                strSettings[9] = stringUserDepartment;
                strSettings[10] = stringUserName;
                strSettings[11] = stringConncetionONOFF;
                return strSettings;
            }
            catch (Exception ex)
            {
                ShowException(ex);
                ex = null;
                return null;
            }

            finally
            {
                strSettings = null;
            }
        }

        #endregion

        #endregion
    }
}
