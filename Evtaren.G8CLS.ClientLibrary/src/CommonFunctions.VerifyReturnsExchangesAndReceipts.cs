/*
 * Decides which action buttons are enabled on several master-detail transaction screens: AR
 * receipt approval, POS sort and pack, supplier return, supplier exchange, customer exchange,
 * purchase request and GRN. Each method reads the row selected in each level grid and the tables
 * "t2" and "t3" of the shared dataset objDatasetTosave. They also depend on class-level state: the
 * rights flags boolConfirm and boolSend, the status strings in stringTransConfig, and
 * objDataGridCurrent. Most methods call ProcessStatusControl or TransactionStatusControl and set
 * specific buttons' IsEnabled around that call, so the relative order decides which setting wins.
 * Some paths leave buttons untouched, so those buttons keep their previous state, and every method
 * passes any exception to ShowException instead of rethrowing.
 */
#region NAMESPACES

using System;
using System.Windows;
using System.Windows.Controls;
using System.Data;
using System.Linq;
using Evtaren.G8CLS.Proxy.WMS;
using Evtaren.G8CLS.Proxy.Operation;
using Evtaren.UserControls;

#endregion

namespace Evtaren.G8CLS.ClientLibrary
{
    public partial class CommonFunctions
    {
        #region AR RECEIPT APPROVAL SCREEN

        /// <summary>
        /// Sets Confirm, UnConfirm and Cancel for the AR receipt approval screen from the header
        /// (level 1) and the two detail grids. Nothing is changed while objDatasetTosave is null.
        /// </summary>
        public static void VerifyARReceiptApproveR1V1(DataGrid objListviewLevel1, DataGrid objListviewLevel2, DataGrid objListviewLevel3, GsButton objButtonConfirm, GsButton objButtonUnConfirm, GsButton objButtonCancel)
        {
            try
            {
                // With no dataset loaded, the method returns without touching any button.
                if (objDatasetTosave != null)
                {
                    // Runs before the specific assignments below, so those assignments take
                    // precedence over anything this call sets.
                    ProcessStatusControl("PROCESS_STATUS", "OPEN");
                    // Only an unposted header (POSTED = "N") goes further. A posted header, no
                    // selection or a non-row selection disables all three buttons in the outer
                    // else.
                    if (objListviewLevel1.SelectedItem != null && objListviewLevel1.SelectedItem is DataRowView && ((DataRowView)objListviewLevel1.SelectedItem).Row["POSTED"].ToString() == "N")
                    {
                        // The editable branch needs row selections in both lower grids; otherwise
                        // control falls through to the status checks below.
                        if (objListviewLevel2.SelectedItem is DataRowView && objListviewLevel3.SelectedItem is DataRowView)
                        {
                            // A header can be edited while it is OPEN, or while the selected
                            // level-2 row is new (Added and not yet saved).
                            if (((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() == "OPEN" || ((DataRowView)objListviewLevel2.SelectedItem).Row.RowState == DataRowState.Added)
                            {
                                objButtonUnConfirm.IsEnabled = false;
                                double TotalAmount, ReceiptAmount, AmountTotal;
                                // Confirm needs all three amount columns to parse and be exactly
                                // equal, plus the confirm right. For example, 500, 500 and 500
                                // enables Confirm; 500, 499.99 and 500 disables it; a blank value
                                // fails TryParse and disables it.
                                if (objListviewLevel2.SelectedItem is DataRowView && double.TryParse(((DataRowView)objListviewLevel1.SelectedItem).Row["RECEIPT_AMT"].ToString(), out ReceiptAmount) && double.TryParse(((DataRowView)objListviewLevel1.SelectedItem).Row["AMOUNT_TOTAL"].ToString(), out AmountTotal) && double.TryParse(((DataRowView)objListviewLevel1.SelectedItem).Row["TOTAL_AMOUNT"].ToString(), out TotalAmount) && ReceiptAmount == AmountTotal && ReceiptAmount == TotalAmount && boolConfirm == true)
                                {
                                    objButtonConfirm.IsEnabled = true;
                                }
                                else
                                {
                                    objButtonConfirm.IsEnabled = false;
                                }
                                // Cancel stays available while editing, and the return skips the
                                // status checks below so they cannot override these settings.
                                objButtonCancel.IsEnabled = true;
                                return;
                            }
                        }
                        // Reached when the header is not editable, or when a lower grid has no row
                        // selected.
                        if (objListviewLevel1.SelectedItem != null && objListviewLevel1.SelectedItem is DataRowView)
                        {
                            // A CONFIRMED header can only be unconfirmed. Cancel is left as it was
                            // on this path.
                            if (((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() == "CONFIRMED")
                            {
                                objButtonUnConfirm.IsEnabled = true;
                                objButtonConfirm.IsEnabled = false;
                            }
                            else if (((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() == "CANCELLED")
                            {
                                // A CANCELLED header allows no action. Any other status, such as
                                // OPEN without lower selections, leaves all buttons as they were.
                                objButtonCancel.IsEnabled = false;
                                objButtonConfirm.IsEnabled = false;
                                objButtonCancel.IsEnabled = false;
                                objButtonUnConfirm.IsEnabled = false;
                            }
                        }
                        else
                        {
                            // The header selection is not a DataRowView, so every action is
                            // disabled.
                            objButtonConfirm.IsEnabled = false;
                            objButtonUnConfirm.IsEnabled = false;
                            objButtonCancel.IsEnabled = false;
                        }
                    }
                    else
                    {
                        // The header is posted or nothing is selected.
                        objButtonConfirm.IsEnabled = false;
                        objButtonUnConfirm.IsEnabled = false;
                        objButtonCancel.IsEnabled = false;
                    }
                }
            }
            catch (Exception ex)
            {
                ShowException(ex);
                ex = null;
            }
        }


        #endregion AR RECEIPT APPROVAL SCREEN

        #region POS SORT & PACK TRANS SCREEN

        /// <summary>
        /// Computes Post, SendToPO, PrintReceipt, Return, Confirm, Send, Add, Delete and Save for
        /// the POS sort and pack screen. Level 1 is the header, levels 2 and 3 are detail grids,
        /// and level 4 holds rows with a POSTED flag. Nothing changes unless the dataset, the
        /// confirm button and a header selection all exist.
        /// </summary>
        public static void VerifyPOSSOConfirmedR1V1(object objSender, DataGrid objListviewLevel1, DataGrid objListviewLevel2, DataGrid objListviewLevel3, DataGrid objListviewLevel4, GsButton objConfirm, GsButton objSend, GsButton objButtonPost, GsButton objSendToPO, GsButton objReturn, GsButton objButtonAdd, GsButton objButtonDelete, GsButton objButtonsave, GsButton objPrintReceipt)
        {
            try
            {
                if (objDatasetTosave != null && objConfirm != null && objListviewLevel1.SelectedItem != null)
                {
                    if (objListviewLevel1.SelectedItem is DataRowView)
                    {
                        // Runs before every button assignment below, so those assignments override
                        // it.
                        ProcessStatusControl("PROCESS_STATUS", "PENDING");
                    }
                    // to enable Post button
                    if (((DataRowView)objListviewLevel1.SelectedItem).Row.RowState != DataRowState.Added)
                    {
                        // Post needs a saved header and a saved selected level-4 row, and at least
                        // one row in that row's whole table with POSTED = 'N'. The filter scans
                        // the whole table, not only the selected row.
                        if (objListviewLevel4.SelectedItem is DataRowView && objListviewLevel4 != null && ((DataRowView)objListviewLevel4.SelectedItem).Row.RowState != DataRowState.Added && ((DataRowView)objListviewLevel4.SelectedItem).Row.Table.Select("POSTED = 'N'").Length > 0)
                        {
                            objButtonPost.IsEnabled = true;
                        }
                        else
                            objButtonPost.IsEnabled = false;
                    }
                    else
                        objButtonPost.IsEnabled = false;
                    // Send to PO is offered only for a CONFIRMED header.
                    if (objListviewLevel1.SelectedItem is DataRowView && ((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() == "CONFIRMED")
                    {
                        objSendToPO.IsEnabled = true;
                    }
                    else
                    {
                        objSendToPO.IsEnabled = false;
                    }
                    // To Enable PopPup Report Button
                    if (objListviewLevel1.SelectedItem is DataRowView)
                    {
                        // The receipt report can be printed once the header is CONFIRMED or
                        // DELIVERED.
                        if (((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() == "CONFIRMED" || ((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() == "DELIVERED")
                        {
                            objPrintReceipt.IsEnabled = true;
                        }
                        else
                        {
                            objPrintReceipt.IsEnabled = false;
                        }
                    }
                    else
                    {
                        objPrintReceipt.IsEnabled = false;
                    }
                    DateTime dtTransactionDate;
                    // If TRANS_DATE does not parse, the out value is DateTime.MinValue, which
                    // never matches today, so Return ends up disabled.
                    DateTime.TryParse(((DataRowView)objListviewLevel1.SelectedItem).Row["TRANS_DATE"].ToString(), out dtTransactionDate);
                    if (objListviewLevel1.SelectedItem is DataRowView)
                    {
                        // Return is only possible on the day of the transaction, and only for a
                        // header whose DML_INDICATOR is neither "I" nor "DEFAULT".
                        if (dtTransactionDate.Date == System.DateTime.Now.Date && objDatasetTosave != null && ((DataRowView)objListviewLevel1.SelectedItem).Row["DML_INDICATOR"].ToString() != "I" && ((DataRowView)objListviewLevel1.SelectedItem).Row["DML_INDICATOR"].ToString() != "DEFAULT")
                        {

                            // A DELIVERED header can be returned only once: no t2 row may be
                            // RETURNED, and RETURN_POS_ID must be blank after trimming.
                            if (((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() == "DELIVERED" && objDatasetTosave.Tables["t2"].Select("RETURN_STATUS='RETURNED'").Length == 0 && ((DataRowView)objListviewLevel1.SelectedItem).Row["RETURN_POS_ID"].ToString().Trim().Length == 0)
                            {
                                objReturn.IsEnabled = true; //buttonReturn
                            }
                            else if (((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() != "RETURNED" && ((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() != "DELIVERED" && ((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() != "CANCELLED")
                            {
                                // Any status other than RETURNED, DELIVERED or CANCELLED also
                                // allows Return, for example PENDING or CONFIRMED.
                                objReturn.IsEnabled = true;//buttonReturn
                            }
                            else
                                objReturn.IsEnabled = false; //buttonReturn
                        }
                        else
                            objReturn.IsEnabled = false; //buttonReturn
                    }
                    else
                        objReturn.IsEnabled = false;//buttonReturn
                    // Confirm and Send are considered only when t2 has a row with the header's
                    // PORD_ID. The value is pasted into the filter text inside quotes.
                    if (objListviewLevel1.SelectedItem is DataRowView && objDatasetTosave.Tables["t2"].Select("PORD_ID ='" + ((DataRowView)objListviewLevel1.SelectedItem).Row["PORD_ID"].ToString() + "'").Length > 0)
                    {
                        // The header and the selected level-2 row must be saved, and no row in the
                        // level-2 table may have QTY = '0'.
                        if (((DataRowView)objListviewLevel1.SelectedItem).Row.RowState != DataRowState.Added && objListviewLevel2.SelectedItem is DataRowView && ((DataRowView)objListviewLevel2.SelectedItem).Row.RowState != DataRowState.Added && ((DataRowView)objListviewLevel2.SelectedItem).Row.Table.Select("QTY = '0'").Length == 0)
                        {
                            // The same saved and non-zero quantity rule applies to the level-3
                            // selection and its table.
                            if (objListviewLevel3.SelectedItem is DataRowView && ((DataRowView)objListviewLevel3.SelectedItem).Row.RowState != DataRowState.Added && ((DataRowView)objListviewLevel3.SelectedItem).Row.Table.Select("QTY = '0'").Length == 0)
                            {
                                double dRoundDownTol, dTotalAmount;
                                // A value that fails to parse stays 0. With a tolerance of 10, a
                                // received amount of 10 passes the comparison below and 9.5 fails
                                // it.
                                double.TryParse(((DataRowView)objListviewLevel1.SelectedItem).Row["ROUND_DOWN_TOL_AMT"].ToString(), out dRoundDownTol);
                                // The first Confirm path needs the confirm right, a PENDING
                                // header, a TRANS_STATUS different from stringTransConfig[4], and
                                // a received amount at least equal to ROUND_DOWN_TOL_AMT.
                                double.TryParse(((DataRowView)objListviewLevel1.SelectedItem).Row["AMOUNT_RECEIVED"].ToString(), out dTotalAmount);
                                //Confirm Button
                                if (boolConfirm == true && ((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() == "PENDING" && ((DataRowView)objListviewLevel1.SelectedItem).Row["TRANS_STATUS"].ToString() != stringTransConfig[4] && dTotalAmount >= dRoundDownTol)
                                {
                                    objConfirm.IsEnabled = true;
                                }
                                else if (objDatasetTosave != null && objDatasetTosave.Tables["t2"].Select("REFERENCE_6 = 'Y'").Length > 0 && ((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() == "PENDING")
                                {
                                    // The second Confirm path needs only a PENDING header and any
                                    // t2 row with REFERENCE_6 = 'Y'. It checks neither the amount
                                    // nor boolConfirm.
                                    objConfirm.IsEnabled = true;
                                }
                                else
                                {
                                    objConfirm.IsEnabled = false;
                                }

                                //Send Button
                                if (boolSend && ((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() != "PENDING")
                                {
                                    // Send requires boolSend, and the header status must not be
                                    // PENDING, PICKED or DELIVERED.
                                    if (((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() != "PICKED" && ((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() != "DELIVERED")
                                    {
                                        // Send is then allowed for CONFIRMED or PARTIAL ALLOCATED,
                                        // or when both the level-2 and level-3 tables still have
                                        // some row with QTY_BALANCE above '0'.
                                        if (((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() == "CONFIRMED" || ((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() == "PARTIAL ALLOCATED" || (((DataRowView)objListviewLevel2.SelectedItem).Row.Table.Select("QTY_BALANCE > '0'").Length > 0 && objListviewLevel3.SelectedItem is DataRowView && ((DataRowView)objListviewLevel3.SelectedItem).Row.Table.Select("QTY_BALANCE > '0'").Length > 0))
                                        {
                                            objSend.IsEnabled = true;
                                        }
                                        else
                                            objSend.IsEnabled = false;
                                    }
                                    else
                                        objSend.IsEnabled = false;
                                }
                                else
                                    objSend.IsEnabled = false;

                            }
                            else
                            {
                                // The level-3 selection is missing, unsaved, or its table has a
                                // zero quantity.
                                objConfirm.IsEnabled = false;
                                objSend.IsEnabled = false;
                            }
                        }
                        else
                        {
                            // The header or level-2 row is new, or the level-2 table has a zero
                            // quantity.
                            objConfirm.IsEnabled = false;
                            objSend.IsEnabled = false;
                        }
                    }
                    else
                    {
                        // No t2 rows exist for this header's PORD_ID.
                        objConfirm.IsEnabled = false;
                        objSend.IsEnabled = false;
                    }

                    // A header that is not PENDING, or whose TRANS_STATUS equals
                    // stringTransConfig[4], is read-only. Only Add remains, and only while the
                    // current grid's name starts with "datagridLevel1", so a new header can still
                    // be created.
                    if (((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() != "PENDING" || ((DataRowView)objListviewLevel1.SelectedItem).Row["TRANS_STATUS"].ToString() == stringTransConfig[4])
                    {
                        if (objDataGridCurrent.Name.StartsWith("datagridLevel1"))
                        {
                            objButtonAdd.IsEnabled = true;
                        }
                        else
                        {
                            objButtonAdd.IsEnabled = false;
                        }
                        objButtonDelete.IsEnabled = false;
                        objButtonsave.IsEnabled = false;
                    }
                    else
                    {
                        // For an editable header, Add and Save are on. Delete is off while the
                        // level-1 grid is current and on for lower grids, so only detail rows can
                        // be deleted here.
                        objButtonAdd.IsEnabled = true;
                        if (objDataGridCurrent.Name.StartsWith("datagridLevel1"))
                        {
                            objButtonDelete.IsEnabled = false;
                        }
                        else
                        {
                            objButtonDelete.IsEnabled = true;
                        }
                        objButtonsave.IsEnabled = true;
                    }
                }
            }
            catch (Exception ex)
            {
                ShowException(ex);
                ex = null;
            }
        }

        #endregion POS SORT & PACK TRANS SCREEN

        #region SUPPLIER RETURN TRANSACTION SCREEN

        /// <summary>
        /// Sets Send and Confirm for the supplier return screen from the header and the detail
        /// grid.
        /// </summary>
        public static void VerifySupplierReturnTransactionR1V1(object sender, DataGrid objListviewLevel1, DataGrid objListviewLevel2, GsButton objButtonSend, GsButton objButtonConfirm)
        {
            try
            {
                if (objListviewLevel1.SelectedItem is DataRowView)
                {
                    // TransactionStatusControl runs once whenever a header row is selected, and
                    // again below when the full condition holds. The button assignments come after
                    // both calls.
                    TransactionStatusControl();
                }

                // Needs a saved header, a saved selected detail row and at least one item in the
                // detail grid; otherwise both buttons are disabled.
                if (objListviewLevel1.SelectedItem is DataRowView && ((DataRowView)objListviewLevel1.SelectedItem).Row.RowState != DataRowState.Added && objListviewLevel2.SelectedItem is DataRowView && ((DataRowView)objListviewLevel2.SelectedItem).Row.RowState != DataRowState.Added && objListviewLevel2.Items.Count >= 1)
                {
                    TransactionStatusControl();

                    // When the header's TRANS_STATUS differs from stringTransConfig[4], Confirm
                    // depends on any detail row having QTY above '0' and on the confirm right.
                    // Send stays off in this case.
                    if (((DataRowView)objListviewLevel1.SelectedItem).Row["TRANS_STATUS"].ToString() != stringTransConfig[4])
                    {
                        if (((DataRowView)objListviewLevel2.SelectedItem).Row.Table.Select("QTY > '0'").Length > 0 && boolConfirm == true)
                        {

                            objButtonConfirm.IsEnabled = true;
                        }
                        else
                        {

                            objButtonConfirm.IsEnabled = false;
                        }
                        objButtonSend.IsEnabled = false;
                    }
                    else if (((DataRowView)objListviewLevel1.SelectedItem).Row["TRANS_STATUS"].ToString() == stringTransConfig[4])
                    {
                        // When TRANS_STATUS equals stringTransConfig[4], Send depends on any
                        // detail row having BALANCE_QTY above '0' and on boolSend. Confirm stays
                        // off in this case.
                        if (((DataRowView)objListviewLevel2.SelectedItem).Row.Table.Select("BALANCE_QTY > '0'").Length > 0 && boolSend == true)
                        {

                            objButtonSend.IsEnabled = true;
                        }
                        else
                        {
                            objButtonSend.IsEnabled = false;
                        }
                        objButtonConfirm.IsEnabled = false;
                    }
                }
                else
                {
                    objButtonSend.IsEnabled = false;
                    objButtonConfirm.IsEnabled = false;
                }
            }
            catch (ArgumentNullException ex)
            {
                // Handled exactly like the general case below.
                ShowException(ex);
                ex = null;
            }
            catch (Exception ex)
            {
                ShowException(ex);
                ex = null;
            }
        }

        #endregion SUPPLIER RETURN TRANSACTION SCREEN

        #region SUPPLIER EXCHANGE TRANSACTION SCREEN

        /// <summary>
        /// Sets Confirm for the first detail grid (t2) and InConfirm for the second (t3) on the
        /// supplier exchange screen. The checks run only when the sender is null or is the grid
        /// named "datagridLevel1"; the sender is cast to DataGrid. Otherwise only
        /// TransactionStatusControl runs.
        /// </summary>
        public static void VerifySupplierExchangeTransactionR1V1(object objSender, DataGrid objListview, DataGrid objListviewChild, DataGrid objListviewChild2, GsButton objButtonConfirm, GsButton objButtonInConfirm)
        {
            try
            {
                if (objSender == null || ((DataGrid)objSender).Name == "datagridLevel1")
                {
                    if (objListview.SelectedItem is DataRowView)
                    {
                        // Both buttons are disabled with an early return when the header's
                        // TRANS_STATUS equals stringTransConfig[4], when the header is new, or
                        // when t2 has no row with its VENEXT_ID.
                        if (((DataRowView)objListview.SelectedItem).Row["TRANS_STATUS"].ToString() == stringTransConfig[4] || ((DataRowView)objListview.SelectedItem).Row.RowState == DataRowState.Added || objDatasetTosave.Tables["t2"].Select("VENEXT_ID ='" + ((DataRowView)objListview.SelectedItem).Row["VENEXT_ID"].ToString() + "'").Length == 0)
                        {
                            objButtonConfirm.IsEnabled = false;
                            objButtonInConfirm.IsEnabled = false;
                            // The status call still runs before the early return, as it does at
                            // the end of the normal path.
                            TransactionStatusControl();
                            return;
                        }
                    }
                    // Without the confirm right, or without both selections, the buttons keep
                    // their previous state.
                    if (boolConfirm == true && objListview.SelectedItem is DataRowView && objListviewChild.SelectedItem is DataRowView)
                    {
                        // The selected detail row must be saved, t2 must have no rows pending
                        // insert (DML_INDICATOR = 'I'), and some detail row must have QTY above
                        // '0'.
                        if ((DataRowView)objListviewChild.SelectedItem != null && ((DataRowView)objListviewChild.SelectedItem).Row.RowState != DataRowState.Added && objDatasetTosave.Tables["t2"].Select("DML_INDICATOR='I'").Length == 0 && ((DataRowView)objListviewChild.SelectedItem).Row.Table.Select("QTY > '0'").Length > 0)
                        {
                            // The outgoing side can be confirmed once; REFERENCE_16 = "CONFIRMED"
                            // on the header blocks it.
                            if (((DataRowView)objListview.SelectedItem).Row["REFERENCE_16"].ToString() != "CONFIRMED")
                            {
                                objButtonConfirm.IsEnabled = true;
                            }
                            else
                                objButtonConfirm.IsEnabled = false;

                            // InConfirm follows the same insert and quantity rules, applied to the
                            // second child grid and table t3.
                            if (objListviewChild2.SelectedItem is DataRowView && objDatasetTosave.Tables["t3"].Select("DML_INDICATOR='I'").Length == 0 && ((DataRowView)objListviewChild2.SelectedItem).Row.Table.Select("QTY > '0'").Length > 0)
                            {
                                objButtonInConfirm.IsEnabled = true;
                            }
                            else
                                objButtonInConfirm.IsEnabled = false;
                        }
                        else
                        {
                            objButtonConfirm.IsEnabled = false;
                            objButtonInConfirm.IsEnabled = false;
                        }
                    }
                }
                // Called after the button settings on this path, so anything it changes takes
                // precedence over them.
                TransactionStatusControl();
            }
            catch (Exception ex)
            {
                ShowException(ex);
                ex = null;
            }
        }

        #endregion SUPPLIER EXCHANGE TRANSACTION SCREEN

        #region CUSTOMER EXCHANGE TRANSACTION SCREEN

        /// <summary>
        /// Customer exchange version of the exchange check. All buttons in the array get the same
        /// state. The caller passes the key column, which is matched in both t2 and t3.
        /// </summary>
        public static void VerifyConfirmCustomerExchangeR1V1(DataGrid objListviewChild, DataGrid objListviewChild2, object objSender, DataGrid objListview, GsButton[] objButtonConfirm, string stringColumnName)
        {
            try
            {
                if (objSender == null || ((DataGrid)objSender).Name == "datagridLevel1")
                {
                    if (objListview.SelectedItem is DataRowView)
                    {
                        // Disabled with an early return if the header's TRANS_STATUS equals
                        // stringTransConfig[4], if the header is new, or if either t2 or t3 has no
                        // row with the header's key value. For example, matches in t2 but none in
                        // t3 still disable the buttons.
                        if (((DataRowView)objListview.SelectedItem).Row["TRANS_STATUS"].ToString() == stringTransConfig[4] || ((DataRowView)objListview.SelectedItem).Row.RowState == DataRowState.Added || objDatasetTosave.Tables["t2"].Select(stringColumnName + "='" + ((DataRowView)objListview.SelectedItem).Row[stringColumnName].ToString() + "'").Length == 0 || objDatasetTosave.Tables["t3"].Select(stringColumnName + "='" + ((DataRowView)objListview.SelectedItem).Row[stringColumnName].ToString() + "'").Length == 0)
                        {
                            // An empty array makes each loop do nothing.
                            foreach (GsButton objbutton in objButtonConfirm)
                            {
                                objbutton.IsEnabled = false;
                            }
                            TransactionStatusControl();
                            return;
                        }
                    }
                    if (boolConfirm == true && objListview.SelectedItem is DataRowView && objListviewChild.SelectedItem is DataRowView && objListviewChild2.SelectedItem is DataRowView)
                    {
                        // Both child selections must be saved, neither t2 nor t3 may have rows
                        // pending insert, and both child tables need some row with QTY above '0'.
                        if ((DataRowView)objListviewChild.SelectedItem != null && ((DataRowView)objListviewChild.SelectedItem).Row.RowState != DataRowState.Added && (DataRowView)objListviewChild2.SelectedItem != null && ((DataRowView)objListviewChild2.SelectedItem).Row.RowState != DataRowState.Added && objDatasetTosave.Tables["t2"].Select("DML_INDICATOR='I'").Length == 0 && ((DataRowView)objListviewChild.SelectedItem).Row.Table.Select("QTY > '0'").Length > 0 && objDatasetTosave.Tables["t3"].Select("DML_INDICATOR='I'").Length == 0 && ((DataRowView)objListviewChild2.SelectedItem).Row.Table.Select("QTY > '0'").Length > 0)
                        {
                            foreach (GsButton objbutton in objButtonConfirm)
                            {
                                objbutton.IsEnabled = true;
                            }
                        }
                        else
                        {
                            foreach (GsButton objbutton in objButtonConfirm)
                            {
                                objbutton.IsEnabled = false;
                            }
                        }
                    }
                }
                // Runs after the button loops on the non-returning path, so its changes come last.
                TransactionStatusControl();
            }
            catch (Exception ex)
            {
                ShowException(ex);
                ex = null;
            }
        }

        #endregion CUSTOMER EXCHANGE TRANSACTION SCREEN

        #region PURCHASE REQUEST

        /// <summary>
        /// Sets Confirm and Send to PO on the purchase request screen. It acts only for a null
        /// sender or the level-1 grid; for any other grid nothing is touched.
        /// </summary>
        public static void VerifyRequestPOTransactionR1V21(object objSender, DataGrid objListviewLevel1, DataGrid objListviewLevel2, GsButton objButtonConfirm, GsButton objButtonSendToPO)
        {
            try
            {
                if (objSender == null || ((DataGrid)objSender).Name == "datagridLevel1")
                {
                    // Runs before the assignments below, so those assignments override it.
                    TransactionStatusControl();
                    if (objListviewLevel1.SelectedItem != null && objListviewLevel1.SelectedItem is DataRowView && objListviewLevel2.SelectedItem != null && objListviewLevel2.SelectedItem is DataRowView)
                    {
                        // Both buttons are reset first, so at most one of them ends up enabled.
                        objButtonConfirm.IsEnabled = false;
                        objButtonSendToPO.IsEnabled = false;
                        //Confirm Button
                        if (((DataRowView)objListviewLevel1.SelectedItem).Row["TRANS_STATUS"].ToString() == stringTransConfig[3] && boolConfirm == true)
                        {
                            // Confirm is offered while TRANS_STATUS equals stringTransConfig[3],
                            // given the confirm right.
                            objButtonConfirm.IsEnabled = true;
                        }
                        //Send to PO
                        else if (((DataRowView)objListviewLevel1.SelectedItem).Row["TRANS_STATUS"].ToString() == stringTransConfig[4] && boolConfirm == true && ((DataRowView)objListviewLevel1.SelectedItem).Row["REFERENCE_5"].ToString() != "PO GENERATED")
                        {
                            // Once TRANS_STATUS equals stringTransConfig[4], Send to PO is offered
                            // until REFERENCE_5 reads "PO GENERATED". This also needs boolConfirm,
                            // not boolSend.
                            objButtonSendToPO.IsEnabled = true;
                        }
                    }
                    else
                    {
                        // Either grid lacks a row selection.
                        objButtonConfirm.IsEnabled = false;
                        objButtonSendToPO.IsEnabled = false;
                    }
                }
            }
            catch (Exception ex)
            {
                ShowException(ex);
                ex = null;
            }

        }

        #endregion PURCHASE REQUEST

        #region GRN GENERATED TRANSACTION SCREEN

        /// <summary>
        /// Sets Send, Confirm, Cancel and Send To AP Invoice on the GRN screen. It compares the
        /// quantity balance in t2 with the quantity in t3 for the selected GRN_ID.
        /// </summary>
        public static void VerifyGRNGeneratedR1V21(object objSender, DataGrid objListviewLevel1, DataGrid objListviewLevel2, DataGrid objListviewLevel3, GsButton objButtonSend, GsButton objButtonReport, GsButton objButtonConfirm, GsButton objButtonCancel, GsButton objButtonSendToAPinvoice)
        {
            // Totals for the selected GRN_ID: QTY_BALANCE summed over t2 and QTY summed over t3.
            // Both start at 0, so with no header selection or an empty t2 they stay 0.
            decimal dAddQty = 0;
            decimal dPrevPrevAddQty = 0;
            try
            {
                if (objSender == null || ((DataGrid)objSender).Name == "datagridLevel1")
                {

                    if (objDatasetTosave != null)
                    {
                        // The status call is skipped while the level-2 grid is current.
                        if (objDataGridCurrent.Name != "datagridLevel2")
                        {
                            TransactionStatusControl();
                        }
                        //Correct Button Visibility - Confirm, Cancel, Send and Send To AP Invoice.

                        if (objListviewLevel1.SelectedItem is DataRowView && ((DataRowView)objListviewLevel1.SelectedItem).Row["TRANS_STATUS"].ToString() == stringTransConfig[4])
                        {
                            // A header whose TRANS_STATUS equals stringTransConfig[4] can no
                            // longer be confirmed or cancelled.
                            objButtonConfirm.IsEnabled = false;
                            objButtonCancel.IsEnabled = false;
                            // Send To AP Invoice needs an empty REFERENCE_4, a REFERENCE_5 other
                            // than "INVOICED", a BESUP_ID other than "NA", and boolSend.
                            if (((DataRowView)objListviewLevel1.SelectedItem).Row["REFERENCE_4"].ToString().Length == 0 && ((DataRowView)objListviewLevel1.SelectedItem).Row["REFERENCE_5"].ToString() != "INVOICED" && ((DataRowView)objListviewLevel1.SelectedItem).Row["BESUP_ID"].ToString() != "NA" && boolSend == true)
                            {
                                objButtonSendToAPinvoice.IsEnabled = true;
                            }
                            else
                            {
                                objButtonSendToAPinvoice.IsEnabled = false;
                            }
                            //Send Button
                            if (((DataRowView)objListviewLevel1.SelectedItem).Row["REFERENCE_5"].ToString() != "GENERATED" && boolSend == true)
                            {
                                // Send stays available until REFERENCE_5 reads "GENERATED".
                                objButtonSend.IsEnabled = true;
                            }
                            else objButtonSend.IsEnabled = false;
                        }
                        else
                        {
                            // Totals are computed only when a header is selected and t2 has rows;
                            // otherwise both stay 0.
                            if (objListviewLevel1.SelectedItem is DataRowView && objDatasetTosave.Tables["t2"].Rows.Count > 0)
                            {
                                if (objDatasetTosave.Tables["t2"].Select("GRN_ID ='" + ((DataRowView)objListviewLevel1.SelectedItem).Row["GRN_ID"].ToString() + "'").Length > 0)
                                {
                                    // Sums QTY_BALANCE over the t2 rows whose GRN_ID equals the
                                    // header's. Field<string> and Field<decimal> require those
                                    // column types.
                                    dAddQty = objDatasetTosave.Tables["t2"].AsEnumerable().Where(selectrow => selectrow.Field<string>("GRN_ID") == ((DataRowView)objListviewLevel1.SelectedItem).Row["GRN_ID"].ToString()).Sum(AddQty => AddQty.Field<decimal>("QTY_BALANCE"));
                                }
                                else
                                {
                                    dAddQty = 0;
                                }
                                if (objDatasetTosave.Tables["t3"].Select("GRN_ID ='" + ((DataRowView)objListviewLevel1.SelectedItem).Row["GRN_ID"].ToString() + "'").Length > 0)
                                {
                                    // Sums QTY over the matching t3 rows in the same way.
                                    dPrevPrevAddQty = objDatasetTosave.Tables["t3"].AsEnumerable().Where(selectrow => selectrow.Field<string>("GRN_ID") == ((DataRowView)objListviewLevel1.SelectedItem).Row["GRN_ID"].ToString()).Sum(AddQty => AddQty.Field<decimal>("QTY"));
                                }
                                else
                                {
                                    dPrevPrevAddQty = 0;
                                }
                            }

                            // With balance 5 and qty 3, or with qty 0, the first branch is taken.
                            // With balance 2 and qty 3, the confirm-right branch is taken. Equal
                            // non-zero totals, such as 3 and 3, also go to the confirm-right
                            // branch.
                            if (dAddQty > dPrevPrevAddQty || dPrevPrevAddQty == 0)
                            {
                                // In this branch Confirm depends on any t2 row having PICK_ALLOWED
                                // = 'Y', across the whole table and without checking boolConfirm.
                                // Cancel is always off.
                                if (objDatasetTosave.Tables["t2"].Select("PICK_ALLOWED ='Y'").Length > 0)
                                {
                                    objButtonConfirm.IsEnabled = true;
                                }
                                else
                                    objButtonConfirm.IsEnabled = false;
                                objButtonCancel.IsEnabled = false;
                            }
                            //Confirm Button
                            else if (boolConfirm == true)
                            {
                                //Confirm Button
                                if (objDatasetTosave != null && objDatasetTosave.Tables != null && objDatasetTosave.Tables.Count != 0 && objDatasetTosave.Tables["t2"] != null && objListviewLevel2.Items.Count >= 1)
                                {
                                    // With the confirm right and at least one level-2 item, any t2
                                    // row with QTY = '0' blocks Confirm. If the guard fails,
                                    // Confirm is left unchanged, while Cancel is still enabled.
                                    if (objDatasetTosave.Tables["t2"].Select("QTY = '0'").Length > 0)
                                    {
                                        objButtonConfirm.IsEnabled = false;
                                    }
                                    else
                                        objButtonConfirm.IsEnabled = true;
                                }
                                objButtonCancel.IsEnabled = true;
                            }
                            // For any header status other than stringTransConfig[4], both send
                            // buttons end up disabled.
                            objButtonSend.IsEnabled = false;
                            objButtonSendToAPinvoice.IsEnabled = false;
                        }
                    }
                }
            }
            catch (InvalidCastException ex)
            {
                // Each specific handler below does the same as the general one: report through
                // ShowException and continue.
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

        #endregion GRN GENERATED TRANSACTION SCREEN
    }
}
