/*
 * Sets the enabled state of toolbar GsButtons for picking, allocation, purchase-order and
 * sales-order screens from the row selected in up to three DataGrid levels. Each method reads the
 * selected header DataRowView and, where needed, its detail rows in the shared dataset
 * objDatasetTosave (tables t2 and t3). It weighs these against the shared status strings in
 * stringTransConfig and the shared permission flags boolSend and boolConfirm. No data is changed,
 * only IsEnabled, and any exception is caught and handed to ShowException.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Data;
using System.Windows.Controls;
using Evtaren.UserControls;
using System.Windows;

namespace Evtaren.G8CLS.ClientLibrary
{
    public partial class CommonFunctions
    {
        #region VerifyPickingGeneratedR1

        /// <summary>
        /// Decides the picking buttons Confirm, Generate, Send and Unconfirm from the level-1
        /// header, the header's t2 rows and the level-2 row; the other button arguments are not
        /// touched here.
        /// </summary>
        public static void VerifyPickingGeneratedR1V14(object objSender, DataGrid objListviewLevel1, DataGrid objListviewLevel2, DataGrid objListviewLevel3, GsButton objButtonSend, GsButton objButtonReport, GsButton objButtonReportDo, GsButton objButtonConfirm, GsButton objButtonCancel, GsButton objButtonGenerate, GsButton objButtonUnconfirm)
        {
            // Reused twice: first as each t2 row's parsed QTY_BALANCE, then as the level-2 row's
            // BALANCE_QTY; dBalanceQty holds the running t2 total.
            double dAddBalanceQty = 0;
            double dBalanceQty = 0;
            // Set when the first block has already decided Confirm and Generate, so the
            // balance-based block below is skipped for that header.
            bool boolGenerateChecked = false;
            try
            {
                if (objListviewLevel1.SelectedItem != null && objListviewLevel1.SelectedItem is DataRowView)
                {
                    // Taken when the header has status stringTransConfig[4], is a newly added
                    // unsaved row, or has no t3 rows for its PIL_ID; in each case Confirm is
                    // turned off.
                    if (((DataRowView)objListviewLevel1.SelectedItem).Row["TRANS_STATUS"].ToString() == stringTransConfig[4] || ((DataRowView)objListviewLevel1.SelectedItem).Row.RowState == DataRowState.Added || objDatasetTosave.Tables["t3"].Select("PIL_ID ='" + ((DataRowView)objListviewLevel1.SelectedItem).Row["PIL_ID"].ToString() + "'").Length == 0)
                    {
                        objButtonConfirm.IsEnabled = false;

                        // Generate needs t2 rows for this PIL_ID and a status other than
                        // stringTransConfig[4]; for example an added header with two t2 rows and
                        // another status gets Generate on.
                        if (objDatasetTosave.Tables["t2"].Select("PIL_ID ='" + ((DataRowView)objListviewLevel1.SelectedItem).Row["PIL_ID"].ToString() + "'").Length != 0 && ((DataRowView)objListviewLevel1.SelectedItem).Row["TRANS_STATUS"].ToString() != stringTransConfig[4])
                        {
                            objButtonGenerate.IsEnabled = true;
                        }
                        else
                        {
                            objButtonGenerate.IsEnabled = false;
                        }
                        boolGenerateChecked = true;
                    }

                }
                if (!boolGenerateChecked)
                {
                    // The t2 balance total is only gathered when all three grids have DataRowView
                    // selections, each lower grid has items and boolConfirm is true; otherwise
                    // dBalanceQty stays 0.
                    if (objListviewLevel1.SelectedItem != null && objListviewLevel1.SelectedItem is DataRowView && objListviewLevel2 != null && objListviewLevel2.SelectedItem != null && objListviewLevel2.SelectedItem is DataRowView && objListviewLevel2.Items.Count >= 1 && objListviewLevel3 != null && objListviewLevel3.SelectedItem != null && objListviewLevel3.SelectedItem is DataRowView && objListviewLevel3.Items.Count >= 1 && boolConfirm == true)
                    {
                        DataRow[] objRow = null;
                        objRow = objDatasetTosave.Tables["t2"].Select("PIL_ID ='" + ((DataRowView)objListviewLevel1.SelectedItem).Row["PIL_ID"].ToString() + "'");
                        if (objRow != null && objRow.Length > 0)
                        {
                            foreach (DataRow row in objRow)
                            {
                                // TryParse sets the out value to 0 when parsing fails, so empty or
                                // DBNull balances add nothing; balances "5", "" and "2.5" sum to
                                // 7.5.
                                double.TryParse(row["QTY_BALANCE"].ToString(), out dAddBalanceQty);
                                dBalanceQty = dBalanceQty + dAddBalanceQty;
                            }
                        }
                    }
                    // Because && binds tighter than ||, a positive t2 total enters this block
                    // without the level-2 checks, and the next line then casts the level-2
                    // selection directly; an exception there is caught below.
                    if (dBalanceQty > 0 || objListviewLevel2 != null && objListviewLevel2.SelectedItem != null && objListviewLevel2.SelectedItem != CollectionView.NewItemPlaceholder && objListviewLevel2.SelectedItem is DataRowView)
                    {
                        // The choice uses only the level-2 row's BALANCE_QTY, not the t2 total:
                        // "3" turns Generate on and Confirm off, while 0, a negative value or an
                        // unparsable value does the reverse.
                        double.TryParse(((DataRowView)objListviewLevel2.SelectedItem).Row["BALANCE_QTY"].ToString(), out dAddBalanceQty);
                        if (dAddBalanceQty > 0)
                        {
                            objButtonConfirm.IsEnabled = false;
                            objButtonGenerate.IsEnabled = true;
                        }
                        else
                        {
                            objButtonConfirm.IsEnabled = true;
                            objButtonGenerate.IsEnabled = false;
                        }
                    }
                    else
                    {
                        // With no t2 balance and no real level-2 row, Confirm is offered and
                        // Generate is withheld.
                        objButtonConfirm.IsEnabled = true;
                        objButtonGenerate.IsEnabled = false;
                    }
                }
                // Send and Unconfirm are decided on every call with a real level-1 row, whichever
                // branch above ran; the new-item placeholder row is excluded.
                if (objListviewLevel1 != null && objListviewLevel1.SelectedItem != null && objListviewLevel1.SelectedItem != CollectionView.NewItemPlaceholder && objListviewLevel1.SelectedItem is DataRowView)
                {
                    // Send needs boolSend and both PICK_TO_LOAD and PICK_TO_LOAD_1 equal to "Y",
                    // compared case-sensitively.
                    if (boolSend && ((DataRowView)objListviewLevel1.SelectedItem).Row["PICK_TO_LOAD"].ToString() == "Y" && ((DataRowView)objListviewLevel1.SelectedItem).Row["PICK_TO_LOAD_1"].ToString() == "Y")
                    {
                        objButtonSend.IsEnabled = true;
                    }
                    else
                    {
                        objButtonSend.IsEnabled = false;
                    }
                    // Unconfirm needs boolConfirm and a TRANS_STATUS of exactly "FF".
                    if (boolConfirm && ((DataRowView)objListviewLevel1.SelectedItem).Row["TRANS_STATUS"].ToString() == "FF")
                    {
                        objButtonUnconfirm.IsEnabled = true;
                    }
                    else
                    {
                        objButtonUnconfirm.IsEnabled = false;
                    }
                }
            }
            catch (Exception e)
            {
                // Buttons already set before the exception keep their new state.
                ShowException(e);
            }
        }
        #endregion

        #region VerifyAllocationGeneratedR1

        /// <summary>
        /// Sets Send and Approve for an allocation header; boolApprove gates the credit-limit
        /// request flag and boolApprove1 the credit-term flag.
        /// </summary>
        public static void VerifyAllocationGeneratedR1V10(DataGrid objListviewLevel1, DataGrid objListviewLevel2, DataGrid objListviewLevel3, GsButton objButtonConfirm, GsButton objButtonSend, GsButton objButtonReport, GsButton objButtonApprove, bool boolApprove, bool boolApprove1)
        {
            try
            {
                // With no dataset loaded, nothing is changed and all buttons keep their prior
                // state.
                if (objDatasetTosave != null)
                {
                    if (objListviewLevel1.SelectedItem is DataRowView)
                    {
                        // Send is allowed for headers not in status stringTransConfig[4], or for
                        // new rows, and then only if boolSend is true.
                        if (((DataRowView)objListviewLevel1.SelectedItem).Row["TRANS_STATUS"].ToString() != stringTransConfig[4] || ((DataRowView)objListviewLevel1.SelectedItem).Row.RowState == DataRowState.Added)
                        {
                            if (boolSend)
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
                        // Both columns are checked first because the DataRow indexer throws
                        // ArgumentException for a missing column; Approve then needs either flag
                        // set to "Y" together with its matching permission.
                        if (((DataRowView)objListviewLevel1.SelectedItem).Row.Table.Columns.Contains("CREDIT_LMT_APP_REQ_1") && ((DataRowView)objListviewLevel1.SelectedItem).Row.Table.Columns.Contains("CREDIT_TER_APP_REQ_1") && ((((DataRowView)objListviewLevel1.SelectedItem).Row["CREDIT_LMT_APP_REQ_1"].ToString() == "Y" && boolApprove != false) || (((DataRowView)objListviewLevel1.SelectedItem).Row["CREDIT_TER_APP_REQ_1"].ToString() == "Y" && boolApprove1 != false)))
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
                        // Without a header row Send is turned off, while Approve is left as it
                        // was.
                        objButtonSend.IsEnabled = false;
                    }
                }
            }
            catch (Exception e)
            {
                ShowException(e);
            }
        }
        #endregion

        #region VerifyConfirmPurchaseOrderR1
        /// <summary>
        /// Sets the purchase-order buttons from the level-1 header and the detail table behind
        /// level 2; rows in status stringTransConfig[3] get the Confirm, Cancel and Approve path,
        /// all others get the Send and UnConfirm path.
        /// </summary>
        public static void VerifyConfirmPurchaseOrderR1V10(object objSender, DataGrid objListviewLevel1, DataGrid objListviewLevel2, GsButton objButtonSend, GsButton objButtonConfirm, GsButton objButtonUnConfirm, GsButton objButtonCancel, GsButton objButtonApprove, GsButton objButtonReport, bool boolApprove)
        {
            try
            {
                // Runs only when called without a sender or from the grid named "datagridLevel1";
                // a sender that is not a DataGrid throws InvalidCastException, which is caught
                // below.
                if (objSender == null || ((DataGrid)objSender).Name == "datagridLevel1")
                {
                    if (objDatasetTosave != null && objListviewLevel1.SelectedItem is DataRowView)
                    {
                        // Called before any button is set here, so the assignments below are
                        // applied after it returns.
                        TransactionStatusControl();
                        if (objListviewLevel1.SelectedItem is DataRowView)
                        {
                            if (((DataRowView)objListviewLevel1.SelectedItem).Row["TRANS_STATUS"].ToString() != stringTransConfig[3] || ((DataRowView)objListviewLevel1.SelectedItem).Row.RowState == DataRowState.Added)
                            {
                                objButtonConfirm.IsEnabled = false;
                                objButtonApprove.IsEnabled = false;
                                // When boolSend is false, Send is left in whatever state it
                                // already had.
                                if (boolSend == true)
                                {
                                    // Select("QTY > '0'") scans the whole table behind level 2,
                                    // not just the selected row, so any detail line with a
                                    // positive quantity passes; the status and flag tests are
                                    // upper-cased, so "canceled" and "n" also count.
                                    if (objListviewLevel2.SelectedItem is DataRowView && objListviewLevel2.Items.Count >= 1 && ((DataRowView)objListviewLevel2.SelectedItem).Row.Table.Select("QTY > '0'").Length > 0 && ((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString().ToUpper() != "CANCELED" && ((DataRowView)objListviewLevel1.SelectedItem).Row["ENBALE_FLAG"].ToString().ToUpper() != "N")
                                    {
                                        objButtonSend.IsEnabled = true;
                                    }
                                    else
                                    {
                                        objButtonSend.IsEnabled = false;
                                    }
                                }
                                if (boolConfirm == true)
                                {
                                    // Same test as for Send, plus the header must not be in
                                    // "TRANSFER" status.
                                    if (objListviewLevel2.SelectedItem is DataRowView && objListviewLevel2.Items.Count >= 1 && ((DataRowView)objListviewLevel2.SelectedItem).Row.Table.Select("QTY > '0'").Length > 0 && ((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString().ToUpper() != "CANCELED" && ((DataRowView)objListviewLevel1.SelectedItem).Row["TRANS_STATUS"].ToString().ToUpper() != "TRANSFER" && ((DataRowView)objListviewLevel1.SelectedItem).Row["ENBALE_FLAG"].ToString().ToUpper() != "N")
                                    {
                                        objButtonUnConfirm.IsEnabled = true;
                                    }
                                    else
                                    {
                                        objButtonUnConfirm.IsEnabled = false;
                                    }
                                }
                                // Cancel is only considered for headers in status
                                // stringTransConfig[4] whose PROCESS_STATUS is not "CANCELED";
                                // this comparison is case-sensitive, unlike those above.
                                if (((DataRowView)objListviewLevel1.SelectedItem).Row["TRANS_STATUS"].ToString() == stringTransConfig[4] && ((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() != "CANCELED")
                                {
                                    // Cancel is withheld once something was received and no line
                                    // has a balance left: received 10 and balance 0 on every line
                                    // disables it, while a single line with balance 2 enables it.
                                    if ((objListviewLevel2.SelectedItem is DataRowView && objListviewLevel2.Items.Count >= 1 && ((DataRowView)objListviewLevel2.SelectedItem).Row.Table.Select("QTY_RECEIVED > '0'").Length > 0 && ((DataRowView)objListviewLevel2.SelectedItem).Row.Table.Select("QTY_BALANCE > '0'").Length == 0))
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
                                // Header is in status stringTransConfig[3] and already saved;
                                // without boolConfirm all three buttons go off below.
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
                                        double result;
                                        // Confirm is allowed unless the order is "REJECTED"; a
                                        // rejected order is still confirmable if LOCAL_TOTAL_AMT
                                        // parses below 300000, so 250000 enables it and 300000 or
                                        // an empty amount does not.
                                        if (!((DataRowView)objListviewLevel1.SelectedItem).Row["APPROVAL_STATUS"].ToString().Equals("REJECTED") || double.TryParse(((DataRowView)objListviewLevel1.SelectedItem).Row["LOCAL_TOTAL_AMT"].ToString().ToUpper(), out result) && result < 300000)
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
                                    // Approve needs the SUPPLIER_TYP_APP_REQ column, its value "Y"
                                    // and boolApprove.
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

                                // In this branch Send and UnConfirm are always off, whatever
                                // boolConfirm is.
                                objButtonSend.IsEnabled = false;
                                objButtonUnConfirm.IsEnabled = false;
                            }
                            // Report follows APPROVAL_STATUS alone and is set on both branches:
                            // anything but "REJECTED" enables it.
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
            catch (Exception e)
            {
                ShowException(e);
            }
        }
        #endregion

        #region VerifySalesOrderGenerated
        /// <summary>
        /// Sets sales-order buttons for a header keyed by GRN_ID by comparing the header's t2
        /// balance total with its t3 quantity total; headers with status stringTransConfig[4], new
        /// rows or no t3 lines leave early after Send is decided.
        /// </summary>
        public static void VerifySalesOrderGenerated(object objSender, DataGrid objListviewLevel1, DataGrid objListviewLevel2, DataGrid objListviewLevel3, GsButton objButtonSend, GsButton objButtonReport, GsButton objButtonConfirm, GsButton objButtonCancel)
        {
            decimal dAddBalanceQty1 = 0;
            decimal dAddBalanceQty2 = 0;
            try
            {
                if ((objSender == null || ((DataGrid)objSender).Name == "datagridLevel1"))
                {
                    if (objDatasetTosave != null)
                    {
                        // Uses the shared objDataGridCurrent, so TransactionStatusControl is
                        // skipped while the user is working in the level-2 grid.
                        if (objDataGridCurrent.Name != "datagridLevel2")
                        {
                            TransactionStatusControl();
                        }
                        if (objListviewLevel1.SelectedItem is DataRowView)
                        {
                            // Early exit: Confirm and Cancel go off and the totals below are never
                            // computed.
                            if (((DataRowView)objListviewLevel1.SelectedItem).Row["TRANS_STATUS"].ToString() == stringTransConfig[4] || ((DataRowView)objListviewLevel1.SelectedItem).Row.RowState == DataRowState.Added || objDatasetTosave.Tables["t3"].Select("GRN_ID ='" + ((DataRowView)objListviewLevel1.SelectedItem).Row["GRN_ID"].ToString() + "'").Length == 0)
                            {
                                objButtonConfirm.IsEnabled = false;
                                objButtonCancel.IsEnabled = false;
                                // This repeats two of the three tests above, so Send can only be
                                // enabled for a header that got here through status
                                // stringTransConfig[4] alone, with REFERENCE_5 not "GENERATED" and
                                // boolSend true; with boolSend false, Send is left unchanged.
                                if ((objListviewLevel1.SelectedItem as DataRowView).Row["REFERENCE_5"].ToString() == "GENERATED" || ((DataRowView)objListviewLevel1.SelectedItem).Row.RowState == DataRowState.Added || objDatasetTosave.Tables["t3"].Select("GRN_ID ='" + ((DataRowView)objListviewLevel1.SelectedItem).Row["GRN_ID"].ToString() + "'").Length == 0)
                                {
                                    objButtonSend.IsEnabled = false;
                                }
                                else
                                {
                                    if (boolSend)
                                    {
                                        objButtonSend.IsEnabled = true;
                                    }
                                }
                                // Returning here skips the unconditional Send reset at the end of
                                // the method.
                                return;
                            }
                        }
                        // Totals stay 0 when there is no header row or t2 is empty, which disables
                        // Confirm and Cancel below.
                        if (objListviewLevel1.SelectedItem is DataRowView && objDatasetTosave.Tables["t2"].Rows.Count > 0)
                        {
                            // Field<string> and Field<decimal> require those exact column types,
                            // and Field<decimal> on a DBNull value throws InvalidCastException;
                            // either case ends in the catch chain.
                            if (objDatasetTosave.Tables["t2"].Select("GRN_ID ='" + ((DataRowView)objListviewLevel1.SelectedItem).Row["GRN_ID"].ToString() + "'").Length > 0)
                                dAddBalanceQty1 = objDatasetTosave.Tables["t2"].AsEnumerable().Where(selectrow => selectrow.Field<string>("GRN_ID") == ((DataRowView)objListviewLevel1.SelectedItem).Row["GRN_ID"].ToString()).Sum(AddQty => AddQty.Field<decimal>("QTY_BALANCE"));
                            else
                                dAddBalanceQty1 = 0;
                            // The t3 total sums QTY, while the t2 total above sums QTY_BALANCE.
                            if (objDatasetTosave.Tables["t3"].Select("GRN_ID ='" + ((DataRowView)objListviewLevel1.SelectedItem).Row["GRN_ID"].ToString() + "'").Length > 0)
                                dAddBalanceQty2 = objDatasetTosave.Tables["t3"].AsEnumerable().Where(selectrow => selectrow.Field<string>("GRN_ID") == ((DataRowView)objListviewLevel1.SelectedItem).Row["GRN_ID"].ToString()).Sum(AddQty => AddQty.Field<decimal>("QTY"));
                            else
                                dAddBalanceQty2 = 0;
                        }

                        // Confirm and Cancel need a nonzero t3 total at least equal to the t2
                        // balance: a balance of 10 against a quantity of 8 disables them, while 5
                        // against 8 enables them if boolConfirm is set.
                        if (dAddBalanceQty1 > dAddBalanceQty2 || dAddBalanceQty2 == 0)
                        {
                            objButtonConfirm.IsEnabled = false;
                            objButtonCancel.IsEnabled = false;
                        }
                        else
                        {
                            // Without boolConfirm, Confirm and Cancel keep their prior state.
                            if (boolConfirm)
                            {
                                objButtonConfirm.IsEnabled = true;
                                objButtonCancel.IsEnabled = true;
                            }
                        }

                        // Every path that gets past the early return ends with Send off.
                        objButtonSend.IsEnabled = false;
                    }
                }
            }
            #region Catch
            catch (InvalidCastException e)
            {
                ShowException(e);
            }
            catch (IndexOutOfRangeException e)
            {
                ShowException(e);
            }
            catch (NullReferenceException e)
            {
                ShowException(e);
            }
            catch (ArgumentNullException e)
            {
                ShowException(e);
            }
            catch (OverflowException e)
            {
                ShowException(e);
            }
            catch (Exception e)
            {
                ShowException(e);
            }
            #endregion
        }
        #endregion
    }
}
