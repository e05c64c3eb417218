/*
 * Enables and disables the action buttons of a header/detail screen for three kinds of
 * transactions: corporate sales orders, corporate stock adjustments and return deliveries. Each
 * method reads the rows selected in the header grid and the detail grid as DataRowView objects. It
 * compares status columns such as PROCESS_STATUS, TRANS_STATUS and the REFERENCE columns with
 * fixed strings, and combines them with shared static state of CommonFunctions: objDatasetTosave,
 * the flags boolSend and boolConfirm, and the stringTransConfig array. The sales order check also
 * asks the order service for the job's picking status and branches on its answer. Every outcome
 * sets IsEnabled directly on the buttons passed in, and errors go to ShowException instead of back
 * to the caller.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Controls;
using Evtaren.G8CLS.Proxy.Sales;
using Evtaren.G8CLS.ClientLibrary;
using Evtaren.UserControls;

namespace Evtaren.G8CLS.ClientLibrary
{
    public partial class CommonFunctions
    {
        #region Methods

        #region Method for Corporate Sales Orders

        /// <summary>
        /// Recomputes the enabled state of the sales order buttons from the current selection. It
        /// acts only when sender is null or a grid named datagridLevel1 or datagridLevel2, and only
        /// when objDatasetTosave is set; otherwise no button is touched. The header row drives the
        /// status rules, and the detail row's table is scanned with DataTable.Select. For boolSend
        /// users, the picking status of stringJobNo decides which of Send, Generate PO, Generate
        /// Invoice and Send to RO apply.
        /// </summary>
        public static void VerifyCorporateSalesOrderTransactionR1V21(object sender, string stringJobNo, DataGrid objListviewLevel1, DataGrid objListviewLevel2, GsButton objButtonSend, GsButton objButtonGenPO, GsButton objButtonGenInv, GsButton objButtonGenCusReturn, GsButton objButtonApprove, GsButton objButtonConfirm, GsButton objButtonUnConfirm, GsButton objCancel, bool boolApprove, bool boolApprove1, GsButton objButtonsendToRO, GsButton objButtonUpdateMaster, GsButton objButtonGenerateCostAllocation, GsButton objButtonTransferIN, GsButton objButtonTransferOut)
        {
            string stringPickingStatus = null; clsOrders objClsOrders = null;
            try
            {
                // A non-null sender that is not a DataGrid fails the cast and lands in the general
                // catch, so the buttons keep their previous state.
                if (sender == null || ((DataGrid)sender).Name == "datagridLevel1" || ((DataGrid)sender).Name == "datagridLevel2")
                {
                    if (objDatasetTosave != null)
                    {
                        if (objListviewLevel1.SelectedItem is System.Data.DataRowView)
                        {
                            CommonFunctions.TransactionStatusControl();
                            CommonFunctions.ProcessStatusControl("PROCESS_STATUS", "DRAFT", "APPROVAL REJECTED");
                        }
                        if (objListviewLevel1.SelectedItem is System.Data.DataRowView)
                        {
                            // When both grids have a selection, the send-related and
                            // confirm-related buttons are decided here. If the detail grid has
                            // none, the else branch switches ten buttons off, but the later checks
                            // for Approve, Cancel, Update Master, cost allocation and transfers
                            // still run and can switch some of them back on.
                            if (objListviewLevel2.SelectedItem is System.Data.DataRowView)
                            {
                                TransactionStatusControl();
                                CommonFunctions.ProcessStatusControl("PROCESS_STATUS", "DRAFT", "APPROVAL REJECTED");
                                if (CommonFunctions.boolSend)
                                {
                                    // The customer return button depends only on the header not
                                    // being CANCELLED, independent of the picking status checked
                                    // next.
                                    if (((System.Data.DataRowView)(objListviewLevel1.SelectedItem)).Row["PROCESS_STATUS"].ToString() !="CANCELLED")
                                    {
                                        objButtonGenCusReturn.IsEnabled = true;
                                    }
                                    else
                                    {
                                        objButtonGenCusReturn.IsEnabled = false;
                                    }
                                    // With an empty job number the service is not called,
                                    // stringPickingStatus stays null, and the null branch below
                                    // switches off Generate PO, Generate Invoice, Send and Send to
                                    // RO.
                                    if (stringJobNo != "")
                                    {
                                        objClsOrders = new clsOrders(ServiceSettings());
                                        // The status and result come back through the static
                                        // members stringStatus and stringResult rather than
                                        // through locals, so their values stay in place after this
                                        // method returns.
                                        stringPickingStatus = objClsOrders.OrdersPickingStatusR1V1(stringJobNo, out stringStatus, out stringResult);
                                    }
                                    if (stringPickingStatus != null)
                                    {
                                        // The returned string is upper-cased before comparing, so
                                        // "true", "True" and "TRUE" all take this branch, while
                                        // stringStatus must match SUCCESS exactly.
                                        if (stringStatus == "SUCCESS" && stringPickingStatus.ToUpper() == "TRUE")
                                        {
                                            // Once REFERENCE_5 on the header reads GENERATED, Send
                                            // and Generate PO are both disabled.
                                            if (((System.Data.DataRowView)(objListviewLevel1.SelectedItem)).Row["REFERENCE_5"].ToString() != "GENERATED")
                                            {
                                               
                                                // If the detail grid has no items, this block is
                                                // skipped and Send and Generate PO keep whatever
                                                // state they had.
                                                if (objListviewLevel2.SelectedItem is System.Data.DataRowView && objListviewLevel2.Items.Count >= 1)
                                                {
                                                    // The QTY and QTY_BALANCE filters run over the whole
                                                    // detail table behind the selected detail row, not
                                                    // just that row, so one line with a positive
                                                    // quantity is enough. The header must also not be
                                                    // DRAFT, and its TRANS_STATUS must differ from the
                                                    // fifth entry of stringTransConfig.
                                                    if (((System.Data.DataRowView)(objListviewLevel2.SelectedItem)).Row.Table.Select("QTY > '0'").Length > 0 && ((System.Data.DataRowView)(objListviewLevel1.SelectedItem)).Row["TRANS_STATUS"].ToString() != CommonFunctions.stringTransConfig[4] && ((System.Data.DataRowView)(objListviewLevel1.SelectedItem)).Row["PROCESS_STATUS"].ToString() != "DRAFT")
                                                    {
                                                        // Send further needs the header to be CONFIRMED or
                                                        // PARTIAL ALLOCATED, or any detail line to have
                                                        // QTY_BALANCE above zero. The inner test then adds
                                                        // CORPORATE_DIRECT and no pending or rejected
                                                        // approval. Example: an ALLOCATED order whose lines
                                                        // all have QTY_BALANCE 0 keeps Send off, while
                                                        // Generate PO is still enabled below.
                                                        if (((System.Data.DataRowView)(objListviewLevel1.SelectedItem)).Row["PROCESS_STATUS"].ToString() == "CONFIRMED" || ((System.Data.DataRowView)(objListviewLevel1.SelectedItem)).Row["PROCESS_STATUS"].ToString() == "PARTIAL ALLOCATED" || ((System.Data.DataRowView)(objListviewLevel2.SelectedItem)).Row.Table.Select("QTY_BALANCE > '0'").Length > 0)
                                                        {
                                                            if (((System.Data.DataRowView)(objListviewLevel1.SelectedItem)).Row["PROCESS_STATUS"].ToString() != "APPROVAL REQUIRED" && ((System.Data.DataRowView)(objListviewLevel1.SelectedItem)).Row["PROCESS_STATUS"].ToString() != "APPROVAL REJECTED" && ((System.Data.DataRowView)(objListviewLevel1.SelectedItem)).Row["ORDER_SUB_TRANS_TYPE"].ToString() == "CORPORATE_DIRECT")
                                                            {
                                                                objButtonSend.IsEnabled = true;
                                                            }
                                                            else
                                                            {
                                                                objButtonSend.IsEnabled = false;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            objButtonSend.IsEnabled = false;
                                                        }
                                                        // Generate PO is enabled whenever the outer quantity
                                                        // and status test passes, regardless of how the Send
                                                        // test came out.
                                                        objButtonGenPO.IsEnabled = true;
                                                    }
                                                    else
                                                    {
                                                        objButtonSend.IsEnabled = false;
                                                        objButtonGenPO.IsEnabled = false;
                                                    }

                                                }
                                            }
                                            else
                                            {
                                                objButtonSend.IsEnabled = false;
                                                objButtonGenPO.IsEnabled = false;
                                                
                                            }
                                            // Generate Invoice is never offered while the picking
                                            // status is TRUE.
                                            objButtonGenInv.IsEnabled = false;

                                            if (objDatasetTosave != null)
                                            {
                                                // Send to RO is offered when any line in table t2
                                                // has ERROR = 'True' and the header has no RO_NO
                                                // yet.
                                                if (objDatasetTosave.Tables["t2"].Select("ERROR = 'True'").Length > 0 && ((System.Data.DataRowView)(objListviewLevel1.SelectedItem)).Row["RO_NO"].ToString().Length == 0)
                                                {
                                                    objButtonsendToRO.IsEnabled = true;
                                                }
                                                else
                                                {
                                                    objButtonsendToRO.IsEnabled = false;
                                                }
                                            }
                                            else
                                            {
                                                objButtonsendToRO.IsEnabled = false;
                                            }
                                        }
                                        else if (stringStatus == "SUCCESS" && stringPickingStatus.ToUpper() == "FALSE")
                                        {
                                            // For a FALSE picking status, the header's
                                            // TRANS_STATUS chooses between offering Generate PO
                                            // and offering Generate Invoice, never both; Send and
                                            // Send to RO stay off either way.
                                            if (((System.Data.DataRowView)(objListviewLevel1.SelectedItem)).Row["TRANS_STATUS"].ToString() != CommonFunctions.stringTransConfig[4])
                                            {
                                                objButtonGenPO.IsEnabled = true;
                                                objButtonSend.IsEnabled = false;
                                                objButtonGenInv.IsEnabled = false;
                                                objButtonsendToRO.IsEnabled = false;
                                            }
                                            else
                                            {
                                                objButtonGenPO.IsEnabled = false;
                                                objButtonSend.IsEnabled = false;
                                                objButtonsendToRO.IsEnabled = false;
                                                // Generate Invoice stays available only until an
                                                // INVOICE_NO is stored on the header.
                                                if (((System.Data.DataRowView)(objListviewLevel1.SelectedItem)).Row["INVOICE_NO"].ToString().Length == 0)
                                                {
                                                    objButtonGenInv.IsEnabled = true;
                                                }
                                                else
                                                {
                                                    objButtonGenInv.IsEnabled = false;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // Reached when stringStatus is not SUCCESS or the
                                            // picking value is anything other than TRUE or FALSE.
                                            objButtonGenPO.IsEnabled = false;
                                            objButtonGenInv.IsEnabled = false;
                                            objButtonSend.IsEnabled = false;
                                            objButtonsendToRO.IsEnabled = false;
                                        }
                                    }
                                    else
                                    {
                                        objButtonGenPO.IsEnabled = false;
                                        objButtonGenInv.IsEnabled = false;
                                        objButtonSend.IsEnabled = false;
                                        objButtonsendToRO.IsEnabled = false;
                                    }
                                }
                                // Confirm and Unconfirm are decided only for boolConfirm users;
                                // without that flag both keep their previous state.
                                if (CommonFunctions.boolConfirm)
                                {
                                    // Confirm requires a DRAFT, CORPORATE_DIRECT header and at
                                    // least one detail line with QTY above zero.
                                    if (((System.Data.DataRowView)(objListviewLevel1.SelectedItem)).Row["PROCESS_STATUS"].ToString() == "DRAFT" && ((System.Data.DataRowView)(objListviewLevel1.SelectedItem)).Row["ORDER_SUB_TRANS_TYPE"].ToString() == "CORPORATE_DIRECT" && ((System.Data.DataRowView)(objListviewLevel2.SelectedItem)).Row.Table.Select("QTY > '0'").Length > 0)
                                    {
                                        objButtonConfirm.IsEnabled = true;
                                    }
                                    else
                                    {
                                        objButtonConfirm.IsEnabled = false;
                                    }

                                    // Unconfirm is never offered for CORPORATE_POS orders; for
                                    // other order types it follows the CONFIRMED, ALLOCATED or
                                    // PARTIAL ALLOCATED status.
                                    if (((System.Data.DataRowView)(objListviewLevel1.SelectedItem)).Row["ORDER_SUB_TRANS_TYPE"].ToString() != "CORPORATE_POS")
                                    {
                                        if (((System.Data.DataRowView)(objListviewLevel1.SelectedItem)).Row["PROCESS_STATUS"].ToString() == "CONFIRMED" || ((System.Data.DataRowView)(objListviewLevel1.SelectedItem)).Row["PROCESS_STATUS"].ToString() == "ALLOCATED" || ((System.Data.DataRowView)(objListviewLevel1.SelectedItem)).Row["PROCESS_STATUS"].ToString() == "PARTIAL ALLOCATED")
                                        {
                                            objButtonUnConfirm.IsEnabled = true;
                                        }
                                        else
                                        {
                                            objButtonUnConfirm.IsEnabled = false;
                                        }
                                    }
                                    else
                                    {
                                        objButtonUnConfirm.IsEnabled = false;
                                    }
                                }
                            }
                            else
                            {
                                objButtonGenInv.IsEnabled = false;
                                objButtonSend.IsEnabled = false;
                                objButtonGenPO.IsEnabled = false;
                                objButtonGenCusReturn.IsEnabled = false;
                                objButtonApprove.IsEnabled = false;
                                objButtonConfirm.IsEnabled = false;
                                objButtonUnConfirm.IsEnabled = false;
                                objButtonsendToRO.IsEnabled = false;
                                objButtonTransferIN.IsEnabled = false;
                                objButtonTransferOut.IsEnabled = false;
                            }

                            // This block runs even when no detail row is selected, so it can
                            // re-enable Approve after the branch above switched it off.
                            if (CommonFunctions.boolConfirm)
                            {
                                // Approve is considered only when both credit approval columns
                                // exist on the header table. Example: CREDIT_LMT_APP_REQ = "N",
                                // CREDIT_TER_APP_REQ = "N" and PRICE_LMT_APP_REQ = "Y" with
                                // boolApprove1 true enables Approve, while boolApprove covers only
                                // the credit limit flag.
                                if (((System.Data.DataRowView)(objListviewLevel1.SelectedItem)).Row.Table.Columns.Contains("CREDIT_LMT_APP_REQ") && ((System.Data.DataRowView)(objListviewLevel1.SelectedItem)).Row.Table.Columns.Contains("CREDIT_TER_APP_REQ"))
                                {
                                    if ((((System.Data.DataRowView)(objListviewLevel1.SelectedItem)).Row["CREDIT_LMT_APP_REQ"].ToString() == "Y" && boolApprove != false) || (((System.Data.DataRowView)(objListviewLevel1.SelectedItem)).Row["CREDIT_TER_APP_REQ"].ToString() == "Y" && boolApprove1 != false) || (((System.Data.DataRowView)(objListviewLevel1.SelectedItem)).Row["PRICE_LMT_APP_REQ"].ToString() == "Y" && boolApprove1 != false))
                                    {
                                        objButtonApprove.IsEnabled = true;
                                    }
                                    else
                                    {
                                        objButtonApprove.IsEnabled = false;
                                    }
                                }
                                else
                                {
                                    objButtonApprove.IsEnabled = false;
                                }

                                // Cancel is offered for any CORPORATE_DIRECT order that is not
                                // already CANCELLED.
                                if (((System.Data.DataRowView)(objListviewLevel1.SelectedItem)).Row["PROCESS_STATUS"].ToString() != "CANCELLED" && ((System.Data.DataRowView)(objListviewLevel1.SelectedItem)).Row["ORDER_SUB_TRANS_TYPE"].ToString() == "CORPORATE_DIRECT" && CommonFunctions.boolConfirm == true)
                                {
                                    objCancel.IsEnabled = true;
                                }
                                else
                                {
                                    objCancel.IsEnabled = false;
                                }
                            }

                            // Update Master is enabled when the header table has a DML_INDICATOR
                            // column whose value is neither "I" nor "DEFAULT"; without that column
                            // it is disabled.
                            if (((System.Data.DataRowView)(objListviewLevel1.SelectedItem)).Row.Table.Columns.Contains("DML_INDICATOR") && ((System.Data.DataRowView)(objListviewLevel1.SelectedItem)).Row["DML_INDICATOR"].ToString() != "I" && ((System.Data.DataRowView)(objListviewLevel1.SelectedItem)).Row["DML_INDICATOR"].ToString() != "DEFAULT")
                            {
                                objButtonUpdateMaster.IsEnabled = true;
                            }
                            else
                            {
                                objButtonUpdateMaster.IsEnabled = false;
                            }
                            // Cost allocation needs a DRAFT header and at least one line in table
                            // t2 of objDatasetTosave with QTY above zero. The null and count tests
                            // before Select stop the check when the dataset or t2 is missing or
                            // empty.
                            if (((System.Data.DataRowView)(objListviewLevel1.SelectedItem)).Row["PROCESS_STATUS"].ToString() == "DRAFT" && objDatasetTosave !=null && objDatasetTosave.Tables !=null && objDatasetTosave.Tables.Count !=0 && objDatasetTosave.Tables["t2"]!=null && objDatasetTosave.Tables["t2"].Rows!=null && objDatasetTosave.Tables["t2"].Rows.Count !=0  && objDatasetTosave.Tables["t2"].Select("QTY > '0'").Length > 0)
                            {
                                objButtonGenerateCostAllocation.IsEnabled = true;
                            }
                            else
                            {
                               
                                objButtonGenerateCostAllocation.IsEnabled = false;
                            }
                            if (((System.Data.DataRowView)(objListviewLevel1.SelectedItem)).Row["PROCESS_STATUS"].ToString() == "DRAFT" && objDatasetTosave !=null && objDatasetTosave.Tables !=null && objDatasetTosave.Tables.Count !=0 && objDatasetTosave.Tables["t2"]!=null && objDatasetTosave.Tables["t2"].Rows!=null && objDatasetTosave.Tables["t2"].Rows.Count !=0   && objDatasetTosave.Tables["t2"].Select("").Length > 0)
                            {
                                // Both transfer buttons are reset first so that exactly one ends
                                // up enabled: Transfer In when BEDC_ID and BEDC_ID_1 match after
                                // trimming, Transfer Out otherwise. For example, "B01 " and "B01"
                                // count as equal and enable Transfer In.
                                objButtonTransferIN.IsEnabled=false;
                                objButtonTransferOut.IsEnabled=false;
                                if(((System.Data.DataRowView)(objListviewLevel1.SelectedItem)).Row["BEDC_ID"].ToString().Trim() == ((System.Data.DataRowView)(objListviewLevel1.SelectedItem)).Row["BEDC_ID_1"].ToString().Trim())
                                {
                                    objButtonTransferIN.IsEnabled=true;
                                }
                                else
                                {
                                    objButtonTransferOut.IsEnabled=true;
                                }
                            }
                            else
                            {
                                objButtonTransferIN.IsEnabled=false;
                                objButtonTransferOut.IsEnabled=false;
                            }
                        }
                        else
                        {
                            // Without a header selection, every button passed to the method is
                            // disabled.
                            objButtonGenInv.IsEnabled = false;
                            objButtonSend.IsEnabled = false;
                            objButtonGenPO.IsEnabled = false;
                            objButtonGenCusReturn.IsEnabled = false;
                            objButtonApprove.IsEnabled = false;
                            objCancel.IsEnabled = false;
                            objButtonConfirm.IsEnabled = false;
                            objButtonUnConfirm.IsEnabled = false;
                            objButtonsendToRO.IsEnabled = false;
                            objButtonUpdateMaster.IsEnabled = false;
                            objButtonGenerateCostAllocation.IsEnabled = false;
                            objButtonTransferIN.IsEnabled=false;
                            objButtonTransferOut.IsEnabled=false;
                        }
                    }
                }
            }
            catch (ArgumentNullException agErr)
            {
                // Exceptions are shown through ShowException and not rethrown, so buttons set
                // before the failure keep their new state and the rest keep their old one.
                ShowException(agErr);agErr=null;
            }
            catch (Exception err)
            {
                ShowException(err);err=null;
            }
            finally
            {
                objClsOrders = null; stringPickingStatus = null;
            }
        }


        #endregion Method for Corporate Sales Orders

        #region Method for Corporate Stock Adjustments

        /// <summary>
        /// Recomputes Process and Confirm for a stock adjustment from the header grid objListview,
        /// the detail grid objListviewLevel2, and tables t2 and t3 of objDatasetTosave. Button
        /// changes happen only when objSender is null or the grid named datagridLevel1, but
        /// TransactionStatusControl runs after them on every call that gets past the name lookup.
        /// </summary>
        public static void VerifyStockAdjustmentsR1V1(DataGrid objListviewChild, DataGrid objListviewLevel2, object objSender, DataGrid objListview, GsButton objButtonConfirm, string stringColumnName, GsButton objButtonProcess)
        {
            // Builds a table name from the last character of the child grid's name, so
            // "datagridLevel3" gives "t3". This runs outside the try, so an empty grid name throws
            // straight to the caller.
            string tabletoCompare = "t" + objListviewChild.Name.Remove(0, objListviewChild.Name.Length - 1); //StringName to compare table
            try
            {
                if (objSender == null || ((System.Windows.Controls.DataGrid)(objSender)).Name == "datagridLevel1")
                {
                    // Both Process and Confirm depend on boolConfirm; here a missing header
                    // selection, or a TRANS_STATUS equal to the fifth entry of stringTransConfig,
                    // also disables Process.
                    if (CommonFunctions.boolConfirm == true && objListview.SelectedItem is System.Data.DataRowView && ((System.Data.DataRowView)(objListview.SelectedItem)).Row["TRANS_STATUS"].ToString() != CommonFunctions.stringTransConfig[4])
                    {
                        // Process needs a selected detail row that is not Added, no 'I' rows in
                        // t2, and at least one row in t2.
                        if (objListviewLevel2.SelectedItem is System.Data.DataRowView && ((System.Data.DataRowView)(objListviewLevel2.SelectedItem)).Row.RowState != System.Data.DataRowState.Added && objDatasetTosave.Tables["t2"].Select("DML_INDICATOR='I'").Length == 0 && objDatasetTosave.Tables["t2"].Rows.Count > 0)
                        {
                            objButtonProcess.IsEnabled = true;
                        }
                        else
                        {
                            objButtonProcess.IsEnabled = false;
                        }
                    }
                    else
                    {
                        objButtonProcess.IsEnabled = false;
                    }


                    if (CommonFunctions.boolConfirm == true)
                    {
                        // Confirm is checked only when objDatasetTosave has a non-empty t3 table;
                        // otherwise it is disabled.
                        if (objListview.SelectedItem is System.Data.DataRowView && ((System.Data.DataRowView)(objListview.SelectedItem)).Row["TRANS_STATUS"].ToString() != CommonFunctions.stringTransConfig[4] && CommonFunctions.objDatasetTosave != null && CommonFunctions.objDatasetTosave.Tables.Contains("t3") && CommonFunctions.objDatasetTosave.Tables["t3"].Rows.Count > 0)
                        {

                            // Confirm ends enabled only if every row of t2 has at least one child
                            // through the GrandChild relation; the first row without one disables
                            // it and stops the loop. If t2 has no rows, the loop does nothing and
                            // Confirm keeps its previous state.
                            foreach (System.Data.DataRow parentrow in objDatasetTosave.Tables["t2"].Rows)
                            {
                                if (parentrow.GetChildRows("GrandChild").Length == 0)
                                {
                                    objButtonConfirm.IsEnabled = false;
                                    break;
                                }
                                else
                                {
                                    objButtonConfirm.IsEnabled = true;
                                }
                            }
                        }
                        else
                        {
                            objButtonConfirm.IsEnabled = false;
                        }
                    }
                }

                // Runs even when the sender was another grid and no button was changed.
                TransactionStatusControl();
            }
            catch (Exception err)
            {
                // As in the other methods, the error is shown and swallowed, so any buttons
                // already set keep their new state.
                ShowException(err);err=null;
            }
        }

        #endregion Method for Corporate Stock Adjustments

        #region Method for Return Delivery Transactions

        /// <summary>
        /// Recomputes Send, Confirm, Cancel and Generate In Job for a return delivery from the
        /// selected header and detail rows; Unconfirm is only ever disabled here. Unlike the sales
        /// order method, it acts for any sender and does not consult objDatasetTosave.
        /// </summary>
        public static void VerifyReturnDeliveryTransactionsR1V21(object sender, DataGrid objListviewLevel1, DataGrid objListviewLevel2, GsButton objButtonSend, GsButton objButtonConfirm, GsButton objButtonUnConfirm, GsButton objButtonCancel, GsButton objButtonGenerateInJob)
        {
            try
            {
                if (objListviewLevel1.SelectedItem is System.Data.DataRowView)
                {
                    CommonFunctions.TransactionStatusControl();
                }
                // Rows in the Added state have been added but not yet committed with
                // AcceptChanges. Nothing is offered until both selected rows are past that state
                // and the detail grid has items.
                if (objListviewLevel1.SelectedItem is System.Data.DataRowView && ((System.Data.DataRowView)(objListviewLevel1.SelectedItem)).Row.RowState != System.Data.DataRowState.Added && objListviewLevel2.SelectedItem is System.Data.DataRowView && ((System.Data.DataRowView)(objListviewLevel2.SelectedItem)).Row.RowState != System.Data.DataRowState.Added && objListviewLevel2.Items.Count >= 1)
                {
                    TransactionStatusControl();
                    // The two branches split on TRANS_STATUS against the fifth entry of
                    // stringTransConfig and together cover every value, so at most one of Confirm
                    // and Send ends up enabled.
                    if (((System.Data.DataRowView)(objListviewLevel1.SelectedItem)).Row["TRANS_STATUS"].ToString() != CommonFunctions.stringTransConfig[4])
                    {
                        // Confirm needs boolConfirm and any line in the whole detail table with
                        // QTY above zero.
                        if (((System.Data.DataRowView)(objListviewLevel2.SelectedItem)).Row.Table.Select("QTY > '0'").Length > 0 && CommonFunctions.boolConfirm == true)
                        {
                            objButtonConfirm.IsEnabled = true;
                        }
                        else
                        {
                            objButtonConfirm.IsEnabled = false;
                        }
                        objButtonSend.IsEnabled = false;
                    }
                    else if (((System.Data.DataRowView)(objListviewLevel1.SelectedItem)).Row["TRANS_STATUS"].ToString() == CommonFunctions.stringTransConfig[4])
                    {
                        // Send needs boolSend, any detail line with BALANCE_QTY above zero, a
                        // REFERENCE_1 other than CANCELLED, and a TRANS_TYPE other than DOR. This
                        // table is filtered on BALANCE_QTY, while the sales order check uses
                        // QTY_BALANCE.
                        if (((System.Data.DataRowView)(objListviewLevel2.SelectedItem)).Row.Table.Select("BALANCE_QTY > '0'").Length > 0 && CommonFunctions.boolSend == true && ((System.Data.DataRowView)(objListviewLevel1.SelectedItem)).Row["REFERENCE_1"].ToString() != "CANCELLED" && ((System.Data.DataRowView)(objListviewLevel1.SelectedItem)).Row["TRANS_TYPE"].ToString() != "DOR")
                        {
                            objButtonSend.IsEnabled = true;
                        }
                        else
                        {
                            objButtonSend.IsEnabled = false;
                        }
                        objButtonConfirm.IsEnabled = false;
                    }

                    // Cancel is offered to boolConfirm users while TRANS_STATUS differs from the
                    // fifth stringTransConfig entry and REFERENCE_1 is neither CANCELLED nor CN
                    // GENERATED.
                    if (((System.Data.DataRowView)(objListviewLevel1.SelectedItem)).Row["TRANS_STATUS"].ToString() != CommonFunctions.stringTransConfig[4] && ((System.Data.DataRowView)(objListviewLevel1.SelectedItem)).Row["REFERENCE_1"].ToString() != "CANCELLED" && ((System.Data.DataRowView)(objListviewLevel1.SelectedItem)).Row["REFERENCE_1"].ToString() != "CN GENERATED" && CommonFunctions.boolConfirm == true)
                    {
                        objButtonCancel.IsEnabled = true;
                    }
                    else
                    {
                        objButtonCancel.IsEnabled = false;
                    }

                    // Generate In Job needs REFERENCE_1 to be neither CANCELLED nor OPEN and
                    // REFERENCE_5 to be empty. Example: REFERENCE_1 = "CN GENERATED" with an empty
                    // REFERENCE_5 enables this button, while the check above keeps Cancel disabled
                    // for the same row.
                    if (((System.Data.DataRowView)(objListviewLevel1.SelectedItem)).Row["REFERENCE_1"].ToString() != "CANCELLED" && ((System.Data.DataRowView)(objListviewLevel1.SelectedItem)).Row["REFERENCE_1"].ToString() != "OPEN" && ((System.Data.DataRowView)(objListviewLevel1.SelectedItem)).Row["REFERENCE_5"].ToString() == "" && CommonFunctions.boolConfirm == true)
                    {
                        objButtonGenerateInJob.IsEnabled = true;
                    }
                    else
                    {
                        objButtonGenerateInJob.IsEnabled = false;
                    }
                }
                else
                {
                    // Any failed selection or row-state test above switches off all five buttons.
                    objButtonSend.IsEnabled = false;
                    objButtonConfirm.IsEnabled = false;
                    objButtonUnConfirm.IsEnabled = false;
                    objButtonCancel.IsEnabled = false;
                    objButtonGenerateInJob.IsEnabled = false;
                }
            }
            catch(ArgumentNullException agErr)
            {
                // Errors are reported through ShowException and not rethrown, matching the other
                // two methods.
                ShowException(agErr);agErr=null;
            }
            catch (Exception err)
            {
                ShowException(err);err=null;
            }
        }

        #endregion Method for Return Delivery Transactions

        #endregion Methods
    }
}
