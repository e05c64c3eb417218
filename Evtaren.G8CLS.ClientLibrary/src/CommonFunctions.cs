/*
 * Holds process-wide static state for the client windows, such as brushes, window references,
 * action flags, settings datasets, selected ids and login details. It also builds DataGrid
 * template columns from per-level settings tables. Each AddDataGridColumn overload forms a table
 * name from the window's Tag, "Level" and a numeric suffix, and looks that table up in
 * objDatasetUserSettings. Every row whose Visibility is "Y" becomes a GsDataGridTemplateColumn,
 * added in ListViewPosition order, and that row sets the column's width, sorting, cell and editing
 * templates and field type. objDatasetUserSettings must be loaded before any overload runs, and
 * any exception stops the build where it happened and goes to ShowException.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Configuration.Provider;
using System.Data;
using System.IO.Compression;
using System.Linq;
using System.Security.Principal;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Xml;
using Evtaren.G8CLS.Proxy.Admin;
using Evtaren.G8CLS.Proxy.Billing;
using Evtaren.G8CLS.Proxy.Collaboration;
using Evtaren.G8CLS.Proxy.ListOfValues;
using Evtaren.G8CLS.Proxy.Operation;
using Evtaren.G8CLS.Proxy.POS;
using Evtaren.G8CLS.Proxy.Purchase;
using Evtaren.G8CLS.Proxy.Sales;
using Evtaren.G8CLS.Proxy.Validation;
using Evtaren.G8CLS.Proxy.WMS;
using Evtaren.G8Proxy.FileTransfer;
using Evtaren.G8Proxy.Server;
using Evtaren.GSGCSSInterface.Proxy;
using Evtaren.UserControls;

namespace Evtaren.G8CLS.ClientLibrary
{
    public partial class CommonFunctions
	{
		/// <summary>
		/// Brushes for display data different colours
		/// </summary>
        public static Brush objBrushReadOnly;
        public static Brush objBrushMandatory;
        public static Brush objBrushOptional;
        public static Brush objBrushDescBg;
        public static Brush objBrushDescFg;
		
		/// <summary>
		/// Window objects of different pages for easy reference
		/// </summary>
        public static Window objAPW;
        /// <summary>
        /// objAPW and objWindowGateway are plain statics, so each holds whichever window was last
        /// assigned to it and keeps it referenced until it is replaced.
        /// </summary>
        public static Window objWindowGateway;
        internal static System.Windows.Input.Key objPropertyKey;
        internal static System.Windows.Input.Key objShortcutKey;
        internal static System.Windows.Input.Key objEditorKey;
        internal static System.Windows.Input.Key objCloneKey;
        internal static System.Windows.Input.Key objFeildCopyKey;
        internal static GsTextBox objGsTextBoxDescription;

        /// <summary>
        /// Navigation service object use for back forward navigation
        /// </summary>
        public static System.Windows.Navigation.NavigationService objNavigationService;

        /// <summary>
        /// Flag'S use for identify the sequential order of windows
        /// </summary>
        public static bool boolInsert;
        /// <summary>
        /// Each flag from here down is a static shared by every window in the process, so a value
        /// set while one window is open stays in force for the next window until something resets
        /// it.
        /// </summary>
        internal static bool boolEdit;
        public static bool boolDelete;
        internal static bool boolSend;
        internal static bool boolReport;
        internal static bool boolEMail;
        public static bool boolConfirm;
        internal static bool boolImport;
        internal static bool boolExport;
        internal static bool boolUnConfirm;
        public static bool boolTracking;
        public static bool boolServicePointFeildChange;
        public static bool boolDOPrintStatus;
        public static bool boolADAuthenticationEnable;
        public static DataSet objDatasetDefault; //For storing the settingsmodule
        /// <summary>
        /// Each table here is named after a window's Tag plus "Level" and a suffix, and holds one
        /// row per grid column with Visibility, DisplayName, ColumnWidth, ColumnName, FieldType,
        /// ListViewPosition and, for two of the overloads, tag3. AddDataGridColumn reads it
        /// directly, so it must be filled before any window builds its grids.
        /// </summary>
        public static DataSet objDatasetUserSettings;  //For storing the user settingsmodule
        public static DataSet objDatasetTosave; //For storing inserted or edited records
        public static DataSet objDatasetTodelete; // For storing records selected for delete operation
        public static DataSet objDatasetToFind; // For storing find dataset from find window no use
        private static DataSet objDatasetFindcopy;
        public static Window objPageToreturn; //Page use for return from find window to appropriate page
        public static GsTextBox objTextBoxCurrent; //Textbox currently activate

        public static string[] stringTransConfig; //Array use to store all transaction pages parameter common to all transaction pages
        public static string stringSort; //Variable for binding sorting of transaction pages
        public static string stringSort1;
        public static string stringBUidSelection; //Selected businessunit
        public static string stringSelectedDepartment;
        public static string stringValidation;
        public static string stringPreviousValue;
        public static string stringID;
        public static string stringID1;
        public static DataRow objDataRowSearch; //Contains currently selected recores for any search operation
        public static DataRow objDataRowRules; // Contain Replen rules
        public static DataRow objDataRowOrdCtrlVar; // Contain order control variable
        public static DataRow objDataStkCntStg; // Contain an active Stock take storage row
        public static string stringDuplicateRecord; //Response from server regarding duplicate records in table

        //Login Window details
        public static string stringBOName;
        public static string stringAddress;
        public static string stringCountryCode;
        public static string stringCurrency;
        public static string stringAppName;
        public static string stringCartonID;
        public static string stringGSTRegNO; //Registration No
        public static string stringTaxCurrency;
        public static string stringExrate;
        public static string stringUserEmailID; //Used for sending EMail
        public static string stringTelephoneNo;
        public static string stringUserWebSite;
        public static string stringUserFax;
        public static string stringParentID;
        public static string stringUserManager;
        public static string stringUserEmailID1;
        public static string stringGrpSep;
        public static string stringDecimalSep;
        public static string stringRptQtyFormat;
        public static string stringRptVolume;
        public static string stringRptWeight;
        public static string stringRptExrate;
        public static string stringRptCurrency;
        public static string stringRptRegistrationNo;
        public static string stringRptTaxRefNo;
        public static string stringBusinessUnitSelectionEnable;
        public static string stringOrderControlCustomer;
        public static string stringOrderControlRetailPrice;
        public static string stringOrderControlDistriPrice;
        public static string stringOrderControlSupplier;
        public static string stringTransID_1;
        public static string stringTransID_2;
        public static string stringTransID_3;
        public static string stringTransID_4;
        public static string stringTransCusID_1;
        public static string stringStockTakeWarehouse;
        public static string stringMHSWarehouse;

        public static string stringUserCustomer;
        public static string stringDefaultCurrency;
        public static string stringDefaultCountry;
        public static string stringDefaultCountryLocation;
        public static string stringDefaultApplication;
        public static string stringDefaultDashboard;
        public static string stringReplenishRulesWarehouse;
        public static string stringWMSItemLOVType;
        public static string stringWMSNAValue;
        public static double doubleCashierControlVariable;

        public static string stringCorporateSOInvoiceNo;
        public static string stringCorporateSOInvoiceRptID;
        public static string stringHQWarehouse;
        public static string stringServerTimeZoneID;

        public static string stringLoginWarehouseTelNo;
        public static string stringLoginWarehouseFax;
        public static string stringLoginWarehouseEmailID;
        public static string stringLoginWarehouseAddress;
        public static string stringLoginWarehouseSalesManID;
        public static string stringLoginWarehouseSalesManName;
        public static string stringWhsePOSPriceBookID;
        public static UIElementCollection objUIElementCollection;
        public static UIElementCollection objUIElementCollectionService;

        public static DateTime objDateTimeConfirm;
        public static DataSet objDatasetAllRules; //Contain all replen rules
        public static bool boolSearch;

        static NameValueCollection objNameValueCollection;

        static bool boolSetFieldProtected;
        public static bool boolBUCount;
        public static bool boolError;
        public static double doubleScreenHeight;

        public static DateTime objTestDateTime;

        public static Window objCurrentWindow;
        /// <summary>
        /// When true, the all-levels AddDataGridColumn still builds the first-level grid's columns
        /// but does not call FirstLevelSettings for it.
        /// </summary>
        public static bool boolCommonWindow; // Added to avoid changing level headers for common new window
        public static string stringSrchItemID; // For storing item Id to search in touch Pick process.
        public static int intSrchItemIdex;  // For storing index for previposly searched item in order.
        public static DataRow objDataRowSrchItem; // For storing current Search Itemmaster in Touch pick process
        public static int intSrchPageNo; //For storing current Picklist Page No
        public static string stringPreviewPickingID;

        public static TimeZoneInfo objServerTimeZoneInfo;
        public static DateTime objDateTimeServerDate;

        public static string stringParkingBayTouch;
        public static string stringPickingStationTouch; //Contains picking station name in Pick operations after select arrival station
        public static string stringPickingMode; //Contains the picking mode for corresponding picking station
        public static DataTable objDataTablePreviousSearch;
        public static Window objWindowsDetails; //User to open current Window from Details View Window
        public static string stringToOpen;
        internal static DataSet objDataSetDefaultTemp; //Setting Window template
        public static int intLevelCount;

        static XmlNode objXmlNode;
        static XmlElement objXmlElement;
        public static DataRow objDataRowNew;

        public static string stringRemoveChildValue;
        /// <summary>
        /// Being a nullable bool, this has three states, and it stays null until it is first
        /// assigned.
        /// </summary>
        static bool? boolSmallWindowOpen;
        static Window objWindows;
        public static DataTable objDataTableWMSSettings; //To store all settings parameters
        static DataTable objDataTableADNSettings;
        static ArrayList objArrayListColumnName;

        /// <summary>
        /// To provide common behavioural settings for all modules
        /// </summary>
        public static bool boolDoubleClick;
        public static string stringSelectedCustomerID;
        public static string stringSupplierID;
        public static string stringInvoiceID;
        public static string stringSelectedWarehouseID;
        static System.Windows.Forms.Timer objTimer;
        static BackgroundWorker objBackgroundWorker;
        static DataSet objDataSetFindCone;

        #region "------------------Common TransferMasterFunctions----------------"

        /// <summary>
        /// Starts as an empty string rather than null, so a read before any assignment gets "".
        /// </summary>
        internal static string stringTransaction = "";

        #region Window Levels
        /// <summary>
        /// This function add the datagrid columns for the transaction pages
        /// </summary>
        /// <param name="objPageInstance">Current window object</param>
        public static void AddDataGridColumn(Window objPageInstance, int intIndex)
        {

            // Builds the columns of one level and of its up to three sub-levels. The grid named
            // "datagridLevel" plus a suffix gets its columns from the settings table named Tag +
            // "Level" plus the same suffix. The locals are declared before try so that finally can
            // clear them.
            GsDataGridTemplateColumn objTemplateColumn = null;
            DataGrid objDataGrid = null;
            string stringTag;
            string stringTabName;
            try
            {
                // intCol 0 gives the level itself and 1 to 3 give its sub-levels. With a Tag of
                // "W" and intIndex 2 the suffixes are "2", "21", "22" and "23", so the tables
                // looked for are "WLevel2", "WLevel21", "WLevel22" and "WLevel23".
                for (int intCol = 0; intCol < 4; intCol++)
                {
                    if (intCol == 0)
                    {
                        stringTabName = intIndex.ToString();
                        stringTag = objPageInstance.Tag.ToString() + "Level" + stringTabName; //To retrieve the corresponding factory functions level1
                    }
                    else
                    {
                        stringTabName = intIndex.ToString() + intCol.ToString();
                        stringTag = objPageInstance.Tag.ToString() + "Level" + stringTabName; //To retrieve the corresponding factory functions level1
                    }

                    // A suffix with no settings table is skipped without touching its grid or tab,
                    // so a window may define fewer than four levels.
                    if (objDatasetUserSettings.Tables.Contains(stringTag))
                    {
                        // FindName returns null when no element has that name, and the null checks
                        // below then let the settings be read without adding any column. An
                        // element of that name that is not a DataGrid makes this cast throw.
                        objDataGrid = (DataGrid)objPageInstance.FindName("datagridLevel" + stringTabName);
                        // When the table has a Visibility column but no row is "Y", the level's
                        // tab is hidden and no columns are built. The tab name uses intCol + 1, so
                        // for intIndex 2 and intCol 0 it is "tabitemLevel21", one step ahead of
                        // the grid suffix "2".
                        if (objDatasetUserSettings.Tables[stringTag].Columns.Contains("Visibility") &&
                            objDatasetUserSettings.Tables[stringTag].Select("Visibility = 'Y'").Length == 0)
                        {
                            // A name that matches nothing, or matches something other than a
                            // TabItem, leaves the tab as it is.
                            object objTabLevel = objPageInstance.FindName("tabitemLevel" + intIndex.ToString() + (intCol + 1).ToString());
                            if (objTabLevel is TabItem)
                            {
                                ((GsTabItem)objTabLevel).Visibility = Visibility.Collapsed;
                            }
                        }
                        else
                        {
                            // Row resizing is turned off on every grid that gets columns here.
                            if (objDataGrid!=null)
                                objDataGrid.CanUserResizeRows = false;
                           
                            // Only the grid named "datagridLevel1" leads to FirstLevelSettings. In
                            // this overload that happens only when intIndex is 1 and intCol is 0,
                            // and all other levels just get columns.
                            if (objDataGrid != null && objDataGrid.Name == "datagridLevel1")
                            {
                                object objTab = objPageInstance.FindName("tabLevel1");
                                FirstLevelSettings(objPageInstance, stringTag,objTab); //To show the headers
                            }
                            //To Copy into datarow and for sorting order

                            foreach (DataRow objDataRow in objDatasetUserSettings.Tables[stringTag].Select("", "ListViewPosition ASC").CopyToDataTable().Rows)
                            {
                                // A row whose Visibility is anything but "Y" produces no column,
                                // and the comparison is case-sensitive, so "y" is treated as
                                // hidden.
                                if (objDataRow["Visibility"].ToString() == "Y")
                                {
                                    objTemplateColumn = new GsDataGridTemplateColumn();
                                    objTemplateColumn.Header = objDataRow["DisplayName"].ToString(); //To sets the display name
                                    // A ColumnWidth of "1" marks a fixed-width column. "Select"
                                    // and "REFERENCE_2" get 20, other names get 150 on windows
                                    // whose Tag starts with "FCL0705" and 75 elsewhere, and none
                                    // of these columns can be resized by the user.
                                    if (objDataRow["ColumnWidth"].ToString() == "1")
                                    {
                                        if (objDataRow["ColumnName"].ToString() == "Select" || objDataRow["ColumnName"].ToString() == "REFERENCE_2")
                                        {
                                            // The integer 20 converts implicitly to a 20-pixel
                                            // DataGridLength.
                                            objTemplateColumn.Width = 20;
                                            objTemplateColumn.CanUserResize = false;
                                        }
                                        else
                                        {
                                            if (objPageInstance.Tag.ToString().StartsWith("FCL0705"))
                                            {
                                                objTemplateColumn.Width = new DataGridLength(Convert.ToDouble(150)); //To sets the columnwidth	
                                            }
                                            else
                                            {
                                                objTemplateColumn.Width = new DataGridLength(Convert.ToDouble(75)); //To sets the columnwidth	
                                            }
                                            objTemplateColumn.CanUserResize = false;
                                        }

                                    }
                                    else
                                    {
                                        // Any other ColumnWidth is parsed as a double, so "120"
                                        // gives a 120-pixel column. A non-numeric value throws
                                        // FormatException and stops the build.
                                        objTemplateColumn.Width = new DataGridLength(Convert.ToDouble(objDataRow["ColumnWidth"].ToString())); //To sets the columnwidth
                                    }
                                    // Clicking the header sorts by the field named in ColumnName.
                                    objTemplateColumn.SortMemberPath = objDataRow["ColumnName"].ToString();


                                    // These two columns are locked in width even when their
                                    // ColumnWidth is not "1".
                                    if (objDataRow["ColumnName"].ToString() == "DOCUMENT_ATTACHED" ||
                                        objDataRow["ColumnName"].ToString() == "Select")
                                    {
                                        objTemplateColumn.CanUserResize = false;
                                    }

                                    //Sets the cell templates
                                    objTemplateColumn.CellTemplate = CreateCellTemplate(objDataRow, objPageInstance);
                                    // An editing template is added only when the trimmed
                                    // ColumnName is longer than one character and is not
                                    // "DOCUMENT_ATTACHED". A blank or one-letter ColumnName leaves
                                    // the column with its display template alone.
                                    if (objDataRow["ColumnName"].ToString().Trim().Length > 1 && objDataRow["ColumnName"].ToString() != "DOCUMENT_ATTACHED")
                                    {
                                        objTemplateColumn.CellEditingTemplate = CreateCellEditingTemplate(objDataRow, objPageInstance);
                                    }

                                    //To sets the column types and colours according to transaction requirements
                                    if (objDataRow["FieldType"].ToString().ToUpper() == "READONLY" || objDataRow["FieldType"].ToString().ToUpper() == "DESCRIPTION")
                                    {
                                        objTemplateColumn.GsFieldTypes = GsDataGridTemplateColumn._FieldTypes.READONLY;

                                    }
                                    else if (objDataRow["FieldType"].ToString().ToUpper() == "MANDATORY")
                                    {
                                        objTemplateColumn.GsFieldTypes = GsDataGridTemplateColumn._FieldTypes.MANDATORY;
                                    }
                                    else if (objDataRow["FieldType"].ToString().ToUpper() == "OPTIONAL")
                                    {
                                        objTemplateColumn.GsFieldTypes = GsDataGridTemplateColumn._FieldTypes.OPTIONAL;
                                    }

                                    // Without a grid the column is built and then dropped.
                                    if (objDataGrid != null)
                                    {
                                        objDataGrid.Columns.Add(objTemplateColumn); //Datagrid columns added now
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception objException)
            {
                // An exception ends the whole loop, so grids finished before it keep their columns
                // and the remaining sub-levels get none.
                ShowException(objException); //Call the show exception function for common exceptions handler
            }
            finally
            {
                // Clearing the locals in finally happens whether the build succeeded or failed.
                objTemplateColumn = null;
                objDataGrid = null;
                stringTag = null;
                stringTabName = null;
            }
        }
        /// <summary>
        /// This function add the datagrid columns for the transaction pages
        /// </summary>
        /// <param name="objPageInstance">Current window object</param>
        public static void AddDataGridColumn(Window objPageInstance,DataGrid objDataGrid, int intIndex)
        {

            // Builds the columns of a single level straight into the grid the caller passes, using
            // the table named Tag + "Level" + intIndex, so a Tag of "W" with intIndex 3 reads
            // "WLevel3". Unlike the looping overloads, it neither hides a tab whose rows are all
            // invisible nor calls FirstLevelSettings.
            GsDataGridTemplateColumn objTemplateColumn = null;
            string stringTag = null;
            try
            {
                    stringTag = objPageInstance.Tag.ToString() + "Level" + intIndex.ToString(); //To retrieve the corresponding factory functions level1

                        
                    // With no such table the grid is left unchanged.
                    if (objDatasetUserSettings.Tables.Contains(stringTag))
                    {
                        // objDataGrid must not be null here: it is used before any null check, and
                        // a null grid throws into ShowException with no columns added.
                        objDataGrid.CanUserResizeRows = false;
                        
                            // Rows are walked in ListViewPosition order, just as in the looping
                            // overloads.
                            foreach (DataRow objDataRow in objDatasetUserSettings.Tables[stringTag].Select("", "ListViewPosition ASC").CopyToDataTable().Rows)
                            {
                                if (objDataRow["Visibility"].ToString() == "Y")
                                {
                                    objTemplateColumn = new GsDataGridTemplateColumn();
                                    objTemplateColumn.Header = objDataRow["DisplayName"].ToString(); //To sets the display name
                                    if (objDataRow["ColumnWidth"].ToString() == "1")
                                    {
                                        if (objDataRow["ColumnName"].ToString() == "Select" || objDataRow["ColumnName"].ToString() == "REFERENCE_2")
                                        {
                                            objTemplateColumn.Width = 20;
                                            objTemplateColumn.CanUserResize = false;
                                        }
                                        else
                                        {
                                            // For a fixed-width column a non-empty tag3 sets the
                                            // width, so a tag3 of "90" makes a 90-pixel column.
                                            // Only when tag3 is empty do the FCL0705 width of 150
                                            // or the default 75 apply. A non-numeric tag3 throws
                                            // FormatException, and a table without a tag3 column
                                            // throws as soon as such a row reaches this check.
                                            if (objDataRow["tag3"].ToString().Length > 0)
                                            {    
                                                objTemplateColumn.Width = new DataGridLength(Convert.ToDouble(objDataRow["tag3"].ToString())); //To sets the columnwidth	
                                            }
                                            else if (objPageInstance.Tag.ToString().StartsWith("FCL0705"))
                                            {
                                                objTemplateColumn.Width = new DataGridLength(Convert.ToDouble(150)); //To sets the columnwidth	
                                            }
                                            else
                                            {
                                                objTemplateColumn.Width = new DataGridLength(Convert.ToDouble(75)); //To sets the columnwidth	
                                            }
                                            objTemplateColumn.CanUserResize = false;
                                        }

                                    }
                                    else
                                    {
                                        objTemplateColumn.Width = new DataGridLength(Convert.ToDouble(objDataRow["ColumnWidth"].ToString())); //To sets the columnwidth
                                    }
                                    objTemplateColumn.SortMemberPath = objDataRow["ColumnName"].ToString();


                                    if (objDataRow["ColumnName"].ToString() == "DOCUMENT_ATTACHED" ||
                                        objDataRow["ColumnName"].ToString() == "Select")
                                    {
                                        objTemplateColumn.CanUserResize = false;
                                    }

                                    //Sets the cell templates
                                    objTemplateColumn.CellTemplate = CreateCellTemplate(objDataRow, objPageInstance);
                                    if (objDataRow["ColumnName"].ToString().Trim().Length > 1 && objDataRow["ColumnName"].ToString() != "DOCUMENT_ATTACHED")
                                    {
                                        objTemplateColumn.CellEditingTemplate = CreateCellEditingTemplate(objDataRow, objPageInstance);
                                    }

                                    //To sets the column types and colours according to transaction requirements
                                    if (objDataRow["FieldType"].ToString().ToUpper() == "READONLY" || objDataRow["FieldType"].ToString().ToUpper() == "DESCRIPTION")
                                    {
                                        objTemplateColumn.GsFieldTypes = GsDataGridTemplateColumn._FieldTypes.READONLY;

                                    }
                                    else if (objDataRow["FieldType"].ToString().ToUpper() == "MANDATORY")
                                    {
                                        objTemplateColumn.GsFieldTypes = GsDataGridTemplateColumn._FieldTypes.MANDATORY;
                                    }
                                    else if (objDataRow["FieldType"].ToString().ToUpper() == "OPTIONAL")
                                    {
                                        objTemplateColumn.GsFieldTypes = GsDataGridTemplateColumn._FieldTypes.OPTIONAL;
                                    }

                                    if (objDataGrid != null)
                                    {
                                        objDataGrid.Columns.Add(objTemplateColumn); //Datagrid columns added now
                                    }
                                }
                            }
                    }
                
            }
            catch (Exception objException)
            {
                ShowException(objException); //Call the show exception function for common exceptions handler
            }
            finally
            {
                objTemplateColumn = null;
                // Setting the parameter to null clears only this method's copy of the reference.
                // The caller's grid and the columns just added to it are unaffected.
                objDataGrid = null;
                stringTag = null;
            }
        }

        /// <summary>
        /// This function add the datagrid columns for the transaction pages
        /// </summary>
        /// <param name="objPageInstance">Current window object</param>
        public static void AddDataGridColumn(Window objPageInstance)
        {

            // Builds the columns of every level the window has settings for. That means levels 1
            // to 10, each with up to three sub-levels, giving forty candidate suffixes from "1",
            // "11", "12", "13" through "10", "101", "102", "103".
            GsDataGridTemplateColumn objTemplateColumn = null;
            DataGrid objDataGrid=null;
            string stringTag;
            string stringTabName;
            try
            {
                // intCol is the level and intRow the sub-level. For intCol 10 and intRow 2 the
                // suffix is "102", so the table is Tag + "Level102" and the grid is
                // "datagridLevel102".
                for (int intCol = 1; intCol <= 10; intCol++)
                {

                    for (int intRow = 0; intRow < 4; intRow++)
                    {
                        if (intRow == 0)
                        {
                            stringTabName = intCol.ToString();
                            stringTag = objPageInstance.Tag.ToString() + "Level" + stringTabName; //To retrieve the corresponding factory functions level1
                        }
                        else
                        {
                            stringTabName = intCol.ToString() + intRow.ToString();
                            stringTag = objPageInstance.Tag.ToString() + "Level" + stringTabName; //To retrieve the corresponding factory functions level1
                        }

                        // A level with no settings table is skipped. A window with only "Level1"
                        // and "Level2" tables therefore has all forty names checked but only two
                        // grids built.
                        if (objDatasetUserSettings.Tables.Contains(stringTag))
                        {
                            // When no grid has this name, FindName returns null and the null
                            // checks below let the loop move on to the other levels.
                            objDataGrid = (DataGrid)objPageInstance.FindName("datagridLevel" + stringTabName);
                            if (objDatasetUserSettings.Tables[stringTag].Columns.Contains("Visibility") &&
                                objDatasetUserSettings.Tables[stringTag].Select("Visibility = 'Y'").Length == 0)
                            {
                                // As in the single-index loop, the tab suffix is the level
                                // followed by intRow + 1, so level 3 with intRow 0 hides
                                // "tabitemLevel31".
                                object objTabLevel = objPageInstance.FindName("tabitemLevel" + intCol.ToString() + (intRow + 1).ToString());
                                if (objTabLevel is TabItem)
                                {
                                    ((GsTabItem)objTabLevel).Visibility = Visibility.Collapsed;
                                }
                            }
                            else
                            {
                                if (objDataGrid != null)
                                    objDataGrid.CanUserResizeRows = false;
                                // FirstLevelSettings runs for the first-level grid only when
                                // boolCommonWindow is false and the Tag starts with none of the
                                // seven listed prefixes. Otherwise that grid still gets its
                                // columns but FirstLevelSettings is not called for it.
                                if (objDataGrid != null && objDataGrid.Name == "datagridLevel1" && !boolCommonWindow)
                                {
                                    object objTab = objPageInstance.FindName("tabLevel1");
                                    if (!objPageInstance.Tag.ToString().StartsWith("FSL0306") && !objPageInstance.Tag.ToString().StartsWith("FOP0129") && 
                                        !objPageInstance.Tag.ToString().StartsWith("FOP0232") &&
                                        !objPageInstance.Tag.ToString().StartsWith("FOP0130") &&
                                        !objPageInstance.Tag.ToString().StartsWith("FOP0131") &&
                                        !objPageInstance.Tag.ToString().StartsWith("FOP0233") &&
                                        !objPageInstance.Tag.ToString().StartsWith("FOP0132"))
                                    {
                                        FirstLevelSettings(objPageInstance, stringTag, objTab); //To show the headers
                                    }
                                }
                                //To Copy into datarow and for sorting order
                                foreach (DataRow objDataRow in objDatasetUserSettings.Tables[stringTag].Select("", "ListViewPosition ASC").CopyToDataTable().Rows)
                                {
                                    if (objDataRow["Visibility"].ToString() == "Y")
                                    {
                                        objTemplateColumn = new GsDataGridTemplateColumn();
                                        objTemplateColumn.Header = objDataRow["DisplayName"].ToString(); //To sets the display name
                                        if (objDataRow["ColumnWidth"].ToString() == "1")
                                        {
                                            // For a ColumnWidth of "1" this overload pins a
                                            // different set of names at 20: "Select", "SELECT",
                                            // "TERM_FLAG" and "REFERENCE_4". "REFERENCE_2" is not
                                            // among them, so it falls through to the tag3 or
                                            // default width.
                                            if (objDataRow["ColumnName"].ToString() == "Select" || objDataRow["ColumnName"].ToString() == "SELECT" || objDataRow["ColumnName"].ToString() == "TERM_FLAG" || objDataRow["ColumnName"].ToString() == "REFERENCE_4")
                                            {
                                                objTemplateColumn.Width = 20;
                                                objTemplateColumn.CanUserResize = false;
                                            }
                                            else
                                            {
                                                // Other fixed-width columns take tag3 when it is
                                                // set. Otherwise they get 125 on FCL0705 windows,
                                                // not the 150 used by the other overloads, and 75
                                                // everywhere else.
                                                if (objDataRow["tag3"].ToString().Length > 0)
                                                {    
                                                    objTemplateColumn.Width = new DataGridLength(Convert.ToDouble(objDataRow["tag3"].ToString())); //To sets the columnwidth	
                                                }
                                                else if (objPageInstance.Tag.ToString().StartsWith("FCL0705"))
                                                {
                                                    objTemplateColumn.Width = new DataGridLength(Convert.ToDouble(125)); //To sets the columnwidth	
                                                }
                                                else
                                                {
                                                    objTemplateColumn.Width = new DataGridLength(Convert.ToDouble(75)); //To sets the columnwidth	
                                                }
                                                // These columns are not marked non-resizable here,
                                                // as they are in the other overloads. They only get
                                                // a 15-pixel minimum width.
                                                objTemplateColumn.MinWidth =15;
                                            }

                                        }
                                        else
                                        {
                                            objTemplateColumn.Width = new DataGridLength(Convert.ToDouble(objDataRow["ColumnWidth"].ToString())); //To sets the columnwidth
                                        }
                                        objTemplateColumn.SortMemberPath = objDataRow["ColumnName"].ToString();


                                        // Only the mixed-case "Select" is locked here, so a
                                        // "SELECT" column keeps its width of 20 but is not marked
                                        // non-resizable.
                                        if (objDataRow["ColumnName"].ToString() == "DOCUMENT_ATTACHED" ||
                                            objDataRow["ColumnName"].ToString() == "Select")
                                        {
                                            objTemplateColumn.CanUserResize = false;
                                        }

                                        //Sets the cell templates
                                        objTemplateColumn.CellTemplate = CreateCellTemplate(objDataRow, objPageInstance);
                                        // When stringApplicationName starts with "G8CLSR1V23" and
                                        // boolEditMode is true, no editing template is set on any
                                        // column, so every column shows only its display template.
                                        if (!(stringApplicationName.StartsWith("G8CLSR1V23") && boolEditMode)) //for V2 only to checkout if the screen was opened in edit manner
                                        {
                                            if ( objDataRow["ColumnName"].ToString().Trim().Length > 1 && objDataRow["ColumnName"].ToString() != "DOCUMENT_ATTACHED")
                                            {
                                                objTemplateColumn.CellEditingTemplate = CreateCellEditingTemplate(objDataRow, objPageInstance);
                                            }
                                        }
                                        //To sets the column types and colours according to transaction requirements
                                        if (objDataRow["FieldType"].ToString().ToUpper() == "READONLY" || objDataRow["FieldType"].ToString().ToUpper() == "DESCRIPTION")
                                        {
                                            objTemplateColumn.GsFieldTypes = GsDataGridTemplateColumn._FieldTypes.READONLY;

                                        }
                                        else if (objDataRow["FieldType"].ToString().ToUpper() == "MANDATORY")
                                        {
                                            objTemplateColumn.GsFieldTypes = GsDataGridTemplateColumn._FieldTypes.MANDATORY;
                                        }
                                        else if (objDataRow["FieldType"].ToString().ToUpper() == "OPTIONAL")
                                        {
                                            objTemplateColumn.GsFieldTypes = GsDataGridTemplateColumn._FieldTypes.OPTIONAL;
                                        }

                                        // Columns are added only when a grid with the matching
                                        // name exists on the window.
                                        if (objDataGrid != null)
                                        {
                                            objDataGrid.Columns.Add(objTemplateColumn); //Datagrid columns added now
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception objException)
            {
                // As in the other overloads, an exception ends the scan over all remaining levels,
                // not just the current one.
                ShowException(objException); //Call the show exception function for common exceptions handler
            }
            finally
            {
                // The locals are cleared in finally, whether the scan finished or stopped early.
                objTemplateColumn = null;
                objDataGrid = null;
                stringTag = null;
                stringTabName = null;
            }
        }        
        #endregion
        #endregion
    }
}
