/*
 * Controls which action buttons are enabled on warehouse transaction pages, and checks that
 * required fields are filled in before a save goes ahead. The Verify methods look at the row
 * selected in the level-1 grid: its PROCESS_STATUS, TRANS_STATUS and reference columns. They also
 * read shared static state from this partial class: objDatasetTosave and its tables t1, t2 and t3,
 * the permission flags boolConfirm and boolSend, the stringTransConfig status array and
 * objPageCurrent. Each Verify method applies its rules in sequence, so a later rule overrides an
 * earlier one for the same button. Exceptions are shown through ShowException and swallowed. The
 * EmptyVerification overloads return false when a required column is blank, and point the user at
 * the row, cell or control involved.
 */
using System;
using System.Data;
using System.Linq;
using System.Xml.Serialization;
using System.Windows;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Controls;
using System.ComponentModel;
using System.ServiceModel;
using System.Collections.Generic;
using System.Configuration;

using Evtaren.UserControls;

using Evtaren.G8Proxy.Server;

using Evtaren.G8CLS.Proxy.Admin;
using Evtaren.G8CLS.Proxy.Billing;
using Evtaren.G8CLS.Proxy.Collaboration;
using Evtaren.G8CLS.Proxy.ListOfValues;
using Evtaren.G8CLS.Proxy.Operation;
using Evtaren.G8CLS.Proxy.POS;
using Evtaren.G8CLS.Proxy.Purchase;
using Evtaren.G8CLS.Proxy.Sales;
using Evtaren.G8CLS.Proxy.WMS;

using Evtaren.G8CLS.Proxy.Validation;


namespace Evtaren.G8CLS.ClientLibrary
{
    public partial class CommonFunctions
    {
        #region "Events"
        /// <summary>
        /// Runs only when objDatasetTosave is loaded and a DataRowView is selected in the level-1
        /// grid. PROCESS_STATUS is upper-cased before each comparison, so "Confirmed" and
        /// "CONFIRMED" take the same branch. The steps run in this order: the status chain, then
        /// the OPEN/DRAFT/CLOSED override for Unconfirm, then the TRANS_STATUS "FF" lock-out. A
        /// later step wins. For example, a row with PROCESS_STATUS "CONFIRMED" and TRANS_STATUS
        /// "FF" first gets Close, Unconfirm and Cancel enabled, and the last step then disables all
        /// four buttons.
        /// </summary>
        public static void VerifyGRNGeneratedR1V23(Object objSender, DataGrid objListviewLevel1, DataGrid objListviewLevel3, GsButton objButtonConfirm, GsButton objButtonCancel, GsButton objButtonClose, GsButton objButtonUnconfirm)
        {
            try
            {
                if (objDatasetTosave != null)
                {
                    //Status Management Code
                    if (objListviewLevel1.SelectedItem is DataRowView)
                    {
                        // The local rules below run after this call, so they take precedence for
                        // every button they assign.
                        CLSProcessStatusControl();
                    }

                    if (objListviewLevel1.SelectedItem is DataRowView)
                    {
                        if (((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString().ToUpper() == "CLOSED" || ((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString().ToUpper() == "CANCELLED")
                        {
                            objButtonClose.IsEnabled = false;
                            objButtonConfirm.IsEnabled = false;
                            objButtonUnconfirm.IsEnabled = false;
                            objButtonCancel.IsEnabled = false;
                        }
                        else if (((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString().ToUpper() == "PARTIALLY COMPLETED")
                        {
                            objButtonClose.IsEnabled = true;
                            objButtonConfirm.IsEnabled = false;
                            objButtonUnconfirm.IsEnabled = false;
                            objButtonCancel.IsEnabled = false;
                        }
                        else if (((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString().ToUpper() == "COMPLETED")
                        {
                            objButtonClose.IsEnabled = true;
                            objButtonConfirm.IsEnabled = false;
                            objButtonUnconfirm.IsEnabled = false;
                            objButtonCancel.IsEnabled = false;
                        }
                        else if (((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString().ToUpper() == "CONFIRMED")
                        {
                            objButtonClose.IsEnabled = true;
                            objButtonConfirm.IsEnabled = false;
                            objButtonUnconfirm.IsEnabled = true;
                            objButtonCancel.IsEnabled = true;
                        }
                        else if (objListviewLevel1.SelectedItem is DataRowView && ((DataRowView)objListviewLevel1.SelectedItem).Row.RowState == DataRowState.Added)
                        {
                            objButtonClose.IsEnabled = false;
                            objButtonConfirm.IsEnabled = false;
                            objButtonUnconfirm.IsEnabled = false;
                            objButtonCancel.IsEnabled = false;
                        }
                        else
                        {
                            // This covers any other status, such as OPEN, DRAFT or an empty value.
                            // Confirm and Cancel are enabled only when some t3 row for this WO_ID
                            // has QTY > 0; otherwise they keep whatever state they had before, and
                            // Close is not touched here. For example, t3 rows for 'W1' with QTY 5
                            // and QTY_RECEIVED 0 enable Confirm, Cancel and Unconfirm. For an OPEN
                            // or DRAFT header, the next step then disables Unconfirm again.
                            if (objDatasetTosave.Tables["t3"].Select("WO_ID ='" + ((DataRowView)objListviewLevel1.SelectedItem).Row["WO_ID"].ToString() + "' AND QTY > 0").Length > 0)
                            {
                                objButtonCancel.IsEnabled = true;
                                objButtonConfirm.IsEnabled = true;
                            }
                            // Once any quantity has been received against this WO_ID, Unconfirm is
                            // turned off. If nothing has been received yet, Unconfirm is turned
                            // on.
                            if (objDatasetTosave.Tables["t3"].Select("WO_ID ='" + ((DataRowView)objListviewLevel1.SelectedItem).Row["WO_ID"].ToString() + "' AND QTY_RECEIVED > 0").Length > 0)
                            {
                                objButtonUnconfirm.IsEnabled = false;
                            }
                            else
                            {
                                objButtonUnconfirm.IsEnabled = true;
                            }
                        }

                        // Other statuses keep the Unconfirm state set by the rules above.
                        if (((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString().ToUpper() == "OPEN" || ((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString().ToUpper() == "DRAFT" || ((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString().ToUpper() == "CLOSED")
                        {
                            objButtonUnconfirm.IsEnabled = false;
                        }
                        // TRANS_STATUS "FF" is checked last, so it disables all four buttons
                        // whatever the status rules above decided.
                        if (((DataRowView)objListviewLevel1.SelectedItem).Row["TRANS_STATUS"].ToString().ToUpper() == "FF")
                        {
                            objButtonClose.IsEnabled = false;
                            objButtonConfirm.IsEnabled = false;
                            objButtonUnconfirm.IsEnabled = false;
                            objButtonCancel.IsEnabled = false;
                        }
                    }
                    
                }
            }
            catch (Exception ex)
            {
                // An exception, such as a missing t3 table or column, is shown and swallowed.
                // Buttons set before the failure keep their new state.
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }

        /// <summary>
        /// Handles only the Confirm button, and only when the event comes from the level-1 grid or
        /// is raised with a null sender. Confirm is enabled when all of these hold: the header's
        /// TRANS_STATUS is exactly "UF" (the comparison is case-sensitive), the row is not newly
        /// added, boolConfirm is set, and t2 holds at least one row matching QTY &gt; '0'. In every
        /// other branch Confirm is disabled.
        /// </summary>
        public static void VerifyStockConsolidation(DataGrid objListviewChild, Object objSender, DataGrid objListview, GsButton objButtonConfirm)
        {
            // Builds the child table name from the last character of the grid's name, so
            // "datagridLevel2" becomes "t2". This runs before the try block, so an empty grid name
            // throws ArgumentOutOfRangeException straight to the caller.
            string stringChildName =  "t" + objListviewChild.Name.Remove(0,objListviewChild.Name.Length-1);
            try
            {
                if (objSender == null || ((DataGrid)objSender).Name == "datagridLevel1")
                {
                    if (objListview.SelectedItem is DataRowView)
                    {
                        if (((DataRowView)objListview.SelectedItem).Row["TRANS_STATUS"].ToString() != "UF" || ((DataRowView)objListview.SelectedItem).Row.RowState == DataRowState.Added)
                        {
                            objButtonConfirm.IsEnabled = false;
                        }
                        else if (objListview.SelectedItem is DataRowView)
                        {
                            if (boolConfirm == true)
                            {
                                if (objDatasetTosave != null && objDatasetTosave.Tables.Count > 0 && objDatasetTosave.Tables["t2"].Rows.Count > 0 && objDatasetTosave.Tables["t2"].Select("QTY > '0'").Length > 0)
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
                }
                // SetProductedField runs whatever the sender is. It receives true when the
                // selected header is not "UF", and false when the header is "UF" or no DataRowView
                // is selected.
                if (objListview.SelectedItem is DataRowView && (objListview.SelectedItem as DataRowView).Row["TRANS_STATUS"].ToString() != "UF")
                {
                    SetProductedField(true);
                }
                else
                {
                    SetProductedField(false);
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }

        /// <summary>
        /// Drives three buttons: Confirm, Move Pallet and Call Pallet. All three are disabled when
        /// any of these is true: the header's TRANS_STATUS equals stringTransConfig[4], the header
        /// row is new, GW_STATUS is "SEND", REFERENCE_5 is non-empty, or the child table has rows
        /// but none match the header's key column. After that, each button is enabled by one
        /// BELCAT_ID/BELCAT_ID_1 pair. MANUAL/MANUAL with boolConfirm enables Confirm.
        /// MANUAL/AUTOMATED with boolSend enables Move Pallet. AUTOMATED/MANUAL, with no permission
        /// flag, enables Call Pallet.
        /// </summary>
        public static void VerifyStockTransferByPlt(DataGrid objListviewChild, Object objSender, DataGrid objListview, GsButton objButtonConfirm, GsButton objButtonMovePallet, GsButton objButtonCallPallet, String stringColumnName)
        {
            String stringChildName = "t" + objListviewChild.Name.Remove(0, objListviewChild.Name.Length - 1);
            try
            {
                if (objSender == null || ((DataGrid)objSender).Name == "datagridLevel1")
                {
                    if (objListview.SelectedItem is DataRowView)
                    {
                        // stringColumnName names the key column shared by header and child. For
                        // example, with key "TRF_ID", a header value 'T9' and three child rows all
                        // for 'T8', the Select returns 0 rows and all three buttons are disabled.
                        // An empty child table does not trigger this rule.
                        if (((DataRowView)objListview.SelectedItem).Row["TRANS_STATUS"].ToString() == stringTransConfig[4] || ((DataRowView)objListview.SelectedItem).Row.RowState == DataRowState.Added || (objDatasetTosave.Tables[stringChildName].ToString() != null && objDatasetTosave.Tables[stringChildName].Rows.Count > 0 && (objDatasetTosave.Tables[stringChildName].Select("" + stringColumnName + "='" + ((DataRowView)objListview.SelectedItem).Row[stringColumnName].ToString() + "'").Length == 0)))
                        {
                            objButtonConfirm.IsEnabled = false;
                            objButtonMovePallet.IsEnabled = false;
                            objButtonCallPallet.IsEnabled = false;
                        }
                        else
                        {
                            if (objListview.SelectedItem is DataRowView && (objListview.SelectedItem as DataRowView).Row["GW_STATUS"].ToString() == "SEND")
                            {
                                objButtonConfirm.IsEnabled = false;
                                objButtonMovePallet.IsEnabled = false;
                                objButtonCallPallet.IsEnabled = false;
                            }
                            else if (objListview.SelectedItem is DataRowView && (objListview.SelectedItem as DataRowView).Row["REFERENCE_5"].ToString().Length > 0)
                            {
                                objButtonConfirm.IsEnabled = false;
                                objButtonMovePallet.IsEnabled = false;
                                objButtonCallPallet.IsEnabled = false;
                            }
                            else
                            {
                                // If no DataRowView is selected in the child grid, none of the
                                // three buttons is set in this branch, and each keeps its previous
                                // state.
                                if (objListview.SelectedItem is DataRowView && objListviewChild.SelectedItem is DataRowView)
                                {
                                    // Each of the three pallet checks first requires a saved child
                                    // row, and no child rows marked DML_INDICATOR 'I'. While
                                    // inserted rows are still pending, the button stays off.
                                    if (boolConfirm && (DataRowView)objListviewChild.SelectedItem != null && ((DataRowView)objListviewChild.SelectedItem).Row.RowState != DataRowState.Added && objDatasetTosave.Tables[stringChildName].Select("DML_INDICATOR='I'").Length == 0)
                                    {
                                        if ((objListview.SelectedItem as DataRowView).Row["BELCAT_ID"].ToString() == "MANUAL" && (objListview.SelectedItem as DataRowView).Row["BELCAT_ID_1"].ToString() == "MANUAL")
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
                                    if (boolSend && (DataRowView)objListviewChild.SelectedItem != null && ((DataRowView)objListviewChild.SelectedItem).Row.RowState != DataRowState.Added && objDatasetTosave.Tables[stringChildName].Select("DML_INDICATOR='I'").Length == 0)
                                    {
                                        if ((objListview.SelectedItem as DataRowView).Row["BELCAT_ID"].ToString() == "MANUAL" && (objListview.SelectedItem as DataRowView).Row["BELCAT_ID_1"].ToString() == "AUTOMATED")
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

                                    if ((DataRowView)objListviewChild.SelectedItem != null && ((DataRowView)objListviewChild.SelectedItem).Row.RowState != DataRowState.Added && objDatasetTosave.Tables[stringChildName].Select("DML_INDICATOR='I'").Length == 0)
                                    {
                                        if ((objListview.SelectedItem as DataRowView).Row["BELCAT_ID"].ToString() == "AUTOMATED" && (objListview.SelectedItem as DataRowView).Row["BELCAT_ID_1"].ToString() == "MANUAL")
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
                        }
                    }
                }
                // On pages whose Tag starts with one of these four codes, Confirm is recomputed
                // here and overrides the result above, whatever boolConfirm is. Confirm needs a
                // header not at stringTransConfig[4] and a non-empty t3 table.
                if (objPageCurrent.Tag.ToString().StartsWith("FWM0303") || objPageCurrent.Tag.ToString().StartsWith("FWM0301") || objPageCurrent.Tag.ToString().StartsWith("FWM0333") || objPageCurrent.Tag.ToString().StartsWith("FWM0334"))
                {
                    if (objListview.SelectedItem is DataRowView && ((DataRowView)objListview.SelectedItem).Row["TRANS_STATUS"].ToString() != stringTransConfig[4])
                    {
                        if (objDatasetTosave != null && objDatasetTosave.Tables.Contains("t3") && objDatasetTosave.Tables["t3"].Rows.Count > 0)
                        {
                            // Every t2 row must have rows through the "GrandChild" relation. The
                            // first row without any disables Confirm and stops the loop. For
                            // example, t2 rows A (2 children) and B (0 children) set Confirm to
                            // true at A and then to false at B. If t2 is empty while t3 has rows,
                            // the loop does nothing and Confirm keeps its earlier value.
                            foreach (DataRow row in objDatasetTosave.Tables["t2"].Rows)
                            {
                                if (row.GetChildRows("GrandChild").Length == 0)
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
                    else
                    {
                        objButtonConfirm.IsEnabled = false;
                    }
                }
                // SetProductedField receives true when REFERENCE_5 holds any text or TRANS_STATUS
                // is not "UF". It receives false otherwise, including when nothing is selected.
                if (objListview.SelectedItem is DataRowView && (objListview.SelectedItem as DataRowView).Row["REFERENCE_5"].ToString().Length > 0)
                {
                    SetProductedField(true);
                }
                else if (objListview.SelectedItem is DataRowView && (objListview.SelectedItem as DataRowView).Row["TRANS_STATUS"].ToString() != "UF")
                {
                    SetProductedField(true);
                }
                else
                {
                    SetProductedField(false);
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }

        /// <summary>
        /// Confirm and Cancel may be passed as null and are checked before each use. Send, Retrieve
        /// Location and Stock Take Count are dereferenced without a check, so callers must supply
        /// them. The rules run only for a level-1 or null sender with objDatasetTosave loaded.
        /// TransactionStatusControl runs in every case that does not throw.
        /// </summary>
        public static void VerifyConfirmStockTakeR1V23(Object objSender, DataGrid objListviewLevel1, GsButton objButtonConfirm, GsButton objButtonCancel, GsButton objButtonSend, GsButton objButtonRetrieveLocation, GsButton objButtonStockTakeCount)
        {
            try
            {
                if (objSender == null || ((DataGrid)objSender).Name == "datagridLevel1")
                {
                    if (objDatasetTosave != null)
                    {
                        // The button rules below run after this call, so they take precedence for
                        // every button they assign.
                        ProcessStatusControl("PROCESS_STATUS", "OPEN","CONFIRMED");

                        // A newly added header row gets Confirm, Cancel and Send disabled, and
                        // skips the status-based branches.
                        if (objListviewLevel1.SelectedItem is DataRowView && ((DataRowView)objListviewLevel1.SelectedItem).Row.RowState == DataRowState.Added)
                        {
                            if (objButtonConfirm != null)
                            {
                                objButtonConfirm.IsEnabled = false;
                            }
                            if (objButtonCancel != null)
                            {
                                objButtonCancel.IsEnabled = false;
                            }
                            objButtonSend.IsEnabled = false;
                        }
                        else if (objListviewLevel1.SelectedItem is DataRowView && ((DataRowView)objListviewLevel1.SelectedItem).Row["TRANS_STATUS"].ToString() != stringTransConfig[4])
                        {
                            if (boolConfirm == true)
                            {
                                if (objButtonConfirm != null)
                                {
                                    // These PROCESS_STATUS comparisons are case-sensitive, while
                                    // the REFERENCE_5 and PROCESS_STATUS checks in the branch
                                    // below upper-case the value first.
                                    if (((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() == "CONFIRMED")
                                    {
                                        objButtonConfirm.IsEnabled = false;
                                    }
                                    else
                                    {
                                        objButtonConfirm.IsEnabled = true;
                                    }
                                }
                                if (objButtonCancel != null)
                                {
                                    if (((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() == "CLOSED")
                                    {
                                        objButtonCancel.IsEnabled = false;
                                    }
                                    else
                                    {
                                        objButtonCancel.IsEnabled = true;
                                    }
                                }
                            }
                            else
                            {
                                if (objButtonConfirm != null)
                                {
                                    objButtonConfirm.IsEnabled = false;
                                }
                                if (objButtonCancel != null)
                                {
                                    objButtonCancel.IsEnabled = false;
                                }
                            }

                            // When boolSend is false, Send is not touched in this branch and keeps
                            // its previous state.
                            if (boolSend == true)
                            {
                                if (((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() == "CONFIRMED")
                                {
                                    objButtonSend.IsEnabled = true;
                                }
                                else
                                {
                                    objButtonSend.IsEnabled = false;
                                }
                            }
                        }
                        else if (objListviewLevel1.SelectedItem is DataRowView && ((DataRowView)objListviewLevel1.SelectedItem).Row["TRANS_STATUS"].ToString() != stringTransConfig[3])
                        {
                            if (boolSend == true && ((DataRowView)objListviewLevel1.SelectedItem).Row["REFERENCE_5"].ToString().ToUpper() != "GENERATED" && ((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString().ToUpper() != "CLOSED")
                            {
                                objButtonSend.IsEnabled = true;
                            }
                            else
                            {
                                objButtonSend.IsEnabled = false;
                            }
                            if (objButtonConfirm != null)
                            {
                                objButtonConfirm.IsEnabled = false;
                            }
                        }
                        if (objListviewLevel1.SelectedItem is DataRowView)
                        {
                            // Confirm is turned off when t2 has no lines for this SCT_ID. It is
                            // also turned off when any t2 row is still marked DML_INDICATOR 'I' or
                            // 'DEFAULT', across the whole table rather than only this SCT_ID.
                            if (objDatasetTosave.Tables["t2"].Select("SCT_ID ='" + ((DataRowView)objListviewLevel1.SelectedItem).Row["SCT_ID"].ToString() + "'").Length == 0 || objDatasetTosave.Tables["t2"].Select("DML_INDICATOR ='I' OR DML_INDICATOR ='DEFAULT'").Length > 0)
                            {
                                if (objButtonConfirm != null)
                                {
                                    objButtonConfirm.IsEnabled = false;
                                }
                                if (objButtonCancel != null)
                                {
                                    if (((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() == "CLOSED")
                                    {
                                        objButtonCancel.IsEnabled = false;
                                    }
                                    else
                                    {
                                        objButtonCancel.IsEnabled = true;
                                    }
                                }
                            }
                        }
                        // A "GENERATED" REFERENCE_5 (compared upper-cased) disables Send, whatever
                        // the branches above chose.
                        if (objListviewLevel1.SelectedItem is DataRowView && ((DataRowView)objListviewLevel1.SelectedItem).Row["REFERENCE_5"].ToString().ToUpper() == "GENERATED")
                        {
                            objButtonSend.IsEnabled = false;
                        }
                        // This block always runs once the data set is loaded, so it gives the
                        // final state of Retrieve Location, Stock Take Count and Cancel. A
                        // TRANS_STATUS of "FF" disables them. No selection, or the new-item
                        // placeholder, falls to the else branch and enables them.
                        if (objListviewLevel1.SelectedItem != null && objListviewLevel1.SelectedItem != CollectionView.NewItemPlaceholder && objListviewLevel1.SelectedItem is DataRowView && ((DataRowView)objListviewLevel1.SelectedItem).Row["TRANS_STATUS"].ToString().ToUpper() == "FF")
                        {
                            objButtonRetrieveLocation.IsEnabled = false;
                            objButtonStockTakeCount.IsEnabled = false;
                            if (objButtonCancel != null)
                            {
                                objButtonCancel.IsEnabled = false;
                            }
                        }
                        else
                        {
                            objButtonRetrieveLocation.IsEnabled = true;
                            objButtonStockTakeCount.IsEnabled = true;
                            if (objButtonCancel != null)
                            {
                                objButtonCancel.IsEnabled = true;
                            }
                        }
                    }
                }
                // Runs after the button rules even when the sender is some other grid. It is
                // skipped only if an exception occurs earlier.
                TransactionStatusControl();
            }
            catch (InvalidCastException ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
            catch (IndexOutOfRangeException ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
            catch (NullReferenceException ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
            catch (ArgumentNullException ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
            catch (OverflowException ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }

        /// <summary>
        /// Handles only Confirm. Confirm is disabled when the level-1 header's TRANS_STATUS equals
        /// stringTransConfig[4]. It is enabled only when all of these hold: the level-2 and level-3
        /// grids both have items and a selected DataRowView, boolConfirm is set, and no row in the
        /// level-2 table has anything left to pick.
        /// </summary>
        public static void VerifyPickingGeneratedR1V23(Object objSender, DataGrid objListviewLevel1, DataGrid objListviewLevel2, DataGrid objListviewLevel3, GsButton objButtonReportDo, GsButton objButtonConfirm)
        {
            try
            {
                if (objListviewLevel1 != null && objListviewLevel1.SelectedItem != null && objListviewLevel1.SelectedItem is DataRowView && ((DataRowView)objListviewLevel1.SelectedItem).Row["TRANS_STATUS"].ToString() ==  stringTransConfig[4])
                {
                    objButtonConfirm.IsEnabled = false;
                }
                else if (objListviewLevel2 != null && objListviewLevel2.SelectedItem != null && objListviewLevel2.SelectedItem is DataRowView && objListviewLevel2.Items.Count >= 1 && objListviewLevel3 != null && objListviewLevel3.SelectedItem != null && objListviewLevel3.SelectedItem is DataRowView && objListviewLevel3.Items.Count >= 1 && boolConfirm == true)
                {
                    //To Check for Pending Item. If Pending item is 0 then only confirm button will be enabled.
                    if (((DataRowView)objListviewLevel2.SelectedItem).Row.Table.Select("PENDING_TO_PICK > '0'").Length <= 0)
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
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }
        #endregion "Events"

        #region "Supported Functions"
        /// <summary>
        /// Fetches the last record from the admin service configured as "FAD0101R1V1" and copies
        /// six of its rule columns into t1 column defaults. It runs only while a DataRowView is
        /// selected in the given grid. The call writes the shared stringStatus and stringResult
        /// through its out parameters.
        /// </summary>
        public static void ProductDefaultValues(DataGrid objDataGridLevel1)
        {
            DataSet objSetLOP;
            AdminDataModification objModification;
            try
            {
                if (objDataGridLevel1.SelectedItem is DataRowView)
                {
                    DataRow objRowLevel1 = (objDataGridLevel1.SelectedItem as DataRowView).Row;
                    #region "Last Record Values: Upper Part"
                    objModification = new AdminDataModification(ServiceSettings("FAD0101R1V1"));
                    objSetLOP = objModification.LastRecord(
                        out stringStatus,
                        out stringResult);
                    // Defaults change only on "SUCCESS" with at least one row returned. In any
                    // other case the existing defaults stay as they are.
                    if (stringStatus == "SUCCESS" && objSetLOP.Tables[0].Rows.Count > 0)
                    {
                        // The rule row is also kept in the shared objDataRowRules field. A
                        // DataColumn default applies only to rows added afterwards, so rows
                        // already in t1 keep their values.
                        objDataRowRules = objSetLOP.Tables[0].Rows[0];
                        objDatasetTosave.Tables["t1"].Columns["BATCH_NO_FLAG"].DefaultValue = objDataRowRules["INV_BY_BATCH_NO"].ToString();
                        objDatasetTosave.Tables["t1"].Columns["LOT_NO_FLAG"].DefaultValue = objDataRowRules["INV_BY_LOT_NO"].ToString();
                        objDatasetTosave.Tables["t1"].Columns["SERIAL_NO_FLAG"].DefaultValue = objDataRowRules["INV_BY_SERIAL_NO"].ToString();
                        objDatasetTosave.Tables["t1"].Columns["MFG_FLAG"].DefaultValue = objDataRowRules["INV_BY_MFG_DATE"].ToString();
                        objDatasetTosave.Tables["t1"].Columns["UOM_METHOD"].DefaultValue = objDataRowRules["UOM"].ToString();
                        objDatasetTosave.Tables["t1"].Columns["STOCK_OUT_METHOD"].DefaultValue = objDataRowRules["STOCK_OUT_METHOD"].ToString();
                    }
                    #endregion "Last Record Values: Upper Part"
                }
            }
            catch (Exception ex)
            {
                // Errors are shown and swallowed, and the method returns normally.
                CommonFunctions.ShowException(ex);
            }
            finally
            {
                objSetLOP = null;
                objModification = null;
            }
        }

        /// <summary>
        /// Checks each row of the table against the given columns. A row counts only when the table
        /// has DML_INDICATOR and that value is neither "DEFAULT" nor empty. Such a row fails when a
        /// listed column trims to an empty string. With a DataGrid, FindEmptyCell decides whether
        /// to continue or return false. Without one, the method shows message SYS_MSG_00065 for the
        /// matching GsTextBox or GsDateTimePicker in objGrid, focuses that control and returns
        /// false. An empty table returns true. Selection is left on the last row visited.
        /// </summary>
        public static bool EmptyVerification(DataTable objDataTable, string[] stringColumnNames, DataGrid objDataGrids, Grid objGrid)
        {
            DataRow[] objRows_Target = null;
            int intSelectedIndex = 0;
            try
            {
                foreach (DataRow row in objDataTable.Rows)
                {
                    foreach (string stringColumnName in stringColumnNames)
                    {
                        // The row is found again by ROWID, and the last match is used when ROWID
                        // repeats. If no row matches, the index is -1, the array access throws,
                        // and the catch returns false.
                        objRows_Target = row.Table.Select("ROWID='" + row["ROWID"].ToString() + "'");
                        intSelectedIndex = row.Table.Rows.IndexOf(objRows_Target[objRows_Target.Length - 1]);
                        // Moves the default view and the grid to the row being checked, so that
                        // any message or focused cell refers to that row.
                        CollectionViewSource.GetDefaultView(row.Table).MoveCurrentToPosition(intSelectedIndex);
                        if (objDataGrids != null)
                        {
                            objDataGrids.SelectedIndex = intSelectedIndex;
                        }

                        if (row.Table.Columns.Contains("DML_INDICATOR") && (row["DML_INDICATOR"].ToString() != "DEFAULT" && row["DML_INDICATOR"].ToString() != "") && row[stringColumnName].ToString().Trim().Length < 1)
                        {
                            if (objDataGrids != null)
                            {
                                if (FindEmptyCell(objDataGrids, stringColumnName))
                                {
                                    continue;
                                }
                                else
                                {
                                    return false;
                                }
                            }
                            else
                            {
                                // If no GsTextBox or GsDateTimePicker in objGrid has this column
                                // name as its Tag, no message is shown and the check moves on as
                                // if the column were filled.
                                foreach (FrameworkElement objControl in objGrid.Children)
                                {
                                    if (objControl is GsTextBox)
                                    {
                                        if (((GsTextBox)objControl).Tag.ToString() == stringColumnName)
                                        {
                                            ShowSystemMessage("SYS_MSG_00065", ((GsTextBox)objControl).GsFieldName.Replace(":", ""), " should not be NULL.", true);
                                            ((GsTextBox)objControl).Focus();
                                            return false;
                                        }
                                    }
                                    else if (objControl is GsDateTimePicker)
                                    {
                                        if (((GsDateTimePicker)objControl).Tag.ToString() == stringColumnName)
                                        {
                                            ShowSystemMessage("SYS_MSG_00065", ((GsDateTimePicker)objControl).GsFieldName.Replace(":", ""), " should not be NULL.", true);
                                            ((GsDateTimePicker)objControl).Focus();
                                            return false;
                                        }
                                    }
                                }
                            }
                        }                        
                    }                    
                }
                return true;
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
                return false;
            }
            finally
            {
                objRows_Target = null;
            }
        }

        /// <summary>
        /// Checks the whole page before a save. It may first warn and ask for confirmation on a
        /// live system. It then saves the selected index of up to eight named grids, runs
        /// CheckEmpty on each t1 row and restores the indexes. On the false paths the indexes are
        /// not restored.
        /// </summary>
        public static bool EmptyVerification()
        {
            int intSelectedIndex1 = 0;
            int intSelectedIndex2 = 0;
            int intSelectedIndex3 = 0;
            int intSelectedIndex4 = 0;
            int intSelectedIndex5 = 0;
            int intSelectedIndex6 = 0;
            int intSelectedIndex7 = 0;
            int intSelectedIndex8 = 0;
            Object objDataGrid1 = null;
            Object objDataGrid2 = null;
            Object objDataGrid3 = null;
            Object objDataGrid4 = null;
            Object objDataGrid5 = null;
            Object objDataGrid6 = null;
            Object objDataGrid7 = null;
            Object objDataGrid8 = null;
            try
            {
                MessageBoxResult result;
                bool boolResult = true;
                // The prompt appears only when all of these hold: LiveSystemWarning is "Y", the
                // user id upper-cased is ADMIN or ROOT, the machine name contains the given text,
                // and BIReportsPath does not start with the given prefix. Cancel is the default
                // button. Answering No or Cancel makes the method return false without checking
                // anything.
                if (ConfigurationManager.AppSettings.AllKeys.Contains("LiveSystemWarning") && ConfigurationManager.AppSettings["LiveSystemWarning"].ToString() == "Y")
                {
                    if (stringUserID.ToString().ToUpper() == "ADMIN" || stringUserID.ToString().ToUpper() == "ROOT")
                    {
                        if (System.Windows.Forms.SystemInformation.ComputerName.ToString().Contains("GS-IND") && !ConfigurationManager.AppSettings["BIReportsPath"].ToString().StartsWith("http://192.168.0.9"))
                        {
                            result = MessageBox.Show("You are in Live System.Do you want to Continue?", "Warning", MessageBoxButton.YesNoCancel, MessageBoxImage.Warning, MessageBoxResult.Cancel);
                            if (result == MessageBoxResult.Yes)
                            {
                                boolResult = true;
                            }
                            else if (result == MessageBoxResult.No || result == MessageBoxResult.Cancel)
                            {
                                boolResult = false;
                            }
                        }
                    }
                }
                if (boolResult)
                {
                    #region "Getting Prev Target Indexes"
                    objDataGrid1 = objPageCurrent.FindName("datagridLevel1");
                    if (objDataGrid1 != null)
                    {
                        intSelectedIndex1 = (objDataGrid1 as DataGrid).SelectedIndex;
                    }
                    objDataGrid2 = objPageCurrent.FindName("datagridLevel2");
                    if (objDataGrid2 != null)
                    {
                        intSelectedIndex2 = (objDataGrid2 as DataGrid).SelectedIndex;
                    }
                    objDataGrid3 = objPageCurrent.FindName("datagridLevel3");
                    if (objDataGrid3 != null)
                    {
                        intSelectedIndex3 = (objDataGrid3 as DataGrid).SelectedIndex;
                    }
                    objDataGrid4 = objPageCurrent.FindName("datagridLevel4");
                    // Grids for levels five to eight are looked up only when level four exists,
                    // and they are restored under the same condition.
                    if (objDataGrid4 != null)
                    {
                        intSelectedIndex4 = (objDataGrid4 as DataGrid).SelectedIndex;
                        objDataGrid5 = objPageCurrent.FindName("datagridLevel5");
                        if (objDataGrid5 != null)
                        {
                            intSelectedIndex5 = (objDataGrid5 as DataGrid).SelectedIndex;
                        }
                        objDataGrid6 = objPageCurrent.FindName("datagridLevel6");
                        if (objDataGrid6 != null)
                        {
                            intSelectedIndex6 = (objDataGrid6 as DataGrid).SelectedIndex;
                        }
                        objDataGrid7 = objPageCurrent.FindName("datagridLevel7");
                        if (objDataGrid7 != null)
                        {
                            intSelectedIndex7 = (objDataGrid7 as DataGrid).SelectedIndex;
                        }
                        objDataGrid8 = objPageCurrent.FindName("datagridLevel8");
                        if (objDataGrid8 != null)
                        {
                            intSelectedIndex8 = (objDataGrid8 as DataGrid).SelectedIndex;
                        }
                    }
                    #endregion "Getting Prev Target Indexes"
                    // Stops at the first t1 row that CheckEmpty rejects and returns false at once.
                    foreach (DataRow objRow in objDatasetTosave.Tables["t1"].Rows)
                    {
                        if (!CheckEmpty(objRow))
                        {
                            return false;
                        }
                    }
                    #region "Setting the Prev Target Index"
                    // Every check passed, so each grid gets back the selection it had before the
                    // checks.
                    if (objDataGrid1 != null)
                    {
                        (objDataGrid1 as DataGrid).SelectedIndex = intSelectedIndex1;
                    }
                    if (objDataGrid2 != null)
                    {
                        (objDataGrid2 as DataGrid).SelectedIndex = intSelectedIndex2;
                    }
                    if (objDataGrid3 != null)
                    {
                        (objDataGrid3 as DataGrid).SelectedIndex = intSelectedIndex3;
                    }
                    if (objDataGrid4 != null)
                    {
                        (objDataGrid4 as DataGrid).SelectedIndex = intSelectedIndex4;
                        if (objDataGrid5 != null)
                        {
                            (objDataGrid5 as DataGrid).SelectedIndex = intSelectedIndex5;
                        }
                        if (objDataGrid6 != null)
                        {
                            (objDataGrid6 as DataGrid).SelectedIndex = intSelectedIndex6;
                        }
                        if (objDataGrid7 != null)
                        {
                            (objDataGrid7 as DataGrid).SelectedIndex = intSelectedIndex7;
                        }
                        if (objDataGrid8 != null)
                        {
                            (objDataGrid8 as DataGrid).SelectedIndex = intSelectedIndex8;
                        }
                    }
                    #endregion "Setting the Prev Target Indexes"
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                // Any exception, including a missing BIReportsPath setting or a missing t1 table,
                // is shown and turned into false.
                CommonFunctions.ShowException(ex);
                ex = null;
                return false;
            }
            finally
            {
                objDataGrid1 = null;
                objDataGrid2 = null;
                objDataGrid3 = null;
                objDataGrid4 = null;
                objDataGrid5 = null;
                objDataGrid6 = null;
                objDataGrid7 = null;
                objDataGrid8 = null;
            }
        }

        #endregion "Supported Functions"
    }
}
