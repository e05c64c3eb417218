/*
 * Decides which GsButtons are enabled on several screens. It reads the row selected in the level-1
 * DataGrid, that row's status columns, and the tables "t1", "t2" and "t3" of the shared
 * objDatasetTosave. On their main path most methods call a shared status helper
 * (TransactionStatusControl, ProcessStatusControl or CLSProcessStatusControl) before setting
 * IsEnabled, so their own assignments come last for the buttons they touch. The shared flags
 * boolConfirm and boolSend gate Confirm, Unconfirm and Send. Rows in t2 and t3 are tied to the
 * selection through Select filters on PIL_ID, GRN_ID or ARI_ID. Errors inside each method's try go
 * to ShowException instead of reaching the caller.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Data;
using Evtaren.UserControls;

namespace Evtaren.G8CLS.ClientLibrary
{
    public partial class CommonFunctions
    {
        /// <summary>
        /// Sets Confirm and Close from the level-1 selection when there is one, otherwise from the
        /// first row of table t1. In both paths a TRANS_STATUS of "FF" keeps Confirm off. Close
        /// always needs PROCESS_STATUS "COLLECTED" and a CURRENT_CUSTOM_STATUS other than "CLOSED".
        /// </summary>
        public static void VerifyTransportExportDeliver(object objSender, DataGrid objListviewLevel1, DataGrid objListviewLevel2, GsButton objButtonConfirm, GsButton objButtonClose, GsButton objButtonReport)
        {
            try
            {
                // The selection path needs both the dataset and a DataRowView. A blank selection
                // or the new-item placeholder is not a DataRowView, so either one drops to the t1
                // fallback below.
                if ((objDatasetTosave != null) && (objListviewLevel1.SelectedItem as DataRowView) != null)
                {
                    // Called before the assignments below, so those assignments have the last word
                    // on Confirm and Close.
                    TransactionStatusControl();

                    // Confirm needs every one of these: PROCESS_STATUS not "COMPLETED",
                    // DML_INDICATOR neither "I" nor "DEFAULT", a real level-2 row selected (not
                    // the placeholder), and TRANS_STATUS not "FF". The QTY test runs Select on the
                    // whole table behind the level-2 row, so any line matching "QTY > '0'" counts,
                    // not only the selected line. The null test comes first so the short-circuit
                    // && never reads Row from a missing view.
                    if (((objListviewLevel1.SelectedItem as DataRowView) != null) &&
                        ((objListviewLevel1.SelectedItem as DataRowView).Row["PROCESS_STATUS"].ToString() != "COMPLETED")
                        && ((objListviewLevel1.SelectedItem as DataRowView).Row["DML_INDICATOR"].ToString() != "I") &&
                        ((objListviewLevel1.SelectedItem as DataRowView).Row["DML_INDICATOR"].ToString() != "DEFAULT") &&
                        ((objListviewLevel2.SelectedItem != null)) &&
                        ((objListviewLevel2.SelectedItem as DataRowView) != null) && ((objListviewLevel2.SelectedItem != CollectionView.NewItemPlaceholder)) &&
                        (objListviewLevel2.SelectedItem as DataRowView).Row.Table.Select("QTY > '0'").Length != 0
                        && ((objListviewLevel1.SelectedItem as DataRowView).Row["TRANS_STATUS"].ToString() != "FF")
                        )
                    {
                        objButtonConfirm.IsEnabled = true;
                    }
                    else
                    {
                        objButtonConfirm.IsEnabled = false;
                    }

                    // Close is judged only on level-1 columns; level-2 contents play no part in
                    // it.
                    if (((objListviewLevel1.SelectedItem as DataRowView) != null) &&
                        ((objListviewLevel1.SelectedItem as DataRowView).Row["CURRENT_CUSTOM_STATUS"].ToString() != "CLOSED") &&
                        ((objListviewLevel1.SelectedItem as DataRowView).Row["PROCESS_STATUS"].ToString() == "COLLECTED")
                        && ((objListviewLevel1.SelectedItem as DataRowView).Row["TRANS_STATUS"].ToString() != "FF")
                        )
                    {
                        objButtonClose.IsEnabled = true;
                    }
                    else
                    {
                        objButtonClose.IsEnabled = false;
                    }
                }
                else
                {
                    // Fallback when the dataset is missing or no DataRowView is selected. The
                    // checks on the dataset, the t1 table and its row count all run before row 0
                    // is read, so an empty or absent t1 just turns Close off. An unknown table
                    // name makes Tables[...] return null, and the second check catches that.
                    if (((objDatasetTosave != null) && (objDatasetTosave.Tables["t1"] != null) && (objDatasetTosave.Tables["t1"].Rows.Count > 0) &&
                        (objDatasetTosave.Tables["t1"].Rows[0]["CURRENT_CUSTOM_STATUS"].ToString() != "CLOSED")) &&
                        (objDatasetTosave.Tables["t1"].Rows[0]["PROCESS_STATUS"].ToString() == "COLLECTED")
                        )
                    {
                        objButtonClose.IsEnabled = true;
                    }
                    else
                    {
                        objButtonClose.IsEnabled = false;
                    }

                    // Unlike the selection path, this Confirm test looks only at row 0's
                    // TRANS_STATUS and PROCESS_STATUS. It does not check DML_INDICATOR or any
                    // level-2 quantity.
                    if (((objDatasetTosave != null) && (objDatasetTosave.Tables["t1"] != null) && (objDatasetTosave.Tables["t1"].Rows.Count > 0) &&
                        (objDatasetTosave.Tables["t1"].Rows[0]["TRANS_STATUS"].ToString() != "FF")) && (objDatasetTosave.Tables["t1"].Rows[0]["PROCESS_STATUS"].ToString() != "COMPLETED")
                        )
                    {
                        objButtonConfirm.IsEnabled = true;
                    }
                    else
                    {
                        objButtonConfirm.IsEnabled = false;
                    }
                }
            }
            catch (Exception exception)
            {
                // A failure partway through leaves the buttons assigned so far in their new state
                // and the rest in their previous state.
                ShowException(exception);
                exception = null;
            }
        }

        /// <summary>
        /// Only ever turns CustomerNF and MailWindow on, and only when the dataset exists and a
        /// DataRowView is selected. Nothing in this method turns them off again or touches the
        /// other buttons passed in.
        /// </summary>
        public static void VerifySurveyRequest(object objSender, DataGrid objListviewLevel1, DataGrid objListviewLevel2, GsButton objButtonSend, GsButton objButtonReport, GsButton objButtonMovePallet, GsButton objButtonCancel, GsButton objButtonCustomerNF, GsButton objButtonMailWindow)
        {
            try
            {
                if ((objDatasetTosave != null) && (objListviewLevel1.SelectedItem as DataRowView) != null)
                {
                    TransactionStatusControl();

                    objButtonCustomerNF.IsEnabled = true;
                    objButtonMailWindow.IsEnabled = true;
                }
            }
            catch (Exception exception)
            {
                ShowException(exception);
                exception = null;
            }
        }
        /// <summary>
        /// Runs only for a null sender or a DataGrid named "datagridLevel1". A sender that is not a
        /// DataGrid fails the cast and ends in the InvalidCastException catch. After
        /// ProcessStatusControl runs, the PROCESS_STATUS of the selected row picks the button
        /// states. Every enabled state also needs boolConfirm and at least one item in the level-2
        /// grid.
        /// </summary>
        public static void VerifyConfirmLSPContractR1V12(object objSender, DataGrid objListviewLevel1, DataGrid objListviewLevel2, GsButton objButtonConfirm, GsButton objButtonUnConfirm, GsButton objButtonCancel)
        {
            try
            {
                if (objSender == null || ((DataGrid)objSender).Name == "datagridLevel1")
                {
                    if (objDatasetTosave != null)
                    {
                        ProcessStatusControl("PROCESS_STATUS", "DRAFT");

                        // Covers every status except "CONFIRMED". "DRAFT" turns Confirm and Cancel
                        // on and UnConfirm off. Any other status except "CANCELLED" turns Confirm
                        // and Cancel on and leaves UnConfirm as it was. "CANCELLED" turns all
                        // three off.
                        if (boolConfirm && (objListviewLevel1.SelectedItem as DataRowView) != null && (objListviewLevel1.SelectedItem as DataRowView).Row["PROCESS_STATUS"].ToString() != "CONFIRMED" && objListviewLevel2.Items.Count != 0)
                        {
                            if (((objListviewLevel1.SelectedItem as DataRowView).Row["PROCESS_STATUS"].ToString() == "DRAFT"))
                            {
                                objButtonConfirm.IsEnabled = true;
                                objButtonCancel.IsEnabled = true;
                                objButtonUnConfirm.IsEnabled = false;
                            }
                            else if (((objListviewLevel1.SelectedItem as DataRowView).Row["PROCESS_STATUS"].ToString() != "CANCELLED"))
                            {
                                objButtonConfirm.IsEnabled = true;
                                objButtonCancel.IsEnabled = true;
                            }
                            else
                            {
                                objButtonConfirm.IsEnabled = false;
                                objButtonUnConfirm.IsEnabled = false;
                                objButtonCancel.IsEnabled = false;
                            }
                        }
                        else if (boolConfirm && (objListviewLevel1.SelectedItem as DataRowView) != null && (objListviewLevel1.SelectedItem as DataRowView).Row["PROCESS_STATUS"].ToString() == "CONFIRMED" && objListviewLevel2.Items.Count != 0)
                        {
                            // A "CONFIRMED" row gets UnConfirm and Cancel on and Confirm off.
                            objButtonUnConfirm.IsEnabled = true;
                            objButtonCancel.IsEnabled = true;
                            objButtonConfirm.IsEnabled = false;
                        }
                        else
                        {
                            // Reached with no DataRowView selected, an empty level-2 grid, or
                            // boolConfirm false; all three buttons go off.
                            objButtonConfirm.IsEnabled = false;
                            objButtonUnConfirm.IsEnabled = false;
                            objButtonCancel.IsEnabled = false;
                        }
                    }
                }
            }
            catch (InvalidCastException invalidCastException)
            {
                // Every typed catch does what the final catch for Exception does: it passes the
                // exception to ShowException. C# requires these more specific catches to stay
                // above the general one.
                ShowException(invalidCastException);
                invalidCastException = null;
            }
            catch (IndexOutOfRangeException indexOutOfRangeException)
            {
                ShowException(indexOutOfRangeException);
                indexOutOfRangeException = null;
            }
            catch (NullReferenceException nullReferenceException)
            {
                ShowException(nullReferenceException);
                nullReferenceException = null;
            }
            catch (ArgumentNullException argumentNullException)
            {
                ShowException(argumentNullException);
                argumentNullException = null;
            }
            catch (OverflowException overflowException)
            {
                ShowException(overflowException);
                overflowException = null;
            }
            catch (Exception exception)
            {
                ShowException(exception);
                exception = null;
            }
        }
        /// <summary>
        /// Sets Confirm, Cancel, UnConfirm and, when supplied, Reverse from the STATUS, POSTED,
        /// ARI_ID and RowState of the selected level-1 row. It uses the same sender rule as
        /// VerifyConfirmLSPContractR1V12. Confirm is turned on only under boolConfirm, either for a
        /// saved "OPEN" row that already has at least one t2 row with its ARI_ID, or when nothing
        /// is selected.
        /// </summary>
        public static void VerifyARInvoiceApproveR1V12(object objSender, DataGrid objListviewLevel1, DataGrid objListviewLevel3, GsButton objButtonConfirm, GsButton objButtonUnConfirm, GsButton objButtonCancel, GsButton objButtonReport, GsButton objButtonMail, GsButton objButtonReverse)
        {
            try
            {
                if (objSender == null || ((DataGrid)objSender).Name == "datagridLevel1")
                {
                    if (objDatasetTosave != null)
                    {
                        ProcessStatusControl("STATUS", "OPEN");

                        // True when the row is not ready to confirm: its STATUS is not "OPEN", it
                        // is a new unsaved row (RowState Added), or t2 has no row whose ARI_ID
                        // matches. Example: a saved "OPEN" row with two matching t2 rows fails all
                        // three tests and goes to the else branch, where Confirm can be enabled.
                        if ((objListviewLevel1.SelectedItem as DataRowView) != null && ((objListviewLevel1.SelectedItem as DataRowView).Row["STATUS"].ToString() != "OPEN" || (objListviewLevel1.SelectedItem as DataRowView).Row.RowState == DataRowState.Added || objDatasetTosave.Tables["t2"].Select("ARI_ID ='" + (objListviewLevel1.SelectedItem as DataRowView).Row["ARI_ID"].ToString() + "'").Length == 0))
                        {
                            if (objButtonConfirm != null)
                            {
                                objButtonConfirm.IsEnabled = false;
                            }

                            // Cancel and UnConfirm start off and are reopened by STATUS, in both
                            // cases only with boolConfirm: "CONFIRMED" reopens UnConfirm and
                            // "OPEN" reopens Cancel. Rows with POSTED other than "N", and rows
                            // with STATUS "CANCELED", keep both off.
                            if ((objListviewLevel1.SelectedItem as DataRowView).Row["POSTED"].ToString() == "N" && (objListviewLevel1.SelectedItem as DataRowView).Row["STATUS"].ToString() != "CANCELED")
                            {
                                objButtonCancel.IsEnabled = false;
                                objButtonUnConfirm.IsEnabled = false;

                                if ((objListviewLevel1.SelectedItem as DataRowView).Row["STATUS"].ToString() == "CONFIRMED" && boolConfirm)
                                {
                                    objButtonUnConfirm.IsEnabled = true;
                                }

                                if ((objListviewLevel1.SelectedItem as DataRowView).Row["STATUS"].ToString() == "OPEN" && boolConfirm)
                                {
                                    objButtonCancel.IsEnabled = true;
                                }
                            }
                            else
                            {
                                objButtonCancel.IsEnabled = false;
                                objButtonUnConfirm.IsEnabled = false;
                            }
                        }
                        else
                        {
                            // Also reached when nothing is selected. In that case Confirm follows
                            // boolConfirm, and the inner test below, which rechecks the selection
                            // for null, turns Cancel and UnConfirm off. With boolConfirm false,
                            // Confirm keeps its previous state.
                            if (boolConfirm)
                            {
                                objButtonConfirm.IsEnabled = true;
                            }

                            // Same Cancel/UnConfirm rule as the branch above. Example: a saved
                            // "OPEN" row with POSTED "N" gets Cancel on and UnConfirm off when
                            // boolConfirm is set.
                            if (((objListviewLevel1.SelectedItem as DataRowView) != null) && (objListviewLevel1.SelectedItem as DataRowView).Row["POSTED"].ToString() == "N" && (objListviewLevel1.SelectedItem as DataRowView).Row["STATUS"].ToString() != "CANCELED")
                            {
                                objButtonCancel.IsEnabled = false;
                                objButtonUnConfirm.IsEnabled = false;

                                if ((objListviewLevel1.SelectedItem as DataRowView).Row["STATUS"].ToString() == "CONFIRMED" && boolConfirm)
                                {
                                    objButtonUnConfirm.IsEnabled = true;
                                }

                                if ((objListviewLevel1.SelectedItem as DataRowView).Row["STATUS"].ToString() == "OPEN" && boolConfirm)
                                {
                                    objButtonCancel.IsEnabled = true;
                                }
                            }
                            else
                            {
                                objButtonUnConfirm.IsEnabled = false;
                                objButtonCancel.IsEnabled = false;
                            }
                        }

                        // Reverse is touched only when boolConfirm is set and the button was
                        // passed; otherwise it keeps its previous state. By C# precedence the test
                        // reads: selection present and (((STATUS "OPEN" or "CONFIRMED") and POSTED
                        // "N") or RowState Added). So a newly added row qualifies whatever its
                        // status or posting.
                        if (boolConfirm && objButtonReverse != null)
                        {
                            if ((objListviewLevel1.SelectedItem as DataRowView) != null && (((objListviewLevel1.SelectedItem as DataRowView).Row["STATUS"].ToString() == "OPEN" || (objListviewLevel1.SelectedItem as DataRowView).Row["STATUS"].ToString() == "CONFIRMED") && (objListviewLevel1.SelectedItem as DataRowView).Row["POSTED"].ToString() == "N" || (objListviewLevel1.SelectedItem as DataRowView).Row.RowState == DataRowState.Added))
                            {
                                objButtonReverse.IsEnabled = true;
                            }
                            else
                            {
                                objButtonReverse.IsEnabled = false;
                            }
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                ShowException(exception);
                exception = null;
            }
        }

        /// <summary>
        /// Runs the status helpers for the level-1 selection. It then decides Generate and Confirm
        /// from TRANS_STATUS, the t2 and t3 rows that share the row's PIL_ID, and the BALANCE_QTY
        /// of the selected level-2 row. Last, it sets Send and Unconfirm from PICK_TO_LOAD and
        /// TRANS_STATUS. It has no sender filter, so it does the same work whichever grid raised
        /// it.
        /// </summary>
        public static void VerifyPickingGeneratedR1V15(object objSender, DataGrid objListviewLevel1, DataGrid objListviewLevel2, DataGrid objListviewLevel3, GsButton objButtonSend, GsButton objButtonReport, GsButton objButtonReportDo, GsButton objButtonConfirm, GsButton objButtonCancel, GsButton objButtonGenerate, GsButton objButtonUnconfirm)
        {
            // PendingQty adds up QTY_BALANCE over the matching t2 rows. Qty is reused as the parse
            // target both there and later for BALANCE_QTY.
            double PendingQty = 0;
            double Qty = 0;

            try
            {
                //common functions for picking, transfer and shifting 
                if (objListviewLevel1.SelectedItem != null)
                {
                    //handle with the processstatus
                    if (objListviewLevel1.SelectedItem != null && (objListviewLevel1.SelectedItem as DataRowView) != null)
                    {
                        // Runs only for a DataRowView selection, so the new-item placeholder skips
                        // it.
                        CLSProcessStatusControl();
                    }

                    //handle with the trans_request flags
                    if (objDataGridCurrent == objListviewLevel1)
                    {
                        // Only when the level-1 grid is the current grid: a TRANS_STATUS_FLAGS
                        // value of "TRUE" in any letter case, compared through ToUpper, calls
                        // CtrlsEnabled with 2 and then 10. Any other value calls it with 8.
                        if (objDataGridCurrent.SelectedItem is DataRowView && ((DataRowView)objDataGridCurrent.SelectedItem).Row["TRANS_STATUS_FLAGS"].ToString().ToUpper() == "TRUE")
                        {
                            CtrlsEnabled(2);
                            CtrlsEnabled(10);
                        }
                        else
                        {
                            CtrlsEnabled(8);
                        }
                    }
                }

                #region VerifyMaterialCollectionGenerateReleaseToLoadingAreaButton

                //verify the situation of the materialcollect generate button
                if (((objListviewLevel1.SelectedItem != null) && ((objListviewLevel1.SelectedItem as DataRowView) != null) &&
                     (((objListviewLevel1.SelectedItem as DataRowView).Row["TRANS_STATUS"].ToString() == stringTransConfig[4]) ||
                      (((objListviewLevel1.SelectedItem as DataRowView).Row.RowState == DataRowState.Added)) ||
                      objDatasetTosave.Tables["t3"].Select("PIL_ID ='" + (objListviewLevel1.SelectedItem as DataRowView).Row["PIL_ID"].ToString() + "'").Length == 0)))
                {
                    // Reached when the selected row's TRANS_STATUS equals stringTransConfig[4],
                    // the row is newly added, or t3 has no rows with its PIL_ID. Confirm goes off.
                    // Generate opens only if t2 does have rows for that PIL_ID and TRANS_STATUS is
                    // not stringTransConfig[4]. Example: a saved row with three t2 rows, no t3
                    // rows and a different status gets Confirm off and Generate on.
                    objButtonConfirm.IsEnabled = false;
                    if (objDatasetTosave.Tables["t2"].Select("PIL_ID ='" + (objListviewLevel1.SelectedItem as DataRowView).Row["PIL_ID"].ToString() + "'").Length != 0 && (objListviewLevel1.SelectedItem as DataRowView).Row["TRANS_STATUS"].ToString() != stringTransConfig[4])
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
                    //verify the situation of the materialcollect confirm button
                    if ((objListviewLevel1.SelectedItem != null) && (objListviewLevel1.SelectedItem as DataRowView != null) && (objListviewLevel2 != null) && (objListviewLevel2.SelectedItem != null) &&
                        ((objListviewLevel2.SelectedItem as DataRowView) != null) &&
                        objListviewLevel2.Items.Count >= 1 &&
                        (objListviewLevel3 != null &&
                         (objListviewLevel3.SelectedItem != null) &&
                         ((objListviewLevel3.SelectedItem as DataRowView) != null) &&
                         (objListviewLevel3.Items.Count >= 1)) && boolConfirm
                        )
                    {
                        // The sum below runs only when levels 1, 2 and 3 each hold a selected
                        // DataRowView with at least one item and boolConfirm is set; otherwise
                        // PendingQty stays 0.
                        DataRow[] objDT = null;

                        objDT = objDatasetTosave.Tables["t2"].Select("PIL_ID ='" + (objListviewLevel1.SelectedItem as DataRowView).Row["PIL_ID"].ToString() +
                                                                       "'");
                        if (objDT != null && objDT.Length > 0)
                            foreach (DataRow objLstPickB in objDT)
                            {
                                // A QTY_BALANCE that fails to parse sets Qty to 0, so it adds
                                // nothing. Example: "2", "" and "1" give a PendingQty of 3.
                                Double.TryParse(objLstPickB["QTY_BALANCE"].ToString(), out Qty);
                                PendingQty += Qty;

                            }

                    }
                    // By precedence this reads: PendingQty > 0, or a real (non-placeholder)
                    // level-2 DataRowView is selected. A positive PendingQty can only come from
                    // the block above, which already required a level-2 DataRowView, so the cast
                    // that follows has a row to read.
                    if (PendingQty > 0 || (objListviewLevel2 != null) &&
                        (objListviewLevel2.SelectedItem != null) &&
                        ((objListviewLevel2.SelectedItem) != CollectionView.NewItemPlaceholder) &&
                        ((objListviewLevel2.SelectedItem as DataRowView) != null)
                        )
                    {

                        Double.TryParse(((DataRowView)objListviewLevel2.SelectedItem).Row["BALANCE_QTY"].ToString(), out Qty);
                        // The level-2 BALANCE_QTY decides. Example: "3" parses to 3, so Confirm
                        // goes off and Generate on. A value of 0, or one that does not parse,
                        // gives Confirm on and Generate off.
                        if (Qty > 0)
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
                        // Also the outcome when nothing is selected in level 1 and no real level-2
                        // row is selected: Confirm on, Generate off.
                        objButtonConfirm.IsEnabled = true;
                        objButtonGenerate.IsEnabled = false;
                    }
                }

                #endregion

                #region VerifyMaterialCollectSendAndUnconfirmButton

                //verify the situation of the materialcollect send button
                if ((objListviewLevel1 != null) && (objListviewLevel1.SelectedItem != null) &&
                    (objListviewLevel1.SelectedItem != CollectionView.NewItemPlaceholder) &&
                    (objListviewLevel1.SelectedItem as DataRowView != null))
                {
                    // This region needs a real level-1 row; without one, Send and Unconfirm keep
                    // the states they had. Send needs boolSend and PICK_TO_LOAD "Y". Unconfirm,
                    // below, needs boolConfirm and TRANS_STATUS "FF".
                    if (boolSend && (objListviewLevel1.SelectedItem as DataRowView).Row["PICK_TO_LOAD"].ToString() == "Y")
                    {
                        objButtonSend.IsEnabled = true;
                    }
                    else
                    {
                        objButtonSend.IsEnabled = false;
                    }

                    if (boolConfirm && (objListviewLevel1.SelectedItem as DataRowView).Row["TRANS_STATUS"].ToString() == "FF")
                    {
                        objButtonUnconfirm.IsEnabled = true;
                    }
                    else
                    {
                        objButtonUnconfirm.IsEnabled = false;
                    }
                }

                #endregion


            }
            catch (Exception exception)
            {
                ShowException(exception);
                exception = null;
            }
        }

        /// <summary>
        /// Sets Confirm, Unconfirm, Send and GenerateSerialNo for the selected level-1 row,
        /// matching t2 and t3 rows by GRN_ID. It uses the same sender rule as the contract method.
        /// A row whose TRANS_STATUS equals stringTransConfig[4], a new row, or a row with no t3
        /// lines takes the first branch, where Confirm is off. Any other row compares quantity
        /// totals to decide Confirm. REFERENCE_5 drives Unconfirm, Send and GenerateSerialNo.
        /// </summary>
        public static void VerifyGRNGeneratedR1V15(object objSender, DataGrid objListviewLevel1, DataGrid objListviewLevel2, DataGrid objListviewLevel3, GsButton objButtonSend, GsButton objButtonReport, GsButton objButtonConfirm, GsButton objButtonUnconfirm, GsButton objButtonGenerateSerialNo)
        {
            // Totals for the selected GRN_ID: MASTER_QTY sums QTY_BALANCE over t2 and DETAIL_QTY
            // sums QTY over t3. Both stay 0 when nothing is selected or t2 is empty.
            decimal MASTER_QTY = 0;
            decimal DETAIL_QTY = 0;
            try
            {
                if (objSender == null || ((DataGrid)objSender).Name == "datagridLevel1")
                {
                    if (objDatasetTosave != null)
                    {
                        //common functions for receipt, pda receipts.
                        if (objDataGridCurrent.Name != "datagridLevel2")
                        {
                            // Skipped when objDataGridCurrent is named "datagridLevel2"; the
                            // button rules below run either way.
                            TransactionStatusControl();
                        }

                        //verify the situation of the grn generate button
                        if ((objListviewLevel1.SelectedItem as DataRowView) != null && (((objListviewLevel1.SelectedItem as DataRowView).Row["TRANS_STATUS"].ToString() == stringTransConfig[4]) || ((objListviewLevel1.SelectedItem as DataRowView).Row.RowState == DataRowState.Added) ||
                                                                                                           (objDatasetTosave.Tables["t3"].Select("GRN_ID ='" + (objListviewLevel1.SelectedItem as DataRowView).Row["GRN_ID"].ToString() + "'").Length == 0)))
                        {
                            // This branch always keeps Confirm off. Unconfirm follows REFERENCE_5
                            // "CONFIRMED" together with boolConfirm.
                            objButtonConfirm.IsEnabled = false;

                            // enable or disable button based on reference

                            if ((objListviewLevel1.SelectedItem as DataRowView).Row["REFERENCE_5"].ToString() == "CONFIRMED" && boolConfirm)
                            {
                                objButtonUnconfirm.IsEnabled = true;
                            }
                            else
                            {
                                objButtonUnconfirm.IsEnabled = false;
                            }

                            // Send stays off while REFERENCE_5 is "GENERATED", the row is new, or
                            // the row has no t3 lines. Otherwise Send opens when boolSend is set
                            // and keeps its previous state when it is not.
                            if ((objListviewLevel1.SelectedItem as DataRowView).Row["REFERENCE_5"].ToString() == "GENERATED" || (objListviewLevel1.SelectedItem as DataRowView).Row.RowState == DataRowState.Added || objDatasetTosave.Tables["t3"].Select("GRN_ID ='" + (objListviewLevel1.SelectedItem as DataRowView).Row["GRN_ID"].ToString() + "'").Length == 0)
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
                        }
                        else
                        {
                            // The totals are computed only when a row is selected and t2 has rows.
                            // The Select count before each Sum makes a GRN_ID with no lines give
                            // 0. Field<decimal> needs decimal cells: a null or differently typed
                            // cell throws InvalidCastException, which the typed catch below shows.
                            if ((objListviewLevel1.SelectedItem as DataRowView) != null && objDatasetTosave.Tables["t2"].Rows.Count > 0)
                            {
                                if (objDatasetTosave.Tables["t2"].Select("GRN_ID ='" + (objListviewLevel1.SelectedItem as DataRowView).Row["GRN_ID"].ToString() + "'").Length > 0)
                                {
                                    var sumQry = from selectrow in objDatasetTosave.Tables["t2"].AsEnumerable()
                                                 where selectrow.Field<string>("GRN_ID") == (objListviewLevel1.SelectedItem as DataRowView).Row["GRN_ID"].ToString()
                                                 select selectrow;

                                    MASTER_QTY = sumQry.Sum(AddQty => AddQty.Field<decimal>("QTY_BALANCE"));
                                }
                                else
                                {
                                    MASTER_QTY = 0;
                                }

                                if (objDatasetTosave.Tables["t3"].Select("GRN_ID ='" + (objListviewLevel1.SelectedItem as DataRowView).Row["GRN_ID"].ToString() + "'").Length > 0)
                                {
                                    var sumDetailQry = from selectrow in objDatasetTosave.Tables["t3"].AsEnumerable()
                                                     where selectrow.Field<string>("GRN_ID") == (objListviewLevel1.SelectedItem as DataRowView).Row["GRN_ID"].ToString()
                                                     select selectrow;

                                    DETAIL_QTY = sumDetailQry.Sum(AddQty => AddQty.Field<decimal>("QTY"));
                                }
                                else
                                {
                                    DETAIL_QTY = 0;
                                }
                            }

                            // Confirm stays off while the t2 balance exceeds what t3 records, or
                            // when t3 records nothing. Example: t2 balances of 5 and 5 give 10,
                            // and t3 quantities of 6 and 4 give 10, so Confirm opens under
                            // boolConfirm; a single t3 quantity of 7 would keep it off. With
                            // boolConfirm false, Confirm keeps its previous state.
                            if (MASTER_QTY > DETAIL_QTY || DETAIL_QTY == 0)
                            {
                                objButtonConfirm.IsEnabled = false;
                            }
                            else if (boolConfirm)
                            {
                                objButtonConfirm.IsEnabled = true;
                            }
                            // Send is always off for rows that reach this branch.
                            objButtonSend.IsEnabled = false;

                            if (objListviewLevel1 != null && objListviewLevel1.SelectedItem != null &&
                                (objListviewLevel1.SelectedItem as DataRowView) != null &&
                                (objListviewLevel1.SelectedItem as DataRowView).Row["REFERENCE_5"].ToString() == "CONFIRMED" && boolConfirm)
                            {
                                objButtonUnconfirm.IsEnabled = true;
                            }
                            else
                            {
                                objButtonUnconfirm.IsEnabled = false;
                            }
                        }

                        //verify the situation of the grn generate serialno button
                        if ((objListviewLevel1.SelectedItem as DataRowView) != null && (objListviewLevel1.SelectedItem as DataRowView).Row["REFERENCE_5"].ToString() != "CONFIRMED" && (objListviewLevel1.SelectedItem as DataRowView).Row["REFERENCE_5"].ToString() != "GENERATED" && objDatasetTosave.Tables["t2"].Rows.Count > 0)
                        {
                            // GenerateSerialNo opens for a selected row whose REFERENCE_5 is
                            // neither "CONFIRMED" nor "GENERATED", provided t2 holds any rows.
                            // That row count is taken over the whole table, not per GRN_ID.
                            objButtonGenerateSerialNo.IsEnabled = true;
                        }
                        else
                        {
                            objButtonGenerateSerialNo.IsEnabled = false;
                        }

                    }
                }
            }
            catch (InvalidCastException invalidCastException)
            {
                // Same handling as the other typed catches: each exception goes to ShowException,
                // and the general catch stays last.
                ShowException(invalidCastException);
                invalidCastException = null;
            }
            catch (IndexOutOfRangeException indexOutOfRangeException)
            {
                ShowException(indexOutOfRangeException);
                indexOutOfRangeException = null;
            }
            catch (NullReferenceException nullReferenceException)
            {
                ShowException(nullReferenceException);
                nullReferenceException = null;
            }
            catch (ArgumentNullException argumentNullException)
            {
                ShowException(argumentNullException);
                argumentNullException = null;
            }
            catch (OverflowException overflowException)
            {
                ShowException(overflowException);
                overflowException = null;
            }
            catch (Exception exception)
            {
                ShowException(exception);
                exception = null;
            }
        }

        /// <summary>
        /// Matches VerifyPickingGeneratedR1V15 step for step except in one case. When the level-2
        /// BALANCE_QTY is above 0, this method turns Confirm on together with Generate instead of
        /// turning it off. As a result, every path through the else branch of the generate region
        /// leaves Confirm enabled. Only Generate still depends on the balance.
        /// </summary>
        public static void VerifyPickingGeneratedR1V16(object objSender, DataGrid objListviewLevel1, DataGrid objListviewLevel2, DataGrid objListviewLevel3, GsButton objButtonSend, GsButton objButtonReport, GsButton objButtonReportDo, GsButton objButtonConfirm, GsButton objButtonCancel, GsButton objButtonGenerate, GsButton objButtonUnconfirm)
        {
            double PendingQty = 0;
            double Qty = 0;

            try
            {
                //common functions for picking, transfer and shifting 
                if (objListviewLevel1.SelectedItem != null)
                {
                    //handle with the processstatus
                    if (objListviewLevel1.SelectedItem != null && (objListviewLevel1.SelectedItem as DataRowView) != null)
                    {
                        // Runs only for a DataRowView selection, as in the R1V15 method.
                        CLSProcessStatusControl();
                    }

                    //handle with the trans_request flags
                    if (objDataGridCurrent == objListviewLevel1)
                    {
                        if (objDataGridCurrent.SelectedItem is DataRowView && ((DataRowView)objDataGridCurrent.SelectedItem).Row["TRANS_STATUS_FLAGS"].ToString().ToUpper() == "TRUE")
                        {
                            CtrlsEnabled(2);
                            CtrlsEnabled(10);
                        }
                        else
                        {
                            CtrlsEnabled(8);
                        }
                    }
                }

                #region VerifyMaterialCollectionGenerateReleaseToLoadingAreaButton

                //verify the situation of the materialcollect generate button
                if (((objListviewLevel1.SelectedItem != null) && ((objListviewLevel1.SelectedItem as DataRowView) != null) &&
                     (((objListviewLevel1.SelectedItem as DataRowView).Row["TRANS_STATUS"].ToString() == stringTransConfig[4]) ||
                      (((objListviewLevel1.SelectedItem as DataRowView).Row.RowState == DataRowState.Added)) ||
                      objDatasetTosave.Tables["t3"].Select("PIL_ID ='" + (objListviewLevel1.SelectedItem as DataRowView).Row["PIL_ID"].ToString() + "'").Length == 0)))
                {
                    // Same entry test as in R1V15: a TRANS_STATUS of stringTransConfig[4], a new
                    // row, or no t3 rows for the PIL_ID turns Confirm off. Generate then depends
                    // on t2 having rows for that PIL_ID.
                    objButtonConfirm.IsEnabled = false;
                    if (objDatasetTosave.Tables["t2"].Select("PIL_ID ='" + (objListviewLevel1.SelectedItem as DataRowView).Row["PIL_ID"].ToString() + "'").Length != 0 && (objListviewLevel1.SelectedItem as DataRowView).Row["TRANS_STATUS"].ToString() != stringTransConfig[4])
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
                    //verify the situation of the materialcollect confirm button
                    if ((objListviewLevel1.SelectedItem != null) && (objListviewLevel1.SelectedItem as DataRowView != null) && (objListviewLevel2 != null) && (objListviewLevel2.SelectedItem != null) &&
                        ((objListviewLevel2.SelectedItem as DataRowView) != null) &&
                        objListviewLevel2.Items.Count >= 1 &&
                        (objListviewLevel3 != null &&
                         (objListviewLevel3.SelectedItem != null) &&
                         ((objListviewLevel3.SelectedItem as DataRowView) != null) &&
                         (objListviewLevel3.Items.Count >= 1)) && boolConfirm
                        )
                    {
                        DataRow[] objDT = null;

                        objDT = objDatasetTosave.Tables["t2"].Select("PIL_ID ='" + (objListviewLevel1.SelectedItem as DataRowView).Row["PIL_ID"].ToString() +
                                                                       "'");
                        if (objDT != null && objDT.Length > 0)
                            foreach (DataRow objLstPickB in objDT)
                            {
                                // A QTY_BALANCE that does not parse contributes 0 to PendingQty.
                                Double.TryParse(objLstPickB["QTY_BALANCE"].ToString(), out Qty);
                                PendingQty += Qty;

                            }

                    }
                    if (PendingQty > 0 || (objListviewLevel2 != null) &&
                        (objListviewLevel2.SelectedItem != null) &&
                        ((objListviewLevel2.SelectedItem) != CollectionView.NewItemPlaceholder) &&
                        ((objListviewLevel2.SelectedItem as DataRowView) != null)
                        )
                    {

                        // Reached with a positive PendingQty or a real level-2 row. The cast is
                        // safe on the PendingQty path because the sum only ran after a level-2
                        // DataRowView was found.
                        Double.TryParse(((DataRowView)objListviewLevel2.SelectedItem).Row["BALANCE_QTY"].ToString(), out Qty);
                        if (Qty > 0)
                        {
                            // Here a positive balance enables both buttons. Example: a BALANCE_QTY
                            // of "3" gives a Qty of 3, so Confirm and Generate are both on.
                            objButtonConfirm.IsEnabled = true;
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
                        objButtonConfirm.IsEnabled = true;
                        objButtonGenerate.IsEnabled = false;
                    }
                }

                #endregion

                #region VerifyMaterialCollectSendAndUnconfirmButton

                //verify the situation of the materialcollect send button
                if ((objListviewLevel1 != null) && (objListviewLevel1.SelectedItem != null) &&
                    (objListviewLevel1.SelectedItem != CollectionView.NewItemPlaceholder) &&
                    (objListviewLevel1.SelectedItem as DataRowView != null))
                {
                    // Send needs boolSend and PICK_TO_LOAD "Y". Without a real level-1 row this
                    // region is skipped, and Send and Unconfirm keep their previous states.
                    if (boolSend && (objListviewLevel1.SelectedItem as DataRowView).Row["PICK_TO_LOAD"].ToString() == "Y")
                    {
                        objButtonSend.IsEnabled = true;
                    }
                    else
                    {
                        objButtonSend.IsEnabled = false;
                    }

                    // Unconfirm opens only for TRANS_STATUS "FF" under boolConfirm.
                    if (boolConfirm && (objListviewLevel1.SelectedItem as DataRowView).Row["TRANS_STATUS"].ToString() == "FF")
                    {
                        objButtonUnconfirm.IsEnabled = true;
                    }
                    else
                    {
                        objButtonUnconfirm.IsEnabled = false;
                    }
                }

                #endregion
            }
            catch (Exception exception)
            {
                // A failure here leaves any button not yet assigned in its previous state.
                ShowException(exception);
                exception = null;
            }
        }
    }
}
