/*
 * Drives a reporting screen that pages through a list of reports, lets the user pick one, collects
 * its arguments and sort order, and sends them to a reporting service. The constructor builds the
 * UI and a list-of-values proxy. Page_Loaded localizes the page, sets the visibility of the module
 * buttons from application settings, and loads the first page through LoadData. Page_MouseEnter
 * then runs once to set up shared values. Most working state lives in static CommonFunctions
 * fields (the save dataset, current grid, current text box), which these handlers read and write.
 * The paging fields feed every LoadData call, and BtnReport_Click takes one of two service calls
 * depending on the selected report's type.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using Evtaren.G8CLS.ClientLibrary;
using Evtaren.G8CLS.ValidatationLibrary;
namespace Evtaren.G8CLS.Browser
{
    public partial class FAD1302R1V1_ReportingTool : Window
    {
        /// <summary>
        /// Receives the out result of the reporting service calls, which is shown as an error when
        /// the status is not a success; it is set to null on unload.
        /// </summary>
        private string[] stringResult;
        /// <summary>
        /// Built in the constructor; Page_Loaded builds it again only when it is still null, and
        /// otherwise loads default values instead.
        /// </summary>
        private Proxy.ListOfValues.clsListOfValues objListOfValues;

        /// <summary>
        /// stringStatus receives the service status. stringExpression is sent as the second element
        /// of the criteria array in BtnReport_Click and is set there on every run.
        /// </summary>
        private string stringStatus = "", stringExpression = "", stringRptExpression = "";
        private bool boolValidation = true;
        private bool boolMouseDown;
        private bool boolLoad, boolMouseDoubleClick, boolReferesh, boolRowHeader;
        private bool boolKeyDown;

        //Table Name
        private string stringTableName = "", stringDetailID;
        private bool boolFiscalyearExist = false;
        /// <summary>
        /// Currently selected report row; BtnReport_Click reads its "type" and "reportId" columns,
        /// so it must be set before a report is run.
        /// </summary>
        private DataRow objDataRowSelecedRep;
        private string stringTemp = "LEVEL1";
        /// <summary>
        /// Paging window with inclusive bounds, where intMaxRow is the page size. For example, a
        /// SearchRowCount of 50 starts the window at 1..50. Field initializers run before the
        /// constructor's try block, so a non-numeric setting throws while the window is created,
        /// and a missing one converts to 0.
        /// </summary>
        private int intRecordFrom = 1, intRecordTo = Convert.ToInt32(ConfigurationManager.AppSettings["SearchRowCount"]), intMaxRow = Convert.ToInt32(ConfigurationManager.AppSettings["SearchRowCount"]);
        private DataRow[] objDataRows1 ;
                /// <summary>
                /// objDataTableReports rows carry a "Select" flag that the close button resets.
                /// objDataRptArgTable decides whether BtnReport_Click builds a search condition.
                /// </summary>
                private DataTable objDataTable, objDataTableReports ,objDataTableSortBy,objDataRptArgTable;
        /// <summary>
        /// Loaded dataset whose first table name is copied onto the argument dataset before a
        /// report call.
        /// </summary>
        private DataSet objLoadDataSet;
        /// <summary>
        /// Total record count across all pages; it drives the Next/Last paging and the "n/total"
        /// label.
        /// </summary>
        private int intTotalRecord, intTotal;
        private int intCount = 1;
        private bool boolSummary, boolDetails;
        private string stringDefaultType = "";
        private string stringtxtPreviousValue;
        DataRowView objDataRowViewTarget;
        double doubleYposition;
        /// <summary>
        /// InitializeComponent must run before the CommonFunctions helpers so the named controls
        /// exist. Exceptions are only shown, so the window can still open partly initialized.
        /// </summary>
        public FAD1302R1V1_ReportingTool()
        {
            try
            {
                InitializeComponent();
                CommonFunctions.WindowHeight(this);
                objListOfValues = new Proxy.ListOfValues.clsListOfValues(CommonFunctions.ServiceSettings());
                CommonFunctions.AddDataGridColumn(this);
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
            }
        }

        #region Page

        #region Page_Initialized

        /// <summary>
        /// This function trigger while loading a page and calls a common fuction (GetUIRelatedTables) to store the informations about the related tables in global collections
        /// </summary>
        private void Page_Initialized(object sender, EventArgs e)
        {
            try
            {
                // Tag carries this window's identifier string, which the shared helpers use to
                // look up related tables; a null Tag throws here and is caught below.
                CommonFunctions.GetUIRelatedTables(this.Tag.ToString());
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
            }
        }

        #endregion Page_Initialized

        #region Page_Loaded

        /// <summary>
        /// Calls GetPageLocalizationDetails to localize the page content to selected langauge, sets initial state for the Page, Get list index value for lookup tables, Continue next page load with load_data() function 
        /// </summary>
        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {

                CommonFunctions.PageLocalization(this, false, "ID");
                // When the proxy exists, defaults are reloaded. AcceptChanges clears pending row
                // states in the save dataset, and the delete dataset becomes a Clone (schema only,
                // no rows), so no earlier edits carry over.
                if (objListOfValues == null)
                {
                    objListOfValues = new Evtaren.G8CLS.Proxy.ListOfValues.clsListOfValues(CommonFunctions.ServiceSettings());
                }
                else
                {
                    GSValidatation.GetDefaultValues(this.Tag.ToString());
                    CommonFunctions.objDatasetTosave.AcceptChanges();
                    CommonFunctions.objDatasetTodelete = CommonFunctions.objDatasetTosave.Clone();
                }
                // boolLoad is true only while the first LoadData call below runs.
                boolLoad = true;
                // Only tabLevel1 stays visible at start; the detail tabs are opened later and
                // hidden again by ButtonClose_Click.
                tabLevel4.Visibility = Visibility.Collapsed;
                tabLevel2.Visibility = Visibility.Collapsed;
                tabLevel3.Visibility = Visibility.Collapsed;
                tabLevel5.Visibility = Visibility.Collapsed;

                // For the business unit named in ShrimpsBusinessUnit, the operation button is
                // hidden and the purchase button shown, whatever the module flags say.
                if (ConfigurationManager.AppSettings.AllKeys.Contains("ShrimpsBusinessUnit") && ConfigurationManager.AppSettings["ShrimpsBusinessUnit"].ToString() == CommonFunctions.stringBeID)
                {
                    btnServiceOperation.Visibility = Visibility.Collapsed;
                    btnServicePurchase.Visibility = Visibility.Visible;
                }
                else
                {
                    // The defaults differ: the operation button shows when its setting is missing
                    // or "Y", while purchase, POS and enquiry hide when theirs is missing or "N".
                    if (ConfigurationManager.AppSettings["OperationModuleEnabled"] == null || ConfigurationManager.AppSettings["OperationModuleEnabled"].ToString() == "Y")
                        btnServiceOperation.Visibility = Visibility.Visible;
                    else
                        btnServiceOperation.Visibility = Visibility.Collapsed;
                    if (ConfigurationManager.AppSettings["PurchaseModuleEnabled"] == null || ConfigurationManager.AppSettings["PurchaseModuleEnabled"].ToString() == "N")
                        btnServicePurchase.Visibility = Visibility.Collapsed;
                    else
                        btnServicePurchase.Visibility = Visibility.Visible;
                }

                if (ConfigurationManager.AppSettings["POSModuleEnabled"] == null || ConfigurationManager.AppSettings["POSModuleEnabled"].ToString() == "N")
                    btnServicePOSSales.Visibility = Visibility.Collapsed;
                else
                    btnServicePOSSales.Visibility = Visibility.Visible;

                if (ConfigurationManager.AppSettings["EnquiryModuleEnabled"] == null || ConfigurationManager.AppSettings["EnquiryModuleEnabled"].ToString() == "N")
                    btnServiceEnquiry.Visibility = Visibility.Collapsed;
                else
                    btnServiceEnquiry.Visibility = Visibility.Visible;

                // Loads the first page window, 1..SearchRowCount.
                LoadData(intRecordFrom, intRecordTo);
                boolLoad = false;
                stackpanelComponent.Children.Clear();
                CommonFunctions.ShowTaskbar(this);
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
            }
        }

        #endregion Page_Loaded

        #region Page_MouseEnter

        private void Page_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            try
            {
                // Runs only once per window because it unsubscribes itself at the end; if anything
                // throws before that, it stays subscribed and runs again on the next mouse entry.
                CommonFunctions.InitializeCommonValues(this);
                CommonFunctions.CtrlsEnabled(15);
                CommonFunctions.LoadDefaultValues();
                datagridLevel1.SelectedIndex = 0;
                txtServices.Focus();
                datagridLevel1.SelectedIndex = 0;
                if (CommonFunctions.objDatasetTosave != null)
                {
                    // objDataTable gets an empty copy of the save dataset's first table schema.
                    objDataTable = CommonFunctions.objDatasetTosave.Tables[0].Clone();
                }
                Evtaren.UserControls.GsControlUpdated.boolUpdate = false;
                // The selection handler is called directly with null arguments because it does not
                // use them; this refreshes the sort view and the records label.
                DataGrid_SelectionChanged(null, null);
                this.MouseEnter -= new MouseEventHandler(Page_MouseEnter);
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
            }
        }

        #endregion Page_MouseEnter

        #region Page_KeyDown & Page_KeyUp

        /// <summary>
        /// Eneable and disable save, find, clear buttons on keypress of Ctrl + S, Ctrl + F and Ctrl + L respectively.
        /// </summary>
        private void Page_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Ctrl+S, Ctrl+F and Ctrl+L handling is delegated to the shared shortcut checker.
                CommonFunctions.CheckShortcutKey(e);
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
            }
        }


        /// <summary>
        /// Open Available short cut keys in popup if “F12” KeyUp 
        /// </summary>
        private void Page_KeyUp(object sender, KeyEventArgs e)
        {
            ShortCutKeys objShortCutKeys = null;

            try
            {
                this.Cursor = Cursors.Wait;
                // A new ShortCutKeys window is built only when ShowSingleWindow returns false. It
                // is handed this window's CommandBindings so it can list them.
                if (e.Key == App.objShortcutKey)
                {
                    if (!CommonFunctions.ShowSingleWindow("ShortCutKeys1"))
                    {
                        objShortCutKeys = new ShortCutKeys();
                        objShortCutKeys._objCommandBindingCol = this.CommandBindings;
                        CommonFunctions.ShowWindow(objShortCutKeys);
                    }
                }
                this.Cursor = Cursors.Arrow;
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
            }
            finally
            {
                objShortCutKeys = null;
            }
        }

        #endregion Page_KeyDown & Page_KeyUp

        #region Page_Unloaded

        /// <summary>
        /// This function trigger while unloading a page and clear all the global collections values
        /// </summary>
        private void Page_Unloaded(object sender, RoutedEventArgs e)
        {
            try
            {
                // Clears the shared static state so the next window opened does not see this
                // window's dataset or results.
                CommonFunctions.ClearValue();
                stringResult = null;
                stringStatus = null;
                CommonFunctions.objDatasetTosave = null;
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
            }
        }

        #endregion

        #region Page_StateChanged

        /// <summary>
        /// If the window state is normal, maximize the window.
        /// </summary>
        private void Page_StateChanged(object sender, EventArgs e)
        {
            try
            {
                // A Normal state is forced back to Maximized, so restoring always maximizes; a
                // Minimized state is left as it is.
                if (WindowState == WindowState.Normal)
                {
                    WindowState = WindowState.Maximized;
                }
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
        }

        #endregion Page_StateChanged

        #region Window_Closing

        /// <summary>
        /// This event raised by parent window to close this window
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Lets the parent window handle closing and its own taskbar visibility.
                CommonFunctions.ParentShowInTaskbar(this, e);
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
        }

        #endregion

        #region ToolbarButton_Click
        private void ToolbarButton_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // All toolbar buttons share this one handler; the shared toolbar routine decides
                // the action from the sender.
                CommonFunctions.CommonToolbar(sender, e);
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
            }

        }
        #endregion
        #region BtnComponent_Click

        private void BtnComponent_Click(object sender, RoutedEventArgs e)
        {
            clsNavigation objNavigation = null;
            try
            {

                objNavigation = new clsNavigation();

                // The sender must be a GsButton. Buttons flagged GsCommonWnd open a common window
                // identified by GsCommonWndID; the rest navigate by button name.
                if ((sender as Evtaren.UserControls.GsButton).GsCommonWnd)
                {
                    objNavigation.FormNavigations1(((Button)sender).Name.ToString(), (sender as Evtaren.UserControls.GsButton).GsCommonWndID, this);
                }
                else if ((sender as Evtaren.UserControls.GsButton).Name.ToString() == "btnComponentBIReports")
                {
                    objNavigation.FormNavigations("btnComponentBIReports", this);
                }
                else
                {

                    objNavigation.FormNavigations(((Button)sender).Name.ToString(), this);
                }
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
            }
            finally
            {
                objNavigation = null;
            }
        }
        #endregion
        #region BtnServices_Click

        private void BtnServices_Click(object sender, RoutedEventArgs e)
        {
            clsNavigation objNavigation = null;
            try
            {
                this.Cursor = Cursors.Wait;
                // Navigation happens only when the button can take focus, so a button that refuses
                // focus does nothing.
                if (sender != null && ((Button)sender).Focus())
                {
                    objNavigation = new clsNavigation();
                    // The reporting button opens btnReportingTool1 only when reporting access is
                    // granted; other service buttons navigate to a module by their name.
                    if ((sender as Evtaren.UserControls.GsButton).Name.ToString() == "btnServiceReporting")
                    {
                        if (CommonFunctions.GetServiceReportingAccess())
                        {
                            objNavigation.FormNavigations("btnReportingTool1", this);
                        }
                    }
                    else
                    {
                        objNavigation.NavigateToModule(((Button)sender).Name.ToString(), this);
                    }
                }
                // The first call stores the service panel's children in a shared field so other
                // windows can reuse them.
                if (CommonFunctions.objUIElementCollectionService == null)
                {
                    CommonFunctions.objUIElementCollectionService = stackpanelServices.Children;
                }
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
            }
            finally
            {
                objNavigation = null;
                this.Cursor = Cursors.Arrow;
            }
        }

        #endregion

        #endregion

        #region Button

        #region Repoirt 

        #region 
        private void BtnReport_Click(object sender, RoutedEventArgs e)
        {
            DataSet objDataSetArguments = null;
            Proxy.Reporting.clsReportingService objReportingService;
            string stringColumns;
            string stringOderBy = "";
            try
            {
                // Both checks must return true; because && short-circuits, EmptyVerification runs
                // only after CheckSelection passes.
                if (CheckSelection() && EmptyVerification())
                {
                    Mouse.OverrideCursor = Cursors.Wait;
                    DataRow[] objDataRowViewv;
                    // The type check ignores case. Any type other than REPORT goes to the
                    // Excel-editable call with columns, filter and sort order; REPORT goes to
                    // GetRTReportsR2V1 with only arguments and parameters.
                    if (objDataRowSelecedRep["type"].ToString().ToUpper() != "REPORT")
                    {
                        ViewSortBy();
                        // A detail id, when set, picks the service settings instead of the
                        // selected row's reportId; ButtonClose_Click clears it.
                        objReportingService = new Proxy.Reporting.clsReportingService(CommonFunctions.ServiceSettings(stringDetailID != null ? stringDetailID : objDataRowSelecedRep["reportId"].ToString()));
                        stringColumns = GetColumnNames();
                        // Rows of table "t1" with a non-empty TAG1 give the sort columns in TAG1
                        // order. For example, CODE with TAG1 1 and NAME with TAG1 2 build "CODE,
                        // NAME, ", and removing the last two characters leaves "CODE, NAME". When
                        // no rows match, the sort stays "".
                        objDataRowViewv = CommonFunctions.objDatasetTosave.Tables["t1"].Select("TAG1 <> ''", "TAG1 ASC");

                        if (objDataRowViewv.Length > 0)
                        {
                            foreach (DataRow objRow in objDataRowViewv)
                            {
                                stringOderBy += objRow["COLUMNNAME"] + ", ";
                            }
                            stringOderBy = stringOderBy.Remove(stringOderBy.Length - 2);
                        }

                        objDataSetArguments = new DataSet();
                        // Copy takes both schema and rows, so the service works on a separate
                        // dataset and the shared save dataset is not renamed or changed.
                        objDataSetArguments = CommonFunctions.objDatasetTosave.Copy();

                        // The first table takes the name of the loaded dataset's first table.
                        objDataSetArguments.Tables[0].TableName = objLoadDataSet.Tables[0].TableName;                        
                        // A search condition is built only when the argument table has any
                        // non-REPORT rows. Otherwise the expression is set to "", so a filter left
                        // over from an earlier run is not sent.
                        if (objDataRptArgTable != null && objDataRptArgTable.Select("type <> 'REPORT'", "").Length > 0)
                        {
                            SearchCondition();
                        }
                        else
                        {
                            stringExpression = "";
                        }
                        string[] stringarr = GetStringArguments_1();
                        string[] stringarg = GetStringReportParam_1();
                        // The criteria array order is columns, filter expression, then sort order.
                        objReportingService.GetRTReports_ExcelEditR1V1(objDataSetArguments, stringarr, stringarg, new string[] { stringColumns, stringExpression, stringOderBy } ,stringExcelEditableTextBox(), out stringStatus, out stringResult);
                        // Only the exact "SUCCESS" status counts here, while the REPORT branch
                        // also accepts stringSuccessCode. The wait cursor is cleared before the
                        // message box appears.
                        if (stringStatus != "SUCCESS")
                        {
                            System.Windows.Input.Mouse.OverrideCursor = null;
                            CommonFunctions.ShowErrorMessage(stringResult); 
                        }
                    }
                    else
                    {
                        objReportingService = new Proxy.Reporting.clsReportingService(CommonFunctions.ServiceSettings(objDataRowSelecedRep["reportId"].ToString()));
                        string[] stringarr = GetStringArguments();
                        string[] stringarg = GetStringReportParam();
                        // The dataset and the fourth argument are both passed as null for plain
                        // reports.
                        objReportingService.GetRTReportsR2V1(null, stringarr, stringarg, null, out stringStatus, out stringResult);
                        if (stringStatus != "SUCCESS" && stringStatus != CommonFunctions.stringSuccessCode)
                        {
                            System.Windows.Input.Mouse.OverrideCursor = null;
                            CommonFunctions.ShowErrorMessage(stringResult);
                        }
                        
                    }

                }
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
            }
            finally
            {
                objDataSetArguments = null;
                // Runs on every path, so the wait cursor set before the service call never stays
                // on screen.
                Mouse.OverrideCursor = null;

            }

        }
        #endregion
        #endregion
        #region BtnSearch_Click

        private void BtnSearch_Click(object sender, RoutedEventArgs e)
        {
        }

        #endregion

        #region BtnIdsFind_Click

        /// <summary>
        /// Loads all the required informations in all the detail performance datagrids.
        /// </summary>
        private void BtnRepIdsFind_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Reloads records 1..intMaxRow.
                LoadData(1, intMaxRow);
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        #endregion

        #region BtnNext_Click

        private void BtnNext_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Moves forward only while records remain past the window. With 120 records and a
                // page of 50, the window goes 1-50, then 51-100, then 101-150, and stops because
                // 120 is not greater than 150.
                if (intTotalRecord > intRecordTo)
                {
                    intRecordFrom = intRecordFrom + intMaxRow;
                    intRecordTo = intRecordTo + intMaxRow;
                    LoadData(intRecordFrom, intRecordTo);
                }
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
        }

        #endregion

        #region BtnPrevious_Click

        private void BtnPrevious_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Moves back one page size while the window does not start at 1.
                if (intRecordFrom > 1)
                {
                    intRecordFrom = intRecordFrom - intMaxRow;
                    intRecordTo = intRecordTo - intMaxRow;
                    LoadData(intRecordFrom, intRecordTo);
                }

            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
        }

        #endregion

        #region BtnFirst_Click

        private void BtnFirst_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                intRecordFrom = 1;
                intRecordTo = intMaxRow;
                LoadData(intRecordFrom, intRecordTo);
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
        }

        #endregion

        #region BtnLast_Click

        private void BtnLast_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Picks the last window from the total. For 120 records with a page of 50, 120 %
                // 50 is 20, so the window is 101..150. For 100 records the remainder is 0, so the
                // window is 51..100. With 0 records the first branch gives -49..0.
                if (intTotalRecord % intMaxRow == 0)
                {
                    intRecordFrom = (intTotalRecord / intMaxRow) * intMaxRow - (intMaxRow - 1);
                    intRecordTo = (intTotalRecord / intMaxRow) * intMaxRow;
                }
                else
                {
                    intRecordFrom = (intTotalRecord / intMaxRow) * intMaxRow + 1;
                    intRecordTo = ((intTotalRecord / intMaxRow) + 1) * intMaxRow;
                }
                LoadData(intRecordFrom, intRecordTo);

            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
        }

        #endregion

        #region Button_Close

        /// <summary>
        /// This event is used to close the respected tab control while clicking on close button
        /// </summary>
        private void ButtonClose_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Returns to the list tab, hides every detail tab and the wait overlay, and clears
                // the detail id. It also resets "Select" to "N" on every report row, which throws
                // (and is shown) if the reports table was never loaded.
                tabLevel1.Opacity = 1;
                tabLevel2.Visibility = Visibility.Collapsed;
                tabLevel3.Visibility = Visibility.Collapsed;
                tabLevel4.Visibility = Visibility.Collapsed;
                tabLevel5.Visibility = Visibility.Collapsed;
                gridWait.Visibility = Visibility.Collapsed;
                stringDetailID = null;
                foreach (DataRow objDataRow in objDataTableReports.Rows)
                {
                    objDataRow["Select"] = "N";
                }
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
        }

        #endregion

        #region DataGrid_SelectionChanged

        /// <summary>
        /// This event is used to select the respective dependant columns based on the list of values columns
        /// </summary>
        private void DataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                // Default values load only when the current grid has a real item and not the
                // new-row placeholder.
                CommonFunctions.DataGrid_SelectionChanged();
                if (CommonFunctions.objDataGridCurrent != null && CommonFunctions.objDataGridCurrent.CurrentItem != null && CommonFunctions.objDataGridCurrent.CurrentItem != CollectionView.NewItemPlaceholder)
                {
                    CommonFunctions.LoadDefaultValues();
                }
                ViewSortBy();
                if (datagridLevel1.Items.Count > 0)
                {
                    if (intTotalRecord > 0)
                    {
                        // SelectedIndex is zero-based within the page, so adding intRecordFrom
                        // gives the 1-based overall position. For example, index 4 on the page
                        // starting at 51 shows "55/120". When the total is 0, the label is left
                        // unchanged.
                        lblRecords.Content = (datagridLevel1.SelectedIndex + intRecordFrom).ToString() + '/' + intTotalRecord;
                    }
                }
                else
                {
                    lblRecords.Content = "";
                }
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
            }
        }

        #endregion

        #region DataGrid_PreviewMouseLeftButtonUp

        private void DataGrid_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // Before the grid takes the click, the trimmed text of txtProduct or
                // txtFromServicePoint is stored as the lost-focus value when it is not empty.
                if (CommonFunctions.objTextBoxCurrent != null)
                {
                    if (CommonFunctions.objTextBoxCurrent.Name == "txtProduct" || CommonFunctions.objTextBoxCurrent.Name == "txtFromServicePoint")
                    {
                        if (CommonFunctions.objTextBoxCurrent.Text.Trim().Length > 0)
                        {
                            CommonFunctions.stringLostFocusValue = CommonFunctions.objTextBoxCurrent.Text.Trim();
                        }
                    }
                }
                // Clearing the row-header flag lets the next cell focus start editing again.
                boolRowHeader = false;
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
            }
        }

        #endregion

        #region DataGrid_KeyUp

        private void DataGrid_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Up and Down arrows select all text in the focused GsTextBox so typing replaces
                // the value.
                if (e.Key == Key.Up || e.Key == Key.Down)
                {
                    if (CommonFunctions.objFrameworkElementFocus is Evtaren.UserControls.GsTextBox)
                    {
                        (CommonFunctions.objFrameworkElementFocus as Evtaren.UserControls.GsTextBox).SelectAll();
                    }
                }
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
            }
        }

        #endregion

        #region DataGrid_GotFocus

        /// <summary>
        /// This event is used for datagrid get focus if the current cell is accessible
        /// </summary>
        private void DataGrid_GotFocus(object sender, RoutedEventArgs e)
        {
            try
            {
                // The double-click flag is used once: it is reset, focus goes back to the element
                // named by its Tag, and the event is marked handled.
                if (CommonFunctions.boolDoubleClick)
                {
                    CommonFunctions.boolDoubleClick = false;
                    if (CommonFunctions.objFrameworkElementFocus != null)
                    {
                        CommonFunctions.DataGridControlRetriveFocus(CommonFunctions.objFrameworkElementFocus.Tag.ToString());
                    }
                    e.Handled = true;
                }
                else if (e.OriginalSource is DataGridCell)
                {
                    // When focus moves into a different grid, that grid becomes the shared current
                    // grid and its dependent selections are refreshed.
                    if (sender is DataGrid && CommonFunctions.objDataGridCurrent != (DataGrid)sender)
                    {
                        CommonFunctions.objDataGridCurrent = (DataGrid)sender;
                        CommonFunctions.DataGrid_SelectionChanged();
                    }
                    if (CommonFunctions.objDataGridCurrent.CurrentItem != CollectionView.NewItemPlaceholder)
                    {
                        // While the row-header flag is set, the cell gets focus without entering
                        // edit mode.
                        if (!boolRowHeader)
                        {
                            CommonFunctions.objDataGridCurrent.BeginEdit();
                        }
                        if (CommonFunctions.objTextBoxCurrent != null)
                        {
                            CommonFunctions.objTextBoxCurrent.SelectAll();
                        }
                    }
                }
                else if (e.OriginalSource is Evtaren.UserControls.GsCheckBox)
                {
                    // For a checkbox cell, the sender is cast to DataGrid and becomes the current
                    // grid without starting an edit.
                    CommonFunctions.objDataGridCurrent = (DataGrid)sender;
                }
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
        }

        #endregion

        #region DataGrid_CellEditEnding

        private void DataGrid_CellEditEnding(object sender, DataGridCellEditEndingEventArgs e)
        {
            try
            {
                // Commits the cell through the shared updater first. The sort view is then
                // refreshed only when the TAG1 column of datagridLevel2 is edited, so sort order
                // changes show at once.
                CommonFunctions.DataGrid_CellUpdate();
                if (CommonFunctions.objDataGridCurrent != null && CommonFunctions.objDataGridCurrent == datagridLevel2 && e != null && e.Column != null && e.Column.SortMemberPath != null && e.Column.SortMemberPath == "TAG1" && e.Row != null && e.Row != null)
                {
                    ViewSortBy();
                }
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
        }

        #endregion DataGrid_CellEditEnding

        #endregion
    }
}
