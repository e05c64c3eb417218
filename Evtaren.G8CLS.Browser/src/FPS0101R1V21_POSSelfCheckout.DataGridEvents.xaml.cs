/*
 * Handles mouse, keyboard, focus, edit, scroll and radio-button events for the window's level
 * grids and tabs, keeping the shared CommonFunctions state (current grid, current text box,
 * focused element, current row) in step with where the user is working. Private flags carry facts
 * from one event to the next: PreviewMouseLeftButtonDown sets boolMouseDown, boolRowHeader and
 * boolBulletDecorator, and BeginningEdit, CellEditEnding, GotFocus and PreviewMouseLeftButtonUp
 * read and reset them. After a selection or navigation change the handlers call
 * VerifyPOSSOConfirmedR1V21 with the grids and buttons, and CtrlsEnabled with a mode code chosen
 * from the header row's state. Level 2 cell edits merge lines that repeat a BEI_ID and recompute
 * amounts through KeyDownUpCellEditEnding. The handlers wrap their work in try/catch blocks that
 * pass exceptions to CommonFunctions.ShowException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Data;

using Evtaren.UserControls;
using Evtaren.G8CLS.ClientLibrary;
using Evtaren.G8CLS.Proxy.POS;
using Evtaren.G8Proxy;

using System.Data.SqlTypes;
using System.Data.SqlClient;
using System.Data.Sql;
using Evtaren.G8CLS.ValidatationLibrary;

namespace Evtaren.G8CLS.Browser
{
    /// <summary>
    /// Interaction logic for FPS0101R1_POSSelfCheckout.xaml
    /// </summary>
    public partial class FPS0101R1V21_POSSelfCheckout : Window
    {
        /// <summary>
        /// Set by PreviewMouseLeftButtonDown when the press lands on a DataGridHeaderBorder.
        /// GotFocus then skips BeginEdit, and PreviewMouseLeftButtonUp clears the flag, so it lasts
        /// for a single click.
        /// </summary>
        private bool boolRowHeader = false; //This will detect whether the left button clicked on RowHeader or not
        /// <summary>
        /// Set in the finally block of PreviewMouseLeftButtonDown and cleared in the finally block
        /// of BeginningEdit. While it is true, ValueHelp columns may enter edit mode and
        /// CellEditEnding skips its NormalText branch.
        /// </summary>
        private bool boolMouseDown = false;
        /// <summary>
        /// Set by CellEditEnding after a changed QTY or UNIT_PRICE on level 2 while the header is
        /// not DELIVERED. The next cell GotFocus consumes it by moving focus to txtProduct and
        /// resetting it.
        /// </summary>
        private bool boolScanBarcode = false;
        /// <summary>
        /// Reset to false in CellEditEnding when an edited line is merged into an existing line
        /// with the same BEI_ID.
        /// </summary>
        private bool boolDoubleclick = false;
        /// <summary>
        /// Recomputed on every left-button press from the type name of the press source. When true,
        /// the selected level 2 row's quantity and price are passed on for check box processing.
        /// </summary>
        private bool boolBulletDecorator = false;

        /// <summary>
        /// The DataGrid PreviewMouseLeftButtonUp event is handled here.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DataGrid_PreviewMouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            try
            {
                // A press on a column header skips the text-box capture and the confirmation
                // refresh. The level 3 check and the boolRowHeader reset below still run.
                if (!(e.OriginalSource is DataGridColumnHeader))
                {
                    // When the current text box is txtProduct or txtFromServicePoint, its trimmed
                    // text is saved before verification runs. For example, " ABC " is stored as
                    // "ABC". Blank text leaves stringLostFocusValue at its earlier value.
                    if ((CommonFunctions.objTextBoxCurrent) != null)
                    {
                        if (((TextBox)(CommonFunctions.objTextBoxCurrent)).Name == "txtProduct" || ((TextBox)(CommonFunctions.objTextBoxCurrent)).Name == "txtFromServicePoint")
                        {
                            if (((TextBox)(CommonFunctions.objTextBoxCurrent)).Text.Trim().Length > 0)
                            {
                                CommonFunctions.stringLostFocusValue = ((TextBox)(CommonFunctions.objTextBoxCurrent)).Text.Trim();
                            }
                        }
                    }
                    // Refreshes the button states from the selected rows of the four grids, with
                    // null as the first argument.
                    CommonFunctions.VerifyPOSSOConfirmedR1V21(null, datagridLevel1, datagridLevel2, datagridLevel3, datagridLevel4, btnConfirm, btnSend, BtnPost, btnGeneratePO, btnReturn, btnAdd, btnDelete, btnSave, btnPrint, btnReportPreview, btnCorporateSO, btnHold);
                    // On level 4, a selected row whose POSTED column is "N" gets mode 3. Any other
                    // case, including a selection that is not a DataRowView, gets mode 10 followed
                    // by mode 2, in that order.
                    if (CommonFunctions.objDataGridCurrent == datagridLevel4)
                    {
                        if (CommonFunctions.objDataGridCurrent.SelectedItem is DataRowView && ((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row["POSTED"].ToString() == "N")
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
                // This check runs even for header clicks, because it sits outside the header test
                // above.
                if (CommonFunctions.objDataGridCurrent == datagridLevel3)
                {
                    CommonFunctions.objDataGridCurrent = datagridLevel3;
                    CommonFunctions.CtrlsEnabled(11);
                }
                // Clears the header flag so one click's header state does not carry into the next
                // focus or release.
                boolRowHeader = false;
            }
            catch (Exception Ex)
            {
                CommonFunctions.ShowException(Ex);
            }
        }

        /// <summary>
        /// The KeyUp event of DataGrid is handled here.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DataGrid_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Only the Up and Down arrows trigger this part. The focused GsTextBox has its
                // text selected, so typing replaces it, and the buttons are refreshed for the
                // newly selected row.
                if (e.Key == Key.Up || e.Key == Key.Down)
                {
                    if (CommonFunctions.objFrameworkElementFocus is GsTextBox)
                    {
                        (CommonFunctions.objFrameworkElementFocus as GsTextBox).SelectAll();
                    }
                    CommonFunctions.VerifyPOSSOConfirmedR1V21(null, datagridLevel1, datagridLevel2,
                                                                      datagridLevel3, datagridLevel4,
                                                                                btnConfirm, btnSend, BtnPost, btnGeneratePO,
                                                                                btnReturn, btnAdd, btnDelete, btnSave,
                                                                                btnPrint, btnReportPreview,
                                                                                btnCorporateSO, btnHold);
                }
                // With no search active, pressing Down onto the new-item placeholder row appends a
                // row through InsertNewRow. This happens only when CheckProcessStatus on the level
                // 1 grid passes and the current grid is not level 3.
                if (CommonFunctions.boolSearch == false && e.Key == Key.Down)
                {
                    if ((CommonFunctions.objDataGridCurrent.CurrentItem) == CollectionView.NewItemPlaceholder
                       && CommonFunctions.CheckProcessStatus(datagridLevel1, "PROCESS_STATUS")
                       && CommonFunctions.objDataGridCurrent != datagridLevel3)
                    {
                        InsertNewRow();
                    }
                }
            }
            catch (Exception Ex)
            {
                CommonFunctions.ShowException(Ex);
            }
        }

        /// <summary>
        /// The GotFocus event of DataGrid is handled here.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DataGrid_GotFocus(object sender, RoutedEventArgs e)
        {
            try
            {
                // A pending double-click is consumed here. The flag is cleared, focus returns to
                // the control whose name is in the focused element's Tag, and the event is marked
                // handled. The cell and tab branches are skipped, but the level 1 refresh at the
                // end still runs.
                if (CommonFunctions.boolDoubleClick)
                {
                    CommonFunctions.boolDoubleClick = false;
                    if (CommonFunctions.objFrameworkElementFocus != null)
                    {
                        CommonFunctions.DataGridControlRetriveFocus(CommonFunctions.objFrameworkElementFocus.Tag.ToString());
                    }
                    e.Handled = true;
                }
                else if (sender != null && sender == tabLevel1 && CommonFunctions.objDataGridCurrent != null && CommonFunctions.objDataGridCurrent != datagridLevel1)
                {
                    CommonFunctions.objDataGridCurrent = datagridLevel1;
                    CommonFunctions.CtrlsEnabled(15);
                    CommonFunctions.CtrlsEnabled(0);
                }
                else if (e != null && e.OriginalSource is DataGridCell)
                {
                    if (sender != null && sender is DataGrid && CommonFunctions.objDataGridCurrent != null && CommonFunctions.objDataGridCurrent != (DataGrid)sender)
                    {
                        CommonFunctions.objDataGridCurrent = (DataGrid)sender;
                        CommonFunctions.DataGrid_SelectionChanged();

                        CommonFunctions.CtrlsEnabled(16);

                        if (CommonFunctions.CheckProcessStatus(datagridLevel1, "PROCESS_STATUS"))
                        {
                            CommonFunctions.CtrlsEnabled(3);
                        }
                        else
                        {
                            if (CommonFunctions.objDataGridCurrent.SelectedItem != null)
                            {
                                CommonFunctions.CtrlsEnabled(4);
                            }
                        }
                    }

                    if (CommonFunctions.objDataGridCurrent != null)
                    {
                        // The placeholder row is left alone, so focusing the blank new row never
                        // starts an edit.
                        if ((CommonFunctions.objDataGridCurrent.CurrentItem) != CollectionView.NewItemPlaceholder)
                        {
                            // An edit starts unless the press was on a row header or the grid is
                            // level 1. Level 1 rows are never put into edit mode here.
                            if (boolRowHeader == false && CommonFunctions.objDataGridCurrent != datagridLevel1)
                            {
                                CommonFunctions.objDataGridCurrent.BeginEdit();
                            }
                            if (CommonFunctions.objTextBoxCurrent != null)
                            {
                                // After a changed quantity or price, focus goes back to txtProduct
                                // for the next scan. Otherwise the current text box's content is
                                // selected so it can be overtyped.
                                if (boolScanBarcode)
                                {
                                    CommonFunctions.objTextBoxCurrent = txtProduct;
                                    txtProduct.Focus();
                                    boolScanBarcode = false;
                                }
                                else
                                {
                                    CommonFunctions.objTextBoxCurrent.SelectAll();
                                }
                            }
                        }
                    }
                }
                // Runs after whichever branch ran above, whenever level 1 has a DataRowView
                // selected.
                if ((datagridLevel1.SelectedItem is DataRowView))
                {
                    CommonFunctions.VerifyPOSSOConfirmedR1V21(null, datagridLevel1, datagridLevel2,
                                                                      datagridLevel3, datagridLevel4,
                                                                                btnConfirm, btnSend, BtnPost,
                                                                                btnGeneratePO, btnReturn, btnAdd, btnDelete,
                                                                                btnSave, btnPrint, btnReportPreview,
                                                                                btnCorporateSO, btnHold);
                }
            }
            catch (Exception Ex)
            {
                CommonFunctions.ShowException(Ex);
                Ex = null;
            }
        }

        /// <summary>
        /// For Single / Double click of DataGrid we have set boolMousedown.
        /// The BeginningEdit event is handled here
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DataGrid_BeginningEdit(object sender, DataGridBeginningEditEventArgs e)
        {
            try
            {
                // The column is cast to GsDataGridTemplateColumn, so the ValueHelp test assumes
                // every grid column is of that type.
                if (e != null && e.Column != null)
                {
                    // When a ValueHelp column is entered by keyboard (no mouse press before it)
                    // and no find is running, the cell edit is cancelled. Focus goes instead to
                    // the control matched by the column's SortMemberPath, so value-help fields
                    // open in edit mode only on a mouse click.
                    if (e.Column.SortMemberPath != null && ((e.Column as GsDataGridTemplateColumn).GsFieldTypes == GsDataGridTemplateColumn._FieldTypes.ValueHelp) && boolMouseDown == false && CommonFunctions.boolFind == false)
                    {
                        e.Cancel = true;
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
                // Cleared in finally so a mouse press affects only the edit it started, even when
                // an exception occurs.
                boolMouseDown = false;
            }
        }

        /// <summary>
        /// The CellEditEnding event is handled here
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DataGrid_CellEditEnding(object sender, DataGridCellEditEndingEventArgs e)
        {
            // Hold the existing line's quantity, the header's DEFAULT_QTY and the existing line's
            // unit price for the duplicate-BEI_ID merge. TryParse leaves each at 0 when the text
            // does not parse.
            double doublDatagridQty = 0, doubleDatagridUnitPrice = 0, doubleCellQty = 0;
            DataRow[] selectedDatarows = null;
            try
            {
                // Commits the edited cell value first, so the row reads below see the new value.
                CommonFunctions.DataGrid_CellUpdate();
                // The name match uses Contains, so it also accepts any grid whose name begins with
                // "datagridLevel2", such as datagridLevel21.
                if (CommonFunctions.objDataGridCurrent != null && CommonFunctions.objDataGridCurrent.Name.ToString().Contains("datagridLevel2"))
                {
                    if ((CommonFunctions.objDataGridCurrent.SelectedItem is DataRowView) && CommonFunctions.objDataRowCurrent.RowState != DataRowState.Deleted
                        && CommonFunctions.objDataRowCurrent.RowState != DataRowState.Detached && datagridLevel1.SelectedItem is DataRowView)
                    {
                        // Line-level discount and merge logic runs only while the selected header
                        // row is PENDING.
                        if (((DataRowView)datagridLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() == "PENDING")
                        {
                            if (e != null)
                            {
                                if (e.Row.Item is DataRowView && (e.Row.Item as DataRowView).Row.RowState != DataRowState.Detached && (e.Row.Item as DataRowView).Row.RowState != DataRowState.Deleted)
                                {
                                    if (e.Column != null && e.Column.SortMemberPath != null)
                                    {
                                        if (e.Column.SortMemberPath == "QTY" || e.Column.SortMemberPath == "BEI_ID")
                                        {
                                            // Runs only while GsControlUpdated.boolUpdate is true
                                            // and the edited cell is not empty. After the discount
                                            // is retrieved the flag is forced back to true.
                                            if (GsControlUpdated.boolUpdate && e.Row != null)
                                            {
                                                if ((e.Row.Item as DataRowView).Row[e.Column.SortMemberPath].ToString().Length > 0)
                                                {
                                                    if ((CommonFunctions.objDataGridCurrent.SelectedItem as DataRowView).Row.Table.Columns.Contains("UNIT_PRICE"))
                                                    {
                                                        // Recomputes the discount on the selected row for
                                                        // the edited column, but only when the row's table
                                                        // has a UNIT_PRICE column.
                                                        GSValidatation.RetrieveDiscAmt_SolveFastMoving((CommonFunctions.objDataGridCurrent.SelectedItem as DataRowView).Row, e.Column.SortMemberPath);
                                                        GsControlUpdated.boolUpdate = true;
                                                    }
                                                    // A BEI_ID that repeats on another line (different
                                                    // PORDI_ID) in table t2 is merged. The first match
                                                    // gains the header's DEFAULT_QTY, the edited row is
                                                    // removed, and the match's total is recomputed. For
                                                    // example, QTY 2, DEFAULT_QTY 1 and UNIT_PRICE 5
                                                    // become QTY 3 and TOTAL_AMT 15. The edited row's
                                                    // own quantity is not added.
                                                    if (e.Column.SortMemberPath == "BEI_ID")
                                                    {
                                                        // Select() returns an array copy of the rows, so
                                                        // removing a row from the table inside the loop does
                                                        // not disturb the enumeration.
                                                        selectedDatarows = CommonFunctions.objDatasetTosave.Tables["t2"].Select();
                                                        if (selectedDatarows != null)
                                                        {
                                                            foreach (DataRow dr in selectedDatarows)
                                                            {
                                                                if (((DataRowView)datagridLevel2.SelectedItem).Row["PORDI_ID"].ToString() != dr["PORDI_ID"].ToString() && ((DataRowView)datagridLevel2.SelectedItem).Row["BEI_ID"].ToString() == dr["BEI_ID"].ToString())
                                                                {
                                                                    double.TryParse(dr["QTY"].ToString(), out doublDatagridQty);
                                                                    double.TryParse(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["DEFAULT_QTY"].ToString(), out doubleCellQty);
                                                                    dr["QTY"] = doublDatagridQty + doubleCellQty;
                                                                    // The edited row is captured before it is removed,
                                                                    // because after removal it is detached from t2.
                                                                    DataRow removedatarow = (e.Row.Item as DataRowView).Row;

                                                                    if (boolDoubleclick)
                                                                    {
                                                                        boolDoubleclick = false;
                                                                    }
                                                                    CommonFunctions.objDatasetTosave.Tables["t2"].Rows.Remove(removedatarow);
                                                                    double.TryParse(dr["UNIT_PRICE"].ToString(), out doubleDatagridUnitPrice);
                                                                    dr["TOTAL_AMT"] = (doublDatagridQty + doubleCellQty) * doubleDatagridUnitPrice;
                                                                    // A merged line keeps the marker "I" or "DEFAULT".
                                                                    // Any other marker becomes "U".
                                                                    if (dr["DML_INDICATOR"].ToString() != "I" && dr["DML_INDICATOR"].ToString() != "DEFAULT")
                                                                    {
                                                                        dr["DML_INDICATOR"] = "U";
                                                                    }
                                                                    // Stops after the first match, so only one existing
                                                                    // line absorbs the edited row.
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
                            }
                            // Runs for every level 2 edit under a PENDING header, whether or not a
                            // merge happened. It returns at once when e is null.
                            KeyDownUpCellEditEnding(e);
                        }
                    }
                }

                // A second pass, for NormalText columns, that sets the barcode flag and
                // recalculates amounts. The cast again assumes the column is a
                // GsDataGridTemplateColumn.
                if (e != null && e.Row.Item is DataRowView && (e.Row.Item as DataRowView).Row.RowState != DataRowState.Detached && (e.Row.Item as DataRowView).Row.RowState != DataRowState.Deleted)
                {
                    if (e.Column != null && (e.Column as GsDataGridTemplateColumn).GsFieldTypes == GsDataGridTemplateColumn._FieldTypes.NormalText)
                    {
                        // Applies only to edits that did not begin with a mouse press, while no
                        // find is running and boolUpdate is set.
                        if (boolMouseDown == false && CommonFunctions.boolFind == false && GsControlUpdated.boolUpdate)
                        {
                            if (CommonFunctions.objDataGridCurrent != null && CommonFunctions.objDataGridCurrent == datagridLevel2)
                            {
                                if (datagridLevel2.SelectedItem != null && datagridLevel2.SelectedItem is DataRowView && CommonFunctions.objDataRowCurrent.RowState != DataRowState.Deleted && CommonFunctions.objDataRowCurrent.RowState != DataRowState.Detached)
                                {
                                    if (e.Column.SortMemberPath != null)
                                    {
                                        if (e.Column.SortMemberPath == "QTY" || e.Column.SortMemberPath == "UNIT_PRICE")
                                        {
                                            if (e.Row != null && e.Row != null)
                                            {
                                                if ((e.Row.Item as DataRowView).Row[e.Column.SortMemberPath].ToString().Length > 0)
                                                {
                                                    // Sets the flag when either QTY or UNIT_PRICE
                                                    // differs from stringPreviousValue. For example, a
                                                    // previous value of "2" and a new QTY of "3" set it,
                                                    // as long as the header is not DELIVERED.
                                                    if ((datagridLevel2.SelectedItem as DataRowView)["QTY"].ToString() != CommonFunctions.stringPreviousValue || (datagridLevel2.SelectedItem as DataRowView)["UNIT_PRICE"].ToString() != CommonFunctions.stringPreviousValue)
                                                    {
                                                        if (datagridLevel1.SelectedItem is DataRowView)
                                                        {
                                                            if ((datagridLevel1.SelectedItem as DataRowView)["PROCESS_STATUS"].ToString() != "DELIVERED")
                                                            {
                                                                boolScanBarcode = true;
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            // Runs for any NormalText edit that meets the conditions above, on any
                            // grid. For a level 2 line under a PENDING header it can therefore run
                            // after the call above as well.
                            KeyDownUpCellEditEnding(e);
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
        /// For the following method we calculate the total amount.
        /// </summary>
        /// <param name="e"></param>

        private void KeyDownUpCellEditEnding(DataGridCellEditEndingEventArgs e)
        {
            try
            {
                // Recalculates only when a column is known and GsControlUpdated.boolUpdate is
                // true. Other edits pass through unchanged.
                if (e != null && e.Column != null && e.Column.SortMemberPath != null)
                {
                    if (GsControlUpdated.boolUpdate)
                    {
                        if (e.Column.SortMemberPath == "QTY" || e.Column.SortMemberPath == "UNIT_PRICE" || e.Column.SortMemberPath == "DISC_AMT" || e.Column.SortMemberPath =="REFERENCE_NO_1")
                        {
                            // The selected indexes are saved here and restored by SetSelectedIndex
                            // after the recalculation, which brackets any change
                            // AmountCalclutation makes to the grids.
                            Evtaren.G8CLS.ClientLibrary.CommonFunctions.GetSelectedIndex(this);

                            // The edited row is recalculated unless its REFERENCE_6 is "Y", in
                            // which case no amount is recomputed. When the edited item is not a
                            // live DataRowView row, the shared current row is used instead.
                            if (e.Row.Item is DataRowView && (e.Row.Item as DataRowView).Row != null  && (e.Row.Item as DataRowView).Row.RowState != DataRowState.Detached && (e.Row.Item as DataRowView).Row.RowState != DataRowState.Deleted)
                            {
                                if ((e.Row.Item as DataRowView).Row["REFERENCE_6"].ToString() != "Y")
                                {
                                    AmountCalclutation((e.Row.Item as DataRowView).Row, false);
                                }
                            }
                            else 
                            {
                                    AmountCalclutation(CommonFunctions.objDataRowCurrent, false);
                            }
                            Evtaren.G8CLS.ClientLibrary.CommonFunctions.SetSelectedIndex(this);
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

        private void DataGrid_Sorting(object sender, DataGridSortingEventArgs e)
        {
        }

        private void DataGrid_PreviewMouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            try
            {
                // The press source is matched by its type name. BulletDecorator is the element
                // that check box templates use for the box glyph.
                if (e.OriginalSource.ToString().Contains("System.Windows.Controls.Primitives.BulletDecorator"))
                {
                    boolBulletDecorator = true;
                }
                else
                {
                    boolBulletDecorator = false;
                }
                // A press on a header border only sets the header flag. All other presses go to
                // the shared mouse-down handling.
                if (e.OriginalSource.ToString().Contains("Microsoft.Windows.Themes.DataGridHeaderBorder"))
                {
                    boolRowHeader = true;
                }
                else
                {
                    CommonFunctions.DataGrid_PreviewMouseButtonDown(sender, e);
                }
                // For a check box press, the selected level 2 row's QTY and UNIT_PRICE are parsed
                // (0 when unparsable) and passed with the row to ChkboxvalBulletDecorator. This
                // happens during the preview press.
                if (boolBulletDecorator)
                {
                    if (datagridLevel2.SelectedItem != null && datagridLevel2.SelectedItem is DataRowView)
                    {
                        double doublequantity = 0, doubleunitprice = 0;

                        double.TryParse((datagridLevel2.SelectedItem as DataRowView).Row["QTY"].ToString(), out doublequantity);
                        double.TryParse((datagridLevel2.SelectedItem as DataRowView).Row["UNIT_PRICE"].ToString(), out doubleunitprice);
                        ChkboxvalBulletDecorator(null, (datagridLevel2.SelectedItem as DataRowView).Row, doublequantity, doubleunitprice);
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
                // Because it is set in finally, even a press that throws still marks the next
                // BeginningEdit as mouse-started.
                boolMouseDown = true;//Setting flag to true indicates whether MouseLeftButtonDown is fired or not.
            }
        }

        private void DataGrid_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // All key-down handling for the grids is delegated to the shared handler, which
                // receives only the event arguments.
                CommonFunctions.DataGrid_PreviewKeyDown(e);
            }
            catch (Exception Ex)
            {
                CommonFunctions.ShowException(Ex);
                Ex = null;
            }
        }

        private void DataGrid_PreviewMouseDoubleClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            try
            {
                // A double-click whose source is a Border is marked handled so the grid does not
                // act on it. Double-clicks on other elements pass through.
                if (e.OriginalSource is Border)
                {
                    e.Handled = true;
                }
            }
            catch (Exception Ex)
            {
                CommonFunctions.ShowException(Ex);
                Ex = null;
            }
        }

        private void Datagrid_ScrollChanged(object sender, ScrollChangedEventArgs e)
        {
            try
            {
                // Only level 2 scrolling is mirrored. scrollviewweTotal1 is moved to the same
                // horizontal offset, so the two stay aligned.
                if (sender == datagridLevel2)
                {
                    scrollviewweTotal1.ScrollToHorizontalOffset((e.OriginalSource as ScrollViewer).HorizontalOffset);
                }
            }
            catch (Exception Ex)
            {
                CommonFunctions.ShowException(Ex);
                Ex = null;
            }
        }

        private void Tab_GotFocus(object sender, RoutedEventArgs e)
        {
            try
            {
                // Switching to a tab clears the focused element and makes that tab's grid current.
                // The mode is then 3 when the process status check passes, else 4, whether or not
                // a row is selected. The level 2 tab does not switch when datagridLevel21 is
                // already current.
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
            catch (Exception Ex)
            {
                CommonFunctions.ShowException(Ex);
                Ex = null;
            }
        }

        private void RadioButton_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Writes GEN_TYPE on the selected header row: "INVOICE" when rbnInvoice is
                // checked, otherwise "DO". "DO" is used both when rbnDO is checked and when
                // neither button is checked.
                if (rbnInvoice.IsChecked == true)
                {
                    ((System.Data.DataRowView)datagridLevel1.SelectedItem).Row["GEN_TYPE"] = "INVOICE";
                }
                else if (rbnDO.IsChecked == true)
                {
                    ((System.Data.DataRowView)datagridLevel1.SelectedItem).Row["GEN_TYPE"] = "DO";
                }
                else
                {
                    ((System.Data.DataRowView)datagridLevel1.SelectedItem).Row["GEN_TYPE"] = "DO";
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }
    }
}
