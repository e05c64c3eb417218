/*
 * Handles the mouse, keyboard, focus, edit, scroll and tab events of the sales order window's
 * four-level grids, routing most work through static state on CommonFunctions. The handlers keep
 * CommonFunctions.objDataGridCurrent pointing at the grid being worked in, then recompute button
 * and control enablement through VerifyPOSSOConfirmedR1V21 and CtrlsEnabled. Instance flags carry
 * information between events that fire in sequence: boolMouseDown is set by a left press and
 * cleared once BeginningEdit has run, boolRowHeader marks a header press until the next mouse-up,
 * and boolScanBarcode, set when a line quantity or price edit ends, sends focus back to txtProduct
 * on the next grid focus. Edits to line rows in datagridLevel2 can merge a duplicate BEI_ID row
 * into an existing one and recalculate amounts through AmountCalclutation.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Input;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Controls.Primitives;
using Evtaren.UserControls;
using Evtaren.G8CLS.ValidatationLibrary;
using Evtaren.G8CLS.ClientLibrary;

namespace Evtaren.G8CLS.Browser
{
    /// <summary>
    /// POS SO
    /// </summary>

    public partial class FPS0101R1V21_POSSalesOrders : Window
    {
        #region Datagrid Controls

        #region PreviewMouseLeftButtonUp events handling

        /// <summary>
        /// On mouse-up outside a column header, keeps the product or service point text in
        /// stringLostFocusValue, refreshes the confirmation-based button state, and for
        /// datagridLevel4 picks the control set from the selected row's POSTED value.
        /// </summary>
        private void DataGrid_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // Column header clicks skip this block but still reach the datagridLevel3 check
                // and the boolRowHeader reset below.
                if (!(e.OriginalSource is DataGridColumnHeader))
                {
                    if (CommonFunctions.objTextBoxCurrent != null)
                    {
                        // Only txtProduct and txtFromServicePoint are captured; when their trimmed
                        // text is blank, stringLostFocusValue keeps its earlier value.
                        if (((FrameworkElement)CommonFunctions.objTextBoxCurrent).Name == "txtProduct" || ((FrameworkElement)CommonFunctions.objTextBoxCurrent).Name == "txtFromServicePoint")
                        {
                            if (((TextBox)CommonFunctions.objTextBoxCurrent).Text.Trim().Length > 0)
                            {
                                CommonFunctions.stringLostFocusValue = ((TextBox)CommonFunctions.objTextBoxCurrent).Text.Trim();
                            }
                        }
                    }

                    CommonFunctions.VerifyPOSSOConfirmedR1V21(null, datagridLevel1, datagridLevel2, 
                        datagridLevel3, datagridLevel4, btnConfirm, btnSend, BtnPost, btnGeneratePO,
                        btnReturn, btnAdd, btnDelete, btnSave, btnPrint, btnReportPreview, btnCorporateSO,
                        btnHold);

                    if (CommonFunctions.objDataGridCurrent == datagridLevel4)
                    {
                        // A selected row with POSTED equal to "N" gets set 3; any other value, or
                        // a selection that is not a DataRowView such as the new-item placeholder,
                        // gets set 10 followed by set 2.
                        if (CommonFunctions.objDataGridCurrent.SelectedItem is DataRowView &&
                                ((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row["POSTED"].ToString() == "N")
                        {
                            CommonFunctions.CtrlsEnabled(3);
                        }
                        else
                        {
                            CommonFunctions.CtrlsEnabled(10);
                            CommonFunctions.CtrlsEnabled(2);
                        }

                    }
                }

                if (CommonFunctions.objDataGridCurrent == datagridLevel3)
                {
                    CommonFunctions.objDataGridCurrent = datagridLevel3;
                    CommonFunctions.CtrlsEnabled(11);
                }

                // Clears the header-press flag set in PreviewMouseLeftButtonDown, so a later focus
                // change is not treated as coming from a header click.
                boolRowHeader = false;
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }

        }

        private void DataGrid_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Up and Down arrows re-select the text of a focused GsTextBox so typing replaces
                // it, then refresh button state for the newly selected row.
                if (e.Key == Key.Up || e.Key == Key.Down)
                {
                    if (CommonFunctions.objFrameworkElementFocus is GsTextBox)
                    {
                        ((GsTextBox)(CommonFunctions.objFrameworkElementFocus as GsTextBox)).SelectAll();
                    }
                    CommonFunctions.VerifyPOSSOConfirmedR1V21(null, datagridLevel1, datagridLevel2,
                        datagridLevel3, datagridLevel4, btnConfirm, btnSend, BtnPost, btnGeneratePO,
                        btnReturn, btnAdd, btnDelete, btnSave, btnPrint, btnReportPreview, btnCorporateSO,
                        btnHold);
                }
                // Pressing Down onto the new-item placeholder adds a row, but not while a search
                // is active, not when CheckProcessStatus on the header grid fails, and not in
                // datagridLevel3. A null current grid throws here and the exception is reported
                // through ShowException.
                if (!CommonFunctions.boolSearch && e.Key == Key.Down && CommonFunctions.objDataGridCurrent.CurrentItem == CollectionView.NewItemPlaceholder)
                {
                    if (CommonFunctions.CheckProcessStatus(datagridLevel1, "PROCESS_STATUS") && CommonFunctions.objDataGridCurrent != datagridLevel3)
                    {
                        InsertNewRow();
                    }
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }
        #endregion

        #region DataGrid_GotFocus events handling
        /// <summary>
        /// Focus handling has three exclusive branches: a pending double-click, focus on tabLevel1,
        /// or focus arriving on a grid cell; the confirmation refresh at the end runs after any of
        /// them.
        /// </summary>
        private void DataGrid_GotFocus(object sender, RoutedEventArgs e)
        {
            try
            {
                // boolDoubleClick is one-shot: it is cleared here, focus goes back to the control
                // named by the focused element's Tag, and the event is marked handled. A null Tag
                // throws and is caught below.
                if (CommonFunctions.boolDoubleClick)
                {
                    CommonFunctions.boolDoubleClick = false;
                    if (CommonFunctions.objFrameworkElementFocus != null)
                    {
                        CommonFunctions.DataGridControlRetriveFocus(CommonFunctions.objFrameworkElementFocus.Tag.ToString());
                    }
                    e.Handled = true;
                }
                else if (sender != null && sender == tabLevel1 && CommonFunctions.objDataGridCurrent != null
                    && CommonFunctions.objDataGridCurrent != datagridLevel1)
                {
                    // Switching to tabLevel1 makes datagridLevel1 current and applies set 15 then
                    // set 0; this only happens when another grid was current, so repeated focus
                    // does not reapply them.
                    CommonFunctions.objDataGridCurrent = datagridLevel1;
                    CommonFunctions.CtrlsEnabled(15);
                    CommonFunctions.CtrlsEnabled(0);
                }
                else if (e != null && e.OriginalSource is DataGridCell)
                {
                    // Focus entering a cell of a different grid makes that grid current, refreshes
                    // selection state, applies set 16, then set 3 when CheckProcessStatus passes,
                    // or set 4 only if that grid has a selected item.
                    if (sender != null && sender is DataGrid && CommonFunctions.objDataGridCurrent != null &&
                        CommonFunctions.objDataGridCurrent != (DataGrid)sender)
                    {
                        CommonFunctions.objDataGridCurrent = (DataGrid)sender;
                        CommonFunctions.DataGrid_SelectionChanged();
                        CommonFunctions.CtrlsEnabled(16);

                        if (CommonFunctions.CheckProcessStatus(datagridLevel1, "PROCESS_STATUS"))
                        {
                            CommonFunctions.CtrlsEnabled(3);
                        }
                        else if(CommonFunctions.objDataGridCurrent.SelectedItem != null)
                        {

                            CommonFunctions.CtrlsEnabled(4);
                        }
                    }
                    // Editing starts on any real row, but never on the placeholder, never in
                    // datagridLevel1, and not when the focus came from a header press.
                    if (CommonFunctions.objDataGridCurrent != null &&
                        CommonFunctions.objDataGridCurrent.CurrentItem != CollectionView.NewItemPlaceholder)
                    {
                        if (!boolRowHeader && CommonFunctions.objDataGridCurrent != datagridLevel1)
                            CommonFunctions.objDataGridCurrent.BeginEdit();
                        if (CommonFunctions.objTextBoxCurrent != null)
                        {
                            // After a quantity or price edit has set boolScanBarcode, focus jumps
                            // to txtProduct once and the flag is cleared, so later focus changes
                            // just select the current text box contents.
                            if (boolScanBarcode)
                            {
                                CommonFunctions.objTextBoxCurrent = txtProduct;
                                txtProduct.Focus();
                                boolScanBarcode = false;
                            }
                            else
                            {
                                ((TextBoxBase)CommonFunctions.objTextBoxCurrent).SelectAll();
                            }
                        }
                    }
                }
                // Runs after whichever branch above was taken, including the handled double-click
                // case, whenever the header grid has a DataRowView selected.
                if (datagridLevel1.SelectedItem is DataRowView)
                {
                    CommonFunctions.VerifyPOSSOConfirmedR1V21(null, datagridLevel1, datagridLevel2,
                        datagridLevel3, datagridLevel4, btnConfirm, btnSend, BtnPost, btnGeneratePO,
                        btnReturn, btnAdd, btnDelete, btnSave, btnPrint, btnReportPreview, btnCorporateSO,
                        btnHold);

                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }
        #endregion

        #region BeginningEdit Event Handling

        /// <summary>
        /// Cancels edits of LOV columns that were not started by a mouse press, and sends focus to
        /// the column's LOV control by its SortMemberPath instead. Mouse-started edits and find
        /// mode pass through unchanged.
        /// </summary>
        private void DataGrid_BeginningEdit(object sender, DataGridBeginningEditEventArgs e)
        {
            try
            {
                try
                {
                    // A column that is not a GsDataGridTemplateColumn makes the cast null and
                    // throws; the inner catch reports it and the finally block still runs.
                    if (e != null && e.Column != null && e.Column.SortMemberPath != null && (e.Column as GsDataGridTemplateColumn).GsFieldTypes == GsDataGridTemplateColumn._FieldTypes.LOV && !boolMouseDown && !CommonFunctions.boolFind)
                    {
                        e.Cancel = true;
                        CommonFunctions.DataGridControlRetriveFocus(e.Column.SortMemberPath);
                    }
                }
                catch (Exception ex)
                {
                    CommonFunctions.ShowException(ex);
                    ex = null;
                }
            }
            finally
            {
                // Clearing boolMouseDown here means only the edit that directly follows a mouse
                // press is exempt from the LOV redirect.
                boolMouseDown = false;
            }
        }
        #endregion

        /// <summary>
        /// Works in two stages. The first runs for line rows in datagridLevel2 while the header is
        /// PENDING, applying the fast-moving discount lookup and merging a row whose BEI_ID
        /// duplicates another line; the second runs for TextBox-type columns and arms
        /// boolScanBarcode. Both stages end in amount recalculation.
        /// </summary>
        private void DataGrid_CellEditEnding(object sender, DataGridCellEditEndingEventArgs e)
        {
            double decqty = 0;  // current grid
            // Unit price of the matched row, used to rebuild its TOTAL_AMT after merging.
            double decunitprice = 0;
            double modqty = 0; //grid before entering item 
            DataRow[] dataRows = null;
            try
            {
                // The shared cell update runs first for every edit, before the checks below read
                // objDataRowCurrent.
                CommonFunctions.DataGrid_CellUpdate();
                if ((CommonFunctions.objDataGridCurrent != null) && CommonFunctions.objDataGridCurrent.Name.ToString().Contains("datagridLevel2") &&
                            (CommonFunctions.objDataGridCurrent.SelectedItem is DataRowView) && (CommonFunctions.objDataRowCurrent.RowState != DataRowState.Deleted) && (CommonFunctions.objDataRowCurrent.RowState != DataRowState.Detached) && datagridLevel1.SelectedItem is DataRowView &&
                             ((DataRowView)datagridLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() == "PENDING")
                {
                    if (e != null && e.Row.Item is DataRowView && (e.Row.Item as DataRowView).Row.RowState != DataRowState.Detached && (e.Row.Item as DataRowView).Row.RowState != DataRowState.Deleted && e.Column != null && e.Column.SortMemberPath != null)
                    {
                        if (e.Column.SortMemberPath == "QTY" || e.Column.SortMemberPath == "BEI_ID")
                        {
                            // Requires the shared update flag and a non-empty new value in the
                            // edited column; an edit that leaves the cell empty skips discount and
                            // merge.
                            if (GsControlUpdated.boolUpdate && e.Row != null && (e.Row.Item as DataRowView).Row[e.Column.SortMemberPath].ToString().Length > 0)  //databinding with validation is cause non modifing for update
                            {
                                // The discount lookup receives the edited column name and runs
                                // only when the row's table has a UNIT_PRICE column; boolUpdate is
                                // set again afterwards so the recalculation step still sees an
                                // update.
                                if (((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("UNIT_PRICE"))
                                {
                                    //Fast Moving Start
                                    GSValidatation.RetrieveDiscAmt_SolveFastMoving((CommonFunctions.objDataGridCurrent.SelectedItem as DataRowView).Row, e.Column.SortMemberPath);
                                    GsControlUpdated.boolUpdate = true;
                                    //Fast Moving End
                                }


                                if (e.Column.SortMemberPath == "BEI_ID")
                                {
                                    // Looks through every row in t2 for a different line, by
                                    // PORDI_ID, that carries the same BEI_ID as the edited line;
                                    // the first match absorbs the edited line and the loop stops.
                                    dataRows = CommonFunctions.objDatasetTosave.Tables["t2"].Select();
                                    if (dataRows!=null)
                                    {
                                        foreach (DataRow dataRow in dataRows)
                                        {
                                            if (((DataRowView)datagridLevel2.SelectedItem).Row["PORDI_ID"].ToString() != dataRow["PORDI_ID"].ToString() && ((DataRowView)datagridLevel2.SelectedItem).Row["BEI_ID"].ToString() == dataRow["BEI_ID"].ToString())
                                            {
                                                // Example: a matched line with QTY 2, a header
                                                // DEFAULT_QTY of 1 and UNIT_PRICE 5 ends with QTY 3
                                                // and TOTAL_AMT 15. Text that does not parse counts
                                                // as 0.
                                                Double.TryParse(dataRow["QTY"].ToString(), out decqty);
                                                Double.TryParse(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["DEFAULT_QTY"].ToString(), out modqty);
                                                dataRow["QTY"] = decqty + modqty;
                                                DataRow drowDup = (e.Row.Item as DataRowView).Row;
                                                if (boolDoubleclick)
                                                {
                                                    boolDoubleclick = false;
                                                }
                                                // Removing the edited line from t2 detaches it, so
                                                // the grid drops it and the second stage below skips
                                                // it.
                                                CommonFunctions.objDatasetTosave.Tables["t2"].Rows.Remove(drowDup);
                                                Double.TryParse(dataRow["UNIT_PRICE"].ToString(), out decunitprice);
                                                dataRow["TOTAL_AMT"] = (decqty + modqty) * decunitprice;
                                                // Lines flagged "I" or "DEFAULT" keep their flag;
                                                // any other matched line is flagged "U".
                                                if (dataRow["DML_INDICATOR"].ToString() != "I" && dataRow["DML_INDICATOR"].ToString() != "DEFAULT")
                                                    dataRow["DML_INDICATOR"] = "U";
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // Called for every edit that passed the level2 and PENDING check, whatever the
                    // column; the called method filters by column itself.
                    KeyDownUpCellEditEnding(e);
                }

                // The second stage covers TextBox-type columns in any grid, but not during a mouse
                // press or find mode and only when the shared update flag is set. A non-template
                // column makes the cast null, which throws and is reported.
                if (e != null && e.Row.Item is DataRowView && (e.Row.Item as DataRowView).Row.RowState != DataRowState.Detached && (e.Row.Item as DataRowView).Row.RowState != DataRowState.Deleted && e.Column != null && (e.Column as GsDataGridTemplateColumn).GsFieldTypes == GsDataGridTemplateColumn._FieldTypes.TextBox && !boolMouseDown && !CommonFunctions.boolFind && GsControlUpdated.boolUpdate)
                {
                    if (CommonFunctions.objDataGridCurrent != null && CommonFunctions.objDataGridCurrent == datagridLevel2 &&
                           datagridLevel2.SelectedItem != null && datagridLevel2.SelectedItem is DataRowView && (CommonFunctions.objDataRowCurrent.RowState != DataRowState.Deleted) && (CommonFunctions.objDataRowCurrent.RowState != DataRowState.Detached)  && e.Column.SortMemberPath != null)
                    {
                        if (e.Column.SortMemberPath == "QTY" || e.Column.SortMemberPath == "UNIT_PRICE")
                        {
                            if (e.Row != null && e.Row != null && (e.Row.Item as DataRowView).Row[e.Column.SortMemberPath].ToString().Length > 0)
                            {
                                if ((datagridLevel2.SelectedItem as DataRowView)["QTY"].ToString() != CommonFunctions.stringPreviousValue || (datagridLevel2.SelectedItem as DataRowView)["UNIT_PRICE"].ToString() != CommonFunctions.stringPreviousValue)
                                {
                                    // Any header status other than DELIVERED arms boolScanBarcode,
                                    // so the next grid focus returns to txtProduct for the next
                                    // scan.
                                    if (datagridLevel1.SelectedItem is DataRowView && (datagridLevel1.SelectedItem as DataRowView)["PROCESS_STATUS"].ToString() != "DELIVERED")
                                    {
                                        boolScanBarcode = true;
                                    }
                                }
                            }
                        }
                    }
                    KeyDownUpCellEditEnding(e);
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }
        /// <summary>
        /// For QTY, UNIT_PRICE, DISC_AMT and REFERENCE_NO_1 edits, recalculates amounts on the
        /// edited row, saving the selected indexes before and restoring them after so that
        /// recalculation does not move the selection.
        /// </summary>
        private void KeyDownUpCellEditEnding(DataGridCellEditEndingEventArgs e)
        {
            try
            {
                if ((e != null) && (e.Column != null) && e.Column.SortMemberPath != null && GsControlUpdated.boolUpdate)
                {
                    if (e.Column.SortMemberPath == "QTY" || e.Column.SortMemberPath == "UNIT_PRICE" || e.Column.SortMemberPath == "DISC_AMT" || e.Column.SortMemberPath == "REFERENCE_NO_1")
                    {
                        CommonFunctions.GetSelectedIndex(this);
                        if (e.Row.Item is DataRowView && (e.Row.Item as DataRowView).Row != null && (e.Row.Item as DataRowView).Row.RowState != DataRowState.Detached && (e.Row.Item as DataRowView).Row.RowState != DataRowState.Deleted)
                        {
                            // Rows whose REFERENCE_6 is "Y" are not recalculated.
                            if ((e.Row.Item as DataRowView).Row["REFERENCE_6"].ToString() != "Y")
                            {
                                AmountCalclutation((e.Row.Item as DataRowView).Row, false);
                            }
                        }
                        else
                        {
                            // When the edited item is not a live DataRowView, the shared current
                            // row is recalculated instead.
                            AmountCalclutation(CommonFunctions.objDataRowCurrent, false);
                        }
                        CommonFunctions.SetSelectedIndex(this);
                    }
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }

        #region Datagrid Sorting Event Handling
        private void DataGrid_Sorting(object sender, DataGridSortingEventArgs e)
        {
        }
        #endregion

        /// <summary>
        /// Classifies a left press by the type name of its original source: a BulletDecorator sets
        /// boolBulletDecorator, and a DataGridHeaderBorder sets boolRowHeader and skips the shared
        /// mouse-down handling.
        /// </summary>
        private void DataGrid_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                if (e.OriginalSource.ToString().Contains("System.Windows.Controls.Primitives.BulletDecorator"))
                {
                    boolBulletDecorator = true;
                }
                else
                {
                    boolBulletDecorator = false;
                }
                if (e.OriginalSource.ToString().Contains("Microsoft.Windows.Themes.DataGridHeaderBorder"))
                {
                    boolRowHeader = true;
                }
                else
                {
                    CommonFunctions.DataGrid_PreviewMouseButtonDown(sender, e);
                }

                // A check box press acts on datagridLevel2's selected row, passing its QTY and
                // UNIT_PRICE, with unparsable values as 0, to ChkboxvalBulletDecorator.
                if (boolBulletDecorator)
                {
                    if (datagridLevel2.SelectedItem != null && datagridLevel2.SelectedItem is DataRowView)
                    {
                        double decqty = 0;
                        double decunitprice = 0;
                        Double.TryParse((datagridLevel2.SelectedItem as DataRowView).Row["QTY"].ToString(), out decqty);
                        Double.TryParse((datagridLevel2.SelectedItem as DataRowView).Row["UNIT_PRICE"].ToString(), out decunitprice);
                        ChkboxvalBulletDecorator(null, (datagridLevel2.SelectedItem as DataRowView).Row, decqty, decunitprice);
                    }
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
            finally
            {
                // Set in finally so that even a failed press marks the next BeginningEdit as
                // mouse-started.
                boolMouseDown = true;
            }
        }

        /// <summary>
        /// All grid key-down handling is delegated to the shared CommonFunctions handler.
        /// </summary>
        private void DataGrid_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                CommonFunctions.DataGrid_PreviewKeyDown(e);
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }

        /// <summary>
        /// Double-clicks whose source is a Border are marked handled so they go no further.
        /// </summary>
        private void DataGrid_PreviewMouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            try
            {
                if (e.OriginalSource is Border)
                {
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }

        #endregion

        /// <summary>
        /// Keeps scrollviewweTotal1 horizontally aligned with datagridLevel2 so the totals line up
        /// with its columns; scrolling in other grids is ignored.
        /// </summary>
        private void Datagrid_ScrollChanged(object sender, ScrollChangedEventArgs e)
        {
            try
            {
                if (sender == datagridLevel2)
                {
                    scrollviewweTotal1.ScrollToHorizontalOffset((e.OriginalSource as ScrollViewer).HorizontalOffset);
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }

        /// <summary>
        /// Selecting tab 2, 3 or 4 makes its grid current, clears the remembered focus element, and
        /// applies set 3 or set 4 depending on CheckProcessStatus. Focus on a tab whose grid is
        /// already current changes nothing, and for tabLevel2 having datagridLevel21 current also
        /// counts.
        /// </summary>
        private void Tab_GotFocus(object sender, RoutedEventArgs e)
        {
            try
            {
                if (sender == tabLevel2 && CommonFunctions.objDataGridCurrent != datagridLevel2 && CommonFunctions.objDataGridCurrent != datagridLevel21)
                {
                    CommonFunctions.objFrameworkElementFocus = null;
                    CommonFunctions.objDataGridCurrent = datagridLevel2;
                    if (CommonFunctions.CheckProcessStatus(datagridLevel1, "PROCESS_STATUS"))
                    {
                        CommonFunctions.CtrlsEnabled(3);
                    }
                    else
                    {
                        CommonFunctions.CtrlsEnabled(4);
                    }
                }
                else if (sender == tabLevel3 && CommonFunctions.objDataGridCurrent != datagridLevel3)
                {
                    CommonFunctions.objFrameworkElementFocus = null;
                    CommonFunctions.objDataGridCurrent = datagridLevel3;
                    if (CommonFunctions.CheckProcessStatus(datagridLevel1, "PROCESS_STATUS"))
                    {
                        CommonFunctions.CtrlsEnabled(3);
                    }
                    else
                    {
                        CommonFunctions.CtrlsEnabled(4);
                    }
                }
                else if (sender == tabLevel4 && CommonFunctions.objDataGridCurrent != datagridLevel4)
                {
                    CommonFunctions.objFrameworkElementFocus = null;
                    CommonFunctions.objDataGridCurrent = datagridLevel4;
                    if (CommonFunctions.CheckProcessStatus(datagridLevel1, "PROCESS_STATUS"))
                    {
                        CommonFunctions.CtrlsEnabled(3);
                    }
                    else
                    {
                        CommonFunctions.CtrlsEnabled(4);
                    }
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }
        /// <summary>
        /// Writes GEN_TYPE on the selected header row: "INVOICE" when rbnInvoice is checked and
        /// "DO" in every other case. With no header row selected the write throws and is reported
        /// through ShowException.
        /// </summary>
        private void RadioButton_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (rbnInvoice.IsChecked == true)
                {
                    ((DataRowView)datagridLevel1.SelectedItem).Row["GEN_TYPE"] = "INVOICE";
                }
                else if (rbnDO.IsChecked == true)
                {
                    ((DataRowView)datagridLevel1.SelectedItem).Row["GEN_TYPE"] = "DO";
                }
                else
                {
                    ((DataRowView)datagridLevel1.SelectedItem).Row["GEN_TYPE"] = "DO";
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }

    }

}
