/*
 * Static handlers on the shared CommonFunctions class that set which action buttons are enabled on
 * sales order, picking, purchase request, sales quotation and packing list screens. Each reads the
 * selected header row and detail rows from two DataGrids, the shared dataset objDatasetTosave, and
 * shared flags such as boolSend and boolConfirm, then sets IsEnabled on the buttons it is given.
 * The sales order handler also asks an order service for a picking status by job number and
 * branches on its reply. Most handlers call TransactionStatusControl or ProcessStatusControl
 * before reading the flags. Any exception is passed to ShowException, and buttons already changed
 * keep their new state.
 */
using System.Data;
using System.Linq;
using System.Windows.Controls;
using Evtaren.UserControls;
using Evtaren.G8CLS.Proxy.Sales;
using System;

namespace Evtaren.G8CLS.ClientLibrary

{
    public partial class CommonFunctions
    {
        /// <summary>
        /// Sets the sales order buttons from the selected header row, the detail table and a
        /// picking status looked up by stringJobNo. boolApprove controls Approve for the credit
        /// limit case, and boolApprove1 controls it for the credit terms and price limit cases.
        /// </summary>
        public static void VerifySalesOrderTransactionR1V20(object sender, string stringJobNo, DataGrid objListviewLevel1, DataGrid objListviewLevel2, GsButton objButtonSend, GsButton objButtonGenPO, GsButton objButtonGenInv, GsButton objButtonGenCusReturn, GsButton objButtonApprove, GsButton objButtonConfirm, GsButton objButtonUnConfirm , GsButton objCancel, bool boolApprove, bool boolApprove1,GsButton objButtonsendToRO )
        {
            // Holds the picking status text from the service; it stays null when no lookup is
            // made, and that disables Send, Generate PO, Generate Invoice and Send to RO.
            string stringValue = null;
            clsOrders objOrdersPickingStatusR1V1;
            try {
                // A null sender lets callers refresh without a grid event, and events from any
                // grid not named datagridLevel1 are ignored. A sender that is not a DataGrid
                // throws InvalidCastException, which the general catch shows.
                if (sender == null || ((DataGrid)sender).Name == "datagridLevel1")
                {
                    // When objDatasetTosave is null nothing is changed, and every button keeps its
                    // previous state.
                    if (objDatasetTosave != null)
                    {
                        stringValue = null;
                        // Any selected header row, including one that is not yet saved, refreshes
                        // the status controls with PROCESS_STATUS and DRAFT before the checks
                        // below.
                        if (objListviewLevel1.SelectedItem is DataRowView)
                        {
                            TransactionStatusControl();
                            ProcessStatusControl("PROCESS_STATUS", "DRAFT");
                        }
                        // Only a saved header row goes on; a row in Added state takes the final
                        // else branch, which disables all nine buttons including Cancel.
                        if (objListviewLevel1.SelectedItem is DataRowView && ((DataRowView)objListviewLevel1.SelectedItem).Row.RowState != DataRowState.Added)
                        {
                            // The selected detail row must also be saved. Otherwise eight buttons
                            // are disabled (Cancel is not among them), and the boolConfirm block
                            // after this one can still set Approve and Cancel again.
                            if (objListviewLevel2.SelectedItem is DataRowView && ((DataRowView)objListviewLevel2.SelectedItem).Row.RowState != DataRowState.Added)
                            {
                                TransactionStatusControl();
                                ProcessStatusControl("PROCESS_STATUS", "DRAFT");
                                // When boolSend is false, this whole block is skipped, and
                                // Customer Return, Send, Generate PO, Generate Invoice and Send to
                                // RO keep whatever state they had.
                                if (boolSend == true)
                                {
                                    // Customer Return is allowed for every process status except
                                    // CANCELLED, whatever the picking status turns out to be.
                                    if (((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() != "CANCELLED")
                                    {
                                        objButtonGenCusReturn.IsEnabled = true;
                                    }
                                    else
                                    {
                                        objButtonGenCusReturn.IsEnabled = false;
                                    }
                                    // An empty job number skips the service call. A null job
                                    // number is not equal to "", so it is still passed to the
                                    // service.
                                    if (stringJobNo != "")
                                    {
                                        // A new clsOrders is built from ServiceSettings() on each
                                        // call. The call returns the status value and fills the
                                        // shared stringStatus and stringResult fields through its
                                        // out parameters.
                                        objOrdersPickingStatusR1V1 = new clsOrders(ServiceSettings());
                                        stringValue = objOrdersPickingStatusR1V1.OrdersPickingStatusR1V1(stringJobNo, out stringStatus, out stringResult);
                                    }
                                    if (stringValue != null)
                                    {
                                        // There are three outcomes: SUCCESS with TRUE, SUCCESS
                                        // with FALSE, or anything else, which disables all four
                                        // picking buttons. The value is compared
                                        // case-insensitively through ToUpper, and the status is
                                        // compared exactly.
                                        if (stringStatus == "SUCCESS" && stringValue.ToUpper() == "TRUE")
                                        {
                                            // A header whose REFERENCE_5 is GENERATED gets Send
                                            // and Generate PO turned off.
                                            if (((DataRowView)objListviewLevel1.SelectedItem).Row["REFERENCE_5"].ToString() != "GENERATED")
                                            {
                                                // If the detail grid has no selected row or no
                                                // items, neither branch runs, and Send and Generate
                                                // PO keep their previous state.
                                                if (objListviewLevel2.SelectedItem is DataRowView && objListviewLevel2.Items.Count >= 1)
                                                {
                                                    // Table.Select looks at every row of the detail
                                                    // table, not only the selected one. At least one row
                                                    // must match QTY, the header must not be at
                                                    // stringTransConfig[4], and the header must not be
                                                    // DRAFT.
                                                    if (((DataRowView)objListviewLevel2.SelectedItem).Row.Table.Select("QTY > '0'").Length > 0 && ((DataRowView)objListviewLevel1.SelectedItem).Row["TRANS_STATUS"].ToString() != stringTransConfig[4] && ((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() != "DRAFT")
                                                    {
                                                        // For example, a header in ALLOCATED status where no
                                                        // detail row matches QTY_BALANCE gets Send disabled,
                                                        // while Generate PO below is still enabled.
                                                        if (((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() == "CONFIRMED" || ((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() == "PARTIAL ALLOCATED" || ((DataRowView)objListviewLevel2.SelectedItem).Row.Table.Select("QTY_BALANCE > '0'").Length > 0)
                                                        {
                                                            objButtonSend.IsEnabled = true;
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
                                            // The TRUE outcome never allows invoice generation.
                                            objButtonGenInv.IsEnabled = false;
                                            // Send to RO needs at least one t2 row flagged ERROR =
                                            // 'True' and an empty RO_NO on the header.
                                            if (objDatasetTosave != null && objDatasetTosave.Tables["t2"].Select("ERROR = 'True'").Length > 0 && ((DataRowView)objListviewLevel1.SelectedItem).Row["RO_NO"].ToString().Length == 0)
                                            {
                                                objButtonsendToRO.IsEnabled = true;
                                            }
                                            else
                                            {
                                                objButtonsendToRO.IsEnabled = false;
                                            }
                                        }
                                        else if (stringStatus == "SUCCESS" && stringValue.ToUpper() == "FALSE")
                                        {
                                            // The FALSE outcome enables only Generate PO while the
                                            // header is not at stringTransConfig[4]. Once it is,
                                            // only Generate Invoice may be enabled, and only while
                                            // INVOICE_NO is empty.
                                            if (((DataRowView)objListviewLevel1.SelectedItem).Row["TRANS_STATUS"].ToString() != stringTransConfig[4])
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
                                                if (((DataRowView)objListviewLevel1.SelectedItem).Row["INVOICE_NO"].ToString().Length == 0)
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
                                // Confirm needs a DRAFT header and at least one detail row
                                // matching QTY, while UnConfirm needs any status other than DRAFT.
                                // So a DRAFT order whose detail rows all fail the QTY filter has
                                // both buttons disabled.
                                if (boolConfirm == true)
                                {
                                    if (((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() == "DRAFT")
                                    {
                                        if (((DataRowView)objListviewLevel2.SelectedItem).Row.Table.Select("QTY > '0'").Length > 0)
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
                                    if (((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() != "DRAFT")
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
                            // This runs for every saved header, whether or not a saved detail row
                            // is selected, so it can enable Approve and Cancel again after the
                            // branch above disabled them.
                            if (boolConfirm == true)
                            {
                                // Both credit columns must exist in the header table; if either is
                                // missing, Approve is disabled.
                                if (((DataRowView)objListviewLevel1.SelectedItem).Row.Table.Columns.Contains("CREDIT_LMT_APP_REQ") && ((DataRowView)objListviewLevel1.SelectedItem).Row.Table.Columns.Contains("CREDIT_TER_APP_REQ"))
                                {
                                    // Because && binds tighter than ||, there are three
                                    // alternatives. For example, CREDIT_LMT_APP_REQ "N",
                                    // CREDIT_TER_APP_REQ "Y" and boolApprove1 true enables Approve
                                    // even when boolApprove is false.
                                    if (((DataRowView)objListviewLevel1.SelectedItem).Row["CREDIT_LMT_APP_REQ"].ToString() == "Y" && boolApprove != false || ((DataRowView)objListviewLevel1.SelectedItem).Row["CREDIT_TER_APP_REQ"].ToString() == "Y" && boolApprove1 != false || ((DataRowView)objListviewLevel1.SelectedItem).Row["PRICE_LMT_APP_REQ"].ToString() == "Y" && boolApprove1 != false )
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

                                // Cancel stays available for every process status except
                                // CANCELLED.
                                if (((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() != "CANCELLED" && boolConfirm == true)
                                {
                                    objCancel.IsEnabled = true;
                                }
                                else
                                {
                                    objCancel.IsEnabled = false;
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
                            objCancel.IsEnabled = false;
                            objButtonConfirm.IsEnabled = false;
                            objButtonUnConfirm.IsEnabled = false;
                            objButtonsendToRO.IsEnabled = false;
                        }
                    }
                }
            }
            catch (ArgumentNullException argumentNullExceptionObj)
            {
                ShowException(argumentNullExceptionObj);
                argumentNullExceptionObj = null;
            }
            catch (Exception exceptionObj)
            {
                ShowException(exceptionObj);
                exceptionObj = null;
            }
            finally
            {
                objOrdersPickingStatusR1V1 = null;
                stringValue = null;
            }
        }
        /// <summary>
        /// Sets the picking screen buttons. For the selected header's PIL_ID, it compares the
        /// required quantity minus the cancelled quantity in t2 with the quantity picked in t3.
        /// </summary>
        public static void VerifyPickingGeneratedR1V20(object objSender, DataGrid objListview, DataGrid objListviewLevel2, GsButton objButtonSend, GsButton objButtonReport, GsButton objButtonReportDo, GsButton objButtonConfirm, GsButton  objButtonCancel, GsButton  objButtonGenerate ,GsButton objButtonGenerateInvoice)
        {
            // All three totals start at zero, so a PIL_ID with no t2 or t3 rows counts as zero on
            // that side.
            decimal decQTY, decSelectedpilqty, decCancelQty;
            decQTY = 0;
            decSelectedpilqty = 0;
            decCancelQty = 0;
            try
            {
                if (objSender == null || ((DataGrid)objSender).Name == "datagridLevel1")
                {
                    if (objDatasetTosave != null)
                    {
                        // The status control is refreshed before any row checks, even when no
                        // header row is selected.
                        TransactionStatusControl();
                        if (objListview.SelectedItem is DataRowView)
                        {
                            // A header at stringTransConfig[4], a header in Added state, or a
                            // PIL_ID with no rows in t3 takes this branch and returns early. The
                            // PIL_ID text is placed inside single quotes in the filter expression.
                            if (((DataRowView)objListview.SelectedItem).Row["TRANS_STATUS"].ToString() == stringTransConfig[4] || ((DataRowView)objListview.SelectedItem).Row.RowState == DataRowState.Added || objDatasetTosave.Tables["t3"].Select("PIL_ID ='" + ((DataRowView)objListview.SelectedItem).Row["PIL_ID"].ToString() + "'").Length <= 0)
                            {
                                objButtonConfirm.IsEnabled = false;
                                // Cancel is decided from the first row of t1, not from the
                                // selected row. DML_INDICATOR must not be "I", TRANS_STATUS must
                                // be "UF", and either t2 must be empty or IN_WO_ID must be "NA".
                                // An empty t1 throws on Rows[0], and the general catch shows it.
                                if (objDatasetTosave.Tables["t1"].Rows[0]["DML_INDICATOR"].ToString() != "I" && objDatasetTosave.Tables["t1"].Rows[0]["TRANS_STATUS"].ToString() == "UF" && (objDatasetTosave.Tables["t2"].Rows.Count == 0 || objDatasetTosave.Tables["t1"].Rows[0]["IN_WO_ID"].ToString() == "NA"))
                                {
                                    objButtonCancel.IsEnabled = true;
                                }
                                else
                                {
                                    objButtonCancel.IsEnabled = false;
                                }
                                // Send is forced off for a GENERATED header, a new header, or a
                                // header with no picked rows. Otherwise it is turned on only when
                                // boolSend is true; when boolSend is false, it keeps its previous
                                // state.
                                if (((DataRowView)objListview.SelectedItem).Row["REFERENCE_5"].ToString() == "GENERATED" || ((DataRowView)objListview.SelectedItem).Row.RowState == DataRowState.Added || objDatasetTosave.Tables["t3"].Select("PIL_ID ='" + ((DataRowView)objListview.SelectedItem).Row["PIL_ID"].ToString() + "'").Length <= 0)
                                {
                                    objButtonSend.IsEnabled = false;
                                }
                                else if (boolSend == true)
                                {
                                    objButtonSend.IsEnabled = true;
                                }

                                // Generate Invoice follows the same pattern, keyed on REFERENCE_4
                                // being INVOICED instead of REFERENCE_5.
                                if (((DataRowView)objListview.SelectedItem).Row["REFERENCE_4"].ToString() == "INVOICED" || ((DataRowView)objListview.SelectedItem).Row.RowState == DataRowState.Added || objDatasetTosave.Tables["t3"].Select("PIL_ID ='" + ((DataRowView)objListview.SelectedItem).Row["PIL_ID"].ToString() + "'").Length <= 0)
                                {
                                    objButtonGenerateInvoice.IsEnabled = false;
                                }
                                else if (boolSend == true)
                                {
                                    objButtonGenerateInvoice.IsEnabled = true;
                                }
                                // Generate is allowed when t2 holds rows for this PIL_ID and the
                                // header is not at stringTransConfig[4].
                                if (objDatasetTosave.Tables["t2"].Select("PIL_ID ='" + ((DataRowView)objListview.SelectedItem).Row["PIL_ID"].ToString() + "'").Length != 0 && ((DataRowView)objListview.SelectedItem).Row["TRANS_STATUS"].ToString() != stringTransConfig[4])
                                {
                                    objButtonGenerate.IsEnabled = true;
                                }
                                else
                                {
                                    objButtonGenerate.IsEnabled = false;
                                }
                                // The return skips the quantity comparison below, so Confirm stays
                                // disabled on this path.
                                return;
                            }
                        }

                        // With no selected header row, both totals stay 0. The comparison below
                        // then takes the equal case and can enable Confirm and Cancel.
                        if (objListview.SelectedItem is DataRowView)
                        {
                            if (objDatasetTosave.Tables["t2"].Select("PIL_ID ='" + ((DataRowView)objListview.SelectedItem).Row["PIL_ID"].ToString() + "'").Length > 0)
                            {
                                // Field<string> and Field<decimal> require PIL_ID to be a string
                                // column and the quantity columns to be decimal. A DBNull quantity
                                // throws InvalidCastException, and the first catch shows it. For
                                // example, required quantities 10 and 5 with 2 cancelled give 13.
                                decQTY = Convert.ToDecimal(objDatasetTosave.Tables["t2"].AsEnumerable().Where(selectrow => selectrow.Field<string>("PIL_ID") == ((DataRowView)objListview.SelectedItem).Row["PIL_ID"].ToString()).Sum(AddQty => AddQty.Field<decimal>("QTY_REQUIRED")));
                                decCancelQty = Convert.ToDecimal(objDatasetTosave.Tables["t2"].AsEnumerable().Where(selectrow => selectrow.Field<string>("PIL_ID") == ((DataRowView)objListview.SelectedItem).Row["PIL_ID"].ToString()).Sum(AddQty => AddQty.Field<decimal>("QTY_CANCELLED")));
                                decQTY = decQTY - decCancelQty;
                            }
                            else
                            {
                                decQTY = 0;
                            }
                            if (objDatasetTosave.Tables["t3"].Select("PIL_ID ='" + ((DataRowView)objListview.SelectedItem).Row["PIL_ID"].ToString() + "'").Length > 0)
                            {
                                // Every t3 row is scanned. Rows of other PIL_IDs are skipped, and
                                // so are rows whose QTY_PICKED text is empty; the rest are parsed
                                // with Convert.ToDecimal and added up.
                                foreach (DataRow dtrow in objDatasetTosave.Tables["t3"].Rows)
                                {
                                    if ((dtrow["PIL_ID"].ToString() == ((DataRowView)objListview.SelectedItem).Row["PIL_ID"].ToString()) && (dtrow["QTY_PICKED"].ToString() != ""))
                                    {
                                        decSelectedpilqty = decSelectedpilqty + Convert.ToDecimal(dtrow["QTY_PICKED"].ToString());
                                    }
                                }
                            }
                            else
                            {
                                decSelectedpilqty = 0;
                            }

                        }

                        // For example, 13 required and 12 picked disables Confirm and applies the
                        // t1 Cancel rule. 13 picked enables Confirm and Cancel only when
                        // boolConfirm is true; otherwise both keep their previous state.
                        if (decQTY > decSelectedpilqty)
                        {
                            objButtonConfirm.IsEnabled = false;
                            if (objDatasetTosave.Tables["t1"].Rows[0]["DML_INDICATOR"].ToString() != "I" && objDatasetTosave.Tables["t1"].Rows[0]["TRANS_STATUS"].ToString() == "UF" && (objDatasetTosave.Tables["t2"].Rows.Count == 0 || objDatasetTosave.Tables["t1"].Rows[0]["IN_WO_ID"].ToString() == "NA"))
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
                            if (boolConfirm == true)
                            {
                                objButtonConfirm.IsEnabled = true;
                                objButtonCancel.IsEnabled = true;
                            }

                        }
                        // Send is always off once the early-return branch has not applied.
                        objButtonSend.IsEnabled = false;

                        // Generate depends on any row of the level-two detail table matching
                        // UOM_QTY > '0', not on the selected row alone.
                        if (objListviewLevel2.SelectedItem is DataRowView && ((DataRowView)objListviewLevel2.SelectedItem).Row.Table.Select("UOM_QTY > '0'").Length > 0)
                        {
                            objButtonGenerate.IsEnabled = true;
                        }
                        else
                        {
                            objButtonGenerate.IsEnabled = false;
                        }
                        objButtonGenerateInvoice.IsEnabled = false;
                    }
                }
            }
            catch (InvalidCastException invalidCastExceptionObj)
            {
                ShowException(invalidCastExceptionObj);
                invalidCastExceptionObj = null;
            }
            catch (Exception exceptionObj)
            {
                ShowException(exceptionObj);
                exceptionObj = null;
            }
        }
        /// <summary>
        /// Enables Confirm only when both grids have a DataRowView selected, the header
        /// TRANS_STATUS equals stringTransConfig[3], and boolConfirm is true. Any other case
        /// disables it, and this handler does not read objDatasetTosave.
        /// </summary>
        public static void VerifyRequestPOTransactionR1V1(object objSender, DataGrid objListviewLevel1, DataGrid objListviewLevel2, GsButton objButtonConfirm) 
        {
            try
            {
                if (objSender == null || ((DataGrid)objSender).Name == "datagridLevel1")
                {
                    TransactionStatusControl();
                    if (objListviewLevel1.SelectedItem != null && objListviewLevel1.SelectedItem is DataRowView && objListviewLevel2.SelectedItem != null && objListviewLevel2.SelectedItem is DataRowView)
                    {
                        if (((DataRowView)objListviewLevel1.SelectedItem).Row["TRANS_STATUS"].ToString() == stringTransConfig[3] && boolConfirm == true)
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
            }
            catch (Exception exceptionObj)
            {
                ShowException(exceptionObj);
                exceptionObj = null;
            }
        }
        /// <summary>
        /// Sets the sales quotation buttons from the header's TRANS_STATUS, PROCESS_STATUS,
        /// APPROVAL_STATUS and DML_INDICATOR, and from the UNIT_PRICE values in the detail table.
        /// boolApprove decides whether Approve can be offered.
        /// </summary>
        public static void VerifySalesQuotationsR1V20(object objSender, DataGrid objListviewLevel1, DataGrid objListviewLevel2, GsButton objButtonConfirm, GsButton objButtonUnConfirm, GsButton objButtonCancel, GsButton objButtonApprove, GsButton objButtonMail, GsButton objButtonMailWindow, GsButton objButtonRevision, GsButton objButtonCopyContract, GsButton objButtonReport, bool boolApprove)
        {
            try
            {
                if (objSender == null || ((DataGrid)objSender).Name == "datagridLevel1")
                {
                    if (objDatasetTosave != null && objListviewLevel1.SelectedItem is DataRowView)
                    {
                        // The process status control is refreshed with OPEN before the header row
                        // is examined.
                        ProcessStatusControl("PROCESS_STATUS", "OPEN");
                        if (objListviewLevel1.SelectedItem is DataRowView)
                        {
                            // A header not at stringTransConfig[4], or a header in Added state,
                            // counts as editable. Otherwise the else branch disables eight buttons
                            // and leaves Mail Window unchanged.
                            if ((((DataRowView)objListviewLevel1.SelectedItem).Row["TRANS_STATUS"].ToString() != stringTransConfig[4]) || ((DataRowView)objListviewLevel1.SelectedItem).Row.RowState == DataRowState.Added)
                            {
                                // Every condition must hold: boolConfirm, a selected detail row,
                                // at least one detail row with UNIT_PRICE > '0', and a
                                // DML_INDICATOR other than "I" or "DEFAULT". The buttons are then
                                // reset with only Copy Contract enabled, and the status checks
                                // below turn on the allowed ones.
                                if (boolConfirm == true && objListviewLevel2.SelectedItem is DataRowView && objListviewLevel2.Items.Count >= 1 && ((DataRowView)objListviewLevel2.SelectedItem).Row.Table.Select("UNIT_PRICE > '0'").Length > 0 && ((DataRowView)objListviewLevel1.SelectedItem).Row["DML_INDICATOR"].ToString() != "I" && ((DataRowView)objListviewLevel1.SelectedItem).Row["DML_INDICATOR"].ToString() != "DEFAULT")
                                {
                                    objButtonConfirm.IsEnabled = false;
                                    objButtonCancel.IsEnabled = false;
                                    objButtonApprove.IsEnabled = false;
                                    objButtonMail.IsEnabled = false;
                                    objButtonUnConfirm.IsEnabled = false;
                                    objButtonRevision.IsEnabled = false;
                                    objButtonCopyContract.IsEnabled = true;
                                    objButtonMailWindow.IsEnabled = false;
                                    objButtonRevision.IsEnabled = false;
                                    // Statuses are upper-cased before comparison, and the first
                                    // match wins. For example, OPEN with APPROVAL REQUIRED and
                                    // boolApprove false misses the first two cases and the
                                    // CONFIRMED case, then falls into the last one, which enables
                                    // Cancel and Revision.
                                    if ((((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString().ToUpper() == "OPEN") && (((DataRowView)objListviewLevel1.SelectedItem).Row["APPROVAL_STATUS"].ToString().ToUpper() == "APPROVAL REQUIRED") && boolApprove == true)
                                    {
                                        objButtonApprove.IsEnabled = true;
                                    }

                                    else if ((((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString().ToUpper() == "OPEN") && ((DataRowView)objListviewLevel1.SelectedItem).Row["APPROVAL_STATUS"].ToString().ToUpper() == "APPROVED")
                                    {
                                        objButtonConfirm.IsEnabled = true;
                                        objButtonCancel.IsEnabled = true;
                                    }
                                    else if (((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString().ToUpper() == "CONFIRMED")
                                    {
                                        objButtonUnConfirm.IsEnabled = true;
                                        objButtonRevision.IsEnabled = true;
                                    }
                                    else if (((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString().ToUpper() != "CANCELLED" && ((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString().ToUpper() != "REJECTED")
                                    {
                                        objButtonCancel.IsEnabled = true;
                                        objButtonRevision.IsEnabled = true;

                                    }
                                }
                                else
                                {
                                    // When the conditions fail, Revision and Copy Contract are not
                                    // changed here, and Report is set after this if/else.
                                    objButtonConfirm.IsEnabled = false;
                                    objButtonUnConfirm.IsEnabled = false;
                                    objButtonApprove.IsEnabled = false;
                                    objButtonMail.IsEnabled = false;
                                    objButtonCancel.IsEnabled = false;
                                    objButtonMailWindow.IsEnabled = false;
                                }
                            }
                            else
                            {
                                // A header at stringTransConfig[4] that is already saved gets
                                // eight buttons disabled, but Report is decided again right after.
                                objButtonConfirm.IsEnabled = false;
                                objButtonCancel.IsEnabled = false;
                                objButtonApprove.IsEnabled = false;
                                objButtonMail.IsEnabled = false;
                                objButtonReport.IsEnabled = false;
                                objButtonUnConfirm.IsEnabled = false;
                                objButtonRevision.IsEnabled = false;
                                objButtonCopyContract.IsEnabled = false;
                            }
                            // This runs after both branches, so it overrides the Report setting
                            // above. Report stays available unless APPROVAL_STATUS is exactly
                            // REJECTED (case-sensitive, unlike the upper-cased checks above).
                            if (objListviewLevel1.SelectedItem is DataRowView && ((DataRowView)objListviewLevel1.SelectedItem).Row["APPROVAL_STATUS"].ToString() != "REJECTED")
                            {
                                objButtonReport.IsEnabled = true;
                            }
                            else
                            {
                                objButtonReport.IsEnabled = false;
                            }
                        }
                    }
                }
            }
            catch (Exception exceptionObj)
            {
                ShowException(exceptionObj);
                exceptionObj = null;
            }
        }
        /// <summary>
        /// Packing list handler: it takes no sender, so it runs on every call. It only ever turns
        /// Send off, and it decides Confirm from the header status and the QTY_AVAILABLE values in
        /// the detail table.
        /// </summary>
        public static void VerifyPackingListTransactionR1V1(DataGrid objListviewLevel1, DataGrid objListviewLevel2, DataGrid objListviewLevel3, GsButton objButtonConfirm,GsButton objButtonSend, GsButton objButtonReport)
        {
            try
            {
                if (objDatasetTosave != null)
                {
                    if (objListviewLevel1.SelectedItem is DataRowView)
                    {
                        // An editable header is one not at stringTransConfig[4] or one still in
                        // Added state. On this path Send is left unchanged.
                        if ((((DataRowView)objListviewLevel1.SelectedItem).Row["TRANS_STATUS"].ToString() != stringTransConfig[4]) || (((DataRowView)objListviewLevel1.SelectedItem).Row.RowState == DataRowState.Added))
                        {
                            // Confirm needs a selected detail row, at least one row in that detail
                            // table matching QTY_AVAILABLE > '0', and boolConfirm set.
                            if ((objListviewLevel2.SelectedItem) is DataRowView && (((DataRowView)objListviewLevel2.SelectedItem).Row.Table.Select("QTY_AVAILABLE > '0'").Length > 0) && boolConfirm == true)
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
                            // A header that is locked, or no header selection at all, disables
                            // both Confirm and Send.
                            objButtonConfirm.IsEnabled = false;
                            objButtonSend.IsEnabled = false;
                        }
                    }
                    else
                    {
                        objButtonConfirm.IsEnabled = false;
                        objButtonSend.IsEnabled = false;
                    }
                }
            }
            catch (ArgumentNullException argumentNullExceptionObj)
            {
                ShowException(argumentNullExceptionObj);
                argumentNullExceptionObj = null;
            }
            catch (Exception exceptionObj)
            {
                ShowException(exceptionObj);
                exceptionObj = null;
            }
        }
    }
}
