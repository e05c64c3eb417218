/*
 * Handles check box clicks and data grid events for a shared window whose behaviour depends on the
 * screen code at the start of the window's Tag. The check box handler writes Y/N flags into the
 * selected DataRowView. It decides whether a row may be selected from status columns for certain
 * groups of screens, and it reloads data when the duplicate flag changes. The grid handlers work
 * through shared state in CommonFunctions (current grid, page, focused element, text box,
 * double-click and find flags) and through the window fields boolMouseDown and boolRowHeader.
 * PreviewMouseLeftButtonDown sets those two fields, and BeginningEdit, GotFocus and
 * PreviewMouseLeftButtonUp read or clear them. Sorting reloads through LoadData instead of using
 * the grid's own sort, and every handler passes exceptions to CommonFunctions.ShowException.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Data;

using Evtaren.G8CLS.ClientLibrary;
using Evtaren.UserControls;

namespace Evtaren.G8CLS.Browser
{
    public partial class CommonWindow : System.Windows.Window
    {
        #region CheckBox Event

        /// <summary>
        /// Copies a GsCheckBox click into the selected grid row. The column written depends on the
        /// box's Tag ("REFERENCE_1", "DUP_FLAG", or anything else, which writes SELECT) and on the
        /// screen code. Three cases are tried in order: a DataRowView is selected, the new-item
        /// placeholder is selected, or neither, in which case only a DUP_FLAG box has any effect.
        /// Clicks from any other sender type do nothing.
        /// </summary>
        private void CheckBox_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (sender is GsCheckBox)
                {
                    GsCheckBox objCheckBox = sender as GsCheckBox;

                    // Only a DataRowView has columns to write into. The placeholder row at the end
                    // of an editable grid is handled separately further down.
                    if (datagridLevel1.SelectedItem != null && datagridLevel1.SelectedItem is DataRowView)
                    {
                        if (((GsCheckBox)sender).IsChecked == true)
                        {
                            // On this screen group, ticking REFERENCE_1 is accepted only while the
                            // row's SURVEY_FLAG is exactly "NO". The early return stops the SELECT
                            // logic below from also running for this click.
                            if (this.Tag.ToString().StartsWith("FOP0111")
                                    || this.Tag.ToString().StartsWith("FOP0125")
                                    || this.Tag.ToString().StartsWith("FOP0120"))
                            {
                                if (((GsCheckBox)sender).Tag != null && ((GsCheckBox)sender).Tag.ToString() == "REFERENCE_1" && (datagridLevel1.SelectedItem as DataRowView)["SURVEY_FLAG"].ToString() == "NO")
                                {
                                    (datagridLevel1.SelectedItem as DataRowView).Row["REFERENCE_1"] = "Y";
                                    return;
                                }
                            }

                            // REFERENCE_1 reaches this point only when SURVEY_FLAG is not "NO".
                            // The column is forced to "Y" and the user is told that a survey
                            // already exists, so nothing else changes for this click.
                            if (this.Tag.ToString().StartsWith("FOP0111")
                                || this.Tag.ToString().StartsWith("FOP0125")
                                || this.Tag.ToString().StartsWith("FOP0120"))
                            {
                                if (((GsCheckBox)sender).Tag != null && ((GsCheckBox)sender).Tag.ToString() == "REFERENCE_1")
                                {
                                    (datagridLevel1.SelectedItem as DataRowView).Row["REFERENCE_1"] = "Y";
                                    
                                    CommonFunctions.ShowSystemMessage("SYS_MSG_CLS_00529", "the survey already created for this transaction.");
                                    return;
                                }
                            }

                            // For the other boxes, each screen group needs CURRENT_CUSTOM_STATUS
                            // other than "CLOSED" plus a group-specific PROCESS_STATUS before a
                            // row may be selected. A row that fails gets SELECT "N" even though
                            // the box was ticked. For example, a row with PROCESS_STATUS
                            // "DELIVERED" on a FOP0111 screen gets "N", because this group needs
                            // "DELIVERED TO WH".
                            if (this.Tag.ToString().StartsWith("FOP0111")
                                || this.Tag.ToString().StartsWith("FOP0125")
                                || this.Tag.ToString().StartsWith("FOP0120"))
                            {
                                // Ticking the duplicate flag copies it into chkbxDuplicateFlage
                                // and into the row's DUP_FLAG. It then calls LoadData with
                                // intRecordFrom and int.MaxValue as the range, showing the wait
                                // cursor only while that call runs.
                                if (((GsCheckBox)sender).Tag != null && ((GsCheckBox)sender).Tag.ToString() == "DUP_FLAG")
                                {
                                    chkbxDuplicateFlage.IsChecked = true;
                                    (datagridLevel1.SelectedItem as DataRowView).Row["DUP_FLAG"] = "Y";

                                    Mouse.OverrideCursor = Cursors.Wait;

                                    LoadData(intRecordFrom, int.MaxValue);

                                    Mouse.OverrideCursor = null;
                                }
                                else if ((datagridLevel1.SelectedItem as DataRowView).Row["CURRENT_CUSTOM_STATUS"].ToString() != "CLOSED" && (datagridLevel1.SelectedItem as DataRowView).Row["PROCESS_STATUS"].ToString() == "DELIVERED TO WH")
                                {
                                    (datagridLevel1.SelectedItem as DataRowView).Row["SELECT"] = "Y";
                                }
                                else
                                {
                                    (datagridLevel1.SelectedItem as DataRowView).Row["SELECT"] = "N";
                                }
                            }
                            else if (this.Tag.ToString().StartsWith("FOP0221")
                                    || this.Tag.ToString().StartsWith("FOP0121"))
                            {
                                // Same duplicate-flag handling as the first group. These screens
                                // differ only in needing PROCESS_STATUS "DELIVERED" for selection.
                                if (((GsCheckBox)sender).Tag != null && ((GsCheckBox)sender).Tag.ToString() == "DUP_FLAG")
                                {
                                    chkbxDuplicateFlage.IsChecked = true;
                                    (datagridLevel1.SelectedItem as DataRowView).Row["DUP_FLAG"] = "Y";

                                    Mouse.OverrideCursor = Cursors.Wait;

                                    LoadData(intRecordFrom, int.MaxValue);

                                    Mouse.OverrideCursor = null;
                                }
                                else if ((datagridLevel1.SelectedItem as DataRowView).Row["CURRENT_CUSTOM_STATUS"].ToString() != "CLOSED" && (datagridLevel1.SelectedItem as DataRowView).Row["PROCESS_STATUS"].ToString() == "DELIVERED")
                                {
                                    (datagridLevel1.SelectedItem as DataRowView).Row["SELECT"] = "Y";
                                }
                                else
                                {
                                    (datagridLevel1.SelectedItem as DataRowView).Row["SELECT"] = "N";
                                }
                            }
                            else if (this.Tag.ToString().StartsWith("FOP0115")
                                    || this.Tag.ToString().StartsWith("FOP0127")
                                    || this.Tag.ToString().StartsWith("FOP0122"))
                            {
                                // This group also needs PROCESS_STATUS "DELIVERED" and a status
                                // other than "CLOSED" before SELECT becomes "Y".
                                if (((GsCheckBox)sender).Tag != null && ((GsCheckBox)sender).Tag.ToString() == "DUP_FLAG")
                                {
                                    chkbxDuplicateFlage.IsChecked = true;
                                    (datagridLevel1.SelectedItem as DataRowView).Row["DUP_FLAG"] = "Y";

                                    Mouse.OverrideCursor = Cursors.Wait;

                                    LoadData(intRecordFrom, int.MaxValue);

                                    Mouse.OverrideCursor = null;
                                }
                                else if ((datagridLevel1.SelectedItem as DataRowView).Row["CURRENT_CUSTOM_STATUS"].ToString() != "CLOSED" && (datagridLevel1.SelectedItem as DataRowView).Row["PROCESS_STATUS"].ToString() == "DELIVERED")
                                {
                                    (datagridLevel1.SelectedItem as DataRowView).Row["SELECT"] = "Y";
                                }
                                else
                                {
                                    (datagridLevel1.SelectedItem as DataRowView).Row["SELECT"] = "N";
                                }
                            }
                            else if (this.Tag.ToString().StartsWith("FOP0223")
                                    || this.Tag.ToString().StartsWith("FOP0123"))
                            {
                                // This group needs PROCESS_STATUS "COLLECTED" instead.
                                if (((GsCheckBox)sender).Tag != null && ((GsCheckBox)sender).Tag.ToString() == "DUP_FLAG")
                                {
                                    chkbxDuplicateFlage.IsChecked = true;
                                    (datagridLevel1.SelectedItem as DataRowView).Row["DUP_FLAG"] = "Y";

                                    Mouse.OverrideCursor = Cursors.Wait;

                                    LoadData(intRecordFrom, int.MaxValue);

                                    Mouse.OverrideCursor = null;
                                }
                                else if ((datagridLevel1.SelectedItem as DataRowView).Row["CURRENT_CUSTOM_STATUS"].ToString() != "CLOSED" && (datagridLevel1.SelectedItem as DataRowView).Row["PROCESS_STATUS"].ToString() == "COLLECTED")
                                {
                                    (datagridLevel1.SelectedItem as DataRowView).Row["SELECT"] = "Y";
                                }
                                else
                                {
                                    (datagridLevel1.SelectedItem as DataRowView).Row["SELECT"] = "N";
                                }
                            }
                            else
                            {
                                // Screens outside the listed groups select the row with no status
                                // check, but only when the table has a SELECT column. Ticking a
                                // DUP_FLAG box on these screens also lands here, so it writes
                                // SELECT and not DUP_FLAG.
                                if ((datagridLevel1.SelectedItem as DataRowView).Row.Table.Columns.Contains("SELECT"))
                                {
                                    (datagridLevel1.SelectedItem as DataRowView).Row["SELECT"] = "Y";
                                }
                            }
                        }
                        else
                        {
                            // Unticking REFERENCE_1 is allowed only while SURVEY_FLAG is "NO". In
                            // that case it writes "N" and stops.
                            if (this.Tag.ToString().StartsWith("FOP0111")
                                    || this.Tag.ToString().StartsWith("FOP0125")
                                    || this.Tag.ToString().StartsWith("FOP0120"))
                            {
                                if (((GsCheckBox)sender).Tag != null && ((GsCheckBox)sender).Tag.ToString() == "REFERENCE_1" && (datagridLevel1.SelectedItem as DataRowView)["SURVEY_FLAG"].ToString()=="NO")
                                {
                                    (datagridLevel1.SelectedItem as DataRowView).Row["REFERENCE_1"] = "N";
                                    return;
                                }
                            }

                            // Unticking the duplicate flag is handled on every screen, unlike
                            // ticking, which reaches DUP_FLAG only on the listed screen groups. It
                            // clears chkbxDuplicateFlage and the row's DUP_FLAG, then reloads the
                            // same way.
                            if (((GsCheckBox)sender).Tag != null && ((GsCheckBox)sender).Tag.ToString() == "DUP_FLAG")
                            {
                                chkbxDuplicateFlage.IsChecked = false;
                                (datagridLevel1.SelectedItem as DataRowView).Row["DUP_FLAG"] = "N";

                                Mouse.OverrideCursor = Cursors.Wait;

                                LoadData(intRecordFrom, int.MaxValue);

                                Mouse.OverrideCursor = null;
                            }
                            else
                            {
                                // On this group, REFERENCE_1 cannot be unticked when SURVEY_FLAG
                                // is anything but "NO". The row is set back to "Y" and the survey
                                // message is shown.
                                if (this.Tag.ToString().StartsWith("FOP0111")
                                    || this.Tag.ToString().StartsWith("FOP0125")
                                    || this.Tag.ToString().StartsWith("FOP0120"))
                                {
                                    if (((GsCheckBox)sender).Tag != null && ((GsCheckBox)sender).Tag.ToString() == "REFERENCE_1")
                                    {
                                        (datagridLevel1.SelectedItem as DataRowView).Row["REFERENCE_1"] = "Y";

                                        CommonFunctions.ShowSystemMessage("SYS_MSG_CLS_00529", "the survey already created for this transaction.");
                                        return;
                                    }
                                }

                                // Any other box clears SELECT when the column exists. Unlike
                                // selecting, deselecting applies no status check.
                                if ((datagridLevel1.SelectedItem as DataRowView).Row.Table.Columns.Contains("SELECT"))
                                {
                                    (datagridLevel1.SelectedItem as DataRowView).Row["SELECT"] = "N";
                                }
                            }
                        }
                    }
                    else if (datagridLevel1.SelectedItem != null && datagridLevel1.SelectedItem == CollectionView.NewItemPlaceholder)
                    {
                        // With the placeholder selected there is no row to store into, so the
                        // box's own input value is reset to "N". A DUP_FLAG box still drives
                        // chkbxDuplicateFlage and a reload. If IsChecked is null, neither branch
                        // changes chkbxDuplicateFlage, but the reload still runs.
                        objCheckBox.GsInputValue = "N";

                        if (((GsCheckBox)sender).Tag != null && ((GsCheckBox)sender).Tag.ToString() == "DUP_FLAG")
                        {
                            if (((GsCheckBox)sender).IsChecked == false)
                            {
                                chkbxDuplicateFlage.IsChecked = false;
                            }
                            else
                            {
                                if (((GsCheckBox)sender).IsChecked == true)
                                {
                                    chkbxDuplicateFlage.IsChecked = true;
                                }
                            }

                            Mouse.OverrideCursor = Cursors.Wait;

                            LoadData(intRecordFrom, int.MaxValue);

                            Mouse.OverrideCursor = null;
                        }
                    }
                    else if (((GsCheckBox)sender).Tag != null && ((GsCheckBox)sender).Tag.ToString() == "DUP_FLAG")
                    {
                        // Reached when nothing is selected or the selection is not a DataRowView.
                        // The DUP_FLAG box behaves as in the placeholder case, mirroring its state
                        // and reloading.
                        if (((GsCheckBox)sender).IsChecked == false)
                        {
                            chkbxDuplicateFlage.IsChecked = false;
                        }
                        else
                        {
                            if (((GsCheckBox)sender).IsChecked == true)
                            {
                                chkbxDuplicateFlage.IsChecked = true;
                            }
                        }

                        Mouse.OverrideCursor = Cursors.Wait;

                        LoadData(intRecordFrom, int.MaxValue);

                        Mouse.OverrideCursor = null;
                    }
                }
            }
            catch (Exception Ex)
            {
                CommonFunctions.ShowException(Ex);
                Ex = null;
            }
        }

        #endregion

        #region DataGrid Events

        /// <summary>
        /// Runs on each selection change. The shared selection logic runs first, then default
        /// values, then control enabling, then the record counter.
        /// </summary>
        private void DataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                // Running this first keeps the shared state in CommonFunctions in line with the
                // new selection before any of it is read below.
                CommonFunctions.DataGrid_SelectionChanged();

                // objDataGridCurrent is shared and can be null before any grid has been made
                // current. Default values are not loaded while the current item is the placeholder
                // row.
                if (CommonFunctions.objDataGridCurrent != null && CommonFunctions.objDataGridCurrent.CurrentItem != CollectionView.NewItemPlaceholder)
                {
                    CommonFunctions.LoadDefaultValues();
                }

                // Control enabling follows CheckTransStatus: mode 2 when it returns true,
                // otherwise mode 1.
                if (CheckTransStatus())
                {
                    CommonFunctions.CtrlsEnabled(2);
                }
                else
                {
                    CommonFunctions.CtrlsEnabled(1);
                }
                if (datagridLevel1.Items.Count > 0)
                {
                    if (intTotalRecord > 0)
                    {
                        // The counter shows SelectedIndex offset by intRecordFrom, over intTotal.
                        // With intRecordFrom 51 and the first displayed row selected (index 0), it
                        // reads "51/" followed by intTotal. It is written only when intTotalRecord
                        // is positive; otherwise the previous text stays.
                        lblRecords.Content = (datagridLevel1.SelectedIndex + intRecordFrom).ToString() + "/" + intTotal;
                    }
                }
                else
                {
                    // An empty grid clears the counter.
                    lblRecords.Content = "";
                }
            }
            catch (Exception Ex)
            {
                CommonFunctions.ShowException(Ex);
            }
        }

        /// <summary>
        /// Handles focus arriving at the grid. A pending double-click is dealt with first;
        /// otherwise, when focus lands on a cell, this grid becomes current, editing starts and a
        /// batch number may be prefilled.
        /// </summary>
        private void DataGrid_GotFocus(object sender, RoutedEventArgs e)
        {
            try
            {
                // boolDoubleClick is a one-shot shared flag. Clearing it here means only the first
                // GotFocus after it is set is redirected to the control named by the focused
                // element's Tag.
                if (CommonFunctions.boolDoubleClick)
                {
                    CommonFunctions.boolDoubleClick = false;

                    if (CommonFunctions.objFrameworkElementFocus != null)
                    {
                        CommonFunctions.DataGridControlRetriveFocus(CommonFunctions.objFrameworkElementFocus.Tag.ToString());
                    }

                    // Marking the event handled stops it routing further. Later code in this
                    // method also checks e.Handled before prefilling.
                    e.Handled = true;
                }
                else if (e.OriginalSource is DataGridCell)
                {
                    // Control enabling is recomputed on every cell focus, in the same way as on a
                    // selection change.
                    if (CheckTransStatus())
                    {
                        CommonFunctions.CtrlsEnabled(2);
                    }
                    else
                    {
                        CommonFunctions.CtrlsEnabled(1);
                    }

                    // When a different grid receives focus it becomes the shared current grid, and
                    // the shared selection logic reruns so the other shared state follows it.
                    if (sender is DataGrid && CommonFunctions.objDataGridCurrent != (DataGrid)sender)
                    {
                        CommonFunctions.objDataGridCurrent = (DataGrid)sender;

                        CommonFunctions.DataGrid_SelectionChanged();
                    }

                    if (CommonFunctions.objDataGridCurrent.CurrentItem != CollectionView.NewItemPlaceholder)
                    {
                        // boolRowHeader is true after a press on a header border;
                        // PreviewMouseLeftButtonDown sets it and mouse-up clears it. Editing is
                        // not started in that case.
                        if (!boolRowHeader)
                        {
                            CommonFunctions.objDataGridCurrent.BeginEdit();
                        }

                        if (CommonFunctions.objTextBoxCurrent != null)
                        {
                            // Selecting all the text lets the next keystroke replace the cell
                            // value.
                            CommonFunctions.objTextBoxCurrent.SelectAll();
                        }

                        // The batch-number prefill applies only when all of these hold: the
                        // application name contains "G8CLSR1V12", the current text box's Tag is
                        // BATCH_NO and the box is empty, and the screen is one of the six listed
                        // below.
                        if (CommonFunctions.stringApplicationName.Contains("G8CLSR1V12"))
                        {
                            if (!e.Handled && CommonFunctions.objTextBoxCurrent != null && CommonFunctions.objTextBoxCurrent.Tag != null)
                            {
                                if (CommonFunctions.objTextBoxCurrent.Tag.ToString() == "BATCH_NO")
                                {
                                    if (this.Tag.ToString().StartsWith("FOP0111")
                                        || this.Tag.ToString().StartsWith("FOP0221")
                                        || this.Tag.ToString().StartsWith("FOP0125")
                                        || this.Tag.ToString().StartsWith("FOP0115")
                                        || this.Tag.ToString().StartsWith("FOP0223")
                                        || this.Tag.ToString().StartsWith("FOP0127"))
                                    {
                                        if (CommonFunctions.objTextBoxCurrent.Text.Trim().Length == 0
                                        && CommonFunctions.objDataGridCurrent != null && CommonFunctions.objDataGridCurrent.SelectedItem != null
                                        && CommonFunctions.objDataGridCurrent.SelectedItem is DataRowView
                                        && (CommonFunctions.objDataGridCurrent.SelectedItem as DataRowView).Row.Table.Columns.Contains("AIRWAY_BILL_NO"))
                                        {
                                            // The prefill is the row's AIRWAY_BILL_NO followed by
                                            // a hyphen, so "12345" becomes "12345-".
                                            // boolFieldChangeByKeyIn is set to true alongside it.
                                            CommonFunctions.objTextBoxCurrent.Text = (CommonFunctions.objDataGridCurrent.SelectedItem as DataRowView).Row["AIRWAY_BILL_NO"].ToString() + "-";
                                            CommonFunctions.boolFieldChangeByKeyIn = true;
                                        }
                                    }
                                }
                            }
                        }
                    }

                }
            }
            catch (Exception Ex)
            {
                CommonFunctions.ShowException(Ex);
                Ex = null;
            }
        }

        /// <summary>
        /// Cancels edits on image columns unless a mouse press came just before (boolMouseDown) or
        /// find mode is on. The column is cast to GsDataGridTemplateColumn, so any other column
        /// type throws and ends up in the catch.
        /// </summary>
        private void DataGrid_BeginningEdit(object sender, DataGridBeginningEditEventArgs e)
        {
            try
            {
                if (((GsDataGridTemplateColumn)e.Column).GsFieldTypes == GsDataGridTemplateColumn._FieldTypes.Image && !boolMouseDown && !CommonFunctions.boolFind)
                {
                    e.Cancel = true;
                    // After cancelling, focus is returned by calling DataGridControlRetriveFocus.
                    // On the listed screens it is called with no argument; elsewhere it is given
                    // the column's SortMemberPath.
                    if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0111")
                        || this.Tag.ToString().StartsWith("FOP0125")
                        || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0120")
                        || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0221")
                        || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0121")
                        || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0115")
                        || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0127")
                        || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0122")
                        || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0223")
                        || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0123"))
                    {
                        CommonFunctions.DataGridControlRetriveFocus();
                    }
                    else
                    {
                        CommonFunctions.DataGridControlRetriveFocus(e.Column.SortMemberPath);
                    }
                }
            }
            catch (Exception Ex)
            {
                CommonFunctions.ShowException(Ex);
                Ex = null;
            }
            finally
            {
                // PreviewMouseLeftButtonDown sets boolMouseDown in its finally, and it is cleared
                // here whatever happens. So the flag covers only the first edit that follows one
                // press.
                boolMouseDown = false;
            }
        }

        private void DataGrid_CellEditEnding(object sender, DataGridCellEditEndingEventArgs e)
        {
            try
            {
                // The shared cell update runs before the batch lookup, on every cell edit.
                CommonFunctions.DataGrid_CellUpdate();
                if (e != null && e.Column != null && e.Column.SortMemberPath != null
                    && e.Column.SortMemberPath == "BATCH_NO" && e.Row != null && (e.Row.Item as DataRowView).Row[e.Column.SortMemberPath].ToString().Length > 0 && datagridLevel1.SelectedItem != null && datagridLevel1.SelectedItem is DataRowView)
                {
                    // When a non-empty BATCH_NO cell finishes editing on one of these screens,
                    // GetAirwayBillDetails is called. The emptiness test reads the edited row, but
                    // the value passed is read from the grid's selected row.
                    if (this.Tag.ToString().StartsWith("FOP0111")
                    || this.Tag.ToString().StartsWith("FOP0125")
                    || this.Tag.ToString().StartsWith("FOP0120")
                    || this.Tag.ToString().StartsWith("FOP0221")
                    || this.Tag.ToString().StartsWith("FOP0121")
                    || this.Tag.ToString().StartsWith("FOP0115")
                    || this.Tag.ToString().StartsWith("FOP0127")
                    || this.Tag.ToString().StartsWith("FOP0223")
                    || this.Tag.ToString().StartsWith("FOP0122")
                    || this.Tag.ToString().StartsWith("FOP0123"))
                    {
                        GetAirwayBillDetails((datagridLevel1.SelectedItem as DataRowView)["BATCH_NO"].ToString());
                    }
                }
            }
            catch (Exception Ex)
            {
                CommonFunctions.ShowException(Ex);
                Ex = null;
            }
        }

        /// <summary>
        /// Replaces the grid's own sort with a reload ordered by stringOrderBy. e.Handled is set in
        /// both branches, so the grid never reorders its loaded items itself. If ConfirmSaveChanges
        /// returns false, the click is swallowed and the order stays as it was.
        /// </summary>
        private void DataGrid_Sorting(object sender, DataGridSortingEventArgs e)
        {
            try
            {
                if (CommonFunctions.ConfirmSaveChanges() == false)
                {
                    e.Handled = true;
                }
                else
                {
                    e.Handled = true;

                    // The listed screens order by the query alias from GetAliasName rather than by
                    // binding path. Sort clicks on their SELECT and DOCUMENT_ATTACHED columns are
                    // ignored entirely.
                    if (this.Tag.ToString().StartsWith("FCL0508")
                    || this.Tag.ToString().StartsWith("FOP0111")
                    || this.Tag.ToString().StartsWith("FOP0125")
                    || this.Tag.ToString().StartsWith("FOP0120")
                    || this.Tag.ToString().StartsWith("FOP0221")
                    || this.Tag.ToString().StartsWith("FOP0121")
                    || this.Tag.ToString().StartsWith("FOP0115")
                    || this.Tag.ToString().StartsWith("FOP0127")
                    || this.Tag.ToString().StartsWith("FOP0223")
                    || this.Tag.ToString().StartsWith("FOP0117")
                    || this.Tag.ToString().StartsWith("FOP0118")
                    || this.Tag.ToString().StartsWith("FOP0135")
                    || this.Tag.ToString().StartsWith("FOP0119")
                    || this.Tag.ToString().StartsWith("FWM0409")
                    || this.Tag.ToString().StartsWith("FOP0122")
                    || this.Tag.ToString().StartsWith("FOP0123")
                    || this.Tag.ToString().StartsWith("FOP0229")
                    || this.Tag.ToString().StartsWith("FCL0525")
                    || this.Tag.ToString().StartsWith("FCL0124"))
                    {
                        if (e.Column.SortMemberPath.ToString() != "SELECT" && e.Column.SortMemberPath.ToString() != "DOCUMENT_ATTACHED")
                        {
                            // The first click on a column sorts ascending by the column's query
                            // alias. Later clicks on it alternate between ascending and
                            // descending, for example "X", then "X desc", then "X". On these
                            // screens the remembered column is stored and compared as the alias.
                            if (stringOrderByColumn != GetAliasName(e))
                            {
                                stringOrderByColumn = GetAliasName(e);
                                stringOrderBy = GetAliasName(e);
                            }
                            else
                            {
                                if (stringOrderBy == null || stringOrderBy.EndsWith("desc"))
                                {
                                    stringOrderBy = GetAliasName(e);
                                }
                                else
                                {
                                    stringOrderBy = GetAliasName(e) + " desc";
                                }
                            }
                            // QTY_DESC and GR_WEIGHT_DESC still update the remembered order but
                            // trigger no reload, so their order only takes effect at the next
                            // LoadData call.
                            if (e.Column.SortMemberPath.ToString() != "QTY_DESC" && e.Column.SortMemberPath.ToString() != "GR_WEIGHT_DESC")
                            {
                                LoadData(intRecordFrom, intRecordTo);
                            }
                        }
                    }
                    else
                    {
                        // Other screens order by SortMemberPath directly, with the same
                        // first-ascending-then-alternate rule. stringOrderByColumn therefore holds
                        // an alias on the listed screens and a binding path here.
                        if (stringOrderByColumn != e.Column.SortMemberPath.ToString())
                        {
                            stringOrderByColumn = e.Column.SortMemberPath.ToString();
                            stringOrderBy = e.Column.SortMemberPath.ToString();
                        }
                        else
                        {
                            if (stringOrderBy == null || stringOrderBy.EndsWith("desc"))
                            {
                                stringOrderBy = e.Column.SortMemberPath.ToString();
                            }
                            else
                            {
                                stringOrderBy = e.Column.SortMemberPath.ToString() + " desc";
                            }
                        }

                        // The reload keeps the current range, intRecordFrom to intRecordTo.
                        LoadData(intRecordFrom, intRecordTo);
                    }
                }
            }
            catch (Exception Ex)
            {
                CommonFunctions.ShowException(Ex);
                Ex = null;
            }
        }

        /// <summary>
        /// Clears the header-press marker when the button is released. On the six listed screens it
        /// also reapplies control enabling from the selected row's TRANS_STATUS_FLAGS.
        /// </summary>
        private void DataGrid_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            try
            {
                boolRowHeader = false;

                if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0111")
                        || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0221")
                        || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0125")
                        || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0115")
                        || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0223")
                        || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0127")
                    )
                {
                    if (datagridLevel1.SelectedItem != null && datagridLevel1.SelectedItem is DataRowView
                    && (datagridLevel1.SelectedItem as DataRowView).Row.Table.Columns.Contains("TRANS_STATUS_FLAGS"))
                    {
                        // The flag is compared as upper-cased text, so "True" or "TRUE" gives mode
                        // 2, and anything else, including an empty value, gives mode 1. Rows
                        // without the column leave the controls as they are.
                        if ((datagridLevel1.SelectedItem as DataRowView).Row["TRANS_STATUS_FLAGS"].ToString().ToUpper() == "TRUE")
                        {
                            CommonFunctions.CtrlsEnabled(2);
                        }
                        else
                        {
                            CommonFunctions.CtrlsEnabled(1);
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                CommonFunctions.ShowException(Ex);
            }
        }

        private void DataGrid_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // Header detection compares the original source's ToString() text against the
                // theme's header border type name, relying on ToString() returning the full type
                // name. Presses on cells go to the shared mouse-down handler. Presses on a header
                // border only focus the current grid and refresh its layout.
                if (e.OriginalSource.ToString() != "Microsoft.Windows.Themes.DataGridHeaderBorder")
                {
                    CommonFunctions.DataGrid_PreviewMouseButtonDown(sender, e);
                }
                else
                {
                    CommonFunctions.objDataGridCurrent.Focus();
                    CommonFunctions.objDataGridCurrent.UpdateLayout();
                }

                // This test uses Contains where the one above uses equality. boolRowHeader is read
                // in GotFocus to skip BeginEdit, and it is reset on mouse-up.
                if (e.OriginalSource.ToString().Contains("Microsoft.Windows.Themes.DataGridHeaderBorder"))
                {
                    boolRowHeader = true;
                }
            }
            catch (Exception Ex)
            {
                CommonFunctions.ShowException(Ex);
                Ex = null;
            }
            finally
            {
                // boolMouseDown is raised for every left press, including header presses and
                // presses whose handling threw. DataGrid_BeginningEdit consumes it.
                boolMouseDown = true;
            }
        }

        private void DataGrid_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // While boolSearch is set, the shared key handling is skipped and only the grid's
                // default key behaviour applies.
                if (!boolSearch)
                {
                    CommonFunctions.DataGrid_PreviewKeyDown(e);
                }
            }
            catch (Exception Ex)
            {
                CommonFunctions.ShowException(Ex);
                Ex = null;
            }
        }

        private void DataGrid_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // After Up or Down, a focused GsTextBox has all its text selected, so typing
                // replaces the value on the newly current row.
                if (e.Key == Key.Up || e.Key == Key.Down)
                {
                    if (CommonFunctions.objFrameworkElementFocus is GsTextBox)
                    {
                        (CommonFunctions.objFrameworkElementFocus as GsTextBox).SelectAll();
                    }
                }

                // In insert mode, pressing Down onto the placeholder moves the selection back one
                // row and adds a row through InsertNewRow, instead of leaving the placeholder
                // current. With four data rows plus the placeholder, index 4 becomes 3 before the
                // insert. The Items.Count test keeps this from running on a grid with no items.
                if (!boolSearch && e.Key == Key.Down
                    && CommonFunctions.boolInsert && CommonFunctions.objDataGridCurrent != null
                    && CommonFunctions.objDataGridCurrent.CurrentItem == CollectionView.NewItemPlaceholder
                    && CommonFunctions.objDataGridCurrent.Items.Count > 0)
                {
                    CommonFunctions.objDataGridCurrent.SelectedIndex = CommonFunctions.objDataGridCurrent.SelectedIndex - 1;

                    InsertNewRow();
                }
            }
            catch (Exception Ex)
            {
                CommonFunctions.ShowException(Ex);
            }
        }

        #endregion
    }
}
