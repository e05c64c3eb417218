/*
 * Sets which action buttons are enabled on several transaction screens (QC scrap, warehouse
 * receiving, MRB, delivery, purchase order confirm and purchase order approve), reading the
 * selected grid rows and the shared static dataset objDatasetTosave. Every method except
 * VerifyConfirmApprovePurchaseOrderR1V1 acts only when the sender is null or is the grid named
 * "datagridLevel1". All of them leave their buttons alone while objDatasetTosave is null, except
 * the approve method, which then turns its two buttons off. TransactionStatusControl, and on some
 * screens ProcessStatusControl, is called before any IsEnabled value is assigned. The shared flags
 * boolConfirm and boolSend and the status codes in stringTransConfig feed the conditions. Any
 * exception goes to ShowException and is not rethrown, so a failed check can leave some buttons
 * updated and others not.
 */
using System.Data;
using System.Windows.Controls;
using System;
using Evtaren.UserControls;
using System.Windows;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Security.Cryptography.X509Certificates;
using System.Data.Common;
using System.Linq;
using MessageBox = Evtaren.UserControls.GsMessageBox;

namespace Evtaren.G8CLS.ClientLibrary
{
	public partial class CommonFunctions
    {
        /// <summary>
        /// Method to verify the QC Scrap R1V1 screen.
        /// </summary>
        public static void VerifyQCScrapR1V1(object objSender, System.Windows.Controls.DataGrid objListviewLevel1, System.Windows.Controls.DataGrid objListviewLevel2, 
                                             System.Windows.Controls.DataGrid objListviewLevel3, GsButton objButtonSend, GsButton objButtonReport, GsButton objButtonConfirm, GsButton objButtonUnconfirm,
                                             GsButton objButtonReject, string stringQCStatus)
        {
            try
            {
                // A null sender is treated like the level-1 grid. A non-null sender that is not a
                // DataGrid makes the cast throw, and that exception is handled by the catch below.
                // An event from any other grid changes no button.
                if (objSender == null || ((System.Windows.Controls.DataGrid)objSender).Name == "datagridLevel1")
                {
                    if (objDatasetTosave != null)
                    {
                        // TransactionStatusControl is skipped while the shared objDataGridCurrent
                        // is named "datagridLevel2". objDataGridCurrent is read without a null
                        // check, so it must be set before this runs; otherwise the exception goes
                        // to ShowException.
                        if (objDataGridCurrent.Name != "datagridLevel2")
                        {
                            TransactionStatusControl();
                        }
                        // When the selection is not a DataRowView, for example when nothing is
                        // selected, the else branch turns all four status buttons off.
                        if (objListviewLevel1.SelectedItem is DataRowView)
                        {

                            // The status comes from the stringQCStatus argument, not from the
                            // selected row. Each button is tied to one value: Confirm to
                            // "QC_PASS", Send to "ON_HOLD" and Reject to "REJECT", while Unconfirm
                            // is on for every value except "SCRAPPED". For example, "QC_PASS"
                            // turns Confirm and Unconfirm on and Send and Reject off, and
                            // "SCRAPPED" turns all four off.
                            if (stringQCStatus == "QC_PASS")
                            {
                                objButtonConfirm.IsEnabled = true;
                            }
                            else
                            {
                                objButtonConfirm.IsEnabled = false;
                            }
                            if (stringQCStatus != "SCRAPPED")
                            {
                                objButtonUnconfirm.IsEnabled = true;
                            }
                            else
                            {
                                objButtonUnconfirm.IsEnabled = false;
                            }
                            if (stringQCStatus == "ON_HOLD")
                            {
                                objButtonSend.IsEnabled = true;
                            }
                            else
                            {
                                objButtonSend.IsEnabled = false;
                            }
                            if (stringQCStatus == "REJECT")
                            {
                                objButtonReject.IsEnabled = true;
                            }
                            else
                            {
                                objButtonReject.IsEnabled = false;
                            }
                        }
                        else
                        {
                          
                            objButtonConfirm.IsEnabled = false;
                            objButtonUnconfirm.IsEnabled = false;
                            objButtonSend.IsEnabled = false;
                            objButtonReject.IsEnabled = false;
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                // The buttons keep whatever state was set before the throw.
                ShowException(exc);
                exc = null;
            }
        }

        /// <summary>
        /// Method to verify the Warehouse Receiving R1V1 screen.
        /// </summary>
        public static void VerifyWarehouseReceivingR1V1(object objSender, System.Windows.Controls.DataGrid objListviewLevel1, System.Windows.Controls.DataGrid objListviewLevel2, 
                                                        System.Windows.Controls.DataGrid objListviewLevel3, GsButton objButtonSend, GsButton objButtonReport,
                                                        GsButton objButtonConfirm, GsButton objButtonUnconfirm)
        {
            try
            {
                // This uses the same gate as the other screens: a null sender or the level-1 grid,
                // then a non-null dataset.
                if (objSender == null || ((System.Windows.Controls.DataGrid)objSender).Name == "datagridLevel1")
                {
                    if (objDatasetTosave != null)
                    {
                        if (objDataGridCurrent.Name != "datagridLevel2")
                        {
                            TransactionStatusControl();
                        }
                        // The row must be a DataRowView whose TRANS_STATUS differs from
                        // stringTransConfig[4]. ToString on a DBNull value gives an empty string,
                        // so a missing status counts as different. A row without a TRANS_STATUS
                        // column makes the indexer throw, and the catch below handles it.
                        if ((objListviewLevel1.SelectedItem is DataRowView) && ((DataRowView)objListviewLevel1.SelectedItem).Row["TRANS_STATUS"].ToString() != stringTransConfig[4])
                        {
                            // Confirm and Unconfirm always share one state here. Both are on only
                            // when boolConfirm is set and QC_STATUS is exactly "PASSED" (a
                            // case-sensitive match). For example, "Passed" or "FAILED" turns both
                            // off.
                            if (boolConfirm && ((DataRowView)objListviewLevel1.SelectedItem).Row["QC_STATUS"].ToString() == "PASSED")
                            {
                                objButtonConfirm.IsEnabled = true;
                                objButtonUnconfirm.IsEnabled = true;
                            }
                            else
                            {
                                objButtonConfirm.IsEnabled = false;
                                objButtonUnconfirm.IsEnabled = false;
                            }
                        }
                        else
                        {
                            // This runs when nothing is selected or when the row's TRANS_STATUS
                            // equals stringTransConfig[4]. Only Confirm and Unconfirm are changed;
                            // Send and Report keep their state.
                            objButtonConfirm.IsEnabled = false;
                            objButtonUnconfirm.IsEnabled = false;
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                ShowException(exc);
                exc = null;
            }
        }

        /// <summary>
        /// Method to verify the MRB Transaction R1V1 Screen.
        /// </summary>
        public static void VerifyMRBTransactionR1V1(object sender, string stringJobNo, System.Windows.Controls.DataGrid objListviewLevel1, System.Windows.Controls.DataGrid objListviewLevel2,
                                   GsButton objButtonSend, GsButton objButtonGenPO, GsButton objButtonGenInv, GsButton objButtonGenCusReturn, GsButton objButtonApprove, GsButton objButtonConfirm,
                                   GsButton objButtonUnConfirm, GsButton objCancel, bool boolApprove, bool boolApprove1)
        {
            try
            {
                // A non-null sender that is not a DataGrid throws on the cast and reaches the
                // general catch.
                if (sender == null || ((System.Windows.Controls.DataGrid)sender).Name == "datagridLevel1")
                {
                    if (objDatasetTosave != null)
                    {
                        // The two status calls run as soon as any DataRowView is selected in level
                        // 1, including a newly added row, and they run before the saved-row checks
                        // below.
                        if (objListviewLevel1.SelectedItem is DataRowView)
                        {
                            TransactionStatusControl();
                            ProcessStatusControl("PROCESS_STATUS", "DRAFT");
                        }
                        // Only a saved level-1 row (RowState other than Added) can reach the
                        // Confirm logic. An Added row or an empty selection falls to the final
                        // else, which disables every button including objCancel.
                        if (objListviewLevel1.SelectedItem is DataRowView && ((DataRowView)objListviewLevel1.SelectedItem).Row.RowState != System.Data.DataRowState.Added)
                        {
                            // The level-2 selection must also be a non-Added DataRowView.
                            // Otherwise the inner else disables seven buttons but leaves objCancel
                            // as it was.
                            if (objListviewLevel2.SelectedItem is DataRowView && ((DataRowView)objListviewLevel2.SelectedItem).Row.RowState != System.Data.DataRowState.Added)
                            {
                                // TransactionStatusControl and ProcessStatusControl run a second
                                // time on this path, so they have been called twice by the time
                                // Confirm is decided.
                                TransactionStatusControl();
                                ProcessStatusControl("PROCESS_STATUS", "DRAFT");
                                // Confirm needs three things: boolConfirm, a level-1
                                // PROCESS_STATUS of exactly "DRAFT", and at least one row matching
                                // QTY > '0' in the whole level-2 table. The selected level-2 row
                                // only gates the check. For example, lines with QTY 0 and 3 enable
                                // Confirm, and all zeros disable it. Only Confirm is set on this
                                // path; the other buttons keep their state.
                                if (boolConfirm && ((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() == "DRAFT" && ((DataRowView)objListviewLevel2.SelectedItem).Row.Table.Select("QTY > '0'").Length > 0)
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
                                objButtonGenInv.IsEnabled = false;
                                objButtonSend.IsEnabled = false;
                                objButtonGenPO.IsEnabled = false;
                                objButtonGenCusReturn.IsEnabled = false;
                                objButtonApprove.IsEnabled = false;
                                objButtonConfirm.IsEnabled = false;
                                objButtonUnConfirm.IsEnabled = false;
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
                        }
                    }
                }
            }
            catch (System.ArgumentNullException excc)
            {
                // ArgumentNullException has its own catch but is handled the same way as any other
                // exception.
                ShowException(excc);
                excc = null;
            }
            catch (Exception exc)
            {
                ShowException(exc);
                exc = null;
            }
        }

        /// <summary>
        /// Method to verify the Delivery Transaction R1V1 Screen.
        /// </summary>
        public static void VerifyDeliveryTransactionR1V1(object objSender, System.Windows.Controls.DataGrid objListview, System.Windows.Controls.DataGrid objListviewLevel2, GsButton objButtonSend, GsButton objButtonReport,
                                 GsButton objButtonConfirm, GsButton objButtonCancel, GsButton objButtonGenerate, GsButton objButtonGenerateInvoice, bool boolDOProducts)
        {
            try
            {
                // The sender must be null or the level-1 grid; any other DataGrid name skips the
                // whole method.
                if (objSender == null || ((System.Windows.Controls.DataGrid)objSender).Name == "datagridLevel1")
                {
                    if (objDatasetTosave != null)
                    {
                        // Unlike the other screens, TransactionStatusControl runs here whenever
                        // the dataset exists, before any row is checked.
                        TransactionStatusControl();
                        // These hold running totals for the selected PIL_ID: the requested
                        // quantity net of cancellations from table "t2", and the picked quantity
                        // from table "t3". They start at zero, so an id with no rows compares 0
                        // against 0.
                        decimal decimalQtyInRequest = 0, decimalQtyInPacking = 0, decimalCountQtyCancelled=0;
                        if (objListview.SelectedItem is System.Data.DataRowView && (System.Data.DataRowView)objListview.SelectedItem != null)
                        {
                            if (objListview.SelectedItem is DataRowView)
                            {
                                // This branch covers a level-1 row whose TRANS_STATUS equals
                                // stringTransConfig[4], a newly added row, or a PIL_ID with no
                                // rows in "t3". The quantity comparison in the else branch is made
                                // only for saved rows that already have "t3" rows and a different
                                // status.
                                if (((DataRowView)objListview.SelectedItem).Row["TRANS_STATUS"].ToString() == stringTransConfig[4] || (((DataRowView)objListview.SelectedItem).Row.RowState == System.Data.DataRowState.Added) || (objDatasetTosave.Tables["t3"].Select("PIL_ID ='" + ((DataRowView)objListview.SelectedItem).Row["PIL_ID"].ToString() + "'").Length == 0))
                                {
                                    objButtonConfirm.IsEnabled = false;
                                    // Cancel depends only on the first row of "t1". That row must
                                    // not carry DML_INDICATOR "I", must have TRANS_STATUS "UF",
                                    // and either "t2" is empty or IN_WO_ID is "NA". An empty "t1"
                                    // makes Rows[0] throw, and the catch below handles it. The
                                    // check that follows both branches replaces this Cancel state.
                                    if (objDatasetTosave.Tables["t1"].Rows[0]["DML_INDICATOR"].ToString() != "I" && objDatasetTosave.Tables["t1"].Rows[0]["TRANS_STATUS"].ToString() == "UF")
                                    {
                                        if ((objDatasetTosave.Tables["t2"].Rows.Count == 0) || (objDatasetTosave.Tables["t1"].Rows[0]["IN_WO_ID"].ToString() == "NA"))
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
                                    // Send stays off when REFERENCE_5 is "GENERATED", when the row
                                    // is Added, or when "t3" has no rows for the id. Otherwise it
                                    // is turned on only if boolSend is set; with boolSend false
                                    // the button keeps its earlier state.
                                    if ((((DataRowView)objListview.SelectedItem).Row["REFERENCE_5"].ToString() == "GENERATED" || (((DataRowView)objListview.SelectedItem).Row.RowState == System.Data.DataRowState.Added) || (objDatasetTosave.Tables["t3"].Select("PIL_ID ='" + ((DataRowView)objListview.SelectedItem).Row["PIL_ID"].ToString() + "'").Length == 0)))
                                    {
                                        objButtonSend.IsEnabled = false;
                                    }
                                    else if (boolSend)
                                    {
                                        objButtonSend.IsEnabled = true;
                                    }

                                    // The invoice button follows the same rule, keyed on
                                    // REFERENCE_4 being "INVOICED". Again, a false boolSend leaves
                                    // the button untouched.
                                    if ((((DataRowView)objListview.SelectedItem).Row["REFERENCE_4"].ToString() == "INVOICED" || (((DataRowView)objListview.SelectedItem).Row.RowState == System.Data.DataRowState.Added) || (objDatasetTosave.Tables["t3"].Select("PIL_ID ='" + ((DataRowView)objListview.SelectedItem).Row["PIL_ID"].ToString() + "'").Length == 0)))
                                    {
                                        objButtonGenerateInvoice.IsEnabled = false;
                                    }
                                    else if (boolSend)
                                    {
                                        objButtonGenerateInvoice.IsEnabled = true;
                                    }

                                    // Generate is offered when "t2" holds rows for this PIL_ID and
                                    // the status differs from stringTransConfig[4]. So an Added
                                    // row that already has lines in "t2" still gets Generate.
                                    if (objDatasetTosave.Tables["t2"].Select("PIL_ID ='" + ((DataRowView)objListview.SelectedItem).Row["PIL_ID"].ToString() + "'").Length != 0 && ((DataRowView)objListview.SelectedItem).Row["TRANS_STATUS"].ToString() != stringTransConfig[4])
                                    {
                                        objButtonGenerate.IsEnabled = true;
                                    }
                                    else
                                    {
                                        objButtonGenerate.IsEnabled = false;
                                    }
                                }
                                else
                                {
                                    if (objListview.SelectedItem is DataRowView)
                                    {
                                        // This sums over every "t2" row with the same PIL_ID. For
                                        // QTY_REQUIRED 10 and 5 with QTY_CANCELLED 2 and 0, the
                                        // net request is 15 - 2 = 13. Field<decimal> throws
                                        // InvalidCastException on a DBNull quantity or a
                                        // non-decimal column, and that exception reaches the
                                        // dedicated catch below.
                                        if (objDatasetTosave.Tables["t2"].Select("PIL_ID ='" + ((DataRowView)objListview.SelectedItem).Row["PIL_ID"].ToString() + "'").Length > 0)
                                        {
                                            decimalQtyInRequest = objDatasetTosave.Tables["t2"].AsEnumerable().Where(selectrow => (string)selectrow.Field<string>("PIL_ID") == ((DataRowView)objListview.SelectedItem).Row["PIL_ID"].ToString()).Sum(AddQty => (decimal)AddQty.Field<decimal>("QTY_REQUIRED"));
                                            decimalCountQtyCancelled = objDatasetTosave.Tables["t2"].AsEnumerable().Where(selectrow => (string)selectrow.Field<string>("PIL_ID") == ((DataRowView)objListview.SelectedItem).Row["PIL_ID"].ToString()).Sum(AddQty => (decimal)AddQty.Field<decimal>("QTY_CANCELLED"));
                                            decimalQtyInRequest -= decimalCountQtyCancelled;
                                        }
                                        else
                                        {
                                            decimalQtyInRequest = 0;
                                        }
                                        // This adds QTY_PICKED from every "t3" row of this PIL_ID.
                                        // Empty values, including DBNull (whose ToString is
                                        // empty), are skipped, so picks of 8 and blank give 8.
                                        // Convert.ToDecimal parses with the current culture and
                                        // throws FormatException on non-numeric text.
                                        if (objDatasetTosave.Tables["t3"].Select("PIL_ID ='" + ((DataRowView)objListview.SelectedItem).Row["PIL_ID"].ToString() + "'").Length > 0)
                                        {

                                            foreach (System.Data.DataRow addrow in objDatasetTosave.Tables["t3"].Rows)
                                            {

                                                if (addrow["PIL_ID"].ToString() == ((DataRowView)objListview.SelectedItem).Row["PIL_ID"].ToString())
                                                {
                                                    if (addrow["QTY_PICKED"].ToString() != "")
                                                    {
                                                        decimalQtyInPacking = decimalQtyInPacking + Convert.ToDecimal(addrow["QTY_PICKED"].ToString());
                                                    }
                                                }
                                            }
                                        }
                                        else
                                        {
                                            decimalQtyInPacking = 0;

                                        }
                                    }
                                    //Checcking whether the delivery should reserved the stock in draft mode
                                    if (decimalQtyInRequest > decimalQtyInPacking)
                                    {

                                        // This path is taken when the net request exceeds the
                                        // picked total, for example 13 against 8. Confirm stays
                                        // off, and Cancel is evaluated with the same "t1" rule as
                                        // in the first branch.
                                        objButtonConfirm.IsEnabled = false;
                                        if (objDatasetTosave.Tables["t1"].Rows[0]["DML_INDICATOR"].ToString() != "I" && objDatasetTosave.Tables["t1"].Rows[0]["TRANS_STATUS"].ToString() == "UF")
                                        {
                                            if ((objDatasetTosave.Tables["t2"].Rows.Count == 0) || (objDatasetTosave.Tables["t1"].Rows[0]["IN_WO_ID"].ToString() == "NA"))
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
                                    else if (boolConfirm)
                                    {
                                        //Checcking whether the delivery should approval status
                                        if (((DataRowView)objListview.SelectedItem).Row["ARCHIVE_STATUS"].ToString() != "APPROVAL REQUIRED" && boolDOProducts != false)
                                        {
                                            // Confirm requires an ARCHIVE_STATUS other than
                                            // "APPROVAL REQUIRED" and a true boolDOProducts.
                                            // Cancel is turned on whenever this boolConfirm branch
                                            // runs. If boolConfirm is false and the picks cover
                                            // the request, Confirm and Cancel keep their prior
                                            // state until the final Cancel check.
                                            objButtonConfirm.IsEnabled = true;
                                        }
                                        else
                                        {
                                            objButtonConfirm.IsEnabled = false;
                                        }
                                        objButtonCancel.IsEnabled = true;
                                    }
                                    // In this branch Send and the invoice button always end up
                                    // off, whatever boolSend is.
                                    objButtonSend.IsEnabled = false;
                                    // Generate looks at the whole level-2 table, not only the
                                    // selected line: one row matching UOM_QTY > '0' is enough.
                                    // Having nothing selected in level 2 turns it off.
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

                            // This runs after both branches and sets the final Cancel state from
                            // the first "t1" row alone. Cancel is on unless DML_INDICATOR is "I"
                            // or "DEFAULT", or TRANS_STATUS is "FF". Changing the Cancel rules
                            // above has no visible effect unless this block changes too.
                            if (objDatasetTosave.Tables["t1"].Rows[0]["DML_INDICATOR"].ToString() != "I" && objDatasetTosave.Tables["t1"].Rows[0]["DML_INDICATOR"].ToString() != "DEFAULT" && objDatasetTosave.Tables["t1"].Rows[0]["TRANS_STATUS"].ToString() != "FF")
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
            }
            catch (System.InvalidCastException excp)
            {
                // InvalidCastException, whether from the casts or from Field<decimal>, has its own
                // catch but is reported the same way as other exceptions.
                ShowException(excp);
                excp = null;
            }
            catch (Exception exc)
            {
                ShowException(exc);
                exc = null;
            }
        }

        /// <summary>
        /// Method to verify the Purchase Order R1V20 screen.
        /// </summary>
        public static void VerifyConfirmPurchaseOrderR1V20(object objSender, System.Windows.Controls.DataGrid objListviewLevel1, System.Windows.Controls.DataGrid objListviewLevel2, 
                                                           GsButton objButtonSend, GsButton objButtonConfirm, GsButton objButtonUnConfirm, GsButton objButtonCancel, GsButton objButtonApprove, GsButton objButtonReport, bool boolApprove)
        {
            try
            {
                if (objSender == null || ((System.Windows.Controls.DataGrid)objSender).Name == "datagridLevel1")
                {
                    // Nothing happens here unless a level-1 DataRowView is selected. With an empty
                    // selection, TransactionStatusControl is not called and no button changes.
                    if (objDatasetTosave != null && objListviewLevel1.SelectedItem is DataRowView)
                    {
                        TransactionStatusControl();
                        if (objListviewLevel1.SelectedItem is DataRowView)
                        {

                            // The first branch handles a TRANS_STATUS other than
                            // stringTransConfig[3], or a newly added row, and there Confirm and
                            // Approve are always off. The else branch handles saved rows whose
                            // status equals stringTransConfig[3].
                            if (((DataRowView)objListviewLevel1.SelectedItem).Row["TRANS_STATUS"].ToString() != stringTransConfig[3] || ((DataRowView)objListviewLevel1.SelectedItem).Row.RowState == System.Data.DataRowState.Added)
                            {
                                objButtonConfirm.IsEnabled = false;
                                objButtonApprove.IsEnabled = false;
                                // Send needs boolSend and a selected level-2 row. It also needs at
                                // least one level-2 row matching QTY > '0', PROCESS_STATUS not
                                // "CANCELED" and ENBALE_FLAG not "N". Both fields are compared
                                // upper-cased, so "canceled" or "n" also block it. With boolSend
                                // false the button keeps its earlier state.
                                if (boolSend)
                                {
                                    if (objListviewLevel2.SelectedItem is System.Data.DataRowView && objListviewLevel2.Items.Count >= 1 && ((System.Data.DataRowView)objListviewLevel2.SelectedItem).Row.Table.Select("QTY > '0'").Length > 0
                                        && ((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString().ToUpper() != "CANCELED"
                                        && ((DataRowView)objListviewLevel1.SelectedItem).Row["ENBALE_FLAG"].ToString().ToUpper() != "N")
                                    {
                                        objButtonSend.IsEnabled = true;
                                    }
                                    else
                                    {
                                        objButtonSend.IsEnabled = false;
                                    }
                                }

                                // UnConfirm uses the same test plus TRANS_STATUS not "TRANSFER".
                                // With boolConfirm false it is left as it was.
                                if (boolConfirm)
                                {
                                    if (objListviewLevel2.SelectedItem is System.Data.DataRowView && objListviewLevel2.Items.Count >= 1 && ((System.Data.DataRowView)objListviewLevel2.SelectedItem).Row.Table.Select("QTY > '0'").Length > 0
                                        && ((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString().ToUpper() != "CANCELED"
                                        && ((DataRowView)objListviewLevel1.SelectedItem).Row["TRANS_STATUS"].ToString().ToUpper() != "TRANSFER"
                                        && ((DataRowView)objListviewLevel1.SelectedItem).Row["ENBALE_FLAG"].ToString().ToUpper() != "N")
                                    {
                                        objButtonUnConfirm.IsEnabled = true;
                                    }
                                    else
                                    {
                                        objButtonUnConfirm.IsEnabled = false;
                                    }
                                }

                                // Cancel is considered only when TRANS_STATUS equals
                                // stringTransConfig[4] and the order is not "CANCELED". Every
                                // other status in this branch turns Cancel off.
                                if (((DataRowView)objListviewLevel1.SelectedItem).Row["TRANS_STATUS"].ToString() == stringTransConfig[4] && ((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() != "CANCELED")
                                {
                                    //CR: When GRN qty = 0 for all lines on Confirmed POs the ability to cancel an POs into complete status.

                                    if (objListviewLevel2.SelectedItem is System.Data.DataRowView && objListviewLevel2.Items.Count >= 1 && ((System.Data.DataRowView)objListviewLevel2.SelectedItem).Row.Table.Select("QTY_RECEIVED > '0'").Length > 0
                                        && ((System.Data.DataRowView)objListviewLevel2.SelectedItem).Row.Table.Select("QTY_BALANCE > '0'").Length == 0)
                                    {
                                        // Cancel is off when some level-2 row matches QTY_RECEIVED
                                        // > '0' and no row matches QTY_BALANCE > '0'. For example,
                                        // received 5 and 0 with balances 0 and 0 disables it,
                                        // while any remaining balance, or nothing received at all,
                                        // enables it. Both filters run over the whole level-2
                                        // table.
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
                                // This handles saved rows at status stringTransConfig[3]. Cancel,
                                // Confirm and Approve depend on boolConfirm, while Send and
                                // UnConfirm end up off either way.
                                if (boolConfirm)
                                {
                                    if (((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() != "CANCELED")
                                    {
                                        objButtonCancel.IsEnabled = true;
                                    }
                                    else
                                    {
                                        objButtonCancel.IsEnabled = false;
                                    }
                                    if (objListviewLevel2.SelectedItem is DataRowView && objListviewLevel2.Items.Count >= 1 && ((DataRowView)objListviewLevel2.SelectedItem).Row.Table.Select("QTY > '0'").Length > 0)
                                    {
                                        double doubleLocalTotalAmount;
                                        // Confirm is blocked only for a "REJECTED" approval whose
                                        // LOCAL_TOTAL_AMT does not parse or parses to 300000 or
                                        // more. For example, "REJECTED" with 250000 enables it,
                                        // while 350000 or an empty amount disables it. Any other
                                        // approval status enables it. double.TryParse uses the
                                        // current culture.
                                        if (((DataRowView)objListviewLevel1.SelectedItem).Row["APPROVAL_STATUS"].ToString() != "REJECTED" || (double.TryParse(((DataRowView)objListviewLevel1.SelectedItem).Row["LOCAL_TOTAL_AMT"].ToString().ToUpper(), out doubleLocalTotalAmount) && doubleLocalTotalAmount < 300000))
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

                                    // Columns.Contains stops a table without SUPPLIER_TYP_APP_REQ
                                    // from throwing on the indexer. Approve then needs the value
                                    // "Y" and a true boolApprove argument.
                                    if (((DataRowView)objListviewLevel1.SelectedItem).Row.Table.Columns.Contains("SUPPLIER_TYP_APP_REQ") && ((DataRowView)objListviewLevel1.SelectedItem).Row["SUPPLIER_TYP_APP_REQ"].ToString() == "Y" && boolApprove != false)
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
                                    objButtonConfirm.IsEnabled = false;
                                    objButtonCancel.IsEnabled = false;
                                    objButtonApprove.IsEnabled = false;
                                }
                                objButtonSend.IsEnabled = false;
                                objButtonUnConfirm.IsEnabled = false;

                            }
                        }
                        // Report depends on APPROVAL_STATUS alone and is on for anything but
                        // "REJECTED". This runs after both branches.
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
            catch (Exception exc)

            {
                // Buttons already set before the exception keep their new state.
                ShowException(exc);
                exc = null;
            }
        }


        /// <summary>
        /// Method to verify the Confirm Approve Purchase Order R1V1 Screen
        /// </summary>
        public static void VerifyConfirmApprovePurchaseOrderR1V1(object objSender, System.Windows.Controls.DataGrid objListviewLevel1, System.Windows.Controls.DataGrid objListviewLevel2,
                                     GsButton objButtonApprove, GsButton objButtonReject, GsButton objButtonReport, bool boolApprove)
        {
            try
            {
                // This method has no sender check, so it runs for events from any grid. With no
                // dataset, both buttons go off.
                if (objDatasetTosave != null)
                {
                    // The status calls run only for a DataRowView selection, and the button checks
                    // below test the selection again themselves.
                    if (objListviewLevel1.SelectedItem is DataRowView)
                    {
                        TransactionStatusControl();
                        ProcessStatusControl("PROCESS_STATUS", "DRAFT");
                    }
                    // Approve and Reject always share one state. They are on only when boolConfirm
                    // and the boolApprove argument are both true and a DataRowView is selected.
                    // The Report button is not changed here.
                    if (boolConfirm && boolApprove != false)
                    {
                        if ((objListviewLevel1 != null) && (objListviewLevel1.SelectedItem != null) && (objListviewLevel1.SelectedItem is DataRowView))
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
                // CtrlsEnabled(2) runs after the buttons are set, on every path that does not
                // throw, including when the dataset is null.
                CtrlsEnabled(2);
            }
            catch (Exception exc)
            {
                ShowException(exc);
                exc = null;
            }
        }
    }
}
