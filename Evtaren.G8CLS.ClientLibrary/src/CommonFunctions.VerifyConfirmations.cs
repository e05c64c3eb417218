/*
 * Sets the enabled state of action buttons (confirm, unconfirm, cancel, send and similar) on
 * transaction screens. It decides from the selected grid row, the shared objDatasetTosave dataset
 * and the shared permission flags boolConfirm and boolSend. Each method reads row fields such as
 * STATUS, PROCESS_STATUS, TRANS_STATUS, POSTED or DML_INDICATOR, switches buttons on or off, and
 * returns nothing. Several act only when the sender is null or is the grid named datagridLevel1,
 * so selection changes raised by child grids leave the buttons as they were. Some call
 * ProcessStatusControl, CLSProcessStatusControl or TransactionStatusControl before or after their
 * own assignments, and because later assignments win, that order fixes the final button state. Any
 * exception goes to ShowException and is swallowed, so a failure part way through keeps whatever
 * buttons were already set.
 */
using System;

using System.Data;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows;
using System.Linq;
using System.Windows.Media.Animation;
using Evtaren.UserControls;


namespace Evtaren.G8CLS.ClientLibrary
{
    public partial class CommonFunctions
    {
        public static void VerifyAPInvoiceApproveR1V21(object objSender, DataGrid objListviewLevel1, DataGrid objListviewLevel2, GsButton objButtonConfirm, GsButton objButtonUnConfirm, GsButton objButtonCancel)
        {
            try
            {
                // A non-null sender is cast to DataGrid; a sender of any other type throws here
                // and ends in the catch block with no buttons changed.
                if ((objSender == null) || ((DataGrid)objSender).Name == "datagridLevel1")
                {
                    if (objDatasetTosave != null)
                    {
                        // Runs before the assignments below, so those assignments have the last
                        // word on the buttons passed to this method.
                        ProcessStatusControl("STATUS", "OPEN");

                        // A selection that is not a DataRowView, or a header whose STATUS is
                        // CANCELLED, falls to the else branch, which switches both Confirm and
                        // Unconfirm off.
                        if ((objListviewLevel1.SelectedItem is DataRowView && ((DataRowView)objListviewLevel1.SelectedItem).Row["STATUS"].ToString() != "CANCELLED"))
                        {
                            if (objListviewLevel1.SelectedItem is DataRowView)
                            {
                                // Confirm is off when the header is not OPEN, is newly added and
                                // unsaved (RowState Added), or has no t2 line with its API_ID. For
                                // example, a saved header with STATUS APPROVED and three t2 lines
                                // takes this branch because its status is not OPEN.
                                if ((((DataRowView)objListviewLevel1.SelectedItem).Row["STATUS"].ToString() != "OPEN" || ((DataRowView)objListviewLevel1.SelectedItem).Row.RowState == System.Data.DataRowState.Added || objDatasetTosave.Tables["t2"].Select("API_ID ='" + ((DataRowView)objListviewLevel1.SelectedItem).Row["API_ID"].ToString() + "'").Length == 0))
                                {
                                    if (objButtonConfirm != null)
                                        objButtonConfirm.IsEnabled = false;

                                    if ((((DataRowView)objListviewLevel1.SelectedItem).Row["DML_INDICATOR"].ToString() != "I" && ((DataRowView)objListviewLevel1.SelectedItem).Row["DML_INDICATOR"].ToString() != "DEFAULT") && ((DataRowView)objListviewLevel1.SelectedItem).Row["POSTED"].ToString() == "N" && objDatasetTosave.Tables["t2"].Select("API_ID ='" + ((DataRowView)objListviewLevel1.SelectedItem).Row["API_ID"].ToString() + "'").Length > 0 && boolConfirm)
                                        objButtonUnConfirm.IsEnabled = true;
                                    else
                                        objButtonUnConfirm.IsEnabled = false;
                                }
                                else
                                {
                                    if (objButtonConfirm != null)
                                    {
                                        // Reached for a saved OPEN header that has t2 lines, so
                                        // Confirm simply follows the boolConfirm permission.
                                        if (CommonFunctions.boolConfirm == true)
                                            objButtonConfirm.IsEnabled = true;
                                        else
                                            objButtonConfirm.IsEnabled = false;

                                        // Set inside the null check on objButtonConfirm, so when
                                        // no Confirm button is passed, Unconfirm keeps its
                                        // previous state here.
                                        objButtonUnConfirm.IsEnabled = false;
                                    }
                                }
                            }
                            else
                            {
                                if (objButtonConfirm != null)
                                {
                                    if (boolConfirm)
                                        objButtonConfirm.IsEnabled = true;
                                    else
                                        objButtonConfirm.IsEnabled = false;

                                    objButtonUnConfirm.IsEnabled = false;
                                }
                            }
                        }
                        else
                        {
                           
                            objButtonConfirm.IsEnabled = false;
                            objButtonUnConfirm.IsEnabled = false;
                        }

                        // Cancel is decided separately, after the Confirm and Unconfirm logic. It
                        // tests POSTED against Y rather than N, so a header with an empty POSTED
                        // value can be cancelled here while the Unconfirm rule above would keep
                        // Unconfirm off.
                        if (boolConfirm && objListviewLevel1.SelectedItem != null && objListviewLevel1.SelectedItem is DataRowView && ((DataRowView)objListviewLevel1.SelectedItem).Row["POSTED"].ToString() != "Y" && ((DataRowView)objListviewLevel1.SelectedItem).Row["STATUS"].ToString() != "CANCELLED" && ((DataRowView)objListviewLevel1.SelectedItem).Row["DML_INDICATOR"].ToString() != "I" && ((DataRowView)objListviewLevel1.SelectedItem).Row["DML_INDICATOR"].ToString() != "DEFAULT")
                            objButtonCancel.IsEnabled = true;
                        else
                            objButtonCancel.IsEnabled = false;
                    }
                }


            }
            catch (Exception ex)
            {

                // The exception is shown to the user and not rethrown, so callers continue as if
                // the check had finished.
                ShowException(ex);
                ex = null;
            }
        }
        
        /// <summary>
        /// Picks the state of the packing buttons from the selected row's TRANS_STATUS. Any
        /// selected row whose value is not FF turns on New Box and Force Close, and Confirm follows
        /// boolConfirm. With no selection, a non-row selection or FF, all three buttons go off. The
        /// buttons are used without null checks, so every one must be supplied.
        /// </summary>
        public static void VerifyPackingConfirmationR1V1(DataGrid objListviewLevel1, GsButton objButtonConfirm, GsButton objButtonNewBox, GsButton objButtonForceClose)
        {
            try
            {
                if (objListviewLevel1.SelectedItem != null && objListviewLevel1.SelectedItem is DataRowView && ((DataRowView)objListviewLevel1.SelectedItem).Row["TRANS_STATUS"].ToString() != "FF")
                {
                    if (CommonFunctions.boolConfirm == true)
                        objButtonConfirm.IsEnabled = true;
                    else
                        objButtonConfirm.IsEnabled = false;

                    // New Box and Force Close do not depend on boolConfirm, so a user without
                    // confirm permission can still use them on a row that is not FF.
                    objButtonNewBox.IsEnabled = true;
                    objButtonForceClose.IsEnabled = true;
                }
                else
                {
                    objButtonNewBox.IsEnabled = false;
                    objButtonForceClose.IsEnabled = false;
                    objButtonConfirm.IsEnabled = false;
                }
            }
            catch (Exception ex)
            {

                ShowException(ex);
                ex = null;
            }
        }

        /// <summary>
        /// Enables picking Confirm from a single DataRow rather than a grid selection. With
        /// boolConfirm false the button is always off. With boolConfirm true it is on when no row
        /// is given, or when the row's TRANS_STATUS is not FF and its PICKING_STATUS is not
        /// CONFIRMED.
        /// </summary>
        public static void VerifyPickingConfirmationR1V1(DataRow objDataRow, GsButton objButtonConfirm)
        {
            try
            {
                // The null test comes before the field lookups, so a null row cannot throw here
                // and instead falls through to the next branch.
                if (CommonFunctions.boolConfirm == true && objDataRow != null && objDataRow["TRANS_STATUS"].ToString() != "FF" && objDataRow["PICKING_STATUS"].ToString() != "CONFIRMED")
                {
                    objButtonConfirm.IsEnabled = true;
                }
                else if (CommonFunctions.boolConfirm == true && objDataRow == null)
                {
                    // A null row with confirm permission still enables the button, for example
                    // when nothing has been selected yet.
                    objButtonConfirm.IsEnabled = true;
                }
                else
                {
                    objButtonConfirm.IsEnabled = false;
                }
            }
            catch (Exception ex)
            {

                ShowException(ex);
                ex = null;
            }
        }
        /// <summary>
        /// Enables loading Confirm only from the shared dataset, not from a selected row. It needs
        /// boolConfirm, a first t1 row whose TRANS_STATUS is not FF, and at least one row in t2.
        /// </summary>
        public static void VerifyLoadingConfirmationR1V1(DataRow objDataRow, GsButton objButtonConfirm, string StringCottonID)
        {
            try
            {
                if (CommonFunctions.boolConfirm == true)
                {
                    // The guards are ordered so that each null or empty test short-circuits before
                    // the lookup that would throw. Only the first t1 row is consulted. For
                    // example, if t1 row 0 has a TRANS_STATUS other than FF but t2 is empty,
                    // Confirm stays off.
                    if (objDatasetTosave != null && objDatasetTosave.Tables != null && objDatasetTosave.Tables.Count != 0 && objDatasetTosave.Tables["t1"] != null && objDatasetTosave.Tables["t1"].Rows != null && objDatasetTosave.Tables["t1"].Rows.Count != 0 && objDatasetTosave.Tables["t1"].Rows[0]["TRANS_STATUS"].ToString() != "FF" && objDatasetTosave.Tables["t2"] != null && objDatasetTosave.Tables["t2"].Rows != null && objDatasetTosave.Tables["t2"].Rows.Count > 0)
                    {
                        objButtonConfirm.IsEnabled = true;
                    }
                    else
                    {
                        objButtonConfirm.IsEnabled = false;
                    }
                }
                else
                {
                    objButtonConfirm.IsEnabled = false;
                }
            }
            catch (Exception ex)
            {

                ShowException(ex);
                ex = null;
            }
        }
      
        /// <summary>
        /// Controls Send To SO and Cancel for web orders from the PROCESS_STATUS of the saved
        /// header selected in objListviewLevel1. Both the header and the objListviewLevel2
        /// selection must be saved rows (not RowState Added); otherwise both buttons go off.
        /// </summary>
        public static void VerifyWebOrdersTransactionR1V1(object sender, string stringJobNo, DataGrid objListviewLevel1, DataGrid objListviewLevel2, GsButton objButtonSendToSo, GsButton objButtonCancel)
        {
            try
            {
                if ((sender == null) || ((DataGrid)sender).Name == "datagridLevel1")
                {
                    if (objDatasetTosave != null)
                    {
                        if (objListviewLevel1.SelectedItem is DataRowView && ((DataRowView)objListviewLevel1.SelectedItem).Row.RowState != System.Data.DataRowState.Added)
                        {
                            if (objListviewLevel2.SelectedItem is DataRowView && ((DataRowView)objListviewLevel2.SelectedItem).Row.RowState != System.Data.DataRowState.Added)
                            {
                                // When boolSend is false this block is skipped, and Send To SO
                                // keeps whatever state it already had rather than being switched
                                // off.
                                if (boolSend == true)
                                {
                                    if (((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() == "DRAFT")
                                    {
                                        objButtonSendToSo.IsEnabled = true;
                                    }
                                    else
                                    {
                                        objButtonSendToSo.IsEnabled = false;
                                    }
                                }
                                // Cancel is on only for a DRAFT header, whatever the boolSend
                                // setting.
                                if (((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() == "DRAFT" && ((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() != "CANCELLED")
                                {
                                    objButtonCancel.IsEnabled = true;
                                }
                                else
                                {
                                    objButtonCancel.IsEnabled = false;
                                }
                            }
                            else
                            {
                                // Reached when the line grid has no row selected or its selected
                                // row is still unsaved.
                                objButtonSendToSo.IsEnabled = false;
                                objButtonCancel.IsEnabled = false;
                            }
                        }
                        else
                        {
                            // Reached when the header selection is not a row or the header is
                            // still unsaved.
                            objButtonSendToSo.IsEnabled = false;
                            objButtonCancel.IsEnabled = false;
                        }
                    }
                }

            }
            catch (Exception ex)
            {

                ShowException(ex);
                ex = null;
            }
        }

        /// <summary>
        /// Sets stock-take Confirm, Cancel and Send in layered passes, each able to overwrite the
        /// one before. First comes ProcessStatusControl, then a branch on RowState and
        /// TRANS_STATUS, then a pass over the t2 lines, then a REFERENCE_5 check, and finally
        /// TransactionStatusControl. Changing the order of these passes changes the final state.
        /// </summary>
        public static void VerifyConfirmStockTake(object objSender, DataGrid objListviewLevel1, GsButton objButtonConfirm, GsButton objButtonCancel, GsButton objButtonSend)
        {
            try
            {
                if ((objSender == null) || ((DataGrid)objSender).Name == "datagridLevel1")
                {
                    if (objDatasetTosave != null)
                    {
                        // Runs before this method's own assignments, which override what it leaves
                        // on these buttons.
                        ProcessStatusControl("PROCESS_STATUS", "OPEN", "CONFIRMED");

                        // A newly added, unsaved header has all three buttons off. Confirm and
                        // Cancel are null-checked here, but Send is not.
                        if (objListviewLevel1.SelectedItem is DataRowView && ((DataRowView)objListviewLevel1.SelectedItem).Row.RowState == System.Data.DataRowState.Added)
                        {
                            if (objButtonConfirm != null)
                                objButtonConfirm.IsEnabled = false;
                            if (objButtonCancel != null)
                                objButtonCancel.IsEnabled = false;
                            
                            objButtonSend.IsEnabled = false;
                        }
                        else if (objListviewLevel1.SelectedItem is DataRowView && ((DataRowView)objListviewLevel1.SelectedItem).Row["TRANS_STATUS"].ToString() != stringTransConfig[4])
                        {
                            if (boolConfirm)
                            {
                                objButtonConfirm.IsEnabled = true;
                                if (((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() == "CLOSED")
                                    objButtonCancel.IsEnabled = false;
                                else
                                    objButtonCancel.IsEnabled = true;
                            }
                            else
                            {
                                objButtonConfirm.IsEnabled = false;
                                objButtonCancel.IsEnabled = false;
                            }

                            objButtonSend.IsEnabled = false;
                        }
                        else if (objListviewLevel1.SelectedItem is DataRowView && ((DataRowView)objListviewLevel1.SelectedItem).Row["TRANS_STATUS"].ToString() != stringTransConfig[3])
                        {

                            // ToUpper makes the GENERATED test case-insensitive, so generated or
                            // Generated also blocks Send.
                            if (CommonFunctions.boolSend == true && ((DataRowView)objListviewLevel1.SelectedItem).Row["REFERENCE_5"].ToString().ToUpper() != "GENERATED")
                            {
                                objButtonSend.IsEnabled = true;
                            }
                            else
                            {
                                objButtonSend.IsEnabled = false;
                            }


                            objButtonConfirm.IsEnabled = false;
                            if (objButtonCancel != null)
                            {
                                if (((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() == "CLOSED")
                                    objButtonCancel.IsEnabled = false;
                                else
                                    objButtonCancel.IsEnabled = true;
                            }
                        }

                        if (objListviewLevel1.SelectedItem is DataRowView)
                        {
                            if (objDatasetTosave.Tables["t2"].Select("SCT_ID ='" + ((DataRowView)objListviewLevel1.SelectedItem).Row["SCT_ID"].ToString() + "'").Length == 0 || objDatasetTosave.Tables["t2"].Select("DML_INDICATOR ='I' OR DML_INDICATOR ='DEFAULT'").Length > 0)
                            {
                                if (objButtonConfirm != null)
                                    objButtonConfirm.IsEnabled = false;


                                if (objButtonCancel != null)
                                {
                                    if (((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() == "CLOSED")
                                        objButtonCancel.IsEnabled = false;
                                    else
                                        objButtonCancel.IsEnabled = true;
                                }
                            }

                        }

                        // Runs after every branch above, so a GENERATED REFERENCE_5 keeps Send off
                        // whichever branch ran.
                        if (objListviewLevel1.SelectedItem is DataRowView && ((DataRowView)objListviewLevel1.SelectedItem).Row["REFERENCE_5"].ToString().ToUpper() == "GENERATED")
                        {
                            objButtonSend.IsEnabled = false;
                        }

                          // Called last inside the dataset check, after all of this method's own
                          // assignments.
                          TransactionStatusControl();
                      }
                }
            }
            catch (Exception ex)
            {

                ShowException(ex);
                ex = null;
            }
        }

        /// <summary>
        /// Controls Process and Confirm for sales requests. A header whose TRANS_STATUS equals
        /// stringTransConfig[4], or that is unsaved, turns both off. Otherwise, with boolConfirm
        /// true, Process is tied to the level-2 grid and table t2, and Confirm to the level-3 grid
        /// and table t3. With boolConfirm false neither button is changed.
        /// </summary>
        public static void VerifySalesRequestTransactionR1V1(object objSender, DataGrid objListviewLevel1, DataGrid objListviewLevel2, DataGrid objListviewLevel3, GsButton objButtonConfirm, GsButton objButtonProcess)
        {
            try
            {
                if ((objSender == null) || ((DataGrid)objSender).Name == "datagridLevel1")
                {
                    if (objListviewLevel1.SelectedItem is DataRowView && (((DataRowView)objListviewLevel1.SelectedItem).Row["TRANS_STATUS"].ToString() == stringTransConfig[4] || ((DataRowView)objListviewLevel1.SelectedItem).Row.RowState == System.Data.DataRowState.Added))
                    {
                        objButtonConfirm.IsEnabled = false;
                        objButtonProcess.IsEnabled = false;
                    }
                    else
                    {
                        if (objListviewLevel1.SelectedItem is DataRowView)
                        {
                            if (boolConfirm == true)
                            {
                                // Either alternative is enough. For example, with nothing selected
                                // in level 2 but three rows in t2, one of them with DML_INDICATOR
                                // I, the first alternative is false, the second is true, and
                                // Process is enabled.
                                if ((((objListviewLevel2 != null) && (objListviewLevel2.SelectedItem != null)) && (objListviewLevel2.SelectedItem is DataRowView && ((DataRowView)objListviewLevel2.SelectedItem).Row.RowState != System.Data.DataRowState.Added) && (objDatasetTosave.Tables["t2"].Select("DML_INDICATOR='I'").Length == 0)) || (objDatasetTosave != null && objDatasetTosave.Tables != null && objDatasetTosave.Tables.Count != 0 && objDatasetTosave.Tables["t2"] != null && objDatasetTosave.Tables["t2"].Rows.Count > 0))
                                {
                                    objButtonProcess.IsEnabled = true;
                                }
                                else
                                {
                                    objButtonProcess.IsEnabled = false;
                                }
                                // Mirrors the Process rule, using the level-3 grid and table t3 to
                                // decide Confirm.
                                if ((((objListviewLevel3 != null) && (objListviewLevel3.SelectedItem != null)) && (objListviewLevel3.SelectedItem is DataRowView && ((DataRowView)objListviewLevel3.SelectedItem).Row.RowState != System.Data.DataRowState.Added) && (objDatasetTosave.Tables["t3"].Select("DML_INDICATOR='I'").Length == 0)) || (objDatasetTosave != null && objDatasetTosave.Tables != null && objDatasetTosave.Tables.Count != 0 && objDatasetTosave.Tables["t3"] != null && objDatasetTosave.Tables["t3"].Rows.Count > 0))
                                {
                                    objButtonConfirm.IsEnabled = true;
                                }
                                else
                                {
                                    objButtonConfirm.IsEnabled = false;
                                }
                            }
                            
                       }                        
                    }
                }
                // Outside the sender check, so it runs even when the event came from a grid other
                // than datagridLevel1.
                TransactionStatusControl();
            }
            catch (Exception ex)
            {

                ShowException(ex);
                ex = null;
            }
        }

        /// <summary>
        /// Sets transport-order buttons in two stages. First, CtrlsEnabled is called with a code
        /// chosen from the shared objDataGridCurrent and the TRANS_STATUS_FLAGS of its selection.
        /// Second, Confirm, Unconfirm and Complete are set from the PROCESS_STATUS of the header
        /// selected in objListviewLevel1 and from the t3 lines for its TRO_ID. There is no sender
        /// check, so every call re-evaluates.
        /// </summary>
        public static void VerifyTransportOrdersR1V1(object objSender, DataGrid objListviewLevel1, DataGrid objListviewLevel3, GsButton objButtonConfirm, GsButton objButtonUnconfirm, GsButton objButtonComplete)
        {
            try
            {
                if (objDatasetTosave != null)
                {
                    if (objListviewLevel1.SelectedItem is DataRowView)
                    {
                        CLSProcessStatusControl();
                    }
                   
                    // The header grid is recognised by reference to objListviewLevel1; the other
                    // grids are recognised by their Name.
                    if (objDataGridCurrent == objListviewLevel1)
                    {
                        // ToUpper lets a value stored as True, which is how a boolean prints as
                        // text, match TRUE.
                        if (objDataGridCurrent.SelectedItem is DataRowView && ((DataRowView)objDataGridCurrent.SelectedItem).Row["TRANS_STATUS_FLAGS"].ToString().ToUpper() == "TRUE")
                        {
                            CtrlsEnabled(2);
                            CtrlsEnabled(10);
                        }
                        else
                        {
                            CtrlsEnabled(3);
                        }
                    }
                    else if (objDataGridCurrent.Name == "datagridLevel2")
                    {
                        // A selected new-item placeholder row has no fields of its own, so the
                        // header's TRANS_STATUS_FLAGS decides instead. For example, placing the
                        // cursor on the empty entry row of a flagged order still gives
                        // CtrlsEnabled(4).
                        if (objDataGridCurrent.SelectedItem is DataRowView && ((DataRowView)objDataGridCurrent.SelectedItem).Row["TRANS_STATUS_FLAGS"].ToString().ToUpper() == "TRUE")
                        {
                            CtrlsEnabled(4);
                        }
                        else if (objDataGridCurrent.SelectedItem == System.Windows.Data.CollectionView.NewItemPlaceholder && objListviewLevel1.SelectedItem is DataRowView && ((DataRowView)objListviewLevel1.SelectedItem).Row["TRANS_STATUS_FLAGS"].ToString().ToUpper() == "TRUE")
                        {
                            CtrlsEnabled(4);
                        }
                        else
                        {
                            CtrlsEnabled(3);
                        }
                    }
                    else if (objDataGridCurrent.Name == "datagridLevel3")
                    {
                        if (objDataGridCurrent.SelectedItem is DataRowView && ((DataRowView)objDataGridCurrent.SelectedItem).Row["TRANS_STATUS_FLAGS"].ToString().ToUpper() == "TRUE")
                        {
                            CtrlsEnabled(4);
                        }
                        else if (objDataGridCurrent.SelectedItem == System.Windows.Data.CollectionView.NewItemPlaceholder && objListviewLevel1.SelectedItem is DataRowView && ((DataRowView)objListviewLevel1.SelectedItem).Row["TRANS_STATUS_FLAGS"].ToString().ToUpper() == "TRUE")
                        {
                            CtrlsEnabled(4);
                        }
                        else
                        {
                            CtrlsEnabled(3);
                        }
                    }
                    else if (objDataGridCurrent.Name == "datagridLevel4" || objDataGridCurrent.Name == "datagridLevel5")
                    {
                        if (objDataGridCurrent.SelectedItem is DataRowView && ((DataRowView)objDataGridCurrent.SelectedItem).Row["TRANS_STATUS_FLAGS"].ToString().ToUpper() == "TRUE")
                        {
                            CtrlsEnabled(4);
                        }
                        else if (objDataGridCurrent.SelectedItem == System.Windows.Data.CollectionView.NewItemPlaceholder && objListviewLevel1.SelectedItem is DataRowView && ((DataRowView)objListviewLevel1.SelectedItem).Row["TRANS_STATUS_FLAGS"].ToString().ToUpper() == "TRUE")
                        {
                            CtrlsEnabled(4);
                        }
                        else
                        {
                            CtrlsEnabled(3);
                        }
                    }
                    else
                    {
                        if (objDataGridCurrent.SelectedItem is DataRowView && ((DataRowView)objDataGridCurrent.SelectedItem).Row["TRANS_STATUS_FLAGS"].ToString().ToUpper() == "TRUE")
                        {
                            CtrlsEnabled(4);
                        }
                        else if (objDataGridCurrent.SelectedItem == System.Windows.Data.CollectionView.NewItemPlaceholder && objListviewLevel1.SelectedItem is DataRowView && ((DataRowView)objListviewLevel1.SelectedItem).Row["TRANS_STATUS_FLAGS"].ToString().ToUpper() == "TRUE")
                        {
                            CtrlsEnabled(4);
                        }
                        else
                        {
                            CtrlsEnabled(3);
                        }
                    }

                    if (objListviewLevel1.SelectedItem != null && objListviewLevel1.SelectedItem is DataRowView)
                    {
                        // A header that is CLOSED, CANCELLED or COMPLETED has all three buttons
                        // off.
                        if (((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString().ToUpper() == "CLOSED" || ((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString().ToUpper() == "CANCELLED" || ((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString().ToUpper() == "COMPLETED")
                        {
                            objButtonConfirm.IsEnabled = false;
                            objButtonUnconfirm.IsEnabled = false;
                            objButtonComplete.IsEnabled = false;
                        }
                        else if (((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString().ToUpper() == "COMPLETED")
                        {
                            objButtonConfirm.IsEnabled = false;
                            objButtonUnconfirm.IsEnabled = false;
                            objButtonComplete.IsEnabled = false;
                        }
                        else if (((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString().ToUpper() == "CONFIRMED")
                        {
                            // A CONFIRMED header can be unconfirmed or completed but not confirmed
                            // again.
                            objButtonConfirm.IsEnabled = false;
                            objButtonUnconfirm.IsEnabled = true;
                            objButtonComplete.IsEnabled = true;
                        }
                        else if (objListviewLevel1.SelectedItem is DataRowView && ((DataRowView)objListviewLevel1.SelectedItem).Row.RowState == System.Data.DataRowState.Added)
                        {
                            // A newly added header has nothing to confirm yet, so all three
                            // buttons stay off.
                            objButtonConfirm.IsEnabled = false;
                            objButtonUnconfirm.IsEnabled = false;
                            objButtonComplete.IsEnabled = false;
                        }
                        else
                        {
                            // Any other status on a saved header enables Confirm. The Unconfirm
                            // setting in this block is replaced by the check that follows the
                            // chain.
                            objButtonConfirm.IsEnabled = true;

                            if (objDatasetTosave.Tables["t3"].Select("TRO_ID ='" + ((DataRowView)objListviewLevel1.SelectedItem).Row["TRO_ID"].ToString() + "' AND QTY_RECEIVED > 0").Length > 0)
                            {
                                objButtonUnconfirm.IsEnabled = false;
                            }
                            else if (((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString().ToUpper() == "CONFIRMED")
                            {
                                objButtonUnconfirm.IsEnabled = true;
                            }
                            else
                            {
                                objButtonUnconfirm.IsEnabled = false;
                            }
                        }

                        // Applied after the status chain, so the final Unconfirm state depends
                        // on the status being CONFIRMED and no t3 line having QTY_RECEIVED above 0.
                        if (((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString().ToUpper() == "CONFIRMED" && objDatasetTosave.Tables["t3"].Select("TRO_ID ='" + ((DataRowView)objListviewLevel1.SelectedItem).Row["TRO_ID"].ToString() + "' AND QTY_RECEIVED > 0").Length == 0)
                            objButtonUnconfirm.IsEnabled = true;
                        else
                            objButtonUnconfirm.IsEnabled = false;

                        // Applied last, so a user without confirm permission never ends with
                        // Confirm on, whichever status branch ran. For example, a CONFIRMED header
                        // with a t3 line showing QTY_RECEIVED 5 ends with Unconfirm off and
                        // Complete still on.
                        if (boolConfirm == false)
                        {
                            objButtonConfirm.IsEnabled = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {

                ShowException(ex);
                ex = null;
            }
        }

        /// <summary>
        /// Controls delivery Confirm and Reject from the selected header. A header whose
        /// TRANS_STATUS is FF, or that is still unsaved, turns both off. In every other case Reject
        /// is on and Confirm follows boolConfirm.
        /// </summary>
        public static void VerifyConfirmDeliveryR1V14(object objSender, DataGrid objListviewLevel1, DataGrid objListviewLevel2, GsButton objButtonConfirm, GsButton objButtonReject, GsButton objButtonReport, GsButton objButtonMail)
        {
            try
            {
                if ((objSender == null) || ((DataGrid)objSender).Name == "datagridLevel1")
                {
                    if (objDatasetTosave != null)
                    {
                        if (objListviewLevel1.SelectedItem is DataRowView)
                        {
                            // Runs before this method's own assignments, so those assignments
                            // override it for Confirm and Reject.
                            CLSProcessStatusControl();
                        }
                        if (objListviewLevel1.SelectedItem is DataRowView && (((DataRowView)objListviewLevel1.SelectedItem).Row["TRANS_STATUS"].ToString() == "FF" || ((DataRowView)objListviewLevel1.SelectedItem).Row.RowState == System.Data.DataRowState.Added))
                        {
                            objButtonConfirm.IsEnabled = false;
                            objButtonReject.IsEnabled = false;
                        }
                        else
                        {
                            // The else branch also covers a selection that is not a DataRowView,
                            // so Reject is enabled even with no header row selected.
                            objButtonReject.IsEnabled = true;

                            if (boolConfirm == true)
                                objButtonConfirm.IsEnabled = true;
                            else
                                objButtonConfirm.IsEnabled = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {

                ShowException(ex);
                ex = null;
            }
        }
        /// <summary>
        /// Drives the quotation buttons from the header's PROCESS_STATUS, but only when confirm
        /// permission is present and at least one line has a positive UNIT_PRICE. The buttons are
        /// reset to a baseline first, and then the current status switches on the ones that apply.
        /// Nothing changes unless the dataset exists and a header row is selected.
        /// </summary>
        public static void VerifySalesQuotationsR2V21(object objSender, DataGrid objListviewLevel1, DataGrid objListviewLevel2, GsButton objButtonConfirm, GsButton objButtonUnConfirm, GsButton objButtonCancel, GsButton objButtonSend, GsButton objButtonRevision, GsButton objButtonCopyContract)
        {
            try
            {
                if ((objSender == null) || ((DataGrid)objSender).Name == "datagridLevel1")
                {
                    if (objDatasetTosave != null && objListviewLevel1.SelectedItem is DataRowView)
                    {
                        // Runs before the assignments below, which then decide these buttons.
                        ProcessStatusControl("PROCESS_STATUS", "DRAFT");

                        if (objListviewLevel1.SelectedItem != null && objListviewLevel1.SelectedItem is DataRowView)
                        {
                            // The UNIT_PRICE filter runs over the whole table behind the selected
                            // line, so any priced line qualifies. For example, a DRAFT quotation
                            // with lines priced 0 and 12 passes and gets Confirm, Cancel and Copy
                            // Contract on.
                            if (boolConfirm == true && objListviewLevel2.SelectedItem is DataRowView && objListviewLevel2.Items.Count >= 1 && ((DataRowView)objListviewLevel2.SelectedItem).Row.Table.Select("UNIT_PRICE > '0'").Length > 0)
                            {
                                // Baseline: every button off except Copy Contract, before the
                                // status branches below turn the relevant ones on.
                                objButtonConfirm.IsEnabled = false;
                                objButtonCancel.IsEnabled = false;
                                objButtonUnConfirm.IsEnabled = false;
                                objButtonRevision.IsEnabled = false;
                                objButtonCopyContract.IsEnabled = true;
                                objButtonRevision.IsEnabled = false;
                                objButtonSend.IsEnabled = false;
                                if (((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString().ToUpper() == "DRAFT")
                                {
                                    objButtonConfirm.IsEnabled = true;
                                    objButtonCancel.IsEnabled = true;
                                }
                                else if (((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString().ToUpper() == "CONFIRMED")
                                {
                                    objButtonUnConfirm.IsEnabled = true;
                                    objButtonRevision.IsEnabled = true;
                                    objButtonSend.IsEnabled = true;
                                }
                                else if (((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString().ToUpper() != "CANCELLED")
                                {
                                    objButtonCancel.IsEnabled = true;
                                    objButtonRevision.IsEnabled = true;
                                }
                            }
                            else
                            {
                                // Revision and Copy Contract are not set in this branch, so they
                                // keep their previous state.
                                objButtonConfirm.IsEnabled = false;
                                objButtonUnConfirm.IsEnabled = false;
                                objButtonCancel.IsEnabled = false;
                                objButtonSend.IsEnabled = false;
                            }
                        }
                        else
                        {
                            objButtonConfirm.IsEnabled = false;
                            objButtonCancel.IsEnabled = false;
                            objButtonUnConfirm.IsEnabled = false;
                            objButtonRevision.IsEnabled = false;
                            objButtonCopyContract.IsEnabled = false;
                            objButtonSend.IsEnabled = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {

                // The exception is reported and swallowed; any buttons already set before the
                // failure stay as they are.
                ShowException(ex);
                ex = null;
            }
        }

        
    }
}
