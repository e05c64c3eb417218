/*
 * Builds the filter controls for the reporting-tool entry selected in the level-1 grid, loads that
 * entry's column settings, and reads back the Excel format the user chose. ChangeScreen clears the
 * three filter panels, fetches the entry's argument rows and adds one control per visible row
 * through AddControlsForExcel. The field intCount spreads these controls over the three panels,
 * seven slots each. It then appends a Report Format box for REPORT entries or an Excel Format box
 * for all others. ShowExcelSettings scans the controls ChangeScreen placed for a TYPE list box,
 * loads the user's column settings into the shared CommonFunctions.objDatasetTosave table "t1" for
 * non-REPORT entries and binds it to the level-2 grid. ViewSortBy then derives the level-3 grid
 * from the rows that carry a TAG1 value.
 */
#pragma warning disable 1591

namespace Evtaren.G8CLS.Browser {
    using Evtaren.G8CLS.ClientLibrary;
    using Evtaren.G8CLS.Proxy.Admin;
    using Evtaren.G8CLS.Proxy.ListOfValues;
    using System;
    using System.Data;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using Evtaren.UserControls;
    using Window = System.Windows.Window;
    using StackPanel = System.Windows.Controls.StackPanel;
    using MessageBox = System.Windows.MessageBox;
    using System.Windows.Shapes;
    using Evtaren.G8CLS.Proxy.Reporting;
    using System.Security.AccessControl;
    using Rectangle = System.Windows.Shapes.Rectangle;
    using System.Windows.Automation.Peers;
    using System.Windows.Controls.Primitives;
    using Line = System.Windows.Shapes.Line;
    using Microsoft.Win32;
    using CheckBox = System.Windows.Controls.CheckBox;
    using Evtaren.G8CLS.Proxy.Operation;
    using System.Drawing;
    using Evtaren.G8CLS.Proxy.WMS;
    using SelectionChangedEventArgs = System.Windows.Controls.SelectionChangedEventArgs;

    /// <summary>
    /// Interaction logic for FAD1302R1V1_ReportingTool.xaml
    /// </summary>
    public partial class FAD1302R1V1_ReportingTool : Window {

        // Proc to Fill Setting Tables
        void ShowExcelSettings() {
            // Holds only the visible settings rows, and stays null when the loaded table has none
            // marked visible.
            DataTable objdataTable = null;
            stringTableName = objDataRowSelecedRep["reportId"].ToString();
            string stringSortOrder = "";

            if (stringDetailID != null && stringDetailID.Length > 0) stringTableName = stringDetailID;

            try {
                #region Tried

                if (objDataRowSelecedRep != null) {

                    #region TYPE

                    // The inner scans never use objPanel, so each child of grdFilters repeats the
                    // same scan of the three filter panels. If grdFilters has no children, nothing
                    // is scanned and stringDetailID keeps its earlier value.
                    foreach (var objPanel in grdFilters.Children) {
                        // Each filter panel holds horizontal StackPanel rows. Only GsTextBox
                        // children of those rows are examined, and every other control type is
                        // passed over.
                        foreach (var PanelChild in objStackPanel.Children) {
                            if (PanelChild is StackPanel) {
                                foreach (var item in ((StackPanel)PanelChild).Children) {
                                    GsTextBox objDynamicGsTextBox = item as GsTextBox;
                                    if (objDynamicGsTextBox != null && objDynamicGsTextBox.Tag != null) {
                                        // A box counts as the type selector when its Tag ends with
                                        // TYPE or starts with P_TYPE, its field name is TYPE
                                        // ignoring case, and its field source reads LISTREFERENCE
                                        // once spaces are removed.
                                        if (objDynamicGsTextBox.Tag.ToString().EndsWith("TYPE") || objDynamicGsTextBox.Tag.ToString().StartsWith("P_TYPE")) {
                                            if (objDynamicGsTextBox.GsFieldName.ToString().ToUpper() == "TYPE" &&
                                               objDynamicGsTextBox.GsFieldSource.ToString().Replace(" ", "") == "LISTREFERENCE") {
                                                // DETAIL or PRODUCT DETAILS takes this branch only
                                                // when the entry's ref_3 column is non-empty and
                                                // boolDetails is false. It records the trimmed text
                                                // as the default type.
                                                if (objDynamicGsTextBox.Text.Trim() == "DETAIL" || objDynamicGsTextBox.Text.Trim() == "PRODUCT DETAILS") {
                                                    if (objDataRowSelecedRep != null && objDataRowSelecedRep["ref_3"].ToString().Length > 0 && boolDetails == false) {
                                                        stringDefaultType = objDynamicGsTextBox.Text.Trim();
                                                        stringDetailID = objDataRowSelecedRep["reportId"].ToString();
                                                        // This break leaves only the loop over the current
                                                        // row's children. Later rows and panels are still
                                                        // scanned, so a later matching box can overwrite
                                                        // stringDefaultType.
                                                        break;
                                                    }
                                                }
                                                // The summary branch mirrors the detail branch but
                                                // is gated by boolSummary. Both branches store the
                                                // same reportId, so they differ only in the type
                                                // text they record.
                                                if (objDynamicGsTextBox.Text.Trim() == "SUMMARY" || objDynamicGsTextBox.Text.Trim() == "PRODUCT TYPE") {
                                                    if (objDataRowSelecedRep != null && objDataRowSelecedRep["ref_3"].ToString().Length > 0 && boolSummary == false) {
                                                        stringDefaultType = objDynamicGsTextBox.Text.Trim();
                                                        stringDetailID = null;
                                                        stringDetailID = objDataRowSelecedRep["reportId"].ToString();
                                                        break;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        // Repeats the type-selector scan on the second filter panel, which holds
                        // slots 8 to 14.
                        foreach (var PanelChild1 in objStackPanel1.Children) {
                            if (PanelChild1 is StackPanel) {
                                foreach (var item in ((StackPanel)PanelChild1).Children) {
                                    GsTextBox objDynamicGsTextBox = item as GsTextBox;
                                    if (objDynamicGsTextBox != null && objDynamicGsTextBox.Tag != null) {
                                        if (objDynamicGsTextBox.Tag.ToString().EndsWith("TYPE") || objDynamicGsTextBox.Tag.ToString().StartsWith("P_TYPE")) {
                                            if (objDynamicGsTextBox.GsFieldName.ToString().ToUpper() == "TYPE" &&
                                               objDynamicGsTextBox.GsFieldSource.ToString().Replace(" ", "") == "LISTREFERENCE") {
                                                if (objDynamicGsTextBox.Text.Trim() == "DETAIL" || objDynamicGsTextBox.Text.Trim() == "PRODUCT DETAILS") {
                                                    if (objDataRowSelecedRep != null && objDataRowSelecedRep["ref_3"].ToString().Length > 0 && boolDetails == false) {
                                                        stringDefaultType = objDynamicGsTextBox.Text.Trim();
                                                        stringDetailID = objDataRowSelecedRep["reportId"].ToString();
                                                        break;
                                                    }
                                                }
                                                if (objDynamicGsTextBox.Text.Trim() == "SUMMARY" || objDynamicGsTextBox.Text.Trim() == "PRODUCT TYPE") {
                                                    if (objDataRowSelecedRep != null && objDataRowSelecedRep["ref_3"].ToString().Length > 0 && boolSummary == false) {
                                                        stringDefaultType = objDynamicGsTextBox.Text.Trim();
                                                        stringDetailID = null;
                                                        stringDetailID = objDataRowSelecedRep["reportId"].ToString();
                                                        break;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        // Repeats the type-selector scan on the third filter panel, which holds
                        // slots 15 to 21.
                        foreach (var PanelChild1 in objStackPanel2.Children) {
                            if (PanelChild1 is StackPanel) {
                                foreach (var item in ((StackPanel)PanelChild1).Children) {
                                    GsTextBox objDynamicGsTextBox = item as GsTextBox;
                                    if (objDynamicGsTextBox != null && objDynamicGsTextBox.Tag != null) {
                                        if (objDynamicGsTextBox.Tag.ToString().EndsWith("TYPE") || objDynamicGsTextBox.Tag.ToString().StartsWith("P_TYPE")) {
                                            if (objDynamicGsTextBox.GsFieldName.ToString().ToUpper() == "TYPE" &&
                                               objDynamicGsTextBox.GsFieldSource.ToString().Replace(" ", "") == "LISTREFERENCE") {
                                                if (objDynamicGsTextBox.Text.Trim() == "DETAIL" || objDynamicGsTextBox.Text.Trim() == "PRODUCT DETAILS") {
                                                    if (objDataRowSelecedRep != null && objDataRowSelecedRep["ref_3"].ToString().Length > 0 && boolDetails == false) {
                                                        stringDefaultType = objDynamicGsTextBox.Text.Trim();
                                                        stringDetailID = objDataRowSelecedRep["reportId"].ToString();
                                                        break;
                                                    }
                                                }
                                                if (objDynamicGsTextBox.Text.Trim() == "SUMMARY" || objDynamicGsTextBox.Text.Trim() == "PRODUCT TYPE") {
                                                    if (objDataRowSelecedRep != null && objDataRowSelecedRep["ref_3"].ToString().Length > 0 && boolSummary == false) {
                                                        stringDefaultType = objDynamicGsTextBox.Text.Trim();
                                                        stringDetailID = null;
                                                        stringDetailID = objDataRowSelecedRep["reportId"].ToString();
                                                        break;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }

                        }
                    }

                    #endregion

                    // This comparison is case-sensitive, unlike the upper-cased type check in
                    // ChangeScreen. Only non-REPORT entries have column settings to load.
                    if (objDataRowSelecedRep["type"].ToString() != "REPORT") {
                        stringTableName = objDataRowSelecedRep["reportId"].ToString();
                        // Recomputed after the scan, so a detail id found above takes effect for
                        // this load.
                        if (stringDetailID != null && stringDetailID.Length > 0) stringTableName = stringDetailID;

                        // Unbinds the level-2 grid first, so a failed load leaves it empty rather
                        // than showing the previous entry's columns.
                        if (datagridLevel2.ItemsSource != null) { datagridLevel2.ItemsSource = System.Windows.Data.CollectionViewSource.GetDefaultView(null); }

                        // A new service client is built on each call from the service settings
                        // keyed by the window's Tag. AddExcelEditableTextBox relies on the
                        // instance stored here, or on the one ChangeScreen stores.
                        objListOfValues = new clsListOfValues(CommonFunctions.ServiceSettings(Tag.ToString()));
                        // The sort order, status and result messages all come back through out
                        // parameters. Only a status of SUCCESS is treated as a usable load.
                        objLoadDataSet = objListOfValues.GetReportUserSettingsTableR2V1(stringTableName, "REPORTINGTOOLS", out stringSortOrder, out stringStatus, out stringResult);

                        if (stringStatus == "SUCCESS") {

                            // Filtering works on a copy, so the loaded dataset itself is not
                            // changed. The empty DataSet created first is replaced at once.
                            DataSet objDataSetClone = new DataSet();
                            objDataSetClone = objLoadDataSet.Copy();
                            stringTemp = this.stringTableName + "Level1";
                            // Keeps only rows whose Visibility is Y, ordered by ListViewPosition.
                            // For example, visible rows at positions 3, 1 and 2 come out as 1, 2,
                            // 3, and hidden rows are dropped.
                            DataRow[] dataRows = objDataSetClone.Tables[0].Select("Visibility = 'Y'", "ListViewPosition ASC");
                            if (dataRows.Length > 0) {
                                objdataTable = dataRows.CopyToDataTable();
                                // The grid is bound only when a sort order was found and no
                                // refresh is in progress. Otherwise t1 keeps its earlier contents,
                                // and ViewSortBy still runs on them.
                                if (stringSortOrder != "NOT FOUND" && objdataTable != null && boolReferesh == false) {
                                    objdataTable.TableName = "t1";
                                    // Clear empties every table of the shared dataset, which must
                                    // already contain a table named t1. Merge with
                                    // MissingSchemaAction.Ignore keeps only the columns t1 already
                                    // defines, so extra columns in the loaded rows are dropped.
                                    CommonFunctions.objDatasetTosave.Clear();
                                    CommonFunctions.objDatasetTosave.Tables["t1"].Merge(objdataTable, true, MissingSchemaAction.Ignore);
                                    // The grid shows the shared table itself, so edits made in it
                                    // land in the dataset that Save later checks for updates.
                                    datagridLevel2.ItemsSource = System.Windows.Data.CollectionViewSource.GetDefaultView(CommonFunctions.objDatasetTosave.Tables[0]);
                                }
                            }

                            // Runs after every successful load, even when nothing was bound above,
                            // so the level-3 grid always reflects the shared table's current rows.
                            ViewSortBy();
                        }
                        else {
                            CommonFunctions.ShowErrorMessage(stringResult);
                        }

                        // The select checkbox appears only when t1 has rows. Hidden keeps its
                        // layout space, unlike the Collapsed state used for REPORT entries.
                        if (CommonFunctions.objDatasetTosave.Tables["t1"].Rows.Count > 0) {
                            chkbxSelect.Visibility = Visibility.Visible;
                        }
                        else {
                            chkbxSelect.Visibility = Visibility.Hidden;
                        }
                    }
                    else {
                        // REPORT entries have no column settings, so both grids are unbound and
                        // the checkbox is removed from the layout.
                        chkbxSelect.Visibility = Visibility.Collapsed;
                        datagridLevel2.ItemsSource = System.Windows.Data.CollectionViewSource.GetDefaultView(null);
                        datagridLevel3.ItemsSource = System.Windows.Data.CollectionViewSource.GetDefaultView(null);
                    }

                }

                #endregion
            }
            catch (Exception ex) {
                CommonFunctions.ShowException(ex);
            }
            finally {
                // Cleared on every path, including after an exception, so a message never carries
                // over into the next call.
                stringResult = null;
            }
        }
        /// <summary>
        /// Rebuilds the level-3 grid from rows of the shared dataset's first table whose TAG1 is
        /// non-empty, sorted by TAG1 ascending. For example, TAG1 values "B", "" and "A" produce
        /// two rows, "A" then "B".
        /// </summary>
        void ViewSortBy() {
            try {

                // Unbinds the level-3 grid before the sort table is cleared and replaced below, so
                // the grid is not left viewing a table that is being emptied.
                if (datagridLevel3.ItemsSource != null) datagridLevel3.ItemsSource = System.Windows.Data.CollectionViewSource.GetDefaultView(null);


                DataSet objDataSetClone = new DataSet();

                if (objDataTableSortBy != null) objDataTableSortBy.Clear();


                objDataSetClone = CommonFunctions.objDatasetTosave.Copy();
                // Clone copies only the schema, so the sort table gets the same columns and no
                // rows. The dataset copy above serves only as the source of that schema.
                objDataTableSortBy = objDataSetClone.Tables[0].Clone();
                // Selects from the live shared table, not the copy. ImportRow copies each row's
                // values and state into the sort table, so the level-3 rows are separate objects
                // from the shared rows.
                objDataRows1 = CommonFunctions.objDatasetTosave.Tables[0].Select("TAG1 <> ''", "TAG1 ASC");
                foreach (DataRow row in objDataRows1) {
                    objDataTableSortBy.ImportRow(row);
                }

                datagridLevel3.ItemsSource = System.Windows.Data.CollectionViewSource.GetDefaultView(objDataTableSortBy);

                datagridLevel2.SelectedIndex = datagridLevel2.SelectedIndex;
            }
            catch (Exception ex) {
                CommonFunctions.ShowException(ex);
            }
        }

        void SaveData() {
            try {
            }
            finally {
                stringResult = null;
            }
        }

        void DeleteRecord() {
        }

        /// <summary>
        /// Saving proceeds only when the shared dataset exists and CommonFunctions.CheckForUpdates
        /// returns true. RemoveDefaultRow runs before SaveData, and any exception is shown rather
        /// than rethrown.
        /// </summary>
        void Save() {
            try {
                if (CommonFunctions.objDatasetTosave != null) {
                    if (CommonFunctions.CheckForUpdates()) {
                        CommonFunctions.RemoveDefaultRow();
                        SaveData();
                    }
                }
            }
            catch (Exception ex) {
                CommonFunctions.ShowException(ex);
            }
        }
        /// <summary>
        /// Persists user settings through CommonFunctions.UserSettings. Errors are shown to the
        /// user and go no further.
        /// </summary>
        private void SaveUserSettings() {
            try {
                CommonFunctions.UserSettings();
            }
            catch (Exception ex) {
                CommonFunctions.ShowException(ex);
            }
        }
        /// <summary>
        /// Rebuilds the whole filter area for the entry selected in objDataRowSelecedRep.
        /// ShowExcelSettings depends on the controls built here to find the type selector and the
        /// Excel format box.
        /// </summary>
        void ChangeScreen() {
            // Reset before the fetch, so a failed call leaves no stale argument table from the
            // previous entry.
            objDataRptArgTable = null;
            try {
                // intCount is the shared slot counter and must restart at 1 before the panels
                // refill, so the first control lands in the first panel.
                intCount = 1;
                objStackPanel.Children.Clear();
                objStackPanel1.Children.Clear();
                objStackPanel2.Children.Clear();
                StackPanelBIReport.Children.Clear();

                objListOfValues = new clsListOfValues(CommonFunctions.ServiceSettings(Tag.ToString()));
                objDataRptArgTable = objListOfValues.GetReportingToolArgumentsTableR1V1(objDataRowSelecedRep["reportId"].ToString(), out stringStatus, out stringResult);

                if (stringStatus == "SUCCESS") {
                    // Sets the title to the reportId and the report name joined by " - ".
                    lblReportTitle.Content = objDataRowSelecedRep["reportId"].ToString() + " - " + objDataRowSelecedRep["reportName"].ToString();

                    #region Hide and Disable Tabls
                    // Shows the wait overlay, dims the level-1 tab and makes tabs 2 to 4 visible
                    // while tab 5 is collapsed.
                    gridWait.Visibility = Visibility.Visible;
                    tabLevel1.Opacity = 0.5;
                    tabLevel2.Visibility = Visibility.Visible;
                    tabLevel3.Visibility = Visibility.Visible;
                    tabLevel4.Visibility = Visibility.Visible;
                    tabLevel5.Visibility = Visibility.Collapsed;
                    #endregion

                    // The filter group is shown only when at least one argument row is marked
                    // visible. An empty or missing table collapses it.
                    if (objDataRptArgTable != null && objDataRptArgTable.Rows.Count > 0 && objDataRptArgTable.Select("VISIBILITY ='Y'").Length > 0) {
                        GrbFilter.Visibility = Visibility.Visible;
                        DataRow[] dataRows = objDataRptArgTable.Select("VISIBILITY ='Y'", "ListViewPosition ASC");
                        foreach (DataRow row in dataRows) {
                            // Stops at the first row found after slot 21 and shows the limit
                            // message once. Rows whose data type is not STRING, DATE or BOOL never
                            // advance intCount, so they neither use a slot nor count toward the
                            // limit.
                            if (intCount <= 21) {
                                AddControlsForExcel(row);
                            }
                            else {
                                CommonFunctions.ShowSystemMessage("SYS_MSG_00045", "Selection range reached the maximum level.");
                                break;
                            }
                        }
                        // Exactly one extra box is added, chosen by the upper-cased type. It takes
                        // the slot after the arguments but does not advance intCount.
                        if (objDataRowSelecedRep["type"].ToString().ToUpper() == "REPORT") {
                            AddReportTypeTextBox();
                        }

                        if (objDataRowSelecedRep["type"].ToString().ToUpper() != "REPORT") {
                            AddExcelEditableTextBox();
                        }


                    }
                    else {
                        GrbFilter.Visibility = Visibility.Collapsed;
                    }
                }
                else {
                    CommonFunctions.ShowErrorMessage(stringResult);
                }
            }
            catch (Exception ex) {
                CommonFunctions.ShowException(ex);
            }
        }
        /// <summary>
        /// Maps the slot counter to a panel: 1 to 7 go to objStackPanel, 8 to 14 to objStackPanel1,
        /// and 15 to 21 to objStackPanel2. For example, intCount 9 lands in objStackPanel1.
        /// GetStringName runs outside the try, so any exception from it reaches the caller's
        /// handler.
        /// </summary>
        public void AddControlsForExcel(DataRow objDataRow) {
            GetStringName(objDataRow["displayName"].ToString());
            try {
                if (objDataRow["dataType"].ToString() == "STRING") {
                    if (intCount <= 7) {
                        objStackPanel.Children.Add(CreateGsTextBox(objDataRow));
                    }
                    if (intCount > 7 && intCount <= 14) {
                        objStackPanel1.Children.Add(CreateGsTextBox(objDataRow));
                    }
                    if (intCount > 14 && intCount <= 21) {
                        objStackPanel2.Children.Add(CreateGsTextBox(objDataRow));
                    }
                    // The counter advances even when the control fitted no range, so above 21
                    // nothing is placed but counting continues.
                    intCount++;

                }
                else if (objDataRow["dataType"].ToString() == "DATE") {
                    if (intCount <= 7) {
                        objStackPanel.Children.Add(CreateGsDatePicker(objDataRow));
                    }
                    if (intCount > 7 && intCount <= 14) {
                        objStackPanel1.Children.Add(CreateGsDatePicker(objDataRow));
                    }
                    if (intCount > 14 && intCount <= 21) {
                        objStackPanel2.Children.Add(CreateGsDatePicker(objDataRow));
                    }
                    intCount++;

                }
                else if (objDataRow["dataType"].ToString() == "BOOL") {
                    if (intCount <= 7) {
                        objStackPanel.Children.Add(CreateGsCheckbox(objDataRow));
                    }
                    if (intCount > 7 && intCount <= 14) {
                        objStackPanel1.Children.Add(CreateGsCheckbox(objDataRow));
                    }
                    if (intCount > 14 && intCount <= 21) {
                        objStackPanel2.Children.Add(CreateGsCheckbox(objDataRow));
                    }
                    intCount++;
                }
            }
            catch (Exception ex) {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
            finally { }
        }

        /// <summary>
        /// Places every control in the single BI panel with no slot ranges, and treats DECIMAL like
        /// STRING. intCount still advances but does not affect placement here.
        /// </summary>
        public void AddControlsForBIReport(DataRow objDataRow) {
            GetStringName(objDataRow["displayName"].ToString());
            try {
                if (objDataRow["dataType"].ToString() == "STRING" || objDataRow["dataType"].ToString() == "DECIMAL") {
                    StackPanelBIReport.Children.Add(CreateGsTextBox(objDataRow));
                    intCount++;
                }
                else if (objDataRow["dataType"].ToString() == "DATE") {

                    StackPanelBIReport.Children.Add(CreateGsDatePicker(objDataRow));
                    intCount++;
                }
                else if (objDataRow["dataType"].ToString() == "BOOL") {

                    StackPanelBIReport.Children.Add(CreateGsCheckbox(objDataRow));
                    intCount++;
                }
            }
            catch (Exception ex) {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
            finally { }
        }

        /// <summary>
        /// Builds the Report Format row for REPORT entries. It uses the same handlers and styling
        /// as the argument text boxes, and sets the box as mandatory.
        /// </summary>
        public void AddReportTypeTextBox() {
            try {
                var objTextBoxExcel = new GsTextBox();
                objTextBoxExcel.Height = 21;
                objTextBoxExcel.Width = 150;
                objTextBoxExcel.Tag = "REPORT_FORMAT";
                objTextBoxExcel.GsFieldName = "Report Format";

                // Requires a selected row in the level-1 grid. With no selection the cast yields
                // null, and the resulting exception is caught below. The default text depends on
                // whether the reportid equals one specific id.
                if (((DataRowView)(datagridLevel1.SelectedItem)).Row["reportid"].ToString() == "ROP010301R1V1")
                    objTextBoxExcel.Text = "EXCELRECORD";
                else
                    objTextBoxExcel.Text = "PORTALBLEDOCFORMAT";

                objTextBoxExcel.BorderThickness = new Thickness(0.6);
                // The style is applied before the font size and again after the other properties,
                // so values the style sets do not override these settings.
                objTextBoxExcel.SetValue(FrameworkElement.StyleProperty, FindResource("GSTextBoxStyle"));
                objTextBoxExcel.SetValue(Control.FontSizeProperty, FontSize - 1);

                CommonFunctions.SetMandatory(objTextBoxExcel);
                objTextBoxExcel.GsDBConnection = false;
                objTextBoxExcel.GsShowListValue = true;
                objTextBoxExcel.AllowDrop = false;
                objTextBoxExcel.ContextMenu = null;
                objTextBoxExcel.CharacterCasing = CharacterCasing.Upper;
                objTextBoxExcel.GsFieldSource = "LISTREFERENCE";
                objTextBoxExcel.Name = "txtReportFormat";
                objTextBoxExcel.SetValue(FrameworkElement.StyleProperty, FindResource("GSTextBoxStyle"));
                // Takes intCount as its tab index, so the box follows the argument controls in tab
                // order.
                objTextBoxExcel.TabIndex = intCount;
                objTextBoxExcel.AddHandler(MouseDoubleClickEvent,
                                new MouseButtonEventHandler(TextBox_MouseDoubleClick));
                objTextBoxExcel.AddHandler(PreviewLostKeyboardFocusEvent,
                                new KeyboardFocusChangedEventHandler(TextBox_PreviewLostKeyboardFocus));
                objTextBoxExcel.AddHandler(KeyUpEvent,
                                new KeyEventHandler(TextBox_KeyUp));

                var ObjLabelReport = new GsLabel();
                ObjLabelReport.Height = 25;
                ObjLabelReport.Width = 100;
                ObjLabelReport.Name = "lblReportFormat";
                ObjLabelReport.Content = "Report Format :";

                // This local panel shadows the field of the same name, so the placement code below
                // needs this. to reach the field.
                var objStackPanel = new StackPanel();
                objStackPanel.Orientation = Orientation.Horizontal;

                objStackPanel.Children.Add(ObjLabelReport);
                objStackPanel.Children.Add(objTextBoxExcel);

                #region ADD PARAMETER
                // Uses the same slot ranges as AddControlsForExcel. When intCount is 22, after all
                // 21 slots are filled, the row is built but matches no range and is not placed.
                if (intCount <= 7) {
                    this.objStackPanel.Children.Add(objStackPanel);
                }
                if (intCount > 7 && intCount <= 14) {
                    this.objStackPanel1.Children.Add(objStackPanel);
                }
                if (intCount > 14 && intCount <= 21) {
                    this.objStackPanel2.Children.Add(objStackPanel);
                }
                #endregion


            }
            catch (Exception ex) {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }

        /// <summary>
        /// Builds the Excel Format row for non-REPORT entries. Whether it starts as READONLY or
        /// EDITABLE depends on the access-settings reply.
        /// </summary>
        public void AddExcelEditableTextBox() {
            try {
                var objTextBoxExcel = new GsTextBox();
                objTextBoxExcel.Height = 21;
                objTextBoxExcel.Width = 150;
                objTextBoxExcel.Tag = "EXCEL_EDIT";
                objTextBoxExcel.GsFieldName = "Excel Format";

                objTextBoxExcel.BorderThickness = new Thickness(0.6);
                objTextBoxExcel.SetValue(FrameworkElement.StyleProperty, FindResource("GSTextBoxStyle"));
                objTextBoxExcel.SetValue(Control.FontSizeProperty, FontSize - 1);



                // The filter string is built by concatenation, with single quotes in reportId
                // doubled so the value stays one literal. The return value is discarded, and only
                // stringResult is inspected. This needs objListOfValues, which ChangeScreen
                // creates.
                objListOfValues.GetReportingToolsAccessSettingsR1V1("edit= 'Enabled' AND componentId ='" + objDataRowSelecedRep["reportId"].ToString().Replace("'", "''") + "'", out stringStatus, out stringResult);
                // READONLY applies only when the result array has at least two entries and the
                // second contains "Edit is Disabled". Any other outcome, including a null result,
                // gives an optional EDITABLE box.
                if (stringResult != null && stringResult.Length > 1 && stringResult[1].Length > 0 && stringResult[1].Contains("Edit is Disabled")) {
                    objTextBoxExcel.Text = "READONLY";
                    CommonFunctions.SetReadOnly(objTextBoxExcel);
                }
                else {
                    CommonFunctions.SetOptional(objTextBoxExcel);
                    objTextBoxExcel.Text = "EDITABLE";
                }
                objTextBoxExcel.GsDBConnection = false;
                objTextBoxExcel.GsShowListValue = true;
                objTextBoxExcel.AllowDrop = false;
                objTextBoxExcel.ContextMenu = null;
                objTextBoxExcel.CharacterCasing = CharacterCasing.Upper;
                objTextBoxExcel.GsFieldSource = "LISTREFERENCE";
                objTextBoxExcel.Name = "txtExcelFormat";
                objTextBoxExcel.SetValue(FrameworkElement.StyleProperty, FindResource("GSTextBoxStyle"));
                objTextBoxExcel.TabIndex = intCount;
                objTextBoxExcel.AddHandler(MouseDoubleClickEvent,
                                new MouseButtonEventHandler(TextBox_MouseDoubleClick));
                objTextBoxExcel.AddHandler(PreviewLostKeyboardFocusEvent,
                                new KeyboardFocusChangedEventHandler(TextBox_PreviewLostKeyboardFocus));
                objTextBoxExcel.AddHandler(KeyUpEvent,
                                new KeyEventHandler(TextBox_KeyUp));

                var ObjLabelExcel = new GsLabel();
                ObjLabelExcel.Height = 25;
                ObjLabelExcel.Width = 100;
                ObjLabelExcel.Name = "lblExcelFormat";
                ObjLabelExcel.Content = "Excel Format :";

                var objStackPanel = new StackPanel();
                objStackPanel.Orientation = Orientation.Horizontal;

                objStackPanel.Children.Add(ObjLabelExcel);
                objStackPanel.Children.Add(objTextBoxExcel);

                #region ADD PARAMETER
                if (intCount <= 7) {
                    this.objStackPanel.Children.Add(objStackPanel);
                }
                if (intCount > 7 && intCount <= 14) {
                    this.objStackPanel1.Children.Add(objStackPanel);
                }
                if (intCount > 14 && intCount <= 21) {
                    this.objStackPanel2.Children.Add(objStackPanel);
                }
                #endregion


            }
            catch (Exception ex) {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }

        /// <summary>
        /// Returns the text of the first GsTextBox whose Name starts with txtExcelFormat, searching
        /// objStackPanel, then objStackPanel1, then objStackPanel2. It returns null when none
        /// exists, as for REPORT entries, which get txtReportFormat instead.
        /// </summary>
        public string stringExcelEditableTextBox() {
            string stringExcelEdit = null;
            try {

                if (stringExcelEdit == null) {
                    foreach (var item in objStackPanel.Children) {
                        if (item is StackPanel) {
                            foreach (var item1 in ((StackPanel)item).Children) {
                                if (item1 is GsTextBox) {
                                    if (((GsTextBox)item1).Name.ToString().StartsWith("txtExcelFormat")) {
                                        stringExcelEdit = ((GsTextBox)item1).Text;
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
                // A later panel is searched only while nothing has been found. Within one panel
                // the break leaves only the inner loop, so the outer loop continues through the
                // remaining rows.
                if (stringExcelEdit == null) {
                    foreach (var item in objStackPanel1.Children) {
                        if (item is StackPanel) {
                            foreach (var item1 in ((StackPanel)item).Children) {
                                if (item1 is GsTextBox) {
                                    if (((GsTextBox)item1).Name.ToString().StartsWith("txtExcelFormat")) {
                                        stringExcelEdit = ((GsTextBox)item1).Text;
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
                if (stringExcelEdit == null) {
                    foreach (var item in objStackPanel2.Children) {
                        if (item is StackPanel) {
                            foreach (var item1 in ((StackPanel)item).Children) {
                                if (item1 is GsTextBox) {
                                    if (((GsTextBox)item1).Name.ToString().StartsWith("txtExcelFormat")) {
                                        stringExcelEdit = ((GsTextBox)item1).Text;
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }

                return stringExcelEdit;
            }
            catch (Exception ex) {
                // An exception also yields null, so the caller cannot tell a failure from a
                // missing box.
                CommonFunctions.ShowException(ex);
                ex = null;
                return null;
            }
        }



    }
}
#pragma warning restore 1591
