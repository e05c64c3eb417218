/*
 * Handles the events and load, save and delete steps of a three-level grid window that shares its
 * state through static fields on CommonFunctions, chiefly objDataGridCurrent, objTextBoxCurrent
 * and objDatasetTosave. When focus leaves the barcode box, the scanned code goes to objGRN as a
 * job or picking lookup, and rows found are passed to ProductBarcodeRowCollection. Grid and tab
 * handlers track which grid is current and switch controls through numbered CtrlsEnabled calls.
 * The mouse-down handler sets boolMouseDown, which the beginning-edit handler reads and then
 * clears. SaveData posts an audited copy of the dataset and then reloads through LoadData(true),
 * which resets the CommonFunctions transaction IDs when it finishes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using Evtaren.G8CLS.ClientLibrary;
using Evtaren.G8CLS.Proxy.Operation;
using System.Windows.Controls;
using System.Windows;
using System.Windows.Data;
using System.Windows.Input;
using Evtaren.UserControls;
using Evtaren.G8CLS.Proxy.ListOfValues;
using Evtaren.G8CLS.Proxy.WMS;
using Evtaren.G8CLS.ValidatationLibrary;

namespace Evtaren.G8CLS.Browser
{
    /// <summary>
    /// Interaction logic for FOP0133R1V1_GRN.xaml
    /// </summary>
    public partial class FOP0133R1V1_GRN : System.Windows.Window
    {
        #region Text box Control Events
        /// <summary>
        /// Text Box-Preview Lost KeyboardFocus Event : Validate the input and scan the barcode
        /// </summary>
        /// <param name="sender">Object TextBox</param>
        private void TextBox_PreviewLostKeyboardFocus(object sender, System.Windows.Input.KeyboardFocusChangedEventArgs e)
        {
            // This starts as an empty DataSet, so if neither the job number nor the picking number
            // box has text, no lookup runs, Tables.Count is 0 and the error branch below shows
            // stringResult.
            DataSet objdatasetScan = new DataSet();
            DataTable objdatatableTest = new DataTable();
            try
            {
                // Text boxes other than the barcode box go through the shared validation. A null
                // Tag makes ToString throw here, and the catch below reports it.
                if (e != null && !e.Handled && sender != null && sender is GsTextBox && sender != txtBarcode && ((FrameworkElement)(sender as GsTextBox)).Tag.ToString() != "BARCODE")
                {
                    GSValidatation.GsvTextBox_PreviewLostKeyboardFocus(sender, e);
                }

                // A scan runs only if all of these hold: the barcode text differs from
                // CommonFunctions.stringPreviousValue, a header row is selected in datagridLevel1,
                // its TRANS_STATUS is "UF", and the box is not empty. For example, tabbing out
                // again with the same barcode does no second lookup.
                if (e != null && !e.Handled && sender != null && sender is GsTextBox && sender == txtBarcode && ((FrameworkElement)(sender as GsTextBox)).Tag.ToString() == "BARCODE" && CommonFunctions.stringPreviousValue != txtBarcode.Text && datagridLevel1.SelectedItem is DataRowView && ((DataRowView)datagridLevel1.SelectedItem).Row["TRANS_STATUS"].ToString() == "UF" && txtBarcode.Text.Length > 0)
                {
                    // A job number takes precedence: the lookup is keyed by the header's IN_WO_ID,
                    // and the picking lookup by PIL_ID is tried only when the job box is blank.
                    // Both lookups send the barcode trimmed and upper-cased, with the header's
                    // BEDC_ID.
                    if (txtJobNo.Text.Trim().ToString().Length > 0)
                    {
                        objdatasetScan = objGRN.ListsGRNBarcodeScanR1V1(((DataRowView)datagridLevel1.SelectedItem).Row["IN_WO_ID"].ToString(), "", txtBarcode.Text.Trim().ToUpper(), ((DataRowView)datagridLevel1.SelectedItem).Row["BEDC_ID"].ToString(), out stringStatus, out stringResult);
                    }
                    else if (txtPickingNo.Text.Trim().ToString().Length > 0)
                    {
                        objdatasetScan = objGRN.ListsGRNRQPickingBarcodeScanR1V1(((DataRowView)datagridLevel1.SelectedItem).Row["PIL_ID"].ToString(), "", txtBarcode.Text.Trim().ToUpper(), ((DataRowView)datagridLevel1.SelectedItem).Row["BEDC_ID"].ToString(), out stringStatus, out stringResult);
                    }
                    // Success needs both the "SUCCESS" status and at least one row in the first
                    // returned table. A successful call that returns no rows still goes to the
                    // error branch.
                    if (stringStatus != null && stringStatus == "SUCCESS" && objdatasetScan != null && objdatasetScan.Tables != null && objdatasetScan.Tables.Count > 0 && objdatasetScan.Tables[0].Rows.Count > 0)
                    {
                        ProductBarcodeRowCollection(objdatasetScan);
                    }
                    else
                    {
                        // On failure the message is shown and focus goes back to the barcode box
                        // with its text selected, so the next scan replaces the rejected code.
                        CommonFunctions.ShowErrorMessage(stringResult); txtBarcode.Focus(); txtBarcode.SelectAll();

                    }
                }

                // Leaving a BESUP_ID box with a value that differs from stringPreviousValue clears
                // the job number box. An unchanged value keeps it.
                if (e != null && !e.Handled && sender != null && sender is GsTextBox && ((FrameworkElement)(sender as GsTextBox)).Tag.ToString() == "BESUP_ID" && ((TextBox)(sender as GsTextBox)).Text != CommonFunctions.stringPreviousValue)
                {
                    txtJobNo.Text = "";
                }

            }
            catch (Exception exc)
            {
                CommonFunctions.ShowException(exc);
            }
        }
        /// <summary>
        /// Text Box-LostFocus Event
        /// </summary>
        /// <param name="sender">Object TextBox</param>
        /// <param name="e">Routed Event</param>
        private void TextBox_LostFocus(object sender, RoutedEventArgs e)
        {
        }
        /// <summary>
        /// Text Box-Preview Lost KeyboardFocus : Validate the text box
        /// </summary>
        /// <param name="sender">Object TextBox</param>
        private Boolean TextBox_PreviewLostKeyboardFocus_1(object sender)
        {
            try
            {
                // Runs the same validation as the focus event but passes null event args, so
                // callers can validate a box on demand and use the Boolean result.
                return GSValidatation.GsvTextBox_PreviewLostKeyboardFocus(sender, null);
            }
            catch (Exception exc)
            {
                CommonFunctions.ShowException(exc);
                // When validation throws, the exception is reported and the method returns true
                // instead of false.
                return true;
            }
        }
        /// <summary>
        /// Text Box-Mouse Double Click Event : To Open the search window
        /// </summary>
        /// <param name="sender">Routed Event</param>
        /// <param name="e">Routed Event</param>
        private void TextBox_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            try
            {
                GSValidatation.GsvTextBox_MouseDoubleClick(sender, e);
            }
            catch (Exception exc)
            {
                CommonFunctions.ShowException(exc);
            }
        }

        #endregion

        #region Date Picker Events
        /// <summary>
        /// Date Picker-Selected date changed Event
        /// </summary>
        /// <param name="sender">Date Picker</param>
        /// <param name="e">Selection Changed Event Arg</param>
        private void dtpTransDate_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
        }
        #endregion

        #region Datagrid Events
        private void DataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                // The shared selection state is refreshed first, so objDataGridCurrent reflects
                // the new selection before the checks below.
                CommonFunctions.DataGrid_SelectionChanged();
                if (CommonFunctions.objDataGridCurrent != null)
                {
                    // Default values are loaded for real rows only. The new-item placeholder row
                    // is skipped.
                    if (CommonFunctions.objDataGridCurrent.CurrentItem != CollectionView.NewItemPlaceholder)
                    {
                        CommonFunctions.LoadDefaultValues();
                    }
                    // The level-3 tab is usable only while level 2 has a real row current. Moving
                    // onto the placeholder disables it, and moving back to a real row enables it
                    // again.
                    if (sender == datagridLevel2)
                    {
                        if (CommonFunctions.objDataGridCurrent.CurrentItem == CollectionView.NewItemPlaceholder)
                        {
                            tabLevel3.IsEnabled = false;
                        }
                        else if (CommonFunctions.objDataGridCurrent.CurrentItem != CollectionView.NewItemPlaceholder && !tabLevel3.IsEnabled)
                        {
                            tabLevel3.IsEnabled = true;
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                CommonFunctions.ShowException(exc);
            }
        }
        private void DataGrid_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // Clicks on column headers do nothing, so sorting by header does not trigger the
                // capture or button refresh below.
                if (!(e.OriginalSource is System.Windows.Controls.Primitives.DataGridColumnHeader))
                {
                    if (CommonFunctions.objTextBoxCurrent != null)
                    {
                        // For the product and from-service-point boxes, trimmed text that is not
                        // empty is kept in stringLostFocusValue. An empty box leaves the earlier
                        // stored value in place.
                        if (((FrameworkElement)CommonFunctions.objTextBoxCurrent).Name == "txtProduct" || ((FrameworkElement)CommonFunctions.objTextBoxCurrent).Name == "txtFromServicePoint")
                        {
                            if (((TextBox)CommonFunctions.objTextBoxCurrent).Text.Trim().Length > 0)
                            {
                                CommonFunctions.stringLostFocusValue = ((TextBox)CommonFunctions.objTextBoxCurrent).Text.Trim();
                            }
                        }
                    }
                    // Every click on grid content refreshes the send, report, confirm, cancel and
                    // AP-invoice buttons from the three grid levels.
                    CommonFunctions.VerifyGRNGeneratedR1V21(sender, datagridLevel1, datagridLevel2, datagridLevel3, btnSend, btnReport, btnConfirm, btnCancel, btnSendToAPInvoice);
                }
            }
            catch (Exception exc)
            {
                CommonFunctions.ShowException(exc);
            }
        }
        private void DataGrid_KeyUp(object sender, System.Windows.Input.KeyEventArgs e)
        {
            try
            {
                // Moving with Up or Down reselects the text in the focused GsTextBox and refreshes
                // the buttons, just as a click does.
                if (e.Key == System.Windows.Input.Key.Up || e.Key == System.Windows.Input.Key.Down)
                {
                    if (CommonFunctions.objFrameworkElementFocus is GsTextBox)
                    {
                        ((TextBox)(CommonFunctions.objFrameworkElementFocus as GsTextBox)).SelectAll();
                    }
                    CommonFunctions.VerifyGRNGeneratedR1V21(sender, datagridLevel1, datagridLevel2, datagridLevel3, btnSend, btnReport, btnConfirm, btnCancel, btnSendToAPInvoice);
                }
                // Pressing Down onto the placeholder row adds a new row, but only outside search
                // mode and only when CheckTransStatus passes for the header grid.
                if (CommonFunctions.boolSearch == false && e.Key == System.Windows.Input.Key.Down && CommonFunctions.objDataGridCurrent.CurrentItem == CollectionView.NewItemPlaceholder && CommonFunctions.CheckTransStatus(datagridLevel1))
                {
                    InsertNewRow();
                }
            }
            catch (Exception exc)
            {
                CommonFunctions.ShowException(exc);
            }
        }
        private void DataGrid_GotFocus(object sender, RoutedEventArgs e)
        {
            try
            {
                // boolDoubleClick is a one-shot flag. It is cleared here, focus is sent back to
                // the control named by the stored element's Tag, and the event is marked handled
                // so the later branches do not run.
                if (CommonFunctions.boolDoubleClick)
                {
                    CommonFunctions.boolDoubleClick = false;
                    if (CommonFunctions.objFrameworkElementFocus != null)
                    {
                        CommonFunctions.DataGridControlRetriveFocus(CommonFunctions.objFrameworkElementFocus.Tag.ToString());
                    }
                    e.Handled = true;
                }


                else if (sender == tabLevel1 && CommonFunctions.objDataGridCurrent != datagridLevel1)
                {
                    // Focusing the header tab makes datagridLevel1 current, then applies control
                    // states 15 and then 0 in that order.
                    CommonFunctions.objDataGridCurrent = datagridLevel1;
                    CommonFunctions.CtrlsEnabled(15);
                    CommonFunctions.CtrlsEnabled(0);
                }
                
                else if (e.OriginalSource is DataGridCell)
                {
                    // Focus landing in a cell of another grid makes that grid current and
                    // refreshes the selection. It then applies state 16, followed by 3 or 4
                    // depending on whether CheckTransStatus passes for the header grid.
                    if (sender is DataGrid && CommonFunctions.objDataGridCurrent != (DataGrid)(sender))
                    {
                        CommonFunctions.objDataGridCurrent = (DataGrid)(sender);
                        CommonFunctions.DataGrid_SelectionChanged();
                        CommonFunctions.CtrlsEnabled(16);
                        if (CommonFunctions.CheckTransStatus(datagridLevel1))
                        {
                            CommonFunctions.CtrlsEnabled(3);
                        }
                        else
                        {
                            CommonFunctions.CtrlsEnabled(4);
                        }
                    }
                    if (CommonFunctions.objDataGridCurrent.CurrentItem != CollectionView.NewItemPlaceholder)
                    {
                        // Editing starts only on real rows, never on the placeholder.
                        CommonFunctions.objDataGridCurrent.BeginEdit();

                        if (CommonFunctions.objTextBoxCurrent != null)
                        {
                            // boolScanBarcode is a one-shot request to send focus to the barcode
                            // box once. It is cleared after use, and otherwise the current text
                            // box just has its text selected.
                            if (boolScanBarcode)
                            {
                                CommonFunctions.objTextBoxCurrent = txtBarcode;
                                txtBarcode.Focus();
                                boolScanBarcode = false;
                            }
                            else if (CommonFunctions.objTextBoxCurrent != null)
                            {
                                CommonFunctions.objTextBoxCurrent.SelectAll();
                            }
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                CommonFunctions.ShowException(exc);
                exc = null;
            }
        }
        private void DataGrid_BeginningEdit(object sender, DataGridBeginningEditEventArgs e)
        {
            try
            {
                // A MasterData column refuses keyboard-started edits: editing is cancelled and
                // focus moves to the control named by the column's SortMemberPath. A preceding
                // mouse press or find mode lets the edit go ahead. A column that is not a
                // GsDataGridTemplateColumn makes the cast yield null, and the resulting exception
                // is reported.
                if ((e.Column as GsDataGridTemplateColumn).GsFieldTypes == GsDataGridTemplateColumn._FieldTypes.MasterData && boolMouseDown == false && CommonFunctions.boolFind == false)
                {
                    e.Cancel = true;
                    CommonFunctions.DataGridControlRetriveFocus(e.Column.SortMemberPath);

                }
            }
            catch (Exception exc)
            {
                CommonFunctions.ShowException(exc);
                exc = null;
            }
            finally
            {
                // Clearing the flag here, whatever the outcome, means one mouse press allows only
                // one edit start.
                boolMouseDown = false;
            }

        }
        private void DataGrid_CellEditEnding(object sender, DataGridCellEditEndingEventArgs e)
        {
            try
            {
                // Each finished cell edit is pushed into the shared dataset right away.
                CommonFunctions.DataGrid_CellUpdate();
            }
            catch (Exception exc)
            {
                CommonFunctions.ShowException(exc);
                exc = null;
            }
        }
        private void DataGrid_Sorting(object sender, DataGridSortingEventArgs e)
        {
            try
            {
                // Sorting goes ahead only if ConfirmSaveChanges returns true. Otherwise the event
                // is marked handled and the sort is dropped.
                if (!CommonFunctions.ConfirmSaveChanges())
                {
                    e.Handled = true;
                }
            }
            catch (Exception exc)
            {
                CommonFunctions.ShowException(exc);
                exc = null;
            }
        }
        private void DataGrid_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                CommonFunctions.DataGrid_PreviewMouseButtonDown(sender, e);
            }
            catch (Exception exc)
            {
                CommonFunctions.ShowException(exc);
                exc = null;
            }
            finally
            {
                // Setting this in finally means the flag is set even when the shared handler
                // throws, so the next BeginningEdit still sees the mouse press.
                boolMouseDown = true;//Mouse down Event
            }
        }
        private void DataGrid_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                CommonFunctions.DataGrid_PreviewKeyDown(e);
            }
            catch (Exception exc)
            {
                CommonFunctions.ShowException(exc);
                exc = null;
            }

        }
        private void DataGrid_PreviewMouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // Double-clicks whose source is a Border are swallowed, so only double-clicks on
                // cell content go on to other handlers.
                if (e.OriginalSource is Border)
                {
                    e.Handled = true;
                }
            }
            catch (Exception exc)
            {
                CommonFunctions.ShowException(exc);
                exc = null;
            }
        }
        #endregion

        #region Other Events
        /// <summary>
        /// Datagrid -Srcoll Changed Event : To handle the total group scrolling
        /// </summary>
        /// <param name="sender">Datagrid</param>
        /// <param name="e">Scroll Changed Event Argument</param>
        private void Datagrid_ScrollChanged(object sender, ScrollChangedEventArgs e)
        {
            try
            {
                if (sender == datagridLevel2)
                {
                    // Horizontal scrolling of level 2 is copied to the totals scroll viewer, so
                    // the total values stay under their columns.
                    scrollviewweTotal1.ScrollToHorizontalOffset((e.OriginalSource as ScrollViewer).HorizontalOffset);
                }
            }
            catch (Exception exc)
            {
                CommonFunctions.ShowException(exc);
                exc = null;
            }
        }
        private void Tab_GotFocus(object sender, RoutedEventArgs e)
        {
            // Focusing the level-2 tab makes datagridLevel2 current and clears the focus element.
            // This is skipped when level 2 or one of its grids 21, 22 or 23 is already current, so
            // an inner grid stays current.
            if (sender == tabLevel2 && CommonFunctions.objDataGridCurrent != datagridLevel2 && CommonFunctions.objDataGridCurrent != datagridLevel21 && CommonFunctions.objDataGridCurrent != datagridLevel22 && CommonFunctions.objDataGridCurrent != datagridLevel23)
            {
                CommonFunctions.objFrameworkElementFocus = null;
                CommonFunctions.objDataGridCurrent = datagridLevel2;
            }
            else if (sender == tabLevel3 && CommonFunctions.objDataGridCurrent != datagridLevel3 && CommonFunctions.objDataGridCurrent != datagridLevel31 && CommonFunctions.objDataGridCurrent != datagridLevel32 && CommonFunctions.objDataGridCurrent != datagridLevel33)
            {
                // The same rule applies to level 3 and its grids 31, 32 and 33.
                CommonFunctions.objFrameworkElementFocus = null;
                CommonFunctions.objDataGridCurrent = datagridLevel3;
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Load the required data
        /// </summary>
        /// <param name="boolSearch">when the page call from the search window,then the search criteria has to be boolSearch as true, Otherwise it has to be boolSearch as false.</param>
        private void LoadData(Boolean boolSearch)
        {
            stringResult = new string[7];
            String stringScalar;
            try
            {
                // An incoming transaction ID drops any earlier stringID, so the record named by
                // stringTransID_1 wins.
                if (CommonFunctions.stringTransID_1 != null)
                {
                    CommonFunctions.stringID = null;
                }
                // Reload path: a search or an incoming transaction ID fetches a stored record.
                // Otherwise the else branch builds a new one.
                if (boolSearch || CommonFunctions.stringTransID_1 != null)
                {
                    // boolDelete stays true only while the record is being reloaded, and is reset
                    // right after LoadProcess.
                    boolDelete = true;
                    if (CommonFunctions.stringTransID_1 != null)
                    {
                        CommonFunctions.stringID = CommonFunctions.stringTransID_1;
                        boolIDisNotNull = true;
                    }
                    // The key is stringID when set, otherwise the trimmed text of txtTransID. For
                    // example, after SaveData sets stringID to "GRN-15", that record is fetched
                    // whatever the box shows.
                    CommonFunctions.objDatasetTosave = objOperationDataModification.LastRecord((CommonFunctions.stringID == null) ? txtTransID.Text.Trim() : CommonFunctions.stringID, CommonFunctions.stringTransID_1, out stringStatus, out stringResult);
                    if (stringStatus == "SUCCESS")
                    {
                        // The DataSetName is set only on success. LoadProcess still gets the
                        // status and results either way.
                        CommonFunctions.objDatasetTosave.DataSetName = "DataSet";
                    }
                    CommonFunctions.LoadProcess(stringStatus, stringResult, txtTransID, false);
                    boolDelete = false;
                }
                else
                {
                    CommonFunctions.IntialDataBinding();
                    // The new-record path creates a fresh clsGRN and gets the next sequence value,
                    // which InsertNewRow uses for the new header row.
                    objGRN = new clsGRN(CommonFunctions.ServiceSettings());
                    stringScalar = objGRN.GetGRNSequence(out stringStatus, out stringResult);
                    if (stringStatus == "SUCCESS")
                    {
                        // DataColumn.DefaultValue applies only to rows added later, so these
                        // defaults must be set before InsertNewRow. CONFIRM_DATE defaults to
                        // DBNull.
                        CommonFunctions.objDatasetTosave.Tables["t1"].Columns["BECTY_ID"].DefaultValue = CommonFunctions.stringCountryCode;
                        CommonFunctions.objDatasetTosave.Tables["t1"].Columns["TRANS_DATE"].DefaultValue = DateTime.Now;
                        CommonFunctions.objDatasetTosave.Tables["t1"].Columns["REFERENCE_DATE_1"].DefaultValue = System.DateTime.Now;
                        CommonFunctions.objDatasetTosave.Tables["t1"].Columns["CONFIRM_DATE"].DefaultValue = DBNull.Value;
                        CommonFunctions.objDatasetTosave.Tables["t1"].Columns["BECUR_ID"].DefaultValue = CommonFunctions.stringCurrency;
                        CommonFunctions.InsertNewRow(tabLevel1, null, txtTransType, 1, stringScalar);
                        // The first header row is marked "DEFAULT". DeleteRecord treats this
                        // marker like "I" and removes the row instead of flagging it.
                        CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["DML_INDICATOR"] = "DEFAULT";
                        // A non-empty stringOrderControlCustomer becomes the header customer. A
                        // null or empty value leaves BECUS_ID as inserted.
                        if (CommonFunctions.stringOrderControlCustomer != null && CommonFunctions.stringOrderControlCustomer.Length > 0)
                        {
                            CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["BECUS_ID"] = CommonFunctions.stringOrderControlCustomer;
                        }
                        datagridLevel1.SelectedIndex = 0;
                        // When the second transaction setting is "DIRECT", matched without regard
                        // to case, the selected header row's TRANS_TYPE is set to "DIRECT".
                        if (CommonFunctions.stringTransConfig[1].ToUpper() == "DIRECT")
                        {
                            if (datagridLevel1.SelectedItem is DataRowView)
                            {
                                ((DataRowView)datagridLevel1.SelectedItem).Row["TRANS_TYPE"] = CommonFunctions.stringTransConfig[1].ToUpper();
                            }
                        }
                    }
                }
                // Buttons are refreshed only when a header row is selected after either path.
                if (datagridLevel1.SelectedItem is DataRowView)
                {
                    CommonFunctions.VerifyGRNGeneratedR1V21(null, datagridLevel1, datagridLevel2, datagridLevel3, btnSend, btnReport, btnConfirm, btnCancel, btnSendToAPInvoice);
                }
                CommonFunctions.ControlForTotal(datagridLevel2, gridGroupValue1, "2");
            }
            catch (Exception exc)
            {
                CommonFunctions.ShowException(exc);
            }
            finally
            {
                // The transaction IDs and results are cleared even after an exception, so a later
                // LoadData(false) takes the new-record path.
                CommonFunctions.stringTransID_1 = null;
                CommonFunctions.stringTransID_2 = null;
                CommonFunctions.stringTransID_3 = null;
                stringScalar = null;
                stringResult = null;
            }
        }
        /// <summary>
        /// Save the required data
        /// </summary>
        private void SaveData()
        {
            stringResult = new string[7];
            DataRow[] objDataRows;
            try
            {
                // Nothing is saved unless the date check passes.
                if (GSValidatation.CheckDateValue(true))
                {
                    CommonFunctions.AssignColumnWarehouse();
                    // For inserted or updated level-3 rows, QTY is copied into UOM_QTY as text.
                    // Deleted and unchanged rows keep their UOM_QTY.
                    objDataRows = CommonFunctions.objDatasetTosave.Tables["t3"].Select("DML_INDICATOR ='I' OR DML_INDICATOR ='U'");
                    foreach (DataRow objDataRowTemp in objDataRows)
                    {
                        objDataRowTemp["UOM_QTY"] = objDataRowTemp["QTY"].ToString();
                    }
                    // Audit details are added to DataSet.Copy() of the working dataset, and only
                    // that copy is sent to DataManipulate.
                    DataSet objDatasetAudit = CommonFunctions.AssignAuditTrialInfoR2V1(CommonFunctions.objDatasetTosave.Copy());
                    // The grid selection is stored before the save and restored after the reload,
                    // so the user stays on the same rows.
                    CommonFunctions.GetSelectedIndex(this);
                    objOperationDataModification.DataManipulate(objDatasetAudit, out stringStatus, out stringResult);
                    if (stringStatus == "SUCCESS")
                    {
                        CommonFunctions.SaveProcess(stringStatus, stringResult);
                        // An ID returned in stringResult[0] becomes the key for the reload. An
                        // empty result falls back to the transaction ID box, as with a record that
                        // already has an ID.
                        if (stringResult != null && stringResult.Length > 0 && stringResult[0] != null && stringResult[0].Length > 0)
                        {
                            CommonFunctions.stringID = stringResult[0];
                        }
                        else
                        {
                            CommonFunctions.stringID = txtTransID.Text.Trim();
                        }
                        LoadData(true);
                        CommonFunctions.SetSelectedIndex(this);

                    }
                    else { CommonFunctions.ShowErrorMessage(this.stringResult); }
                    // When a detail grid is current, focus is restored after the save whether it
                    // succeeded or failed.
                    if ((CommonFunctions.objDataGridCurrent != datagridLevel1))
                    {
                        CommonFunctions.DataGridControlRetriveFocus();
                    }
                }
            }
            catch (ConstraintException constraintException)
            {
                CommonFunctions.ShowException(constraintException);
                constraintException = null;
            }
            catch (ArgumentNullException argumentNullException)
            {
                CommonFunctions.ShowException(argumentNullException);
                argumentNullException = null;
            }
            catch (Exception exc)
            {
                CommonFunctions.ShowException(exc);
            }
            finally
            {
                objDataRows = null;
                stringResult = null;
            }

        }
        /// <summary>
        /// Delete the required data
        /// </summary>
        private void DeleteRecord()
        {
            try
            {
                // Deletion needs a loaded dataset and a passing delete-date check.
                if (CommonFunctions.objDatasetTosave != null && GSValidatation.CheckDateValueDelete(true))
                {
                    boolDelete = true;
                    // Header rows are deleted with the flag set to true. Rows in grids other than
                    // the header and level 2 use false.
                    if (CommonFunctions.objDataGridCurrent == datagridLevel1)
                    {
                        CommonFunctions.DeleteRecords(CommonFunctions.objDataGridCurrent, true);
                    }
                    else if (CommonFunctions.objDataGridCurrent == datagridLevel2 && datagridLevel3.Items.Count > 1)
                    {
                        String stringSearchValue = ((DataRowView)datagridLevel2.SelectedItem).Row["GRNI_ID"].ToString();
                        CommonFunctions.objDataGridCurrent = datagridLevel3;
                        // Single quotes in the ID are doubled so the DataTable.Select filter
                        // string stays valid. For example, A'1 becomes 'A''1'.
                        DataRow[] objDataRows = CommonFunctions.objDatasetTosave.Tables["t3"].Select("GRNI_ID ='" + stringSearchValue.Replace("'", "''") + "'");
                        foreach (DataRow objDataRow in objDataRows)
                        {
                            // Rows that came from storage are flagged "D" so the save can delete
                            // them. Rows marked "I" or "DEFAULT" are taken out of the table
                            // instead. Removing rows is safe here because the loop goes over the
                            // array that Select returned, not over the table.
                            if (CommonFunctions.objDatasetTosave.Tables["t3"].Columns.Contains("DML_INDICATOR") && objDataRow["DML_INDICATOR"].ToString() != "I" && objDataRow["DML_INDICATOR"].ToString() != "DEFAULT")
                            {
                                objDataRow["DML_INDICATOR"] = "D";
                            }
                            else if (objDataRow["DML_INDICATOR"].ToString() == "I" || objDataRow["DML_INDICATOR"].ToString() == "D" || objDataRow["DML_INDICATOR"].ToString() == "DEFAULT")
                            {
                                CommonFunctions.objDatasetTosave.Tables["t3"].Rows.Remove(objDataRow);
                            }
                        }
                        CommonFunctions.objDataGridCurrent = datagridLevel2;
                        CommonFunctions.DeleteRecords(CommonFunctions.objDataGridCurrent, true);
                    }
                    else if (CommonFunctions.objDataGridCurrent == datagridLevel2 && datagridLevel3.Items.Count <= 1)
                    {
                        CommonFunctions.DeleteRecords(CommonFunctions.objDataGridCurrent, true);
                    }
                    else
                    {
                        CommonFunctions.DeleteRecords(CommonFunctions.objDataGridCurrent, false);
                    }
                    // After any deletion the action buttons are refreshed from the three grid
                    // levels, and boolDelete is reset. If an exception occurs, boolDelete is not
                    // reset and keeps its value.
                    CommonFunctions.VerifyGRNGeneratedR1V21(null, datagridLevel1, datagridLevel2, datagridLevel3, btnSend, btnReport, btnConfirm, btnCancel, btnSendToAPInvoice);
                    boolDelete = false;
                }
            }
            catch (Exception exc)
            {
                CommonFunctions.ShowException(exc);
            }
        }

        #endregion
    }
}
