/*
 * Sets which action buttons on a two-grid screen are enabled, based on the record selected in the
 * header grid (Level 1) and the rows behind the detail grid (Level 2). There are four variants:
 * sales price books, purchase-order confirmation, sales quotations and POS picking. Each reads
 * status columns of the selected header row and filters detail tables for positive quantities or
 * prices. Each also reads class-level state that is not passed in: objDatasetTosave, boolConfirm,
 * boolSend and stringTransConfig. Each first calls ProcessStatusControl or
 * TransactionStatusControl, then flips IsEnabled, and any exception is passed to ShowException
 * instead of escaping to the UI event.
 */
using System;
using System.Linq;
using System.Data;
using Gscss = Evtaren.GSGCSSInterface.Proxy;
using G8Proxy = Evtaren.G8Proxy.Server;
using Evtaren.G8CLS.Proxy.Sales;
using System.Windows;
using System.Data.SqlTypes;
using System.Windows.Controls;
using Evtaren.UserControls;
using Evtaren.G8CLS.Proxy.Operation;
using G8FileTransferClient = Evtaren.G8Proxy.FileTransfer;
using System.Data.OleDb;
using Evtaren.G8CLS.Proxy.Billing;
using Evtaren.G8CLS.Proxy.Purchase;
using Evtaren.G8CLS.Proxy.POS;

namespace Evtaren.G8CLS.ClientLibrary
{
    public partial class CommonFunctions
    {
        /// <summary>
        /// Decides the buttons for a price book. It only acts when objSender is null or is the grid
        /// named datagridLevel1, so a selection change in another grid leaves the buttons alone.
        /// Status comparisons are upper-cased, so an ARCHIVE_STATUS of "open" with boolApprove true
        /// becomes "OPEN" and enables Approve and Reject while Confirm stays off.
        /// </summary>
        public static void VerifySalesPriceBooksR1V21(
            object objSender,
            DataGrid objListviewLevel1,
            DataGrid objListviewLevel2,
            GsButton objButtonConfirm,
            GsButton objButtonUnConfirm,
            GsButton objButtonApprove,
            GsButton objButtonReject,
            GsButton objButtonCustomerNotificationMail,
            GsButton objButtonMailWindow,
            GsButton objButtonCopyPricebook,
            GsButton objButtonReport,
            bool boolApprove)
        {
            try
            {
                // A null sender lets the method be called from code rather than from a grid event.
                // A non-DataGrid sender makes the cast throw, which the catch below reports.
                if (objSender == null || ((DataGrid)objSender).Name == "datagridLevel1")
                {
                    if (objDatasetTosave != null && objListviewLevel1.SelectedItem is DataRowView)
                    {
                        // Runs before any button is decided. boolConfirm, tested below, is a
                        // class-level field rather than a parameter.
                        ProcessStatusControl("ARCHIVE_STATUS", "OPEN");
                        if (objListviewLevel1.SelectedItem is DataRowView)
                        {
                            if (boolConfirm && objListviewLevel2.SelectedItem is DataRowView
                                && objListviewLevel2.Items.Count >= 1 &&
                                ((DataRowView)objListviewLevel2.SelectedItem).Row.Table.Select("SELLING_PRICE > '0'").Length > 0 &&
                                ((DataRowView)objListviewLevel1.SelectedItem).Row["ARCHIVE_STATUS"].ToString().ToUpper() != "CONFIRMED"
                                && ((DataRowView)objListviewLevel1.SelectedItem).Row["DML_INDICATOR"].ToString() != "I" && ((DataRowView)objListviewLevel1.SelectedItem).Row["DML_INDICATOR"].ToString() != "DEFAULT")
                            {
                                // Every state-dependent button is reset to off first, so only the
                                // matching status branch below turns anything back on. Copy is the
                                // one action available whenever the gate passes.
                                objButtonConfirm.IsEnabled = false;
                                objButtonApprove.IsEnabled = false;
                                objButtonReject.IsEnabled = false;
                                objButtonCustomerNotificationMail.IsEnabled = false;
                                objButtonUnConfirm.IsEnabled = false;
                                objButtonCopyPricebook.IsEnabled = true;
                                objButtonMailWindow.IsEnabled = false;
                                // The branches are tried in order and the first match wins.
                                // Approval is governed by the boolApprove parameter, while the
                                // confirm branches use the boolConfirm field.
                                if (boolApprove && ((DataRowView)objListviewLevel1.SelectedItem).Row["ARCHIVE_STATUS"].ToString().ToUpper() == "OPEN")
                                {
                                    objButtonApprove.IsEnabled = true;
                                    objButtonReject.IsEnabled = true;
                                }
                                else if (boolConfirm && ((DataRowView)objListviewLevel1.SelectedItem).Row["ARCHIVE_STATUS"].ToString().ToUpper() == "UNCONFIRMED")
                                {
                                    objButtonConfirm.IsEnabled = true;
                                }
                                else if (((DataRowView)objListviewLevel1.SelectedItem).Row["ARCHIVE_STATUS"].ToString().ToUpper() == "APPROVED")
                                {
                                    objButtonConfirm.IsEnabled = true;
                                }
                                else if (boolConfirm && ((DataRowView)objListviewLevel1.SelectedItem).Row["ARCHIVE_STATUS"].ToString().ToUpper() == "CONFIRMED")
                                {
                                    objButtonUnConfirm.IsEnabled = true;
                                }
                            }
                            else
                            {
                                // Any header that fails the gate gets every action off, except
                                // UnConfirm. UnConfirm is offered when the header is CONFIRMED, so
                                // a confirmed price book can still be reverted.
                                objButtonApprove.IsEnabled = false;
                                objButtonReject.IsEnabled = false;
                                objButtonConfirm.IsEnabled = false;
                                objButtonUnConfirm.IsEnabled = false;
                                objButtonCustomerNotificationMail.IsEnabled = false;
                                objButtonMailWindow.IsEnabled = false;
                                if (((DataRowView)objListviewLevel1.SelectedItem).Row["ARCHIVE_STATUS"].ToString().ToUpper() == "CONFIRMED")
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
                            objButtonConfirm.IsEnabled = false;
                            objButtonApprove.IsEnabled = false;
                            objButtonCustomerNotificationMail.IsEnabled = false;
                            objButtonUnConfirm.IsEnabled = false;
                            objButtonMailWindow.IsEnabled = false;
                        }

                        // The Report test is case-sensitive against REFERENCE_2, so only the exact
                        // value REJECTED hides the report.
                        if (objListviewLevel1.SelectedItem is DataRowView && ((DataRowView)objListviewLevel1.SelectedItem).Row["REFERENCE_2"].ToString() != "REJECTED")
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
            catch (Exception ex)
            {
                // Buttons already set before the failure keep their new state; nothing is rolled
                // back.
                ShowException(ex);
                ex = null;
            }
        }

        /// <summary>
        /// Decides the buttons for a purchase order. Unlike the price-book variant it does not
        /// filter on the sender grid's name. It splits on the header's TRANS_STATUS against
        /// stringTransConfig[3], then decides Send, Confirm, UnConfirm, Cancel and Approve from
        /// PROCESS_STATUS, ENBALE_FLAG, DELIVERY_STATUS and the detail quantities.
        /// </summary>
        public static void VerifyConfirmPurchaseOrderR1V21(
            object objSender,
            DataGrid objListviewLevel1,
            DataGrid objListviewLevel2,
            GsButton objButtonSend,
            GsButton objButtonConfirm,
            GsButton objButtonUnConfirm,
            GsButton objButtonCancel,
            GsButton objButtonApprove,
            GsButton objButtonReport,
            bool boolApprove)
        {
            try
            {
                if (objDatasetTosave != null && objListviewLevel1.SelectedItem != null && objListviewLevel1.SelectedItem is DataRowView)
                {
                    // Called before any button decision, once a dataset and a header selection are
                    // known to exist.
                    TransactionStatusControl();
                    // This branch covers headers whose TRANS_STATUS differs from
                    // stringTransConfig[3], plus new rows that are not yet saved whatever their
                    // status.
                    if (objListviewLevel1.SelectedItem is DataRowView &&
                        (((DataRowView)objListviewLevel1.SelectedItem).Row["TRANS_STATUS"].ToString() != stringTransConfig[3] ||
                                    ((DataRowView)objListviewLevel1.SelectedItem).Row.RowState == DataRowState.Added))
                    {
                        // Confirm and Approve start off; the boolConfirm block may re-enable
                        // Confirm, but Approve stays off throughout this branch.
                        objButtonConfirm.IsEnabled = false;
                        objButtonApprove.IsEnabled = false;
                        // Send needs a positive QTY in the detail table, an enable flag other than
                        // N, and a PROCESS_STATUS of exactly CONFIRMED after upper-casing. The
                        // separate CANCELED test adds nothing once CONFIRMED is required. Without
                        // boolSend the Send button keeps whatever state it had.
                        if (boolSend)
                        {
                            if (objListviewLevel2.SelectedItem is DataRowView &&
                                objListviewLevel2.Items.Count >= 1 &&
                                ((DataRowView)objListviewLevel2.SelectedItem).Row.Table.Select("QTY > '0'").Length > 0 &&
                                ((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString().ToUpper() != "CANCELED"
                                && ((DataRowView)objListviewLevel1.SelectedItem).Row["ENBALE_FLAG"].ToString().ToUpper() != "N"
                                && ((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString().ToUpper() == "CONFIRMED")
                            {
                                objButtonSend.IsEnabled = true;
                            }
                            else
                            {
                                objButtonSend.IsEnabled = false;
                            }
                        }

                        if (boolConfirm)
                        {
                            // This reads table t2 straight from the dataset rather than through
                            // the detail grid's selection, so Confirm works even with no detail
                            // row selected. The DRAFT comparison is not upper-cased, so "Draft"
                            // fails.
                            if (objListviewLevel2.Items.Count >= 1 && objDatasetTosave.Tables["t2"] != null &&
                                objDatasetTosave.Tables["t2"].Select("QTY > '0'").Length > 0
                                && ((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() == "DRAFT")
                            {
                                objButtonConfirm.IsEnabled = true;
                            }
                            else
                            {
                                objButtonConfirm.IsEnabled = false;
                            }

                            // UnConfirm needs a positive QTY, a status of CONFIRMED or APPROVAL
                            // REJECTED, an enable flag other than N and a DELIVERY_STATUS of
                            // PENDING. For example, a confirmed order whose DELIVERY_STATUS is
                            // "Partial" becomes "PARTIAL" and keeps UnConfirm off.
                            if (objListviewLevel2.SelectedItem is DataRowView
                                && objListviewLevel2.Items.Count >= 1 && ((DataRowView)objListviewLevel2.SelectedItem).Row.Table.Select("QTY > '0'").Length > 0)
                            {
                                if (((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString().ToUpper() == "CONFIRMED"
                                    || ((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString().ToUpper() == "APPROVAL REJECTED")
                                {
                                    if (((DataRowView)objListviewLevel1.SelectedItem).Row["ENBALE_FLAG"].ToString().ToUpper() != "N"
                                        && ((DataRowView)objListviewLevel1.SelectedItem).Row["DELIVERY_STATUS"].ToString().ToUpper() == "PENDING")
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
                            else
                            {
                                objButtonUnConfirm.IsEnabled = false;
                            }
                        }

                        // Cancel is only considered when TRANS_STATUS equals stringTransConfig[4]
                        // and the order is not CANCELED.
                        if (((DataRowView)objListviewLevel1.SelectedItem).Row["TRANS_STATUS"].ToString() == stringTransConfig[4]
                            && ((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() != "CANCELED")
                        {
                            // Cancel is blocked once goods have arrived and nothing is
                            // outstanding. With rows received 5 and 3 and every QTY_BALANCE at 0,
                            // Cancel is off. If one row still has a balance of 2, Cancel is on.
                            if (objListviewLevel2.SelectedItem is DataRowView
                                && objListviewLevel2.Items.Count >= 1 && ((DataRowView)objListviewLevel2.SelectedItem).Row.Table.Select("QTY_RECEIVED > '0'").Length > 0
                                && ((DataRowView)objListviewLevel2.SelectedItem).Row.Table.Select("QTY_BALANCE > '0'").Length == 0)
                            {
                                objButtonCancel.IsEnabled = false;
                            }
                            else
                            {
                                objButtonCancel.IsEnabled = true;
                            }
                        }
                        else
                        {
                            objButtonCancel.IsEnabled = false;
                        }
                    }
                    else
                    {
                        // This branch is reached when TRANS_STATUS equals stringTransConfig[3] on
                        // a row that is already saved.
                        if (boolConfirm)
                        {
                            // Cancel is available for any process status except CANCELED.
                            if (((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() != "CANCELED")
                            {
                                objButtonCancel.IsEnabled = true;
                            }
                            else
                            {
                                objButtonCancel.IsEnabled = false;
                            }

                            // Here Confirm depends on the selected detail row's table rather than
                            // on t2 directly. It still needs an exact DRAFT status and at least
                            // one positive QTY.
                            if (objListviewLevel2.SelectedItem is DataRowView
                                && objListviewLevel2.Items.Count >= 1 && ((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() == "DRAFT" &&
                                ((DataRowView)objListviewLevel2.SelectedItem).Row.Table.Select("QTY > '0'").Length > 0)
                            {
                                objButtonConfirm.IsEnabled = true;
                            }
                            else
                            {
                                objButtonConfirm.IsEnabled = false;
                            }

                            // The column is checked for existence first because indexing a missing
                            // column throws. Approve then needs the value Y and a true
                            // boolApprove.
                            if (((DataRowView)objListviewLevel1.SelectedItem).Row.Table.Columns.Contains("SUPPLIER_TYP_APP_REQ")
                                && ((DataRowView)objListviewLevel1.SelectedItem).Row["SUPPLIER_TYP_APP_REQ"].ToString() == "Y" && boolApprove != false)
                            {
                                objButtonApprove.IsEnabled = true;
                            }
                            else
                            {
                                objButtonApprove.IsEnabled = false;
                            }

                            // This repeats the UnConfirm rule of the first branch: a confirmed or
                            // approval-rejected order, enabled, with delivery still pending.
                            if (objListviewLevel2.SelectedItem is DataRowView
                                && objListviewLevel2.Items.Count >= 1 && ((DataRowView)objListviewLevel2.SelectedItem).Row.Table.Select("QTY > '0'").Length > 0)
                            {
                                if (((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString().ToUpper() == "CONFIRMED"
                                    || ((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString().ToUpper() == "APPROVAL REJECTED")
                                {
                                    if (((DataRowView)objListviewLevel1.SelectedItem).Row["ENBALE_FLAG"].ToString().ToUpper() != "N"
                                        && ((DataRowView)objListviewLevel1.SelectedItem).Row["DELIVERY_STATUS"].ToString().ToUpper() == "PENDING")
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
                            else
                            {
                                objButtonUnConfirm.IsEnabled = false;
                            }
                        }
                        else
                        {
                            // Without the confirm flag, all four status actions are turned off in
                            // this branch.
                            objButtonConfirm.IsEnabled = false;
                            objButtonCancel.IsEnabled = false;
                            objButtonApprove.IsEnabled = false;
                            objButtonUnConfirm.IsEnabled = false;
                        }

                        // Send is always off in this branch, whatever boolSend says.
                        objButtonSend.IsEnabled = false;
                    }

                    // Report is hidden only when APPROVAL_STATUS is exactly REJECTED. This runs
                    // after both branches, so it applies to every header the method handles.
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
            catch (Exception ex)
            {
                ShowException(ex);
                ex = null;
            }
        }

        /// <summary>
        /// Decides the buttons for a sales quotation. Like the price-book variant it only responds
        /// to a null sender or the datagridLevel1 grid. It gates on TRANS_STATUS against
        /// stringTransConfig[4] and on a positive UNIT_PRICE, then picks Confirm, Cancel, UnConfirm
        /// and Revision from PROCESS_STATUS. Approve and Mail are only ever switched off by this
        /// method.
        /// </summary>
        public static void VerifySalesQuotationsR1V21(
            object objSender,
            DataGrid objListviewLevel1,
            DataGrid objListviewLevel2,
            GsButton objButtonConfirm,
            GsButton objButtonUnConfirm,
            GsButton objButtonCancel,
            GsButton objButtonApprove,
            GsButton objButtonMail,
            GsButton objButtonMailWindow,
            GsButton objButtonRevision,
            GsButton objButtonCopyContract,
            GsButton objButtonReport, bool boolApprove)
        {
            try
            {
                if (objSender == null || ((DataGrid)objSender).Name == "datagridLevel1")
                {
                    if (objDatasetTosave != null && objListviewLevel1.SelectedItem is DataRowView)
                    {
                        // Called with the process-status column before any button is set. The
                        // price-book variant passes its archive-status column instead.
                        ProcessStatusControl("PROCESS_STATUS", "OPEN");
                        // Headers whose TRANS_STATUS equals stringTransConfig[4] are locked unless
                        // the row is newly added, in which case it still gets the editable rules.
                        if (objListviewLevel1.SelectedItem is DataRowView &&
                            (((DataRowView)objListviewLevel1.SelectedItem).Row["TRANS_STATUS"].ToString() != stringTransConfig[4] ||
                                    ((DataRowView)objListviewLevel1.SelectedItem).Row.RowState == DataRowState.Added))
                        {
                            if (boolConfirm && objListviewLevel2.SelectedItem is DataRowView
                            && objListviewLevel2.Items.Count >= 1 &&
                            ((DataRowView)objListviewLevel2.SelectedItem).Row.Table.Select("UNIT_PRICE > '0'").Length > 0
                            && ((DataRowView)objListviewLevel1.SelectedItem).Row["DML_INDICATOR"].ToString() != "I" && ((DataRowView)objListviewLevel1.SelectedItem).Row["DML_INDICATOR"].ToString() != "DEFAULT")
                            {
                                // Everything is reset to off except Copy Contract, so the status
                                // chain below enables only what fits.
                                objButtonConfirm.IsEnabled = false;
                                objButtonCancel.IsEnabled = false;
                                objButtonApprove.IsEnabled = false;
                                objButtonMail.IsEnabled = false;
                                objButtonUnConfirm.IsEnabled = false;
                                objButtonRevision.IsEnabled = false;
                                objButtonCopyContract.IsEnabled = true;
                                objButtonMailWindow.IsEnabled = false;
                                objButtonRevision.IsEnabled = false;
                                // OPEN allows Confirm or Cancel, and CONFIRMED allows UnConfirm or
                                // a new Revision. Any other status except CANCELLED, for example
                                // APPROVED, allows Cancel and Revision.
                                if (((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString().ToUpper() == "OPEN")
                                {
                                    objButtonConfirm.IsEnabled = true;
                                    objButtonCancel.IsEnabled = true;
                                }
                                else if (((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString().ToUpper() == "CONFIRMED")
                                {
                                    objButtonUnConfirm.IsEnabled = true;
                                    objButtonRevision.IsEnabled = true;
                                }
                                else if (((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString().ToUpper() != "CANCELLED")
                                {
                                    objButtonCancel.IsEnabled = true;
                                    objButtonRevision.IsEnabled = true;
                                }
                            }
                            else
                            {
                                // Revision and Copy Contract are not touched here, so they keep
                                // whatever state a previous selection left.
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
                            // Report is switched off here but recomputed by the test right after
                            // this block.
                            objButtonConfirm.IsEnabled = false;
                            objButtonCancel.IsEnabled = false;
                            objButtonApprove.IsEnabled = false;
                            objButtonMail.IsEnabled = false;
                            objButtonReport.IsEnabled = false;
                            objButtonUnConfirm.IsEnabled = false;
                            objButtonRevision.IsEnabled = false;
                            objButtonCopyContract.IsEnabled = false;
                        }
                        // The same exact-match rejection rule as the purchase-order variant, read
                        // from APPROVAL_STATUS.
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
            catch (Exception ex)
            {
                ShowException(ex);
                ex = null;
            }
        }

        /// <summary>
        /// Decides the buttons for a POS picking list. Locked, new or unpicked lists take an
        /// early-return path driven by REFERENCE_4 and REFERENCE_5 and the first header row of t1.
        /// Other lists compare the required quantity with the picked quantity for the selected
        /// PIL_ID to choose between Confirm and Cancel.
        /// </summary>
        public static void VerifyPOSPickingR1V1(
            object objSender,
            DataGrid objListview,
            DataGrid objListviewLevel2,
            GsButton objButtonSend,
            GsButton objButtonReport,
            GsButton objButtonReportDo,
            GsButton objButtonConfirm,
            GsButton objButtonCancel,
            GsButton objButtonGenerate,
            GsButton objButtonGenerateInvoice)
        {
            // Running totals for the selected PIL_ID. They stay 0 when no header is selected, and
            // in that case required is not greater than picked.
            decimal required = 0;
            decimal picked = 0;
            decimal cancelled = 0;

            try
            {
                if (objSender == null || ((DataGrid)objSender).Name == "datagridLevel1")
                {
                    if (objDatasetTosave != null)
                    {
                        // Called before any button is set, once a dataset exists.
                        TransactionStatusControl();
                        if (objListview.SelectedItem is DataRowView)
                        {
                            // Takes the early-return path when the list's TRANS_STATUS equals
                            // stringTransConfig[4], when the row is new, or when t3 has no picked
                            // rows for this PIL_ID. The PIL_ID is placed inside single quotes in
                            // the filter text.
                            if (((DataRowView)objListview.SelectedItem).Row["TRANS_STATUS"].ToString() == stringTransConfig[4] ||
                                    ((DataRowView)objListview.SelectedItem).Row.RowState == DataRowState.Added ||
                                    objDatasetTosave.Tables["t3"].Select("PIL_ID ='" + ((DataRowView)objListview.SelectedItem).Row["PIL_ID"].ToString() + "'").Length == 0)
                            {
                                //===== CONFIRM BUTTON =====//
                                objButtonConfirm.IsEnabled = false;

                                //===== CANCEL BUTTON =====//
                                if (objDatasetTosave.Tables["t1"].Rows[0]["DML_INDICATOR"].ToString() != "I" &&
                                    objDatasetTosave.Tables["t1"].Rows[0]["TRANS_STATUS"].ToString() == "UF")
                                {
                                    // The Cancel rule reads row 0 of t1, not the selected header.
                                    // It needs a saved row with TRANS_STATUS UF, and either no t2
                                    // rows at all or an IN_WO_ID of NA. If t1 is empty the index
                                    // throws and the catch reports it.
                                    if (objDatasetTosave.Tables["t2"].Rows.Count == 0 || objDatasetTosave.Tables["t1"].Rows[0]["IN_WO_ID"].ToString() == "NA")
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
                                    objButtonCancel.IsEnabled = false;
                                }

                                //===== SEND BUTTON =====//
                                if (((DataRowView)objListview.SelectedItem).Row["REFERENCE_5"].ToString() == "GENERATED" ||
                                        ((DataRowView)objListview.SelectedItem).Row.RowState == DataRowState.Added ||
                                        objDatasetTosave.Tables["t3"].Select("PIL_ID ='" + ((DataRowView)objListview.SelectedItem).Row["PIL_ID"].ToString() + "'").Length == 0)
                                {
                                    // Send is blocked once REFERENCE_5 says GENERATED or nothing
                                    // is picked. Otherwise it is only enabled under boolSend, and
                                    // left unchanged when boolSend is false.
                                    objButtonSend.IsEnabled = false;
                                }
                                else if (boolSend)
                                {
                                    objButtonSend.IsEnabled = true;
                                }

                                //===== GENERATE INVOICE BUTTON =====//
                                if (((DataRowView)objListview.SelectedItem).Row["REFERENCE_4"].ToString() == "INVOICED" ||
                                        ((DataRowView)objListview.SelectedItem).Row.RowState == DataRowState.Added ||
                                        objDatasetTosave.Tables["t3"].Select("PIL_ID ='" + ((DataRowView)objListview.SelectedItem).Row["PIL_ID"].ToString() + "'").Length == 0)
                                {
                                    // Generate Invoice follows the same pattern, keyed on
                                    // REFERENCE_4 being INVOICED.
                                    objButtonGenerateInvoice.IsEnabled = false;
                                }
                                else if (boolSend)
                                {
                                    objButtonGenerateInvoice.IsEnabled = true;
                                }

                                //===== GENERATE BUTTON =====//
                                if (objDatasetTosave.Tables["t2"].Select("PIL_ID ='" + ((DataRowView)objListview.SelectedItem).Row["PIL_ID"].ToString() + "'").Length != 0
                                    && ((DataRowView)objListview.SelectedItem).Row["TRANS_STATUS"].ToString() != stringTransConfig[4])
                                {
                                    // Generate needs t2 rows for this PIL_ID on a list not in the
                                    // stringTransConfig[4] status.
                                    objButtonGenerate.IsEnabled = true;
                                }
                                else
                                {
                                    objButtonGenerate.IsEnabled = false;
                                }
                                // The return skips the quantity comparison below, which would
                                // otherwise override Confirm, Send, Generate and Generate Invoice.
                                return;
                            }
                        }

                        if (objListview.SelectedItem is DataRowView)
                        {
                            if (objDatasetTosave.Tables["t2"].Select("PIL_ID ='" + ((DataRowView)objListview.SelectedItem).Row["PIL_ID"].ToString() + "'").Length > 0)
                            {
                                // Field<decimal> throws InvalidCastException on a null
                                // QTY_REQUIRED or QTY_CANCELLED, which lands in the first catch.
                                // For example, rows requiring 10 and 5 with 0 and 2 cancelled give
                                // 15 - 2 = 13.
                                required = (from selectrow in objDatasetTosave.Tables["t2"].AsEnumerable()
                                            where selectrow.Field<string>("PIL_ID") == ((DataRowView)objListview.SelectedItem).Row["PIL_ID"].ToString()
                                            select selectrow).Sum(AddQty => AddQty.Field<decimal>("QTY_REQUIRED"));

                                cancelled = (from selectrow in objDatasetTosave.Tables["t2"].AsEnumerable()
                                             where selectrow.Field<string>("PIL_ID") == ((DataRowView)objListview.SelectedItem).Row["PIL_ID"].ToString()
                                             select selectrow).Sum(AddQty => AddQty.Field<decimal>("QTY_CANCELLED"));

                                required = required - cancelled;
                            }
                            else
                            {
                                required = 0;
                            }

                            if (objDatasetTosave.Tables["t3"].Select("PIL_ID ='" + ((DataRowView)objListview.SelectedItem).Row["PIL_ID"].ToString() + "'").Length > 0)
                            {
                                // All of t3 is scanned and rows are matched by PIL_ID text. Empty
                                // QTY_PICKED values, which includes nulls once converted to text,
                                // are skipped rather than parsed. Picks of 8 and 5 give 13.
                                foreach (DataRow r in objDatasetTosave.Tables["t3"].Rows)
                                {
                                    if (r["PIL_ID"].ToString() == ((DataRowView)objListview.SelectedItem).Row["PIL_ID"].ToString() && r["QTY_PICKED"].ToString() != "")
                                    {
                                        picked = picked + Convert.ToDecimal(r["QTY_PICKED"].ToString());
                                    }
                                }
                            }
                            else
                            {
                                picked = 0;
                            }
                        }

                        // With required 13 and picked 13 the test fails, so the else branch
                        // applies. Any shortfall keeps Confirm off and falls back to the same t1
                        // row-0 Cancel rule used on the early-return path.
                        if (required > picked)
                        {
                            objButtonConfirm.IsEnabled = false;

                            //===== CANCEL BUTTON =====//
                            if (objDatasetTosave.Tables["t1"].Rows[0]["DML_INDICATOR"].ToString() != "I" &&
                                objDatasetTosave.Tables["t1"].Rows[0]["TRANS_STATUS"].ToString() == "UF")
                            {
                                if (objDatasetTosave.Tables["t2"].Rows.Count == 0 || objDatasetTosave.Tables["t1"].Rows[0]["IN_WO_ID"].ToString() == "NA")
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
                                objButtonCancel.IsEnabled = false;
                            }
                        }
                        else
                        {
                            // A fully picked list offers Confirm and Cancel only under the confirm
                            // flag; without it both keep their previous state.
                            if (boolConfirm)
                            {
                                objButtonConfirm.IsEnabled = true;
                                objButtonCancel.IsEnabled = true;
                            }
                        }

                        // Send is always off on this path; it can only be enabled on the
                        // early-return path.
                        objButtonSend.IsEnabled = false;

                        // Generate depends on any positive UOM_QTY in the selected detail row's
                        // table, not on the selected row alone.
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
            catch (InvalidCastException ex)
            {
                // InvalidCastException gets its own handler, for example from Field<decimal> on
                // null quantities or a non-grid sender. Both handlers report the same way.
                ShowException(ex);
                ex = null;
            }
            catch (Exception ex)
            {
                ShowException(ex);
                ex = null;
            }

        }


    }



}
