/*
 * Decides which action buttons on sales order, point-of-sale goods-receipt and replenishment
 * screens are enabled, based on the selected header row, its detail rows and shared static state.
 * That state is the working dataset objDatasetTosave, the permission flags boolSend and
 * boolConfirm, the status codes in stringTransConfig, and the status fields stringStatus and
 * stringResult. Each method first checks that the event came from the level-1 grid (or had no
 * sender) and, in most cases, runs TransactionStatusControl or ProcessStatusControl before setting
 * any button, so those shared controls refresh before the per-button rules run. Each method
 * reports every exception through ShowException instead of rethrowing it, so an unexpected row
 * shape leaves some buttons in their previous state rather than ending the UI event.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.ServiceModel;

namespace Evtaren.G8CLS.ClientLibrary
{
    public partial class CommonFunctions
    {

        #region "SALES TRANSACTION"
        /// <summary>
        /// Sets the enabled state of eleven sales-order buttons from the selected header row
        /// (objListviewLevel1), the selected detail row (objListviewLevel2), a picking-status
        /// lookup on the orders service for stringJobNo, and the approval flags boolApprove and
        /// boolApprove1. The outcome depends on two nesting levels: whether a header row is
        /// selected, and whether a detail row is selected too. Some branches leave a button
        /// untouched, so its state carries over from the previous selection.
        /// </summary>
        public static void VerifySalesOrderTransactionR1V21(object sender, string stringJobNo, System.Windows.Controls.DataGrid objListviewLevel1, System.Windows.Controls.DataGrid objListviewLevel2, Evtaren.UserControls.GsButton objButtonSend, Evtaren.UserControls.GsButton objButtonGenPO, Evtaren.UserControls.GsButton objButtonGenInv, Evtaren.UserControls.GsButton objButtonGenCusReturn, 
                                                                        Evtaren.UserControls.GsButton objButtonApprove, Evtaren.UserControls.GsButton objButtonConfirm, Evtaren.UserControls.GsButton objButtonUnConfirm, Evtaren.UserControls.GsButton objCancel, bool boolApprove, bool boolApprove1, Evtaren.UserControls.GsButton objButtonsendToRO, Evtaren.UserControls.GsButton objButtonUpdateMaster, Evtaren.UserControls.GsButton objButtonGenerateCostAllocation)
        {
            // Stays null when stringJobNo is empty, which sends control to the branch that
            // disables Generate PO, Generate Invoice, Send and Send to RO.
            string stringOpePickingStatus = null;
            Evtaren.G8CLS.Proxy.Sales.clsOrders objOrders;

            try
            {
                // Only level-1 and level-2 grid selections (or a direct call with a null sender)
                // re-evaluate the buttons. A sender that is not a DataGrid makes the cast throw,
                // and the catch below reports it.
                if (sender == null || ((System.Windows.Controls.DataGrid)sender).Name == "datagridLevel1" || ((System.Windows.Controls.DataGrid)sender).Name == "datagridLevel2")
                {
                    // With no working dataset loaded, no button is changed at all.
                    if (objDatasetTosave != null)
                    {
                        if (objListviewLevel1.SelectedItem is System.Data.DataRowView)
                        {
                            // Refreshes the transaction- and process-status controls first,
                            // passing DRAFT and APPROVAL REJECTED as the process statuses
                            // ProcessStatusControl receives.
                            CommonFunctions.TransactionStatusControl();
                            CommonFunctions.ProcessStatusControl("PROCESS_STATUS", "DRAFT", "APPROVAL REJECTED");
                        }
                        if (objListviewLevel1.SelectedItem is System.Data.DataRowView)
                        {
                            // Without a selected detail row, the else branch further down disables
                            // every button except Cancel, Update Master and Generate Cost
                            // Allocation, which are decided after it.
                            if (objListviewLevel2.SelectedItem is System.Data.DataRowView)
                            {
                                CommonFunctions.TransactionStatusControl();
                                CommonFunctions.ProcessStatusControl("PROCESS_STATUS", "DRAFT", "APPROVAL REJECTED");

                                // The Send, Generate PO, Generate Invoice, Customer Return and
                                // Send to RO rules apply only when the user holds send permission.
                                // Otherwise those buttons keep their current state.
                                if (CommonFunctions.boolSend)
                                {
                                    // Customer return is allowed for any header status except
                                    // CANCELLED, independent of the picking status below.
                                    if (((System.Data.DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() != "CANCELLED")
                                    {
                                        objButtonGenCusReturn.IsEnabled = true;
                                    }
                                    else
                                    {
                                        objButtonGenCusReturn.IsEnabled = false;
                                    }

                                    if (stringJobNo != "")
                                    {
                                        objOrders = new Evtaren.G8CLS.Proxy.Sales.clsOrders(ServiceSettings());
                                        // The service call returns the picking status as a string
                                        // and writes the call outcome into the shared stringStatus
                                        // and stringResult fields. Those fields are read right
                                        // after the call.
                                        stringOpePickingStatus = objOrders.OrdersPickingStatusR1V1(stringJobNo, out stringStatus, out stringResult);
                                    }
                                    if (stringOpePickingStatus != null)
                                    {
                                        // Picking status is compared case-insensitively, so
                                        // "true", "True" and "TRUE" all take this branch, but only
                                        // when the service reported SUCCESS.
                                        if (stringStatus == "SUCCESS" && stringOpePickingStatus.ToUpper() == "TRUE")
                                        {
                                            // Once REFERENCE_5 reads GENERATED, Send and Generate
                                            // PO are both turned off for this order.
                                            if (((System.Data.DataRowView)objListviewLevel1.SelectedItem).Row["REFERENCE_5"].ToString() != "GENERATED")
                                            {
                                                // If no detail row is selected or the detail grid is
                                                // empty, Send and Generate PO are neither enabled
                                                // nor disabled here and keep their earlier state.
                                                if (objListviewLevel2.SelectedItem is System.Data.DataRowView && objListviewLevel2.Items.Count >= 1)
                                                {
                                                    // Row.Table.Select scans the whole detail table, not
                                                    // just the selected row, so one line with QTY above
                                                    // zero is enough. The header must also not be in the
                                                    // stringTransConfig[4] transaction status and not be
                                                    // DRAFT.
                                                    if (((System.Data.DataRowView)objListviewLevel2.SelectedItem).Row.Table.Select("QTY > '0'").Length > 0 && ((System.Data.DataRowView)objListviewLevel1.SelectedItem).Row["TRANS_STATUS"].ToString() != stringTransConfig[4] && ((System.Data.DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() != "DRAFT")
                                                    {
                                                        // Send needs the header to be CONFIRMED or PARTIAL
                                                        // ALLOCATED, or some detail line to still have
                                                        // QTY_BALANCE above zero. For example, an ALLOCATED
                                                        // header with every balance at 0 leaves Send off
                                                        // while Generate PO is still enabled.
                                                        if (((System.Data.DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() == "CONFIRMED" || ((System.Data.DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() == "PARTIAL ALLOCATED" || ((System.Data.DataRowView)objListviewLevel2.SelectedItem).Row.Table.Select("QTY_BALANCE > '0'").Length > 0)
                                                        {
                                                            // Orders waiting for or refused credit/price
                                                            // approval can never be sent, even when quantities
                                                            // qualify.
                                                            if (((System.Data.DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() != "APPROVAL REQUIRED" && ((System.Data.DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() != "APPROVAL REJECTED")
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
                                            // On the picking-true path, invoice generation is
                                            // always off.
                                            objButtonGenInv.IsEnabled = false;

                                            // Send to RO is offered only while at least one t2 row
                                            // carries ERROR = 'True' and the header has no RO_NO
                                            // yet. Once an RO number is stored, the button stays
                                            // off.
                                            if (CommonFunctions.objDatasetTosave != null && CommonFunctions.objDatasetTosave.Tables["t2"].Select("ERROR = 'True'").Length > 0 && ((System.Data.DataRowView)objListviewLevel1.SelectedItem).Row["RO_NO"].ToString().Length == 0)
                                            {
                                                objButtonsendToRO.IsEnabled = true;
                                            }
                                            else
                                            {
                                                objButtonsendToRO.IsEnabled = false;
                                            }
                                        }
                                        else if (stringStatus == "SUCCESS" && stringOpePickingStatus.ToUpper() == "FALSE")
                                        {
                                            if (((System.Data.DataRowView)objListviewLevel1.SelectedItem).Row["TRANS_STATUS"].ToString() != stringTransConfig[4])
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
                                                if (((System.Data.DataRowView)objListviewLevel1.SelectedItem).Row["INVOICE_NO"].ToString().Length == 0)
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

                                // Confirm and Unconfirm are only re-evaluated for users with
                                // confirm permission. They need a selected detail row, which this
                                // block already has.
                                if (CommonFunctions.boolConfirm)
                                {
                                    // Confirm needs either a DRAFT header with some detail QTY
                                    // above zero, or any detail line with QTY_BALANCE above zero.
                                    // Both checks scan the whole detail table.
                                    if ((((System.Data.DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() == "DRAFT" && (objListviewLevel2.SelectedItem != null && objListviewLevel2.SelectedItem is System.Data.DataRowView && (((System.Data.DataRowView)objListviewLevel2.SelectedItem).Row.Table.Select("QTY > '0'").Length > 0)))
                                        || (objListviewLevel2.SelectedItem != null && objListviewLevel2.SelectedItem is System.Data.DataRowView && ((System.Data.DataRowView)objListviewLevel2.SelectedItem).Row.Table.Select("QTY_BALANCE > '0'").Length > 0))
                                    {
                                        // Even when quantities qualify, Confirm is blocked for
                                        // cancelled orders, for orders whose REFERENCE_4 is not
                                        // PENDING, and for TRANS_STATUS FF.
                                        if (((System.Data.DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() != "CANCELLED" && ((System.Data.DataRowView)objListviewLevel1.SelectedItem).Row["REFERENCE_4"].ToString() == "PENDING" && ((System.Data.DataRowView)objListviewLevel1.SelectedItem).Row["TRANS_STATUS"].ToString() != "FF")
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
                                    // Unconfirm is allowed only from the three post-confirmation
                                    // statuses: CONFIRMED, ALLOCATED and PARTIAL ALLOCATED.
                                    if (((System.Data.DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() == "CONFIRMED" || ((System.Data.DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() == "ALLOCATED" || ((System.Data.DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() == "PARTIAL ALLOCATED")
                                    {
                                        objButtonUnConfirm.IsEnabled = true;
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
                            }

                            // Approve and Cancel depend only on the header row, so they are
                            // decided even when no detail row is selected.
                            if (CommonFunctions.boolConfirm)
                            {
                                // Both credit columns must exist before any flag is read. Approve
                                // is then enabled by a Y credit-limit flag with boolApprove, a Y
                                // credit-term flag with boolApprove1, or a Y price-limit flag,
                                // which here is also gated by boolApprove1. PRICE_LMT_APP_REQ is
                                // read without a column check.
                                if ((((System.Data.DataRowView)objListviewLevel1.SelectedItem).Row.Table.Columns.Contains("CREDIT_LMT_APP_REQ") && ((System.Data.DataRowView)objListviewLevel1.SelectedItem).Row.Table.Columns.Contains("CREDIT_TER_APP_REQ"))
                                                && (((System.Data.DataRowView)objListviewLevel1.SelectedItem).Row["CREDIT_LMT_APP_REQ"].ToString() == "Y" && boolApprove != false || (((System.Data.DataRowView)objListviewLevel1.SelectedItem).Row["CREDIT_TER_APP_REQ"].ToString() == "Y" && boolApprove1 != false || ((System.Data.DataRowView)objListviewLevel1.SelectedItem).Row["PRICE_LMT_APP_REQ"].ToString() == "Y" && boolApprove1 != false)))
                                {
                                    objButtonApprove.IsEnabled = true;
                                }
                                else
                                {
                                    objButtonApprove.IsEnabled = false;
                                }

                                // Cancel mirrors the Confirm gate on CANCELLED and REFERENCE_4 =
                                // PENDING, but does not look at quantities or TRANS_STATUS.
                                if (((System.Data.DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() != "CANCELLED" && CommonFunctions.boolConfirm && ((System.Data.DataRowView)objListviewLevel1.SelectedItem).Row["REFERENCE_4"].ToString() == "PENDING")
                                {
                                    objCancel.IsEnabled = true;
                                }
                                else
                                {
                                    objCancel.IsEnabled = false;
                                }
                            }

                            if (((System.Data.DataRowView)objListviewLevel1.SelectedItem).Row.Table.Columns.Contains("DML_INDICATOR") && ((System.Data.DataRowView)objListviewLevel1.SelectedItem).Row["DML_INDICATOR"].ToString() != "I" && ((System.Data.DataRowView)objListviewLevel1.SelectedItem).Row["DML_INDICATOR"].ToString() != "DEFAULT")
                            {
                                objButtonUpdateMaster.IsEnabled = true;
                            }
                            else
                            {
                                objButtonUpdateMaster.IsEnabled = false;
                            }

                            // Cost allocation can only be generated for a DRAFT header whose t2
                            // table has at least one row with QTY above zero. Each guard
                            // short-circuits, so a missing t2 table disables the button instead of
                            // throwing.
                            if (((System.Data.DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() == "DRAFT"
                                && objDatasetTosave != null && objDatasetTosave.Tables != null && objDatasetTosave.Tables.Count != 0
                                && objDatasetTosave.Tables["t2"] != null && objDatasetTosave.Tables["t2"].Rows != null && objDatasetTosave.Tables["t2"].Rows.Count != 0
                                && objDatasetTosave.Tables["t2"].Select("QTY > '0'").Length > 0)
                            {
                                objButtonGenerateCostAllocation.IsEnabled = true;
                            }
                            else
                            {
                                objButtonGenerateCostAllocation.IsEnabled = false;
                            }
                        }
                        else
                        {
                            // No header row selected: all eleven buttons are disabled, which is
                            // the only branch that turns off Cancel, Update Master and Cost
                            // Allocation together with the rest.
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
                        }
                    }
                }
            }
            catch (System.ArgumentNullException argExpn)
            {
                ShowException(argExpn);
                argExpn = null;
            }
            catch (Exception Expn)
            {
                ShowException(Expn);
                Expn = null;
            }
            finally
            {
                // objOrders is assigned here even when the service was never created. The method
                // holds no other resources to release.
                objOrders = null;
                stringOpePickingStatus = null;
            }
        }

        /// <summary>
        /// Enables Approve and Reject together, from the selected header row's approval-required
        /// flags paired with the caller's approval rights: credit limit with boolApprove, credit
        /// term with boolApprove1, and price limit with boolPriceApprove. It then calls
        /// CtrlsEnabled(2).
        /// </summary>
        public static void VerifyApproveSalesOrderTransactionR1V1(object sender, string stringJobNo, System.Windows.Controls.DataGrid objListviewLevel1, System.Windows.Controls.DataGrid objListviewLevel2, bool boolApprove, bool boolApprove1, bool boolPriceApprove, Evtaren.UserControls.GsButton objButtonApprove, Evtaren.UserControls.GsButton objButtonReject)
        {
            try
            {
                // Every failing guard (no dataset, no confirm permission, no selected header row)
                // ends with both buttons disabled, so the pair never disagrees.
                if (objDatasetTosave != null)
                {
                    if (objListviewLevel1.SelectedItem is System.Data.DataRowView)
                    {
                        CommonFunctions.TransactionStatusControl();
                        // Unlike the sales-order method, only DRAFT is passed to
                        // ProcessStatusControl here.
                        CommonFunctions.ProcessStatusControl("PROCESS_STATUS", "DRAFT");
                    }
                    if (CommonFunctions.boolConfirm)
                    {
                        if (objListviewLevel1 != null && objListviewLevel1.SelectedItem != null && objListviewLevel1.SelectedItem is System.Data.DataRowView)
                        {
                            // The two credit columns must both exist. Then any one Y flag with its
                            // matching right enables both buttons. For example, CREDIT_TER_APP_REQ
                            // = Y with boolApprove1 true is enough even when the credit-limit flag
                            // is N.
                            if ((((System.Data.DataRowView)objListviewLevel1.SelectedItem).Row.Table.Columns.Contains("CREDIT_LMT_APP_REQ")
                                && ((System.Data.DataRowView)objListviewLevel1.SelectedItem).Row.Table.Columns.Contains("CREDIT_TER_APP_REQ"))
                                && (((System.Data.DataRowView)objListviewLevel1.SelectedItem).Row["CREDIT_LMT_APP_REQ"].ToString() == "Y" && boolApprove != false
                                || (((System.Data.DataRowView)objListviewLevel1.SelectedItem).Row["CREDIT_TER_APP_REQ"].ToString() == "Y" && boolApprove1 != false || ((System.Data.DataRowView)objListviewLevel1.SelectedItem).Row["PRICE_LMT_APP_REQ"].ToString() == "Y" && boolPriceApprove != false)))
                            {
                                objButtonApprove.IsEnabled = true;
                                objButtonReject.IsEnabled = true;
                            }
                            else
                            {
                                objButtonApprove.IsEnabled = false;
                                objButtonReject.IsEnabled = false;
                            }
                        }
                        else
                        {
                            objButtonApprove.IsEnabled = false;
                            objButtonReject.IsEnabled = false;
                        }
                    }
                    else
                    {
                        objButtonApprove.IsEnabled = false;
                        objButtonReject.IsEnabled = false;
                    }
                }
                else
                {
                    objButtonApprove.IsEnabled = false;
                    objButtonReject.IsEnabled = false;
                }

                // Runs after the button decisions on every successful pass. An exception above
                // skips it.
                CommonFunctions.CtrlsEnabled(2);
            }
            catch (Exception Expn)
            {
                ShowException(Expn);
                Expn = null;
            }
        }
        #endregion

        #region "POS TRANSACTION"

        /// <summary>
        /// Sets the buttons of a point-of-sale goods-receipt screen for the GRN selected in
        /// objListviewLevel1. It compares detail balances in t2 with quantities in t3 for that
        /// GRN_ID, and branches on whether the header is already in the stringTransConfig[4]
        /// transaction status. objListviewLevel2 and objListviewLevel3 are not read.
        /// </summary>
        public static void VerifyPOSGRNConfirmed(object objSender, System.Windows.Controls.DataGrid objListviewLevel1, System.Windows.Controls.DataGrid objListviewLevel2, System.Windows.Controls.DataGrid objListviewLevel3, 
                                                                                        Evtaren.UserControls.GsButton objButtonSend, Evtaren.UserControls.GsButton objButtonReport, Evtaren.UserControls.GsButton objButtonConfirm, 
                                                                                        Evtaren.UserControls.GsButton objButtonCancel, Evtaren.UserControls.GsButton objButtonPrint, Evtaren.UserControls.GsButton objButtonSendToAPinvoice )
        {
            // Both totals stay 0 when no header row is selected or t2 is empty, and decQty == 0
            // then disables Confirm and Cancel.
            decimal decQtyBalance = 0;
            decimal decQty = 0;

            try
            {
                if (objSender == null || ((System.Windows.Controls.DataGrid)objSender).Name == "datagridLevel1")
                {
                    if (objDatasetTosave != null)
                    {
                        // Status controls are refreshed unless the current grid is the level-2
                        // grid.
                        if (objDataGridCurrent.Name != "datagridLevel2")
                        {
                            CommonFunctions.TransactionStatusControl();
                        }

                        // Headers in the stringTransConfig[4] status can no longer be confirmed or
                        // cancelled, only sent, sent to AP invoice and printed.
                        if (objListviewLevel1.SelectedItem is System.Data.DataRowView && ((System.Data.DataRowView)objListviewLevel1.SelectedItem).Row["TRANS_STATUS"].ToString() == stringTransConfig[4])
                        {
                            objButtonConfirm.IsEnabled = false;
                            objButtonCancel.IsEnabled = false;

                            // Send is off for a GENERATED receipt, for a header row added but not
                            // yet saved, or when t3 holds no row for this GRN_ID. Otherwise it is
                            // on only with send permission. Without permission its earlier state
                            // is kept.
                            if (((System.Data.DataRowView)objListviewLevel1.SelectedItem).Row["REFERENCE_5"].ToString() == "GENERATED" || ((System.Data.DataRowView)objListviewLevel1.SelectedItem).Row.RowState == System.Data.DataRowState.Added || objDatasetTosave.Tables["t3"].Select("GRN_ID ='" + ((System.Data.DataRowView)objListviewLevel1.SelectedItem).Row["GRN_ID"].ToString() + "'").Length == 0)
                            {
                                objButtonSend.IsEnabled = false;
                            }
                            else if (CommonFunctions.boolSend)
                            {
                                objButtonSend.IsEnabled = true;
                            }

                            // AP invoice sending stays available until REFERENCE_5 reads INVOICED,
                            // and only with send permission.
                            if(((System.Data.DataRowView)objListviewLevel1.SelectedItem).Row["REFERENCE_5"].ToString() != "INVOICED" && CommonFunctions.boolSend)
                            {
                                objButtonSendToAPinvoice.IsEnabled = true;
                            }
                            else
                            {
                                objButtonSendToAPinvoice.IsEnabled = false;
                            }
                        }
                        else
                        {
                            // For headers not yet in that status, the totals are built per GRN_ID:
                            // QTY_BALANCE is summed over t2 and QTY over t3. The Select count
                            // check first avoids summing when no row matches.
                            if (objListviewLevel1.SelectedItem is System.Data.DataRowView && objDatasetTosave.Tables["t2"].Rows.Count > 0)
                            {
                                if (objDatasetTosave.Tables["t2"].Select("GRN_ID ='" + ((System.Data.DataRowView)objListviewLevel1.SelectedItem).Row["GRN_ID"].ToString() + "'").Length > 0)
                                {
                                    // Field<string> and Field<decimal> need GRN_ID stored as a
                                    // string and QTY_BALANCE as a non-null decimal. Otherwise the
                                    // cast throws InvalidCastException, which the first catch
                                    // reports.
                                    decQtyBalance = System.Data.DataTableExtensions.AsEnumerable(objDatasetTosave.Tables["t2"])
                                                        .Where<System.Data.DataRow>(selectrow => selectrow.Field<string>("GRN_ID") == ((System.Data.DataRowView)objListviewLevel1.SelectedItem).Row["GRN_ID"].ToString())
                                                                  .Sum<System.Data.DataRow>(AddQty => AddQty.Field<Decimal>("QTY_BALANCE"));
                                }
                                else
                                {
                                    decQtyBalance = 0;
                                }

                                if (objDatasetTosave.Tables["t3"].Select("GRN_ID ='" + ((System.Data.DataRowView)objListviewLevel1.SelectedItem).Row["GRN_ID"].ToString() + "'").Length > 0)
                                {
                                    decQty = System.Data.DataTableExtensions.AsEnumerable(objDatasetTosave.Tables["t3"])
                                             .Where<System.Data.DataRow>(selectrow => selectrow.Field<string>("GRN_ID") == ((System.Data.DataRowView)objListviewLevel1.SelectedItem).Row["GRN_ID"].ToString()).Sum<System.Data.DataRow>(AddQty => AddQty.Field<Decimal>("QTY"));
                                }
                                else
                                {
                                    decQty = 0;
                                }
                            }

                            // Confirm and Cancel are blocked while the outstanding balance exceeds
                            // the quantity, or when no quantity exists. For example, balance 5
                            // against quantity 3 blocks. Balance 0 against quantity 3 enables both
                            // if boolConfirm is set, and without it they keep their earlier state.
                            if (decQtyBalance > decQty || decQty == 0)
                            {
                                objButtonConfirm.IsEnabled = false;
                                objButtonCancel.IsEnabled = false;
                            }

                            else if (CommonFunctions.boolConfirm)
                            {
                                objButtonConfirm.IsEnabled = true;
                                objButtonCancel.IsEnabled = true;
                            }

                            // Send and AP invoice sending are never allowed before the header
                            // reaches the stringTransConfig[4] status.
                            objButtonSend.IsEnabled = false;
                            objButtonSendToAPinvoice.IsEnabled = false;
                        }

                        // Printing is enabled only for TRANS_STATUS FF.
                        if (objListviewLevel1.SelectedItem is System.Data.DataRowView && ((System.Data.DataRowView)objListviewLevel1.SelectedItem).Row["TRANS_STATUS"].ToString() == "FF")
                        {
                            objButtonPrint.IsEnabled = true;
                        }
                        else
                        {
                            objButtonPrint.IsEnabled = false;
                        }
                    }
                }
            }
            catch (System.InvalidCastException invExpn)
            {
                ShowException(invExpn);
                invExpn = null;
            }
            catch (System.IndexOutOfRangeException indExpn)
            {
                ShowException(indExpn);
                indExpn = null;
            }
            catch (System.NullReferenceException nullExpn)
            {
                ShowException(nullExpn);
                nullExpn = null;
            }
            catch (System.ArgumentNullException argExpn)
            {
                ShowException(argExpn);
                argExpn = null;
            }
            catch (System.OverflowException ovfExpn)
            {
                ShowException(ovfExpn);
                ovfExpn = null;
            }
            catch (Exception Expn)
            {
                ShowException(Expn);
                Expn = null;
            }
        }
        #endregion

        /// <summary>
        /// Enables or disables every button in objButtonSend as one group, based on the selected
        /// parent row in objDataGrid and child row in objDatagridChild. An empty array changes
        /// nothing.
        /// </summary>
        public static void VerifyReplenishTransaction(object objSender, System.Windows.Controls.DataGrid objDataGrid, System.Windows.Controls.DataGrid objDatagridChild, Evtaren.UserControls.GsButton[] objButtonSend)
        {
            try
            {
                if (objSender == null || ((System.Windows.Controls.DataGrid)objSender).Name == "datagridLevel1")
                {
                    CommonFunctions.TransactionStatusControl();
                    // A parent row that was added but not yet saved disables the whole group.
                    if (objDataGrid.SelectedItem is System.Data.DataRowView && ((System.Data.DataRowView)objDataGrid.SelectedItem).Row.RowState == System.Data.DataRowState.Added)
                    {
                        foreach (Evtaren.UserControls.GsButton objButton in objButtonSend)
                        {
                            objButton.IsEnabled = false;
                        }
                    }
                    else if (CommonFunctions.boolSend && objDataGrid.SelectedItem is System.Data.DataRowView && objDatagridChild.SelectedItem is System.Data.DataRowView)
                    {
                        // An unsaved (Added) child row also disables the group.
                        if ((System.Data.DataRowView)objDatagridChild.SelectedItem != null && ((System.Data.DataRowView)objDatagridChild.SelectedItem).Row.RowState != System.Data.DataRowState.Added)
                        {
                            foreach (Evtaren.UserControls.GsButton objButton in objButtonSend)
                            {
                                // The same parent-status test runs per button, so all buttons get
                                // one result: off when the parent's TRANS_STATUS equals
                                // stringTransConfig[4], on otherwise.
                                if (((System.Data.DataRowView)objDataGrid.SelectedItem).Row["TRANS_STATUS"].ToString() == CommonFunctions.stringTransConfig[4])
                                {
                                    objButton.IsEnabled = false;
                                }
                                else
                                {
                                    objButton.IsEnabled = true;
                                }
                            }
                        }
                        else
                        {
                            foreach (Evtaren.UserControls.GsButton objButton in objButtonSend)
                            {
                                objButton.IsEnabled = false;
                            }
                        }
                    }
                    else
                    {
                        foreach (Evtaren.UserControls.GsButton objButton in objButtonSend)
                        {
                            objButton.IsEnabled = false;
                        }
                    }
                }
            }
            catch (Exception Expn)
            {
                ShowException(Expn);
                Expn = null;
            }
        }

        /// <summary>
        /// Sets Send, Delete, Confirm and Unconfirm for a replenishment header selected in
        /// objDataGrid. It first disables all four, so every button stays off unless a later rule
        /// turns it on. objDatagridChild is not read, and Send is never enabled by this method.
        /// </summary>
        public static void VerifyReplenishTransactionR1V21(object objSender, System.Windows.Controls.DataGrid objDataGrid, System.Windows.Controls.DataGrid objDatagridChild, Evtaren.UserControls.GsButton objButtonSend, Evtaren.UserControls.GsButton objButtonDelete, Evtaren.UserControls.GsButton objButtonConfirm, Evtaren.UserControls.GsButton objButtonUnConfirm)
        {
            try
            {
                if (objSender == null || ((System.Windows.Controls.DataGrid)objSender).Name == "datagridLevel1")
                {

                    // Refreshes the process-status controls with OPEN before the buttons are
                    // reset.
                    CommonFunctions.ProcessStatusControl("PROCESS_STATUS", "OPEN");
                    objButtonSend.IsEnabled = false;
                    objButtonDelete.IsEnabled = false;
                    objButtonConfirm.IsEnabled = false;
                    objButtonUnConfirm.IsEnabled = false;
                    // Delete and Confirm can only apply to an OPEN header in the
                    // stringTransConfig[3] transaction status.
                    if (objDataGrid.SelectedItem != null && objDataGrid.SelectedItem is System.Data.DataRowView && ((System.Data.DataRowView)objDataGrid.SelectedItem).Row["PROCESS_STATUS"].ToString() == "OPEN" && ((System.Data.DataRowView)objDataGrid.SelectedItem).Row["TRANS_STATUS"].ToString() == stringTransConfig[3])
                    {
                        // Delete needs at least one t2 line. A missing t2 table or an empty one
                        // keeps all buttons off.
                        if (objDatasetTosave != null && objDatasetTosave.Tables != null && objDatasetTosave.Tables["t2"] != null && objDatasetTosave.Tables["t2"].Rows != null && objDatasetTosave.Tables["t2"].Rows.Count > 0)
                        {
                            objButtonDelete.IsEnabled = true;
                            // Confirm additionally needs some t2 line with REQUIRED_QTY above
                            // zero. For example, lines with REQUIRED_QTY 0 and 4 qualify, while
                            // all zeros leave Confirm off.
                            if (((System.Data.DataRowView)objDataGrid.SelectedItem).Row["PROCESS_STATUS"].ToString() == "OPEN" && objDatasetTosave.Tables["t2"].Select("REQUIRED_QTY > 0").Length > 0)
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
                            objButtonDelete.IsEnabled = false;
                            objButtonConfirm.IsEnabled = false;
                            objButtonUnConfirm.IsEnabled = false;
                        }
                    }
                    else if (objDataGrid.SelectedItem != null && objDataGrid.SelectedItem is System.Data.DataRowView && ((System.Data.DataRowView)objDataGrid.SelectedItem).Row["PROCESS_STATUS"].ToString() == "CONFIRMED")
                    {
                        objButtonUnConfirm.IsEnabled = true;
                    }
                    else
                    {
                        objButtonSend.IsEnabled = false;
                        objButtonDelete.IsEnabled = false;
                        objButtonConfirm.IsEnabled = false;
                        objButtonUnConfirm.IsEnabled = false;
                    }
                }
            }
            catch (Exception Expn)
            {
                // A failure leaves the buttons as the reset at the top set them, if it had already
                // run.
                ShowException(Expn);
                Expn = null;
            }
        }
    }
}
