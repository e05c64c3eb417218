/*
 * Sets the enabled state of the action buttons on WPF grid screens for returns, stock takes,
 * contract approval, warrants and releases, inbound and outbound orders, goods received summaries
 * and picking. Each static method reads the row selected in the first grid and its TRANS_STATUS,
 * PROCESS_STATUS or REFERENCE columns. It also reads the child tables t2 or t3 of the shared
 * objDatasetTosave and the class-level flags boolConfirm and boolSend. Several methods first call
 * a shared status-control routine, so the assignments made after that call take final effect.
 * Except for the picking check, no button is set here while objDatasetTosave is null. Exceptions
 * are caught and passed to ShowException, so buttons set before a failure keep their new state.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Windows;
using System.Windows.Controls;
using Evtaren.UserControls;
using Evtaren.GSGCSSInterface;
using Microsoft.Win32;
using Evtaren.G8Proxy.Server;
using Evtaren.G8CLS.Proxy.Admin;
using Evtaren.GSGCSSInterface.Proxy;
using Evtaren.G8CLS.Proxy.WMS;
using System.Windows.Data;

namespace Evtaren.G8CLS.ClientLibrary
{
    public partial class CommonFunctions
    {
        /// To verify the buttons confirm and generate
        public static void VerifyDoReturn(object objSender, DataGrid objListviewLevel1, DataGrid objListviewLevel2, GsButton objButtonConfirm, GsButton objGenerated, GsButton objButtonMail)
        {
            // Returns, to deliver orders: Confirm and Generate are decided by a sequence of checks
            // on the selected level-1 row, and a later check overrides an earlier one.
            try
            {
                
                // A null sender means the check was requested directly rather than by a grid
                // event. Otherwise only events from the grid named datagridLevel1 pass, and a
                // sender that is not a DataGrid throws InvalidCastException, which is caught
                // below.
                if (objSender == null || ((DataGrid)objSender).Name == "datagridLevel1")
                {
                    // While no dataset is loaded, nothing here runs and the buttons keep their
                    // current state.
                    if (objDatasetTosave != null)
                    {
                        // Called before any button is set, so the assignments that follow decide
                        // the final state of Confirm and Generate.
                        TransactionStatusControl();
                        // Confirm is disabled for a row whose TRANS_STATUS equals
                        // stringTransConfig[4] or that is newly added and not yet saved. In that
                        // case Generate is left as it was.
                        if (objListviewLevel1.SelectedItem is DataRowView && (((DataRowView)(objListviewLevel1.SelectedItem)).Row["TRANS_STATUS"].ToString() == stringTransConfig[4] || ((DataRowView)(objListviewLevel1.SelectedItem)).Row.RowState == DataRowState.Added))
                        {
                            objButtonConfirm.IsEnabled = false;
                        }
                        else
                        {
                            // In every other case Generate is first switched on and Confirm
                            // follows boolConfirm. Either may be switched off again by the checks
                            // below.
                            objGenerated.IsEnabled = true;
                            if (boolConfirm == true)
                            {
                                objButtonConfirm.IsEnabled = true;
                            }
                            else
                            {
                                objButtonConfirm.IsEnabled = false;
                            }
                        }

                        // This overrides the Confirm state chosen above. Confirm goes off when t2
                        // has no row for the selected DOR_ID, or when any t2 row, for any DOR_ID,
                        // has DML_INDICATOR 'I' or 'DEFAULT'. For example, with DOR_ID 42 the
                        // filter is DOR_ID ='42', and zero matches disable Confirm.
                        if (objListviewLevel1.SelectedItem is DataRowView)
                        {
                            if (objDatasetTosave.Tables["t2"].Select("DOR_ID ='" + ((DataRowView)(objListviewLevel1.SelectedItem)).Row["DOR_ID"].ToString() + "'").Length == 0 || objDatasetTosave.Tables["t2"].Select("DML_INDICATOR ='I' OR DML_INDICATOR ='DEFAULT'").Length > 0)
                                objButtonConfirm.IsEnabled = false;
                        }

                        // A non-empty TRANS_NO disables Generate, even when it was switched on
                        // above.
                        if (objListviewLevel1.SelectedItem is DataRowView) 
                            if (((DataRowView)(objListviewLevel1.SelectedItem)).Row["TRANS_NO"].ToString().Length > 0)
                                objGenerated.IsEnabled = false;
                    }
                }
                
            }
            catch (Exception ex)
            {
                // Any failure is reported through ShowException and is not passed on to the
                // caller.
                ShowException(ex);
                ex = null;
            }
        }

        /// To verify the button confirm stock take
        public static void VerifyConfirmStockTake(object objSender, DataGrid objListviewLevel1, GsButton objButtonConfirm, GsButton objButtonCancel)
        {
            try
            {
                
                // Only a direct call (null sender) or an event from datagridLevel1 is processed.
                // An event from any other grid leaves the buttons unchanged.
                if (objSender == null || ((DataGrid)objSender).Name == "datagridLevel1")
                {
                    if (objDatasetTosave != null)
                    {
                        // The status-control routine is called with the column name PROCESS_STATUS
                        // and the values OPEN and CONFIRMED before the buttons below are set.
                        ProcessStatusControl("PROCESS_STATUS", "OPEN", "CONFIRMED");
                        if (objListviewLevel1.SelectedItem is DataRowView)
                        {
                            // Confirm is switched off when TRANS_STATUS differs from
                            // stringTransConfig[3] or the row is newly added. Confirm can only be
                            // enabled in the else branch, where the status matches
                            // stringTransConfig[3] and the row already exists.
                            if (((DataRowView)(objListviewLevel1.SelectedItem)).Row["TRANS_STATUS"].ToString() != stringTransConfig[3] || ((DataRowView)(objListviewLevel1.SelectedItem)).Row.RowState == DataRowState.Added)
                            {
                                if (objButtonConfirm != null)
                                    objButtonConfirm.IsEnabled = false;

                                if (objButtonCancel != null)
                                {
                                    // Cancel follows the same rule in every branch of this method.
                                    // It is off for a CLOSED process, or for an OPEN process whose
                                    // TRANS_STATUS equals stringTransConfig[4], and on otherwise.
                                    // For example, OPEN with a different transaction status
                                    // enables Cancel.
                                    if (((DataRowView)(objListviewLevel1.SelectedItem)).Row["PROCESS_STATUS"].ToString() == "CLOSED" || ((((DataRowView)(objListviewLevel1.SelectedItem)).Row["PROCESS_STATUS"].ToString() == "OPEN") && (((DataRowView)(objListviewLevel1.SelectedItem)).Row["TRANS_STATUS"].ToString() == stringTransConfig[4])))
                                        objButtonCancel.IsEnabled = false;
                                    else
                                        objButtonCancel.IsEnabled = true;
                                }
                            }
                            else
                            {
                                // The row matches stringTransConfig[3] and is not new, so Confirm
                                // follows boolConfirm. Cancel is decided by the same
                                // process-status rule in both outcomes.
                                if (objButtonConfirm != null && objListviewLevel1.SelectedItem is DataRowView)
                                {
                                    if (boolConfirm == true)
                                    {
                                        objButtonConfirm.IsEnabled = true;
                                        if (((DataRowView)(objListviewLevel1.SelectedItem)).Row["PROCESS_STATUS"].ToString() == "CLOSED" || ((((DataRowView)(objListviewLevel1.SelectedItem)).Row["PROCESS_STATUS"].ToString() == "OPEN") && (((DataRowView)(objListviewLevel1.SelectedItem)).Row["TRANS_STATUS"].ToString() == stringTransConfig[4])))
                                            objButtonCancel.IsEnabled = false;
                                        else
                                            objButtonCancel.IsEnabled = true;
                                    }
                                    else
                                    {
                                        objButtonConfirm.IsEnabled = false;
                                        if (((DataRowView)(objListviewLevel1.SelectedItem)).Row["PROCESS_STATUS"].ToString() == "CLOSED" || ((((DataRowView)(objListviewLevel1.SelectedItem)).Row["PROCESS_STATUS"].ToString() == "OPEN") && (((DataRowView)(objListviewLevel1.SelectedItem)).Row["TRANS_STATUS"].ToString() == stringTransConfig[4])))
                                            objButtonCancel.IsEnabled = false;
                                        else
                                            objButtonCancel.IsEnabled = true;
                                    }
                                }
                            }
                        }

                        if (objListviewLevel1.SelectedItem is DataRowView)
                        {
                            // This check runs last and can override the choice above. Confirm goes
                            // off when t3 has no row for the selected SCT_ID, or when any t3 row
                            // has DML_INDICATOR 'I' or 'DEFAULT'. Cancel is then set again by the
                            // process-status rule.
                            if (objDatasetTosave.Tables["t3"].Select("SCT_ID ='" + ((DataRowView)(objListviewLevel1.SelectedItem)).Row["SCT_ID"].ToString() + "'").Length == 0 || objDatasetTosave.Tables["t3"].Select("DML_INDICATOR ='I' OR DML_INDICATOR ='DEFAULT'").Length > 0)
                            {
                                if (objButtonConfirm != null)
                                    objButtonConfirm.IsEnabled = false;

                                if (objButtonCancel != null)
                                {
                                    if (((DataRowView)(objListviewLevel1.SelectedItem)).Row["PROCESS_STATUS"].ToString() == "CLOSED" || ((((DataRowView)(objListviewLevel1.SelectedItem)).Row["PROCESS_STATUS"].ToString() == "OPEN") && (((DataRowView)(objListviewLevel1.SelectedItem)).Row["TRANS_STATUS"].ToString() == stringTransConfig[4])))
                                        objButtonCancel.IsEnabled = false;
                                    else
                                        objButtonCancel.IsEnabled = true;
                                }
                            }
                        }
                    }
                }
                
            }
            catch (InvalidCastException ex)
            {
                // Each catch clause here, including the final general one, reports the exception
                // through ShowException and does nothing more.
                ShowException(ex);
                ex = null;
            }
            catch (IndexOutOfRangeException ex)
            {
                ShowException(ex);
                ex = null;
            }
            catch (NullReferenceException ex)
            {
                ShowException(ex);
                ex = null;
            }
            catch (ArgumentNullException ex)
            {
                ShowException(ex);
                ex = null;
            }
            catch (OverflowException ex)
            {
                ShowException(ex);
                ex = null;
            }
            catch (Exception ex)
            {
                ShowException(ex);
                ex = null;
            }
        }

        /// To verify the button confirm stock take
        public static void VerifyConfirmStockTakeR1V9(object objSender, DataGrid objListviewLevel1, GsButton objButtonConfirm, GsButton objButtonCancel, GsButton objButtonSend, GsButton objButtonRetrieveLocation, GsButton objButtonStockTakeCount)
        {
            try
            {
                // Same sender filter as the other stock take check. When it rejects the event, the
                // method goes straight to the TransactionStatusControl call at the end.
                if (objSender == null || ((DataGrid)objSender).Name == "datagridLevel1")
                {
                    if (objDatasetTosave != null)
                    {
                        // Called before any button is set, so every assignment below overrides
                        // what it leaves.
                        ProcessStatusControl("PROCESS_STATUS", "OPEN", "CONFIRMED");
                        // A newly added, unsaved stock take gets Confirm, Cancel and Send
                        // disabled. The later checks can still change Cancel, Send and the two
                        // retrieval buttons.
                        if (objListviewLevel1.SelectedItem is DataRowView && ((DataRowView)(objListviewLevel1.SelectedItem)).Row.RowState == DataRowState.Added)
                        {
                            if (objButtonConfirm != null)
                                objButtonConfirm.IsEnabled = false;
                            if (objButtonCancel != null)
                                objButtonCancel.IsEnabled = false;
                            objButtonSend.IsEnabled = false;
                        }
                        else if (objListviewLevel1.SelectedItem is DataRowView && ((DataRowView)(objListviewLevel1.SelectedItem)).Row["TRANS_STATUS"].ToString() != stringTransConfig[4])
                        {
                            // Reached when TRANS_STATUS differs from stringTransConfig[4]. Confirm
                            // follows boolConfirm. Cancel is enabled only when boolConfirm is true
                            // and PROCESS_STATUS is not CLOSED. Send is always off in this branch.
                            if (boolConfirm == true)
                            {
                                objButtonConfirm.IsEnabled = true;
                                if (((DataRowView)(objListviewLevel1.SelectedItem)).Row["PROCESS_STATUS"].ToString() == "CLOSED") 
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
                        else if (objListviewLevel1.SelectedItem is DataRowView && ((DataRowView)(objListviewLevel1.SelectedItem)).Row["TRANS_STATUS"].ToString() != stringTransConfig[3])
                        {
                            // Reached only when TRANS_STATUS equals stringTransConfig[4]. Send
                            // needs boolSend and a REFERENCE_5 that is not 'GENERATED' in any
                            // letter case, and Confirm is switched off. For example, boolSend true
                            // with REFERENCE_5 'generated' still disables Send.
                            if (boolSend == true && ((DataRowView)(objListviewLevel1.SelectedItem)).Row["REFERENCE_5"].ToString().ToUpper() != "GENERATED")
                                objButtonSend.IsEnabled = true;
                            else
                                objButtonSend.IsEnabled = false;

                            objButtonConfirm.IsEnabled = false;
                        }

                        // Confirm goes off when t2 has no row for the selected SCT_ID, or when any
                        // t2 row has DML_INDICATOR 'I' or 'DEFAULT'. Cancel is then reset to off
                        // only for a CLOSED process. Unlike the other stock take check, this
                        // method reads t2 and applies no transaction-status condition to Cancel.
                        if (objListviewLevel1.SelectedItem is DataRowView)
                        {
                            if (objDatasetTosave.Tables["t2"].Select("SCT_ID ='" + ((DataRowView)(objListviewLevel1.SelectedItem)).Row["SCT_ID"].ToString() + "'").Length == 0 || objDatasetTosave.Tables["t2"].Select("DML_INDICATOR ='I' OR DML_INDICATOR ='DEFAULT'").Length > 0)
                            {
                                if (objButtonConfirm != null)
                                    objButtonConfirm.IsEnabled = false;

                                if (objButtonCancel != null)
                                {
                                    if (((DataRowView)(objListviewLevel1.SelectedItem)).Row["PROCESS_STATUS"].ToString() == "CLOSED")
                                        objButtonCancel.IsEnabled = false;
                                    else
                                        objButtonCancel.IsEnabled = true;
                                }
                            }
                        }

                        // Applied after all the branches above, so a 'GENERATED' REFERENCE_5
                        // always ends with Send disabled.
                        if (objListviewLevel1.SelectedItem is DataRowView && ((DataRowView)(objListviewLevel1.SelectedItem)).Row["REFERENCE_5"].ToString().ToUpper() == "GENERATED")
                            objButtonSend.IsEnabled = false;

                        // A selected row with TRANS_STATUS 'FF' in any letter case disables
                        // retrieve-location, stock-take-count and Cancel. This overrides any
                        // earlier Cancel setting.
                        if (objListviewLevel1.SelectedItem != null
                            && objListviewLevel1.SelectedItem != CollectionView.NewItemPlaceholder
                            && objListviewLevel1.SelectedItem is DataRowView
                            && ((DataRowView)(objListviewLevel1.SelectedItem)).Row["TRANS_STATUS"].ToString().ToUpper() == "FF")
                        {
                            objButtonRetrieveLocation.IsEnabled = false;
                            objButtonStockTakeCount.IsEnabled = false;
                            objButtonCancel.IsEnabled = false;
                        }
                        else
                        {
                            // In every other case, including when no data row is selected,
                            // retrieve-location and stock-take-count are enabled.
                            objButtonRetrieveLocation.IsEnabled = true;
                            objButtonStockTakeCount.IsEnabled = true;
                        }
                    }
                }

                // Runs after the button logic, and also when the sender filter or the null dataset
                // skipped all of it.
                TransactionStatusControl();
            }
            catch (InvalidCastException ex)
            {
                ShowException(ex);
                ex = null;
            }
            catch (IndexOutOfRangeException ex)
            {
                ShowException(ex);
                ex = null;
            }
            catch (NullReferenceException ex)
            {
                ShowException(ex);
                ex = null;
            }
            catch (ArgumentNullException ex)
            {
                ShowException(ex);
                ex = null;
            }
            catch (OverflowException ex)
            {
                ShowException(ex);
                ex = null;
            }
            catch (Exception ex)
            {
                ShowException(ex);
                ex = null;
            }
        }

        /// To verify the button approve contract
        public static void VerifyApproveContract(object objSender, DataGrid objListviewLevel1, DataGrid objListviewLevel3, GsButton objButtonConfirm, GsButton objButtonCancel, GsButton objButtonReport, GsButton objButtonMail)
        {
            try
            {
                
                // Only a direct call or an event from datagridLevel1 is processed, and only while
                // a dataset is loaded.
                if (objSender == null || ((DataGrid)objSender).Name == "datagridLevel1")
                {
                    if (objDatasetTosave != null)
                    {
                        if (objListviewLevel1 != null)
                        {
                            if (objListviewLevel1.Items.Count > 0)
                            {
                                if (objListviewLevel1.SelectedItem is DataRowView)
                                {
                                    // SetProductedField receives true for any selected row not
                                    // WAITING FOR APPROVAL, and false for a row that is waiting.
                                    // It is not called when the grid is empty or no data row is
                                    // selected.
                                    if (((DataRowView)(objListviewLevel1.SelectedItem)).Row["PROCESS_STATUS"].ToString() != "WAITING FOR APPROVAL")
                                        SetProductedField(true);
                                    else
                                        SetProductedField(false);
                                }
                            }
                        }

                        // This branch covers rows that are not waiting for approval, or that are
                        // newly added. Here the page decides the buttons, not boolConfirm.
                        if (objListviewLevel1.SelectedItem is DataRowView && (((DataRowView)(objListviewLevel1.SelectedItem)).Row["PROCESS_STATUS"].ToString() != "WAITING FOR APPROVAL" || ((DataRowView)(objListviewLevel1.SelectedItem)).Row.RowState == DataRowState.Added))
                        {
                            // Confirm and Cancel are enabled together only on the page tagged
                            // FSL0208R1V1 for a saved row. For example, a saved OPEN contract on
                            // that page gets both enabled whatever boolConfirm holds. A page whose
                            // Tag is null throws here, and the exception goes to ShowException.
                            if (objPageCurrent.Tag.ToString() != "FSL0208R1V1" || ((DataRowView)(objListviewLevel1.SelectedItem)).Row.RowState == DataRowState.Added)
                            {
                                objButtonConfirm.IsEnabled = false;
                                objButtonCancel.IsEnabled = false;
                            }
                            else
                            {
                                objButtonConfirm.IsEnabled = true;
                                objButtonCancel.IsEnabled = true;
                            }
                        }
                        else
                        {
                            // A saved row WAITING FOR APPROVAL gets Confirm and Cancel together,
                            // following boolConfirm.
                            if (boolConfirm == true)
                            {
                                objButtonConfirm.IsEnabled = true;
                                objButtonCancel.IsEnabled = true;
                            }
                            else
                            {
                                objButtonConfirm.IsEnabled = false;
                                objButtonCancel.IsEnabled = false;
                            }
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

        /// To verify the buttons process and confirm
        public static void VerifyWarrentAndReleaseGenerated(object objSender, DataGrid objListviewLevel1, DataGrid objDataGridl2, GsButton objButtonProcess, GsButton objButtonConfirm)
        {
            try
            {
                // This check has no sender filter. It runs for whatever grid objDataGridCurrent
                // refers to, provided a dataset is loaded.
                if (objDatasetTosave != null)
                {
                    // CLSProcessStatusControl is called only when the first grid has a data row
                    // selected. It runs before the CtrlsEnabled calls and the Process/Confirm
                    // settings below.
                    if (objListviewLevel1.SelectedItem is DataRowView)
                        CLSProcessStatusControl();

                    // When the current grid is the first grid (the same object), a
                    // TRANS_STATUS_FLAGS value of 'TRUE' in any letter case calls CtrlsEnabled
                    // with 2 and then 10. Any other value calls it with 3.
                    if (objDataGridCurrent == objListviewLevel1)
                    {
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
                        // For the current grid, if it is not the first grid, a 'TRUE' flag calls
                        // CtrlsEnabled(4) and anything else calls CtrlsEnabled(3). This level-2
                        // branch, the level-3/4 branch and the final else all apply that same
                        // rule.
                        if (objDataGridCurrent.SelectedItem is DataRowView && ((DataRowView)objDataGridCurrent.SelectedItem).Row["TRANS_STATUS_FLAGS"].ToString().ToUpper() == "TRUE")
                        {
                            CtrlsEnabled(4);
                        }
                        else
                        {
                            CtrlsEnabled(3);
                        }
                    }
                    else if (objDataGridCurrent.Name == "datagridLevel3" || objDataGridCurrent.Name == "datagridLevel4")
                    {
                        if (objDataGridCurrent.SelectedItem is DataRowView && ((DataRowView)objDataGridCurrent.SelectedItem).Row["TRANS_STATUS_FLAGS"].ToString().ToUpper() == "TRUE")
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
                        else
                        {
                            CtrlsEnabled(3);
                        }
                    }

                    // The Process and Confirm buttons are decided last from the first grid's
                    // PROCESS_STATUS, so they override whatever the CtrlsEnabled calls set. The
                    // comparisons ignore letter case.
                    if (objListviewLevel1.SelectedItem is DataRowView)
                    {
                        // PROCESSED enables Confirm and disables Process. COMPLETED, checked next,
                        // disables both.
                        if (((DataRowView)(objListviewLevel1.SelectedItem)).Row["PROCESS_STATUS"].ToString().ToUpper() == "PROCESSED")
                        {
                            objButtonProcess.IsEnabled = false;
                            objButtonConfirm.IsEnabled = true;
                        }
                        else if (((DataRowView)(objListviewLevel1.SelectedItem)).Row["PROCESS_STATUS"].ToString().ToUpper() == "COMPLETED")
                        {
                            objButtonConfirm.IsEnabled = false;
                            objButtonProcess.IsEnabled = false;
                        }
                        else if (objListviewLevel1.SelectedItem is DataRowView && ((DataRowView)(objListviewLevel1.SelectedItem)).Row.RowState == DataRowState.Added)
                        {
                            // A newly added row has both buttons disabled. Rows that are PROCESSED
                            // or COMPLETED were already handled above.
                            objButtonProcess.IsEnabled = false;
                            objButtonConfirm.IsEnabled = false;
                        }
                        else if (!objPageCurrent.Tag.ToString().StartsWith("FWM0601"))
                        {
                            // On pages whose tag does not start with FWM0601, Confirm is off.
                            // Process is enabled only when t2 holds a row for the selected WO_ID.
                            // For example, a WO_ID of 7 with no t2 row WO_ID ='7' disables
                            // Process.
                            objButtonProcess.IsEnabled = true;
                            objButtonConfirm.IsEnabled = false;
                            if (objDatasetTosave.Tables["t2"].Select("WO_ID ='" + ((DataRowView)(objListviewLevel1.SelectedItem)).Row["WO_ID"].ToString() + "'").Length > 0)
                                objButtonProcess.IsEnabled = true;
                            else
                                objButtonProcess.IsEnabled = false;
                        }
                        else if (((DataRowView)(objListviewLevel1.SelectedItem)).Row["REFERENCE_2"].ToString().ToUpper() == "FINAL")
                        {
                            // On FWM0601 pages, a REFERENCE_2 of 'FINAL' in any letter case
                            // enables Confirm and disables Process. Any other value does the
                            // reverse.
                            objButtonConfirm.IsEnabled = true;
                            objButtonProcess.IsEnabled = false;
                        }
                        else
                        {
                            objButtonConfirm.IsEnabled = false;
                            objButtonProcess.IsEnabled = true;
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

        /// To verify the button send
        public static void VerifyInOrdersGeneratedR1V9(object objSender, DataGrid objListviewLevel1, DataGrid objListviewLevel2, GsButton objButtonSent, GsButton objButtonGenerate, GsButton objButtonClose)
        {
            try
            {
                // The Send button is only touched when the first grid has a data row selected and
                // a dataset is loaded. Otherwise it keeps its current state.
                if (objListviewLevel1.SelectedItem != null && objListviewLevel1.SelectedItem is DataRowView && objDatasetTosave != null)
                {
                    TransactionStatusControl();

                    // Without boolSend, Send is always disabled.
                    if (boolSend == true)
                    {
                        if (objListviewLevel1.SelectedItem is DataRowView)
                        {
                            // Send can only be enabled for a row whose TRANS_STATUS equals
                            // stringTransConfig[3], or for a newly added row. Every other status
                            // disables it.
                            if (((DataRowView)(objListviewLevel1.SelectedItem)).Row["TRANS_STATUS"].ToString() == stringTransConfig[3]
                                || ((DataRowView)(objListviewLevel1.SelectedItem)).Row.RowState == DataRowState.Added)
                            {
                                // The second grid must have a data row selected and more than one
                                // item. Otherwise Send is disabled.
                                if (objListviewLevel2.SelectedItem is DataRowView && objListviewLevel2.Items.Count > 1)
                                {
                                    // The filter runs over the whole table behind the selected
                                    // level-2 row, not just that row. For example, a table where
                                    // one line has QTY_ORDERED 5 and the rest 0 returns one row
                                    // and enables Send. When no row passes the filter, Send is
                                    // disabled.
                                    if (((DataRowView)(objListviewLevel2.SelectedItem)).Row.Table.Select("QTY_ORDERED > '0'").Length > 0)
                                        objButtonSent.IsEnabled = true;
                                    else
                                        objButtonSent.IsEnabled = false;
                                }
                                else
                                    objButtonSent.IsEnabled = false;
                            }
                            else
                                objButtonSent.IsEnabled = false;
                        }
                    }
                    else
                        objButtonSent.IsEnabled = false;
                }
            }
            catch (Exception ex)
            {
                ShowException(ex);
                ex = null;
            }
        }

        /// To verify the buttons send, move pallet and cancel
        public static void VerifyGRNSummaryGeneratedR1V9(object objSender, DataGrid objListviewLevel1, DataGrid objListviewLevel2, GsButton objButtonSend, GsButton objButtonReport, GsButton objButtonMovePallet, GsButton objButtonCancel)
        {
            try
            {
                if (objDatasetTosave != null)
                {
                    // Nothing is set unless a dataset is loaded and the first grid has a data row
                    // selected. In that case the status routine runs first and the Send, Move
                    // Pallet and Cancel rules follow.
                    if (objListviewLevel1.SelectedItem is DataRowView)
                    {
                        TransactionStatusControl();

                        // Applies to AUTOMATED receipts whose DML_INDICATOR is neither 'I' nor
                        // 'DEFAULT'. Send is always disabled in this branch, and only Move Pallet
                        // can be enabled.
                        if (objListviewLevel1.SelectedItem is DataRowView && ((DataRowView)objListviewLevel1.SelectedItem).Row["TYPE"].ToString() == "AUTOMATED" && ((DataRowView)objListviewLevel1.SelectedItem).Row["DML_INDICATOR"].ToString() != "I" && ((DataRowView)objListviewLevel1.SelectedItem).Row["DML_INDICATOR"].ToString() != "DEFAULT"  )
                        {
                            // Move Pallet is enabled when t2 has a row with QTY above '0' and the
                            // receipt's TRANS_STATUS is 'UF', or when any t2 row has QTY_BALANCE
                            // above '0'. For example, a 'FF' receipt with one t2 line of
                            // QTY_BALANCE 3 still enables Move Pallet.
                            if ((objDatasetTosave.Tables["t2"].Select("QTY > '0'").Length != 0 && ((DataRowView)objListviewLevel1.SelectedItem).Row["TRANS_STATUS"].ToString() == "UF")  || objDatasetTosave.Tables["t2"].Select("QTY_BALANCE > '0'").Length != 0)
                            {
                                objButtonMovePallet.IsEnabled = true;
                                objButtonSend.IsEnabled = false;
                            }
                            else
                            {
                                objButtonMovePallet.IsEnabled = false;
                                objButtonSend.IsEnabled = false;
                            }
                        }
                        else if (objListviewLevel1.SelectedItem is DataRowView && ((DataRowView)objListviewLevel1.SelectedItem).Row["TYPE"].ToString() == "MANUAL" && ((DataRowView)objListviewLevel1.SelectedItem).Row["DML_INDICATOR"].ToString() != "I" && ((DataRowView)objListviewLevel1.SelectedItem).Row["DML_INDICATOR"].ToString() != "DEFAULT" && objDatasetTosave.Tables["t2"].Select("QTY > '0'").Length != 0)
                        {
                            // Applies to MANUAL receipts that are not 'I' or 'DEFAULT' and have at
                            // least one t2 row with QTY above '0'. Send and Move Pallet are
                            // enabled together when TRANS_STATUS is 'UF' or a t2 row has
                            // QTY_BALANCE above '0'.
                            if (((DataRowView)objListviewLevel1.SelectedItem).Row["TRANS_STATUS"].ToString() == "UF" || objDatasetTosave.Tables["t2"].Select("QTY_BALANCE > '0'").Length != 0)  
                            {
                                objButtonSend.IsEnabled = true;
                                objButtonMovePallet.IsEnabled = true;
                            }
                            else
                            {
                                objButtonMovePallet.IsEnabled = false;
                                objButtonSend.IsEnabled = false;
                            }
                        }
                        else
                        {
                            // Any other type or DML indicator, or a MANUAL receipt with no
                            // positive t2 quantity, disables both Send and Move Pallet.
                            objButtonMovePallet.IsEnabled = false;
                            objButtonSend.IsEnabled = false;
                        }

                        // Cancel is enabled only for an AUTOMATED receipt whose TRANS_STATUS is
                        // neither 'FF' nor 'CA', and only when t2's Select call returns at least
                        // one row. A MANUAL receipt always gets Cancel disabled.
                        if (objListviewLevel1.SelectedItem is DataRowView && ((DataRowView)objListviewLevel1.SelectedItem).Row["TYPE"].ToString() == "AUTOMATED" && ((DataRowView)objListviewLevel1.SelectedItem).Row["TRANS_STATUS"].ToString() != "FF" && ((DataRowView)objListviewLevel1.SelectedItem).Row["TRANS_STATUS"].ToString() != "CA" && objDatasetTosave.Tables["t2"].Select("").Length != 0)
                        {
                            objButtonCancel.IsEnabled = true;
                        }
                        else
                        {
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

        /// To verify the button send
        public static void VerifyOutOrdersGeneratedR1V9(object objSender, DataGrid objListviewLevel1, DataGrid objListviewLevel2, GsButton objButtonSent, GsButton objButtonGenerate, GsButton objButtonClose)
        {
            try
            {
                // Uses exactly the same guards and rule as VerifyInOrdersGeneratedR1V9. Send needs
                // boolSend, a TRANS_STATUS equal to stringTransConfig[3] or a new row, and more
                // than one item in the second grid. It also needs a positive QTY_ORDERED somewhere
                // in that grid's table.
                if (objListviewLevel1.SelectedItem != null && objListviewLevel1.SelectedItem is DataRowView && objDatasetTosave != null)
                {
                    TransactionStatusControl();
                    if (boolSend == true)
                    {
                        if (objListviewLevel1.SelectedItem is DataRowView)
                        {
                            if (((DataRowView)(objListviewLevel1.SelectedItem)).Row["TRANS_STATUS"].ToString() == stringTransConfig[3]
                                || ((DataRowView)(objListviewLevel1.SelectedItem)).Row.RowState == DataRowState.Added)
                            {
                                if (objListviewLevel2.SelectedItem is DataRowView && objListviewLevel2.Items.Count > 1)
                                {
                                    if (((DataRowView)(objListviewLevel2.SelectedItem)).Row.Table.Select("QTY_ORDERED > '0'").Length > 0)
                                        objButtonSent.IsEnabled = true;
                                    else
                                        objButtonSent.IsEnabled = false;
                                }
                                else
                                    objButtonSent.IsEnabled = false;
                            }
                            else
                                objButtonSent.IsEnabled = false;
                        }
                    }
                    else
                        objButtonSent.IsEnabled = false;
                }
            }
            catch (Exception ex)
            {
                ShowException(ex);
                ex = null;
            }
        }

        /// To verify the buttons confirm and send for the transaction of picking generated and confirmed
        public static void VerifyPickingGeneratedR1V9(object objSender, DataGrid objListviewLevel1, DataGrid objListviewLevel2, DataGrid objListviewLevel3, GsButton objButtonSend, GsButton objButtonReport, GsButton objButtonReportDo, GsButton objButtonConfirm, GsButton objButtonCancel)
        {
            try
            {
                // Unlike the other checks, this one has no sender filter and no dataset guard
                // before it starts. A selected row whose TRANS_STATUS equals stringTransConfig[4]
                // disables Confirm straight away.
                if (objListviewLevel1 != null && objListviewLevel1.SelectedItem != null && objListviewLevel1.SelectedItem is DataRowView && ((DataRowView)(objListviewLevel1.SelectedItem)).Row["TRANS_STATUS"].ToString() == stringTransConfig[4])
                {
                    objButtonConfirm.IsEnabled = false;
                }
                else if (objListviewLevel2 != null && objListviewLevel2.SelectedItem != null && objListviewLevel2.SelectedItem is DataRowView && objListviewLevel2.Items.Count >= 1
                    && objListviewLevel3 != null && objListviewLevel3.SelectedItem != null && objListviewLevel3.SelectedItem is DataRowView && objListviewLevel3.Items.Count >= 1
                    && boolConfirm == true)
                {
                    // Confirm needs boolConfirm and data rows selected in both the second and
                    // third grids. It is enabled only when no row in the second grid's table has
                    // PENDING_TO_PICK above '0'. For example, pending values 0 and 0 return no
                    // rows and enable Confirm, while a single 2 disables it.
                    if (((DataRowView)(objListviewLevel2.SelectedItem)).Row.Table.Select("PENDING_TO_PICK > '0'").Length <= 0)
                        objButtonConfirm.IsEnabled = true;
                    else
                        objButtonConfirm.IsEnabled = false;
                }
                else
                    objButtonConfirm.IsEnabled = false;

                // Send is disabled when no data row is selected in the first grid.
                if (objListviewLevel1 != null && objListviewLevel1.SelectedItem != null && objListviewLevel1.SelectedItem is DataRowView)
                {
                    // This outer test is true for a status of stringTransConfig[4], for a new row,
                    // or when t3 has no row for the selected PIL_ID. Any row failing it, such as a
                    // saved row with another status and matching t3 rows, gets Send disabled. A
                    // null objDatasetTosave throws at the t3 lookup, and the exception is reported
                    // through ShowException.
                    if (((DataRowView)(objListviewLevel1.SelectedItem)).Row["TRANS_STATUS"].ToString() == stringTransConfig[4]
                        || ((DataRowView)(objListviewLevel1.SelectedItem)).Row.RowState == DataRowState.Added
                        || objDatasetTosave.Tables["t3"].Select("PIL_ID ='" + ((DataRowView)(objListviewLevel1.SelectedItem)).Row["PIL_ID"].ToString() + "'").Length == 0)
                    {
                        // Send is enabled only for a saved row with status stringTransConfig[4]
                        // and matching t3 rows, a REFERENCE_5 that is not exactly 'GENERATED'
                        // (case-sensitive here), and boolSend true. If boolSend is false in that
                        // case, Send keeps its current state.
                        if (((DataRowView)(objListviewLevel1.SelectedItem)).Row["REFERENCE_5"].ToString() == "GENERATED"
                            || ((DataRowView)(objListviewLevel1.SelectedItem)).Row.RowState == DataRowState.Added
                            || objDatasetTosave.Tables["t3"].Select("PIL_ID ='" + ((DataRowView)(objListviewLevel1.SelectedItem)).Row["PIL_ID"].ToString() + "'").Length == 0)
                            objButtonSend.IsEnabled = false;
                        else if (boolSend == true)
                            objButtonSend.IsEnabled = true;
                    }
                    else
                        objButtonSend.IsEnabled = false;
                }
                else
                    objButtonSend.IsEnabled = false;
            }
            catch (Exception ex)
            {
                ShowException(ex);
                ex = null;
            }
        }
    }
}
