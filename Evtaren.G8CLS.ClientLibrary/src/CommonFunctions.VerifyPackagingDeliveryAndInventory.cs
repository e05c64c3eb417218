/*
 * Decides whether workflow buttons such as Confirm, Send, Mail, Generate and the pallet buttons
 * are enabled on a screen. It reads the selected rows of master and detail DataGrids and the
 * shared dataset objDatasetTosave. Each public static method reads the selected DataRowView of a
 * level-one grid, checking its RowState and status columns, looks up matching rows in detail
 * tables named "t" plus a digit, and then sets IsEnabled on the buttons passed in. Most methods
 * act only when the sender is null or is the grid named datagridLevel1, and they combine their row
 * checks with the class-level flags boolConfirm, boolSend and boolEMail. Later blocks in a method
 * can overwrite earlier ones, so the order of the blocks decides the final button state.
 * Exceptions inside the try blocks go to ShowException instead of reaching the caller, and buttons
 * set before the throw keep that state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using System.Windows;
using System.Windows.Data;
using System.Data;

using Evtaren.UserControls;
namespace Evtaren.G8CLS.ClientLibrary
{
    public partial class CommonFunctions
    {
        #region Methods

        /// <summary>
        /// used to enable and disable the gsbutton
        /// </summary>
        /// <param name="objSender"></param>
        /// <param name="objListviewLevel1"></param>
        /// <param name="objListviewLevel2"></param>
        /// <param name="objListviewLevel3"></param>
        /// <param name="objButtonSend"></param>
        /// <param name="objButtonReport"></param>
        /// <param name="objButtonConfirm"></param>
        /// <param name="objButtonCancel"></param>
        public static void VerifyConfirmPackaging(Object objSender, DataGrid objListviewLevel1, DataGrid objListviewLevel2, DataGrid objListviewLevel3, GsButton objButtonSend, GsButton objButtonReport, GsButton objButtonConfirm, GsButton objButtonCancel)
        {
            try
            {
                // ProcessStatusControl is called with these two arguments before any button check,
                // so it runs even when the sender gate below rejects the event.
                ProcessStatusControl("PROCESS_STATUS", "OPEN");
                // Only a null sender (a direct call) or the grid named datagridLevel1 gets past
                // this gate. Because || short-circuits, a null sender is never cast. A sender that
                // is not a DataGrid fails the cast and ends in the InvalidCastException catch.
                if (objSender == null || ((DataGrid)objSender).Name == "datagridLevel1")
                {
                    // With no dataset to save, no button is touched.
                    if (objDatasetTosave != null)
                    {
                        // Confirm is turned off when the selected level-one row already has
                        // PROCESS_STATUS CONFIRMED, when it is a new unsaved row (RowState Added),
                        // or when table t3 has no row with the same WO_ID. For example, a header
                        // with WO_ID W1 while t3 holds only rows for W2 gives a Select length of
                        // 0, so Confirm is disabled.
                        if (objListviewLevel1.SelectedItem is System.Data.DataRowView && (((System.Data.DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() == "CONFIRMED" || ((System.Data.DataRowView)objListviewLevel1.SelectedItem).Row.RowState == System.Data.DataRowState.Added || objDatasetTosave.Tables["t3"].Select("WO_ID ='" + ((System.Data.DataRowView)objListviewLevel1.SelectedItem).Row["WO_ID"].ToString() + "'").Length == 0))
                        {
                            // If neither this branch nor the else-if below matches (no level-three
                            // DataRowView, an empty level-three grid, or boolConfirm false),
                            // Confirm keeps whatever state it had before the call.
                            objButtonConfirm.IsEnabled = false;
                        }
                        else if (objListviewLevel3.SelectedItem is System.Data.DataRowView && (objListviewLevel3.Items.Count >= 1) && boolConfirm == true)
                        {
                            // Select runs on the whole table behind the level-three grid, not only
                            // on the selected row. Any row in that table with QTY above zero is
                            // enough to enable Confirm.
                            if (((System.Data.DataRowView)objListviewLevel3.SelectedItem).Row.Table.Select("QTY > '0'").Length > 0)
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
            catch (System.InvalidCastException __InvalidCastException)
            {
                // Every typed catch below does the same as the final System.Exception catch. The
                // specific ones only have to stay ahead of it, because C# rejects a general catch
                // placed before a more specific one.
                ShowException(__InvalidCastException);
            }
            catch (System.IndexOutOfRangeException __IndexOutOfRangeException)
            {
                ShowException(__IndexOutOfRangeException);
            }
            catch (System.NullReferenceException __NullReferenceException)
            {
                ShowException(__NullReferenceException);
            }
            catch (System.ArgumentNullException __ArgumentNullException)
            {
                ShowException(__ArgumentNullException);
            }
            catch (System.FormatException __FormatException)
            {
                ShowException(__FormatException);
            }
            catch (System.OverflowException __OverflowException)
            {
                ShowException(__OverflowException);
            }
            catch (System.Exception __Exception)
            {
                ShowException(__Exception);
            }
        }

        /// <summary>
        /// Used to Verify the Allocation Generated.
        /// </summary>
        /// <param name="objSender"></param>
        /// <param name="objListview"></param>
        /// <param name="objListview2"></param>
        /// <param name="objListviewLevel3"></param>
        /// <param name="objButtonSend"></param>
        /// <param name="objButtonReport"></param>
        /// <param name="objButtonConfirm"></param>
        /// <param name="objButtonCancel"></param>
        public static void VerifyAllocationGenerated(Object objSender, DataGrid objListview, DataGrid objListview2, DataGrid objListviewLevel3, GsButton objButtonSend, GsButton objButtonReport, GsButton objButtonConfirm, GsButton objButtonCancel)
        {
            try
            {
                // Same sender gate as VerifyConfirmPackaging: a null sender or datagridLevel1
                // only.
                if (objSender == null || ((DataGrid)objSender).Name == "datagridLevel1")
                {
                    if (objDatasetTosave != null)
                    {
                        // Send is disabled when the header's TRANS_STATUS is exactly "FF",
                        // compared case-sensitively. Otherwise Send is enabled if boolSend is
                        // true, and this includes the case where no row is selected, since the
                        // first test is then false. When boolSend is false, Send is left
                        // unchanged.
                        if (objListview.SelectedItem is System.Data.DataRowView && ((System.Data.DataRowView)objListview.SelectedItem).Row["TRANS_STATUS"].ToString() == "FF")
                        {
                            objButtonSend.IsEnabled = false;
                        }
                        else if (boolSend == true)
                        {
                            objButtonSend.IsEnabled = true;
                        }
                    }
                }
            }
            catch (System.InvalidCastException __InvalidCastException)
            {
                ShowException(__InvalidCastException);
            }
            catch (System.IndexOutOfRangeException __IndexOutOfRangeException)
            {
                ShowException(__IndexOutOfRangeException);
            }
            catch (System.NullReferenceException __NullReferenceException)
            {
                ShowException(__NullReferenceException);
            }
            catch (System.ArgumentNullException __ArgumentNullException)
            {
                ShowException(__ArgumentNullException);
            }
            catch (System.FormatException __FormatException)
            {
                ShowException(__FormatException);
            }
            catch (System.OverflowException __OverflowException)
            {
                ShowException(__OverflowException);
            }
            catch (System.Exception __Exception)
            {
                ShowException(__Exception);
            }
        }

        /// <summary>
        /// Eventhough for generate or select some codes we can use this method to 
        /// enable the Button Confirm.
        /// </summary>
        /// <param name="objListviewLevel1"></param>
        /// <param name="objListviewLevel2"></param>
        /// <param name="objListviewLevel3"></param>
        /// <param name="objButtonConfirm"></param>
        /// <param name="objButtonSend"></param>
        /// <param name="objButtonReport"></param>
        public static void VerifyLoadingTransaction(DataGrid objListviewLevel1, DataGrid objListviewLevel2, DataGrid objListviewLevel3, GsButton objButtonConfirm, GsButton objButtonSend, GsButton objButtonReport)
        {
            try
            {
                // This method has no sender gate. It works from the shared objDataGridCurrent,
                // which says which grid is current, and does nothing when objDatasetTosave is
                // null.
                if (objDatasetTosave != null)
                {
                    if (objListviewLevel1.SelectedItem is System.Data.DataRowView)
                    {
                        // CLSProcessStatusControl is called only when a real level-one row is
                        // selected, and before the CtrlsEnabled codes are chosen.
                        CLSProcessStatusControl();
                    }
                    // The level-one grid is matched by reference. The detail grids are matched by
                    // their Name values datagridLevel2 and datagridLevel3.
                    if (objDataGridCurrent == objListviewLevel1)
                    {
                        // TRANS_STATUS_FLAGS is compared after ToUpper, so "True", "true" and
                        // "TRUE" all match. A DBNull value turns into an empty string and falls to
                        // the else branch.
                        if (objDataGridCurrent.SelectedItem is System.Data.DataRowView && ((System.Data.DataRowView)objDataGridCurrent.SelectedItem).Row["TRANS_STATUS_FLAGS"].ToString().ToUpper() == "TRUE")
                        {
                            // For a flagged level-one row, CtrlsEnabled is called with 2 and then
                            // with 10, in that order. An unflagged row gets 3.
                            CtrlsEnabled(2);
                            CtrlsEnabled(10);
                        }
                        else
                        {
                            CtrlsEnabled(3);
                        }
                    }
                    else if (objDataGridCurrent.Name == "datagridLevel2" || objDataGridCurrent.Name == "datagridLevel3")
                    {
                        if (objDataGridCurrent.SelectedItem is System.Data.DataRowView && ((System.Data.DataRowView)objDataGridCurrent.SelectedItem).Row["TRANS_STATUS_FLAGS"].ToString().ToUpper() == "TRUE")
                        {
                            // A flagged detail row gets code 4.
                            CtrlsEnabled(4);

                        }
                        else if (objDataGridCurrent.SelectedItem == CollectionView.NewItemPlaceholder && objListviewLevel1.SelectedItem is System.Data.DataRowView && ((System.Data.DataRowView)objListviewLevel1.SelectedItem).Row["TRANS_STATUS_FLAGS"].ToString().ToUpper() == "TRUE")
                        {
                            // When the detail grid sits on the new-item placeholder row, the flag
                            // is read from the selected level-one row instead. A new detail line
                            // under a flagged header therefore still gets code 4.
                            CtrlsEnabled(4);
                        }
                        else
                        {
                            CtrlsEnabled(3);
                        }
                    }
                    else
                    {
                        // Any other current grid is handled exactly like the level-two and
                        // level-three grids.
                        if (objDataGridCurrent.SelectedItem is System.Data.DataRowView && ((System.Data.DataRowView)objDataGridCurrent.SelectedItem).Row["TRANS_STATUS_FLAGS"].ToString().ToUpper() == "TRUE")
                        {
                            CtrlsEnabled(4);
                        }
                        else if (objDataGridCurrent.SelectedItem == CollectionView.NewItemPlaceholder && objListviewLevel1.SelectedItem is System.Data.DataRowView && ((System.Data.DataRowView)objListviewLevel1.SelectedItem).Row["TRANS_STATUS_FLAGS"].ToString().ToUpper() == "TRUE")
                        {
                            CtrlsEnabled(4);
                        }
                        else
                        {
                            CtrlsEnabled(3);
                        }
                    }
                    // Confirm is decided after the CtrlsEnabled calls and separately from them,
                    // from the selected level-one row only.
                    if (objListviewLevel1.SelectedItem is System.Data.DataRowView)
                    {
                        // Here TRANS_STATUS is upper-cased before it is compared with "FF", so
                        // "ff" also disables Confirm.
                        if (((System.Data.DataRowView)objListviewLevel1.SelectedItem).Row["TRANS_STATUS"].ToString().ToUpper() == "FF")
                        {
                            objButtonConfirm.IsEnabled = false;
                        }
                        else if (objListviewLevel1.SelectedItem is System.Data.DataRowView && ((System.Data.DataRowView)objListviewLevel1.SelectedItem).Row.RowState == System.Data.DataRowState.Added)
                        {
                            // A header row that is still new (RowState Added) cannot be confirmed.
                            objButtonConfirm.IsEnabled = false;
                        }
                        else
                        {
                            objButtonConfirm.IsEnabled = true;
                            // The final Confirm state comes from this lookup: Confirm stays on
                            // only when table t2 has at least one row with the header's LOAD_ID.
                            // For example, LOAD_ID L5 with two t2 rows for L5 gives a length of 2
                            // and Confirm on; with no such row the length is 0 and Confirm is off.
                            if (objDatasetTosave.Tables["t2"].Select("LOAD_ID ='" + ((System.Data.DataRowView)objListviewLevel1.SelectedItem).Row["LOAD_ID"].ToString() + "'").Length > 0)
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
            catch (System.Exception __Exception)
            {
                ShowException(__Exception);
            }
        }

        /// <summary>
        /// Verifty the Confirm Delivery.
        /// </summary>
        /// <param name="objSender"></param>
        /// <param name="objListviewLevel1"></param>
        /// <param name="objListviewLevel2"></param>
        /// <param name="objButtonConfirm"></param>
        /// <param name="objButtonReport"></param>
        /// <param name="objButtonMail"></param>
        public static void VerifyConfirmDelivery(Object objSender, DataGrid objListviewLevel1, DataGrid objListviewLevel2, GsButton objButtonConfirm, GsButton objButtonReport, GsButton objButtonMail)
        {
            try
            {
                // Same sender gate as the other methods: a null sender or datagridLevel1 only.
                if (objSender == null || ((DataGrid)objSender).Name == "datagridLevel1")
                {
                    if (objDatasetTosave != null)
                    {
                        // TransactionStatusControl runs before the button checks, each time the
                        // gate passes and the dataset exists.
                        TransactionStatusControl();
                        // stringTransConfig[4] is the status value stored at index 4 of the shared
                        // stringTransConfig array. A header in that status, or a new header row,
                        // disables Confirm.
                        if (objListviewLevel1.SelectedItem is System.Data.DataRowView && (((System.Data.DataRowView)objListviewLevel1.SelectedItem).Row["TRANS_STATUS"].ToString() == stringTransConfig[4] || ((System.Data.DataRowView)objListviewLevel1.SelectedItem).Row.RowState == System.Data.DataRowState.Added))
                        {
                            objButtonConfirm.IsEnabled = false;
                        }
                        else if (boolConfirm == true)
                        {
                            // Otherwise Confirm simply follows boolConfirm, and that also applies
                            // when no header row is selected.
                            objButtonConfirm.IsEnabled = true;
                        }
                        else
                        {
                            objButtonConfirm.IsEnabled = false;
                        }
                        if (objListviewLevel1.SelectedItem is System.Data.DataRowView && (objDatasetTosave.Tables["t2"].Select("DO_ID ='" + ((System.Data.DataRowView)objListviewLevel1.SelectedItem).Row["DO_ID"].ToString() +
                            "'").Length == 0 || objDatasetTosave.Tables["t2"].Select("DML_INDICATOR ='I' OR DML_INDICATOR ='DEFAULT'").Length > 0))
                        {
                            objButtonConfirm.IsEnabled = false;
                            objButtonMail.IsEnabled = false;
                        }
                        else if (boolEMail == true)
                        {
                            // Mail is only switched on here. When boolEMail is false and the block
                            // above did not run, Mail keeps its earlier state. With no header
                            // selected, the condition above is false, so Mail is enabled whenever
                            // boolEMail is true.
                            objButtonMail.IsEnabled = true;
                        }
                    }
                }
            }
            catch (System.Exception __Exception)
            {
                ShowException(__Exception);
            }
        }

        /// <summary>
        /// used to enable the send button
        /// </summary>
        /// <param name="objSender"></param>
        /// <param name="objDataGrid"></param>
        /// <param name="objDatagridChild"></param>
        /// <param name="objButtonSend"></param>
        public static void VerifyReplenishSend(Object objSender, DataGrid objDataGrid, DataGrid objDatagridChild, GsButton[] objButtonSend)
        {
            try
            {
                // Same sender gate; every button in the array always receives the same state.
                if (objSender == null || ((DataGrid)objSender).Name == "datagridLevel1")
                {
                    // A new unsaved header row disables every button in the array, whatever
                    // boolSend says.
                    if (objDataGrid.SelectedItem is System.Data.DataRowView && ((System.Data.DataRowView)objDataGrid.SelectedItem).Row.RowState == System.Data.DataRowState.Added)
                    {
                        foreach (GsButton lv in objButtonSend)
                        {
                            lv.IsEnabled = false;
                        }
                    }
                    else
                    {
                        // Both the header grid and the child grid need a DataRowView selection. If
                        // either is missing, or boolSend is false, the buttons keep their earlier
                        // state.
                        if (boolSend == true && objDataGrid.SelectedItem is System.Data.DataRowView && objDatagridChild.SelectedItem is System.Data.DataRowView)
                        {
                            // Only the child row's RowState decides here. Any state other than
                            // Added, such as Unchanged or Modified, enables every button in the
                            // array.
                            if ((System.Data.DataRowView)objDatagridChild.SelectedItem != null && ((System.Data.DataRowView)objDatagridChild.SelectedItem).Row.RowState != System.Data.DataRowState.Added)
                            {
                                foreach (GsButton lv in objButtonSend)
                                {
                                    lv.IsEnabled = true;
                                }
                            }
                            else
                            {
                                foreach (GsButton lv in objButtonSend)
                                {
                                    lv.IsEnabled = false;
                                }
                            }
                        }
                    }
                }
            }
            catch (System.Exception __Exception)
            {
                ShowException(__Exception);
            }
        }

        //For Confirm Inventory
        public static void VerifyConfirmInventary(DataGrid objListviewChild, Object objSender, DataGrid objListview, GsButton objButtonConfirm, string stringColumnName)
        {
            // The table name is "t" followed by the last character of the child grid's Name, so a
            // grid named datagridLevel2 gives "t2". This runs before the try, so an exception
            // here, such as from an empty Name that gives Remove a negative count, reaches the
            // caller instead of ShowException.
            string stringTableName = "t" + objListviewChild.Name.Remove(0, objListviewChild.Name.Length - 1);

            try
            {
                // Same sender gate; the page-prefix block further down runs whether or not this
                // gate passes.
                if (objSender == null || ((DataGrid)objSender).Name == "datagridLevel1")
                {
                    // Because && binds tighter than ||, the last three terms form one group.
                    // Confirm is disabled for a header in status stringTransConfig[4], for a new
                    // header, or when the child table has rows but none whose stringColumnName
                    // value equals the header's. An empty child table does not disable Confirm by
                    // itself. For example, a header value of 7 with child rows holding 8 and 9
                    // gives a Select length of 0, so Confirm is off.
                    if (objListview.SelectedItem is System.Data.DataRowView && (((System.Data.DataRowView)objListview.SelectedItem).Row["TRANS_STATUS"].ToString() == stringTransConfig[4] || ((System.Data.DataRowView)objListview.SelectedItem).Row.RowState == DataRowState.Added ||
                        objDatasetTosave.Tables[stringTableName].ToString() != null && objDatasetTosave.Tables[stringTableName].Rows.Count > 0 && objDatasetTosave.Tables[stringTableName].Select(stringColumnName + "='" + ((System.Data.DataRowView)objListview.SelectedItem).Row[stringColumnName].ToString() + "'").Length == 0))
                    {
                        objButtonConfirm.IsEnabled = false;
                    }
                    else if (boolConfirm == true && objListview.SelectedItem is System.Data.DataRowView && objListviewChild.SelectedItem is System.Data.DataRowView)
                    {
                        // Confirm is enabled only when the selected child row is not new and no
                        // row of the child table has DML_INDICATOR I. If boolConfirm is false or a
                        // selection is missing, the button is left unchanged.
                        if ((System.Data.DataRowView)objListviewChild.SelectedItem != null && ((System.Data.DataRowView)objListviewChild.SelectedItem).Row.RowState != DataRowState.Added && objDatasetTosave.Tables[stringTableName].Select("DML_INDICATOR='I'").Length == 0)
                        {
                            objButtonConfirm.IsEnabled = true;
                        }
                        else
                        {
                            objButtonConfirm.IsEnabled = false;
                        }
                    }
                }

                // For pages whose Tag starts with one of these four prefixes, this block decides
                // Confirm last and overrides the result above. It runs whatever the sender was. A
                // null Tag throws here and ends in the catch.
                if (objPageCurrent.Tag.ToString().StartsWith("FWM0303") || objPageCurrent.Tag.ToString().StartsWith("FWM0301") || objPageCurrent.Tag.ToString().StartsWith("FWM0333") || objPageCurrent.Tag.ToString().StartsWith("FWM0334"))
                {
                    // This block needs a selected header not in status stringTransConfig[4] and a
                    // dataset containing a non-empty table t3; otherwise Confirm is disabled.
                    if (objListview.SelectedItem is System.Data.DataRowView &&
                    ((System.Data.DataRowView)objListview.SelectedItem).Row["TRANS_STATUS"].ToString() != stringTransConfig[4] &&
                        objDatasetTosave != null && objDatasetTosave.Tables.Contains("t3") && objDatasetTosave.Tables["t3"].Rows.Count > 0)
                    {
                        // The loop walks t2 in row order. Each row with child rows through the
                        // GrandChild relation sets Confirm on, and the first row with none sets it
                        // off and stops the loop. So Confirm ends on only if every t2 row has at
                        // least one such child. If t2 is empty, the loop does nothing and the
                        // earlier state stays.
                        foreach (DataRow lv in objDatasetTosave.Tables["t2"].Rows)
                        {
                            if (lv.GetChildRows("GrandChild").Length == 0)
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
                // TransactionStatusControl runs last, after the buttons are set, and it runs even
                // when the sender gate failed.
                TransactionStatusControl();
            }
            catch (System.Exception __Exception)
            {
                ShowException(__Exception);
            }
        }

        //For Transfer Location By Pallet
        public static void VerifyLocationTransferByPallet(DataGrid objListviewChild, Object objSender, DataGrid objListview, GsButton objButtonConfirm, GsButton objButtonMovePallet, GsButton objButtonCallPallet, string stringColumnName)
        {
            // The table name is built the same way: "t" plus the last character of the child
            // grid's Name. It is also computed before the try block.
            string stringTableName = "t" + objListviewChild.Name.Remove(0, objListviewChild.Name.Length - 1);

            try
            {
                if (objSender == null || ((DataGrid)objSender).Name == "datagridLevel1")
                {
                    // This is the same grouped disable condition as in VerifyConfirmInventary, but
                    // here it switches off all three buttons.
                    if (objListview.SelectedItem is System.Data.DataRowView && (((System.Data.DataRowView)objListview.SelectedItem).Row["TRANS_STATUS"].ToString() == stringTransConfig[4] || ((System.Data.DataRowView)objListview.SelectedItem).Row.RowState == DataRowState.Added ||
                        objDatasetTosave.Tables[stringTableName].ToString() != null && objDatasetTosave.Tables[stringTableName].Rows.Count > 0 && objDatasetTosave.Tables[stringTableName].Select(stringColumnName + "='" + ((System.Data.DataRowView)objListview.SelectedItem).Row[stringColumnName].ToString() + "'").Length == 0))
                    {
                        objButtonConfirm.IsEnabled = false;
                        objButtonMovePallet.IsEnabled = false;
                        objButtonCallPallet.IsEnabled = false;
                    }
                    else if (objListview.SelectedItem is System.Data.DataRowView && ((System.Data.DataRowView)objListview.SelectedItem).Row["REFERENCE_5"].ToString().Length > 0)
                    {
                        // A header with any text in REFERENCE_5 also disables all three buttons.
                        objButtonConfirm.IsEnabled = false;
                        objButtonMovePallet.IsEnabled = false;
                        objButtonCallPallet.IsEnabled = false;
                    }
                    else if (objListview.SelectedItem is System.Data.DataRowView && objListviewChild.SelectedItem is System.Data.DataRowView)
                    {
                        //Confirm And Move
                        if (boolConfirm == true && (System.Data.DataRowView)objListviewChild.SelectedItem != null && ((System.Data.DataRowView)objListviewChild.SelectedItem).Row.RowState != DataRowState.Added && objDatasetTosave.Tables[stringTableName].Select("DML_INDICATOR='I'").Length == 0)
                        {
                            // The BELCAT_ID and BELCAT_ID_1 pair selects at most one of the three
                            // buttons. Equal values (AUTOMATED and AUTOMATED, or MANUAL and
                            // MANUAL) allow Confirm, MANUAL then AUTOMATED allows Move Pallet, and
                            // AUTOMATED then MANUAL allows Call Pallet. Any other pair leaves all
                            // three off. The comparisons are case-sensitive.
                            if (((System.Data.DataRowView)objListview.SelectedItem).Row["BELCAT_ID"].ToString() == "AUTOMATED" && ((System.Data.DataRowView)objListview.SelectedItem).Row["BELCAT_ID_1"].ToString() == "AUTOMATED")
                            {
                                objButtonConfirm.IsEnabled = true;
                            }
                            else if (((System.Data.DataRowView)objListview.SelectedItem).Row["BELCAT_ID"].ToString() == "MANUAL" && ((System.Data.DataRowView)objListview.SelectedItem).Row["BELCAT_ID_1"].ToString() == "MANUAL")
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
                        //Move Pallet
                        if (boolSend == true && (System.Data.DataRowView)objListviewChild.SelectedItem != null && ((System.Data.DataRowView)objListviewChild.SelectedItem).Row.RowState != DataRowState.Added && objDatasetTosave.Tables[stringTableName].Select("DML_INDICATOR='I'").Length == 0)
                        {
                            // Move Pallet also needs boolSend, on top of the same child-row and
                            // DML_INDICATOR checks used for Confirm.
                            if (((System.Data.DataRowView)objListview.SelectedItem).Row["BELCAT_ID"].ToString() == "MANUAL" && ((System.Data.DataRowView)objListview.SelectedItem).Row["BELCAT_ID_1"].ToString() == "AUTOMATED")
                            {
                                objButtonMovePallet.IsEnabled = true;
                            }
                            else
                            {
                                objButtonMovePallet.IsEnabled = false;
                            }
                        }
                        else
                        {
                            objButtonMovePallet.IsEnabled = false;
                        }
                        //Call Pallet
                        if ((System.Data.DataRowView)objListviewChild.SelectedItem != null && ((System.Data.DataRowView)objListviewChild.SelectedItem).Row.RowState != DataRowState.Added && objDatasetTosave.Tables[stringTableName].Select("DML_INDICATOR='I'").Length == 0)
                        {
                            if (((System.Data.DataRowView)objListview.SelectedItem).Row["BELCAT_ID"].ToString() == "AUTOMATED" && ((System.Data.DataRowView)objListview.SelectedItem).Row["BELCAT_ID_1"].ToString() == "MANUAL")
                            {
                                objButtonCallPallet.IsEnabled = true;
                            }
                            else
                            {
                                objButtonCallPallet.IsEnabled = false;
                            }
                        }
                        else
                        {
                            objButtonCallPallet.IsEnabled = false;
                        }
                    }
                }

                // This is the same page-prefix override of Confirm as in VerifyConfirmInventary;
                // Move Pallet and Call Pallet are not touched here.
                if (objPageCurrent.Tag.ToString().StartsWith("FWM0303") || objPageCurrent.Tag.ToString().StartsWith("FWM0301") || objPageCurrent.Tag.ToString().StartsWith("FWM0333") || objPageCurrent.Tag.ToString().StartsWith("FWM0334"))
                {
                    if (objListview.SelectedItem is System.Data.DataRowView &&
                    ((System.Data.DataRowView)objListview.SelectedItem).Row["TRANS_STATUS"].ToString() != stringTransConfig[4] &&
                        objDatasetTosave != null && objDatasetTosave.Tables.Contains("t3") && objDatasetTosave.Tables["t3"].Rows.Count > 0)
                    {
                        foreach (DataRow lv in objDatasetTosave.Tables["t2"].Rows)
                        {
                            if (lv.GetChildRows("GrandChild").Length == 0)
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
                // SetProductedField gets true when the header has a REFERENCE_5 value or a
                // TRANS_STATUS other than "UF". It gets false otherwise, including when no header
                // row is selected. This call also runs outside the sender gate.
                if (objListview.SelectedItem is System.Data.DataRowView && ((System.Data.DataRowView)objListview.SelectedItem).Row["REFERENCE_5"].ToString().Length > 0)
                {
                    SetProductedField(true);
                }
                else if (objListview.SelectedItem is System.Data.DataRowView && ((System.Data.DataRowView)objListview.SelectedItem).Row["TRANS_STATUS"].ToString() != "UF")
                {
                    SetProductedField(true);
                }
                else
                {
                    SetProductedField(false);
                }
            }
            catch (System.Exception __Exception)
            {
                ShowException(__Exception);
            }
        }

        //CONVERSTION
        public static void VerifyProjectConversion(DataGrid objListviewChild1, DataGrid objListviewChild, Object objSender, DataGrid objListview, GsButton objButtonConfirm, GsButton objButtonGenerate, string stringColumnName)
        {
            // The table for Confirm is taken from objListviewChild's Name, while Generate always
            // checks table t2 and the selection of objListviewChild1.
            string stringTableName = "t" + objListviewChild.Name.Remove(0, objListviewChild.Name.Length - 1);

            try
            {
                if (objSender == null || ((DataGrid)objSender).Name == "datagridLevel1")
                {
                    // There is no row-count guard here, unlike VerifyConfirmInventary, so an empty
                    // child table finds no match and disables Confirm.
                    if (objListview.SelectedItem is System.Data.DataRowView && (((System.Data.DataRowView)objListview.SelectedItem).Row["TRANS_STATUS"].ToString() == stringTransConfig[4] || ((System.Data.DataRowView)objListview.SelectedItem).Row.RowState == DataRowState.Added ||
                        objDatasetTosave.Tables[stringTableName].Select(stringColumnName + "='" + ((System.Data.DataRowView)objListview.SelectedItem).Row[stringColumnName].ToString() + "'").Length == 0))
                    {
                        objButtonConfirm.IsEnabled = false;
                    }
                    else if (boolConfirm == true && objListview.SelectedItem is System.Data.DataRowView && objListviewChild.SelectedItem is System.Data.DataRowView)
                    {
                        if ((System.Data.DataRowView)objListviewChild.SelectedItem != null && ((System.Data.DataRowView)objListviewChild.SelectedItem).Row.RowState != DataRowState.Added && objDatasetTosave.Tables[stringTableName].Select("DML_INDICATOR='I'").Length == 0)
                        {
                            objButtonConfirm.IsEnabled = true;
                        }
                        else
                        {
                            objButtonConfirm.IsEnabled = false;
                        }
                    }
                    // Generate is judged on its own after Confirm: it uses the same header tests,
                    // but matches rows in t2 by stringColumnName.
                    if (objListview.SelectedItem is System.Data.DataRowView && (((System.Data.DataRowView)objListview.SelectedItem).Row["TRANS_STATUS"].ToString() == stringTransConfig[4] || ((System.Data.DataRowView)objListview.SelectedItem).Row.RowState == DataRowState.Added ||
                        objDatasetTosave.Tables["t2"].Select(stringColumnName + "='" + ((System.Data.DataRowView)objListview.SelectedItem).Row[stringColumnName].ToString() + "'").Length == 0))
                    {
                        objButtonGenerate.IsEnabled = false;
                    }
                    else if (objListview.SelectedItem is System.Data.DataRowView && objListviewChild1.SelectedItem is System.Data.DataRowView)
                    {
                        if ((System.Data.DataRowView)objListviewChild1.SelectedItem != null && ((System.Data.DataRowView)objListviewChild1.SelectedItem).Row.RowState != DataRowState.Added && objDatasetTosave.Tables["t2"].Select("DML_INDICATOR='I'").Length == 0)
                        {
                            objButtonGenerate.IsEnabled = true;
                        }
                        else
                        {
                            objButtonGenerate.IsEnabled = false;
                        }
                    }
                }
                // TransactionStatusControl runs after both buttons are set, also when the sender
                // gate failed.
                TransactionStatusControl();
            }
            catch (System.Exception __Exception)
            {
                ShowException(__Exception);
            }
        }

        //For Confirm Inventory
        public static void VerifySendConfirmInventary(Object objSender, GsButton[] objButtonConfirm, GsButton[] objButtonSend)
        {

            try
            {
                // Same sender gate; TransactionStatusControl below still runs when it fails.
                if (objSender == null || ((DataGrid)objSender).Name == "datagridLevel1")
                {
                    // Each array is optional: a null array is skipped and its buttons keep their
                    // state.
                    if (objButtonSend != null)
                    {
                        // The Send buttons simply mirror boolSend, with no row check. The Confirm
                        // buttons mirror boolConfirm below in the same way.
                        if (boolSend == true)
                        {
                            foreach (GsButton lv in objButtonSend)
                            {
                                lv.IsEnabled = true;
                            }
                        }
                        else
                        {
                            foreach (GsButton lv in objButtonSend)
                            {
                                lv.IsEnabled = false;
                            }
                        }
                    }
                    if (objButtonConfirm != null)
                    {
                        if (boolConfirm == true)
                        {
                            foreach (GsButton lv in objButtonConfirm)
                            {
                                lv.IsEnabled = true;
                            }
                        }
                        else
                        {
                            foreach (GsButton lv in objButtonConfirm)
                            {
                                lv.IsEnabled = false;
                            }
                        }
                    }
                }
                TransactionStatusControl();
            }
            catch (System.Exception __Exception)
            {
                ShowException(__Exception);

            }
        }

        //For Confirm Returns
        public static void VerifyConfirmReturns(DataGrid objListviewChild, Object objSender, DataGrid objListview, GsButton[] objButtonConfirm, string stringColumnName)
        {

            try
            {
                // Same sender gate; every button in the Confirm array always receives the same
                // state.
                if (objSender == null || ((DataGrid)objSender).Name == "datagridLevel1")
                {
                    // The header is matched against table t2 by stringColumnName, whatever child
                    // grid is passed in.
                    if (objListview.SelectedItem is System.Data.DataRowView && (((System.Data.DataRowView)objListview.SelectedItem).Row["TRANS_STATUS"].ToString() == stringTransConfig[4] || ((System.Data.DataRowView)objListview.SelectedItem).Row.RowState == DataRowState.Added ||
                        objDatasetTosave.Tables["t2"].Select(stringColumnName + "='" + ((System.Data.DataRowView)objListview.SelectedItem).Row[stringColumnName].ToString() + "'").Length == 0))
                    {
                        foreach (GsButton lv in objButtonConfirm)
                        {
                            lv.IsEnabled = false;
                        }
                    }
                    else if (boolConfirm == true && objListview.SelectedItem is System.Data.DataRowView && objListviewChild.SelectedItem is System.Data.DataRowView)
                    {
                        if ((System.Data.DataRowView)objListviewChild.SelectedItem != null && ((System.Data.DataRowView)objListviewChild.SelectedItem).Row.RowState != DataRowState.Added && objDatasetTosave.Tables["t2"].Select("DML_INDICATOR='I'").Length == 0
                            && ((System.Data.DataRowView)objListviewChild.SelectedItem).Row.Table.Select("QTY > '0'").Length > 0)
                        {
                            foreach (GsButton lv in objButtonConfirm)
                            {
                                lv.IsEnabled = true;
                            }
                        }
                        else
                        {
                            foreach (GsButton lv in objButtonConfirm)
                            {
                                lv.IsEnabled = false;
                            }
                        }
                    }
                }
                // TransactionStatusControl runs after the buttons are set, also when the sender
                // gate failed.
                TransactionStatusControl();
            }
            catch (System.Exception __Exception)
            {
                ShowException(__Exception);

            }
        }

        //For Confirm Exchange
        public static void VerifyConfirmExchange(DataGrid objListviewChild, DataGrid objListviewChild2, Object objSender, DataGrid objListview, GsButton[] objButtonConfirm, string stringColumnName)
        {

            try
            {
                // Same sender gate as the other methods.
                if (objSender == null || ((DataGrid)objSender).Name == "datagridLevel1")
                {
                    // The header must have matching rows in both t2 and t3 by stringColumnName; if
                    // either table has none, all Confirm buttons are disabled.
                    if (objListview.SelectedItem is System.Data.DataRowView && (((System.Data.DataRowView)objListview.SelectedItem).Row["TRANS_STATUS"].ToString() == stringTransConfig[4] || ((System.Data.DataRowView)objListview.SelectedItem).Row.RowState == DataRowState.Added ||
                        objDatasetTosave.Tables["t2"].Select(stringColumnName + "='" + ((System.Data.DataRowView)objListview.SelectedItem).Row[stringColumnName].ToString() + "'").Length == 0 ||
                        objDatasetTosave.Tables["t3"].Select(stringColumnName + "='" + ((System.Data.DataRowView)objListview.SelectedItem).Row[stringColumnName].ToString() + "'").Length == 0))
                    {
                        foreach (GsButton lv in objButtonConfirm)
                        {
                            lv.IsEnabled = false;
                        }
                    }
                    else if (boolConfirm == true && objListview.SelectedItem is System.Data.DataRowView && objListviewChild.SelectedItem is System.Data.DataRowView && objListviewChild2.SelectedItem is System.Data.DataRowView)
                    {
                        if ((System.Data.DataRowView)objListviewChild.SelectedItem != null && ((System.Data.DataRowView)objListviewChild.SelectedItem).Row.RowState != DataRowState.Added && (System.Data.DataRowView)objListviewChild2.SelectedItem != null && ((System.Data.DataRowView)objListviewChild2.SelectedItem).Row.RowState != DataRowState.Added && objDatasetTosave.Tables["t2"].Select("DML_INDICATOR='I'").Length == 0
                            && ((System.Data.DataRowView)objListviewChild.SelectedItem).Row.Table.Select("QTY > '0'").Length > 0 && objDatasetTosave.Tables["t3"].Select("DML_INDICATOR='I'").Length == 0 && ((System.Data.DataRowView)objListviewChild2.SelectedItem).Row.Table.Select("QTY > '0'").Length > 0)
                        {
                            foreach (GsButton lv in objButtonConfirm)
                            {
                                lv.IsEnabled = true;
                            }
                        }
                        else
                        {
                            foreach (GsButton lv in objButtonConfirm)
                            {
                                lv.IsEnabled = false;
                            }
                        }
                    }
                }
                // TransactionStatusControl runs last, whatever the result of the gate above.
                TransactionStatusControl();
            }
            catch (System.Exception __Exception)
            {
                ShowException(__Exception);

            }
        }
        #endregion
    }
}
