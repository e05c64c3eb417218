/*
 * Enables and disables action buttons on picking and order screens from the status of the row
 * selected in the top-level grid. Each method reads shared static state of the partial class (the
 * loaded dataset objDatasetTosave, the grid held in objDataGridCurrent and the boolSend flag) and
 * does nothing unless that dataset is loaded. The two picking methods work in two stages. First
 * they pass a numeric code to CtrlsEnabled, chosen by which grid is current and whether its
 * selected row is flagged. Then they switch the Confirm, Unconfirm, Close, Cancel and
 * Send-to-picking buttons on the selected row's PROCESS_STATUS text. Every method catches any
 * exception and hands it to ShowException instead of rethrowing it.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

using System.Windows.Data;

using System.Windows.Documents;
using System.Dynamic;
using System.Linq;
using System.Data.Common;
using System.Xml.XPath;
using System.Xml.Xsl;

using System.Windows.Interop;
using Evtaren.UserControls;
namespace Evtaren.G8CLS.ClientLibrary
{
    public partial class CommonFunctions
    {
        #region----Common----
        /// <summary>
        /// Version R1V22 of the picking button logic. The CtrlsEnabled stage runs first, then the
        /// PROCESS_STATUS switch, and TransactionStatusControl runs last of all.
        /// </summary>
        public static void VerifyPickingGenereatedR1V22(object sender, string stringJobNo, DataGrid objListviewLevel1, DataGrid objListviewLevel3, GsButton objButtonConfirm, GsButton objButtonCancel, GsButton objButtonClose, GsButton objButtonUnconfirm, GsButton objButttonSendToPicking)
        {
            try
            {
                // Nothing happens until the shared dataset is loaded; the t2 and t3 table lookups
                // further down depend on it.
                if (objDatasetTosave != null)
                {

                    // CLSProcessStatusControl runs only when the top grid holds a real data row,
                    // not the new-item placeholder and not an empty selection.
                    if (objListviewLevel1.SelectedItem is System.Data.DataRowView)
                    {
                        CLSProcessStatusControl();
                    }
                    // This is a reference comparison, so only the very same DataGrid instance as
                    // objListviewLevel1 takes this branch; the other grids are told apart by their
                    // Name. If objDataGridCurrent is null, the Name access below throws and the
                    // catch reports it.
                    if ((object)objDataGridCurrent == (object)objListviewLevel1)
                    {
                        // A boolean column's ToString gives "True" or "False", so ToUpper lets it
                        // match "TRUE"; DBNull gives an empty string and falls to the else. A
                        // flagged row gets CtrlsEnabled(2) and then CtrlsEnabled(10), in that
                        // order.
                        if (objDataGridCurrent.SelectedItem is System.Data.DataRowView && ((((System.Data.DataRowView)objDataGridCurrent.SelectedItem).Row["TRANS_STATUS_FLAGS"].ToString().ToUpper()) == "TRUE"))
                        {
                            CtrlsEnabled(2);
                            CtrlsEnabled(10);
                        }
                        else
                        {
                            // Any other selection, including no row or the placeholder, gets code
                            // 3.
                            CtrlsEnabled(3);
                        }
                    }


                    else if (objDataGridCurrent.Name == "datagridLevel2")
                    {
                        // For the second-level grid the checks run in order: the row's own
                        // TRANS_STATUS_FLAGS first, then its TRANS_TYPE_FLAGS, then the
                        // placeholder case. A row with both flags true gets code 4, because the
                        // first match wins.
                        if (objDataGridCurrent.SelectedItem is System.Data.DataRowView && ((((System.Data.DataRowView)objDataGridCurrent.SelectedItem).Row["TRANS_STATUS_FLAGS"].ToString().ToUpper()) == "TRUE"))
                        {

                            CtrlsEnabled(4);

                        }

                        else if (objDataGridCurrent.SelectedItem is System.Data.DataRowView && ((((System.Data.DataRowView)objDataGridCurrent.SelectedItem).Row["TRANS_TYPE_FLAGS"].ToString().ToUpper()) == "TRUE"))
                        {

                            // A row flagged only by TRANS_TYPE_FLAGS gets the same pair of codes
                            // as a flagged top-level row, 2 and then 10.
                            CtrlsEnabled(2);
                            CtrlsEnabled(10);
                        }

                        else if (objDataGridCurrent.SelectedItem == System.Windows.Data.CollectionView.NewItemPlaceholder && objListviewLevel1.SelectedItem is System.Data.DataRowView && ((((System.Data.DataRowView)objListviewLevel1.SelectedItem).Row["TRANS_STATUS_FLAGS"].ToString().ToUpper()) == "TRUE"))
                        {
                            // On the blank add row the grid's own row has no flags, so the parent
                            // row in objListviewLevel1 decides. For example, a parent flag of True
                            // with the placeholder selected gives code 4.
                            CtrlsEnabled(4);
                        }
                        else
                        {
                            CtrlsEnabled(3);
                        }
                    }
                    else if (objDataGridCurrent.Name == "datagridLevel3" || objDataGridCurrent.Name == "datagridLevel4")
                    {
                        // Third- and fourth-level grids share one rule: code 4 for a flagged row,
                        // or for the placeholder under a flagged parent, and 3 otherwise. Unlike
                        // level 2, there is no TRANS_TYPE_FLAGS check here.
                        if (objDataGridCurrent.SelectedItem is System.Data.DataRowView && ((((System.Data.DataRowView)objDataGridCurrent.SelectedItem).Row["TRANS_STATUS_FLAGS"].ToString().ToUpper()) == "TRUE"))

                        {
                            CtrlsEnabled(4);

                        }
                        else if (objDataGridCurrent.SelectedItem == System.Windows.Data.CollectionView.NewItemPlaceholder && objListviewLevel1.SelectedItem is System.Data.DataRowView && ((((System.Data.DataRowView)objListviewLevel1.SelectedItem).Row["TRANS_STATUS_FLAGS"].ToString().ToUpper()) == "TRUE"))
                        {

                            CtrlsEnabled(4);
                        }
                        else
                        {
                            CtrlsEnabled(3);
                        }
                    }

                    else
                    {
                        // Any grid not matched above, including one with no Name set, follows the
                        // same rule as levels 3 and 4.
                        if (objDataGridCurrent.SelectedItem is System.Data.DataRowView && ((((System.Data.DataRowView)objDataGridCurrent.SelectedItem).Row["TRANS_STATUS_FLAGS"].ToString().ToUpper()) == "TRUE"))
                        {

                            CtrlsEnabled(4);
                        }
                        else if (objDataGridCurrent.SelectedItem == System.Windows.Data.CollectionView.NewItemPlaceholder && objListviewLevel1.SelectedItem is System.Data.DataRowView && ((((System.Data.DataRowView)objListviewLevel1.SelectedItem).Row["TRANS_STATUS_FLAGS"].ToString().ToUpper()) == "TRUE"))
                        {
                            CtrlsEnabled(4);
                        }
                        else
                        {
                            CtrlsEnabled(3);
                        }
                    }
                    // The button stage depends only on the top grid's selected row, whichever grid
                    // is current.
                    if (objListviewLevel1.SelectedItem != null && objListviewLevel1.SelectedItem is System.Data.DataRowView)
                    {

                        // All five buttons are cleared first, so each status branch below starts
                        // from disabled and only turns on what that status allows.
                        objButtonClose.IsEnabled = false;
                        objButtonConfirm.IsEnabled = false;
                        objButtonUnconfirm.IsEnabled = false;
                        objButtonCancel.IsEnabled = false;
                        objButttonSendToPicking.IsEnabled = false;

                        if (((System.Data.DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString().ToUpper() == "CLOSED" || ((System.Data.DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString().ToUpper() == "CANCELLED" || ((System.Data.DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString().ToUpper() == "COMPLETED")
                        {
                            // Closed, cancelled and completed orders leave every button off.
                            objButtonClose.IsEnabled = false;
                            objButtonConfirm.IsEnabled = false;
                            objButtonUnconfirm.IsEnabled = false;
                            objButtonCancel.IsEnabled = false;
                            objButttonSendToPicking.IsEnabled = false;
                        }
                        else if (((System.Data.DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString().ToUpper() == "CONFIRMED")
                        {
                            // CONFIRMED allows Close and Unconfirm; Cancel keeps its reset value
                            // of false.
                            objButtonClose.IsEnabled = true;
                            objButtonConfirm.IsEnabled = false;
                            objButtonUnconfirm.IsEnabled = true;
                            // Send to picking needs a JOB_TO_PICK_STATUS column holding "Y" in any
                            // case, via ToUpper. The Columns.Contains test keeps a table without
                            // that column from throwing on the indexer.
                            if (((System.Data.DataRowView)objListviewLevel1.SelectedItem).Row != null && ((System.Data.DataRowView)objListviewLevel1.SelectedItem).Row.Table != null && ((System.Data.DataRowView)objListviewLevel1.SelectedItem).Row.Table.Columns.Contains("JOB_TO_PICK_STATUS") && ((System.Data.DataRowView)objListviewLevel1.SelectedItem).Row["JOB_TO_PICK_STATUS"].ToString().ToUpper() == "Y")
                            {
                                objButttonSendToPicking.IsEnabled = true;
                            }
                            else
                            {
                                objButttonSendToPicking.IsEnabled = false;
                            }
                        }
                        else if (((System.Data.DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString().ToUpper() == "ALLOCATED")
                        {
                            // ALLOCATED gives the same result as CONFIRMED, with Cancel set off
                            // explicitly.
                            objButtonClose.IsEnabled = true;
                            objButtonConfirm.IsEnabled = false;
                            objButtonUnconfirm.IsEnabled = true;
                            objButtonCancel.IsEnabled = false;
                            if (((System.Data.DataRowView)objListviewLevel1.SelectedItem).Row != null && ((System.Data.DataRowView)objListviewLevel1.SelectedItem).Row.Table != null && ((System.Data.DataRowView)objListviewLevel1.SelectedItem).Row.Table.Columns.Contains("JOB_TO_PICK_STATUS") && ((System.Data.DataRowView)objListviewLevel1.SelectedItem).Row["JOB_TO_PICK_STATUS"].ToString().ToUpper() == "Y")
                            {
                                objButttonSendToPicking.IsEnabled = true;
                            }
                            else
                            {
                                objButttonSendToPicking.IsEnabled = false;
                            }
                        }
                        else if (((System.Data.DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString().ToUpper() == "PICKED")
                        {
                            // PICKED allows only Close, plus Send to picking under the same
                            // JOB_TO_PICK_STATUS rule.
                            objButtonClose.IsEnabled = true;
                            objButtonConfirm.IsEnabled = false;
                            objButtonUnconfirm.IsEnabled = false;
                            objButtonCancel.IsEnabled = false;
                            if (((System.Data.DataRowView)objListviewLevel1.SelectedItem).Row != null && ((System.Data.DataRowView)objListviewLevel1.SelectedItem).Row.Table != null && ((System.Data.DataRowView)objListviewLevel1.SelectedItem).Row.Table.Columns.Contains("JOB_TO_PICK_STATUS") && ((System.Data.DataRowView)objListviewLevel1.SelectedItem).Row["JOB_TO_PICK_STATUS"].ToString().ToUpper() == "Y")
                            {
                                objButttonSendToPicking.IsEnabled = true;
                            }
                            else
                            {
                                objButttonSendToPicking.IsEnabled = false;
                            }
                        }
                        else if (((System.Data.DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString().ToUpper() == "PARTIALLY ALLOCATED")
                        {
                            // PARTIALLY ALLOCATED allows Unconfirm but not Close.
                            objButtonClose.IsEnabled = false;
                            objButtonConfirm.IsEnabled = false;
                            objButtonUnconfirm.IsEnabled = true;
                            objButtonCancel.IsEnabled = false;
                            if (((System.Data.DataRowView)objListviewLevel1.SelectedItem).Row != null && ((System.Data.DataRowView)objListviewLevel1.SelectedItem).Row.Table != null && ((System.Data.DataRowView)objListviewLevel1.SelectedItem).Row.Table.Columns.Contains("JOB_TO_PICK_STATUS") && ((System.Data.DataRowView)objListviewLevel1.SelectedItem).Row["JOB_TO_PICK_STATUS"].ToString().ToUpper() == "Y")
                            {
                                objButttonSendToPicking.IsEnabled = true;
                            }
                            else
                            {
                                objButttonSendToPicking.IsEnabled = false;
                            }
                        }
                        else if (((System.Data.DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString().ToUpper() == "PARTIALLY COMPLETED" || ((System.Data.DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString().ToUpper() == "PARTIAL PICKED")
                        {
                            //this case is just apllied in case of Partially Completed to bypass the buttons as this case now is working for the next pick feature
                            if (objDatasetTosave.Tables["t3"] != null && objDatasetTosave.Tables["t3"].Rows != null && objDatasetTosave.Tables["t3"].Rows.Count > 0 && objDatasetTosave.Tables["t3"].Select("QTY_BALANCE > '0'").Length > 0 && ((System.Data.DataRowView)objListviewLevel1.SelectedItem).Row != null && ((System.Data.DataRowView)objListviewLevel1.SelectedItem).Row.Table != null && ((System.Data.DataRowView)objListviewLevel1.SelectedItem).Row.Table.Columns.Contains("JOB_TO_PICK_STATUS") && ((System.Data.DataRowView)objListviewLevel1.SelectedItem).Row["JOB_TO_PICK_STATUS"].ToString().ToUpper() == "Y")
                            {
                                // Send to picking is enabled only when table t3 has at least one
                                // row with QTY_BALANCE above zero and the order carries
                                // JOB_TO_PICK_STATUS "Y". Close, Confirm, Unconfirm and Cancel
                                // keep their reset value of false.
                                objButttonSendToPicking.IsEnabled = true;
                            }
                            else
                            {
                                objButttonSendToPicking.IsEnabled = false;
                            }
                        }
                        else if ((((System.Data.DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString().ToUpper() == "OPEN") || ((System.Data.DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString().ToUpper() == "DRAFT")
                        {
                            // OPEN and DRAFT orders can only be confirmed; Close keeps its reset
                            // value of false.
                            objButtonConfirm.IsEnabled = true;
                            objButtonUnconfirm.IsEnabled = false;
                            objButtonCancel.IsEnabled = false;
                            objButttonSendToPicking.IsEnabled = false;
                        }
                        else if (objListviewLevel1.SelectedItem is System.Data.DataRowView && ((((System.Data.DataRowView)objListviewLevel1.SelectedItem).Row.RowState) == System.Data.DataRowState.Added))
                        {
                            // Reached only for a newly added row whose PROCESS_STATUS matched none
                            // of the texts above, for example an empty status on an unsaved row.
                            // Every button stays off.
                            objButtonClose.IsEnabled = false;
                            objButtonConfirm.IsEnabled = false;
                            objButtonUnconfirm.IsEnabled = false;
                            objButtonCancel.IsEnabled = false;
                            objButttonSendToPicking.IsEnabled = false;
                        }
                        else
                        {
                            // Any other status on a saved row starts with Close, Unconfirm and
                            // Confirm on, and the steps below then refine Confirm, Unconfirm and
                            // Cancel.
                            objButtonClose.IsEnabled = true;
                            objButtonUnconfirm.IsEnabled = true;
                            objButtonConfirm.IsEnabled = true;

                            // Confirm stays on unless there is no real row or the status text is
                            // PICKED.
                            if (objListviewLevel1.SelectedItem != null && objListviewLevel1.SelectedItem != System.Windows.Data.CollectionView.NewItemPlaceholder && ((System.Data.DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString().ToUpper() != "PICKED")
                            {
                                objButtonConfirm.IsEnabled = true;
                            }
                            else
                            {
                                objButtonConfirm.IsEnabled = false;
                            }

                            // Unconfirm follows the same test and also goes off for PARTIAL
                            // PICKED.
                            if (objListviewLevel1.SelectedItem != null && objListviewLevel1.SelectedItem != System.Windows.Data.CollectionView.NewItemPlaceholder && ((System.Data.DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString().ToUpper() != "PICKED" && ((System.Data.DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString().ToUpper() != "PARTIAL PICKED")
                            {
                                objButtonUnconfirm.IsEnabled = true;
                            }
                            else
                            {
                                objButtonUnconfirm.IsEnabled = false;
                            }

                            // Cancel depends on table t2. The filter is built from the order's
                            // WO_ID: WO_ID W17 gives "WO_ID ='W17' AND QTY > 0", and any matching
                            // row enables Cancel.
                            if ((objDatasetTosave.Tables["t2"].Select("WO_ID ='" + ((System.Data.DataRowView)objListviewLevel1.SelectedItem).Row["WO_ID"].ToString() + "' AND QTY > 0")).Length > 0)
                            {
                                objButtonCancel.IsEnabled = true;
                            }
                            else
                            {
                                objButtonCancel.IsEnabled = false;
                            }
                        }
                    }
                    // This runs after the buttons are set and inside the dataset check, so
                    // whatever TransactionStatusControl applies comes last.
                    TransactionStatusControl();
                }
            }
            catch (Exception ex)
            {
                // The exception goes to ShowException and is not rethrown, so the caller never
                // sees it and the buttons keep whatever state was set before the failure.
                CommonFunctions.ShowException(ex);
                ex = null;

            }
        }
        /// <summary>
        /// Only triggers CLSProcessStatusControlR1V23, and only when the top grid has a real data
        /// row selected and the dataset is loaded.
        /// </summary>
        public static void VerifyYardManagement(object objSender, DataGrid objListviewLevel1, DataGrid objListviewLevel2, GsButton objButtonSent, GsButton objButtonGenerate, GsButton objButtonClose)
        {
            try
            {
                if (objListviewLevel1.SelectedItem != null && objListviewLevel1.SelectedItem is System.Data.DataRowView && objDatasetTosave != null)
                {
                    if (objListviewLevel1.SelectedItem is System.Data.DataRowView)
                    {
                        CLSProcessStatusControlR1V23();
                    }
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }

        /// <summary>
        /// Sets the send button for the top-level order. TransactionStatusControl runs first, so
        /// the send rule below is applied after it and decides the send button's final state.
        /// </summary>
        public static void VerifyInOrdersGeneratedR1V23(object objSender, DataGrid objListviewLevel1, DataGrid objListviewLevel2, GsButton objButtonSent, GsButton objButtonGenerate, GsButton objButtonClose)
        {
            try
            {
                // When no data row is selected or the dataset is missing, the send button keeps
                // its previous state.
                if (objListviewLevel1.SelectedItem != null && objListviewLevel1.SelectedItem is System.Data.DataRowView && objDatasetTosave != null)
                {
                    TransactionStatusControl();
                    // boolSend is a shared switch: when it is false the send button is off,
                    // whatever the row says.
                    if (boolSend)
                    {
                        // Every condition must hold: a data row is selected in both grids, the
                        // second grid has more than one item, the top row's table has a
                        // SEND_TO_JOB_FLAG column, and that flag is exactly "Y". The flag
                        // comparison has no ToUpper, so "y" leaves the button off. Items.Count
                        // includes the new-item placeholder when the grid shows one, so one detail
                        // row plus the placeholder counts as 2 and passes.
                        if (objListviewLevel1.SelectedItem is System.Data.DataRowView && objListviewLevel2.SelectedItem is System.Data.DataRowView && objListviewLevel2.Items.Count > 1 && (((System.Data.DataRowView)objListviewLevel1.SelectedItem).Row.Table).Columns.Contains("SEND_TO_JOB_FLAG") && ((System.Data.DataRowView)objListviewLevel1.SelectedItem).Row["SEND_TO_JOB_FLAG"].ToString() == "Y")
                        {
                            objButtonSent.IsEnabled = true;
                        }
                        else
                        {
                            objButtonSent.IsEnabled = false;
                        }
                    }
                    else
                    {
                        objButtonSent.IsEnabled = false;
                    }

                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }
        /// <summary>
        /// Applies the same send rule as VerifyInOrdersGeneratedR1V23, except that the second grid
        /// only needs more than one item and need not have a data row selected.
        /// </summary>
        public static void VerifyOutOrdersGeneratedR1V23(object objSender, DataGrid objListviewLevel1, DataGrid objListviewLevel2, GsButton objButtonSent, GsButton objButtonGenerate, GsButton objButtonClose)
        {
            try
            {
                if (objListviewLevel1.SelectedItem != null && objListviewLevel1.SelectedItem is System.Data.DataRowView && objDatasetTosave != null)
                {
                    TransactionStatusControl();
                    if (boolSend)
                    {
                        // For example, a top row with SEND_TO_JOB_FLAG "Y" above a second grid of
                        // 3 items enables send even when nothing is selected in that grid.
                        if (objListviewLevel1.SelectedItem is System.Data.DataRowView && objListviewLevel2.Items.Count > 1 && (((System.Data.DataRowView)objListviewLevel1.SelectedItem).Row.Table).Columns.Contains("SEND_TO_JOB_FLAG") && ((System.Data.DataRowView)objListviewLevel1.SelectedItem).Row["SEND_TO_JOB_FLAG"].ToString() == "Y")
                        {
                            objButtonSent.IsEnabled = true;
                        }
                        else
                        {
                            objButtonSent.IsEnabled = false;
                        }
                    }
                    else
                    {
                        objButtonSent.IsEnabled = false;
                    }
                }
            }
            catch (Exception ex)
            {
                // As elsewhere in this class, the exception is passed to ShowException and
                // swallowed.
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }

        /// <summary>
        /// Version R1V23 of the picking button logic. The CtrlsEnabled stage matches
        /// VerifyPickingGenereatedR1V22, but the status switch differs and TransactionStatusControl
        /// is not called afterwards.
        /// </summary>
        public static void VerifyPickingGenereatedR1V23(object sender, string stringJobNo, DataGrid objListviewLevel1, DataGrid objListviewLevel3, GsButton objButtonConfirm, GsButton objButtonCancel, GsButton objButtonClose, GsButton objButtonUnconfirm, GsButton objButttonSendToPicking)
        {
            try
            {
                if (objDatasetTosave != null)
                {

                    if (objListviewLevel1.SelectedItem is System.Data.DataRowView)
                    {
                        CLSProcessStatusControl();
                    }
                    // From here to the default branch, the grid-dependent CtrlsEnabled codes (2
                    // and 10, 3, 4) and their order of checks mirror R1V22 exactly.
                    if ((object)objDataGridCurrent == (object)objListviewLevel1)
                    {
                        if (objDataGridCurrent.SelectedItem is System.Data.DataRowView && ((((System.Data.DataRowView)objDataGridCurrent.SelectedItem).Row["TRANS_STATUS_FLAGS"].ToString().ToUpper()) == "TRUE"))
                        {
                            CtrlsEnabled(2);
                            CtrlsEnabled(10);
                        }
                        else
                        {
                            CtrlsEnabled(3);
                        }
                    }


                    else if (objDataGridCurrent.Name == "datagridLevel2")
                    {
                        if (objDataGridCurrent.SelectedItem is System.Data.DataRowView && ((((System.Data.DataRowView)objDataGridCurrent.SelectedItem).Row["TRANS_STATUS_FLAGS"].ToString().ToUpper()) == "TRUE"))
                        {

                            CtrlsEnabled(4);

                        }

                        else if (objDataGridCurrent.SelectedItem is System.Data.DataRowView && ((((System.Data.DataRowView)objDataGridCurrent.SelectedItem).Row["TRANS_TYPE_FLAGS"].ToString().ToUpper()) == "TRUE"))
                        {

                            CtrlsEnabled(2);
                            CtrlsEnabled(10);
                        }

                        else if (objDataGridCurrent.SelectedItem == System.Windows.Data.CollectionView.NewItemPlaceholder && objListviewLevel1.SelectedItem is System.Data.DataRowView && ((((System.Data.DataRowView)objListviewLevel1.SelectedItem).Row["TRANS_STATUS_FLAGS"].ToString().ToUpper()) == "TRUE"))
                        {
                            CtrlsEnabled(4);
                        }
                        else
                        {
                            CtrlsEnabled(3);
                        }
                    }
                    else if (objDataGridCurrent.Name == "datagridLevel3" || objDataGridCurrent.Name == "datagridLevel4")
                    {
                        if (objDataGridCurrent.SelectedItem is System.Data.DataRowView && ((((System.Data.DataRowView)objDataGridCurrent.SelectedItem).Row["TRANS_STATUS_FLAGS"].ToString().ToUpper()) == "TRUE"))

                        {
                            CtrlsEnabled(4);

                        }
                        else if (objDataGridCurrent.SelectedItem == System.Windows.Data.CollectionView.NewItemPlaceholder && objListviewLevel1.SelectedItem is System.Data.DataRowView && ((((System.Data.DataRowView)objListviewLevel1.SelectedItem).Row["TRANS_STATUS_FLAGS"].ToString().ToUpper()) == "TRUE"))
                        {

                            CtrlsEnabled(4);
                        }
                        else
                        {
                            CtrlsEnabled(3);
                        }
                    }

                    else
                    {
                        if (objDataGridCurrent.SelectedItem is System.Data.DataRowView && ((((System.Data.DataRowView)objDataGridCurrent.SelectedItem).Row["TRANS_STATUS_FLAGS"].ToString().ToUpper()) == "TRUE"))
                        {

                            CtrlsEnabled(4);
                        }
                        else if (objDataGridCurrent.SelectedItem == System.Windows.Data.CollectionView.NewItemPlaceholder && objListviewLevel1.SelectedItem is System.Data.DataRowView && ((((System.Data.DataRowView)objListviewLevel1.SelectedItem).Row["TRANS_STATUS_FLAGS"].ToString().ToUpper()) == "TRUE"))
                        {
                            CtrlsEnabled(4);
                        }
                        else
                        {
                            CtrlsEnabled(3);
                        }
                    }
                    // Close, Confirm, Unconfirm and Send to picking are reset to off, so each
                    // status branch only has to turn on what it allows.
                    if (objListviewLevel1.SelectedItem is System.Data.DataRowView)
                    {

                        objButtonClose.IsEnabled = false;
                        objButtonConfirm.IsEnabled = false;
                        objButtonUnconfirm.IsEnabled = false; 
                        objButttonSendToPicking.IsEnabled = false;

                        if (((System.Data.DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString().ToUpper() == "CLOSED" || ((System.Data.DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString().ToUpper() == "CANCELLED" || ((System.Data.DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString().ToUpper() == "COMPLETED" || ((System.Data.DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString().ToUpper() == "PICKED")
                        {
                            // PICKED is grouped with the terminal statuses here, so a picked order
                            // gets no buttons, whereas in R1V22 it keeps Close.
                            objButtonClose.IsEnabled = false;
                            objButtonConfirm.IsEnabled = false;
                            objButtonUnconfirm.IsEnabled = false;
                            objButttonSendToPicking.IsEnabled = false;
                        }
                        else if (((System.Data.DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString().ToUpper() == "CONFIRMED")
                        {
                            // CONFIRMED enables Send to picking without the JOB_TO_PICK_STATUS
                            // check used in R1V22.
                            objButtonClose.IsEnabled = true;
                            objButtonConfirm.IsEnabled = false;
                            objButtonUnconfirm.IsEnabled = true;
                            objButttonSendToPicking.IsEnabled = true;
                        }
                        else if (((System.Data.DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString().ToUpper() == "ALLOCATED")
                        {
                            // ALLOCATED leaves every button off in this version.
                            objButtonClose.IsEnabled = false;
                            objButtonConfirm.IsEnabled = false;
                            objButtonUnconfirm.IsEnabled = false;
                            objButttonSendToPicking.IsEnabled = false;
                        }
                        else if (((System.Data.DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString().ToUpper() == "ORDERED")
                        {
                            // ORDERED allows Unconfirm and Send to picking only.
                            objButtonClose.IsEnabled = false;
                            objButtonConfirm.IsEnabled = false;
                            objButtonUnconfirm.IsEnabled = true;
                            objButttonSendToPicking.IsEnabled = true;
                        }
                        else if (((System.Data.DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString().ToUpper() == "PARTIALLY ALLOCATED")
                        {
                            // PARTIALLY ALLOCATED allows only Send to picking.
                            objButtonClose.IsEnabled = false;
                            objButtonConfirm.IsEnabled = false;
                            objButtonUnconfirm.IsEnabled = false;
                            objButttonSendToPicking.IsEnabled = true;
                        }
                        else if (((System.Data.DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString().ToUpper() == "PARTIALLY COMPLETED" || ((System.Data.DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString().ToUpper() == "PARTIAL PICKED")
                        {
                            //this case is just apllied in case of Partially Completed to bypass the buttons as this case now is working for the next pick feature
                            if (objDatasetTosave.Tables["t3"] != null && objDatasetTosave.Tables["t3"].Rows != null && objDatasetTosave.Tables["t3"].Rows.Count > 0 && objDatasetTosave.Tables["t3"].Select("QTY_BALANCE > '0'").Length > 0)
                            {
                                // Only t3 rows with QTY_BALANCE above zero are needed; this
                                // version has no JOB_TO_PICK_STATUS condition.
                                objButttonSendToPicking.IsEnabled = true;
                            }
                            else
                            {
                                objButttonSendToPicking.IsEnabled = false;
                            }
                        }

                        else if ((((System.Data.DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString().ToUpper() == "OPEN") || ((System.Data.DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString().ToUpper() == "DRAFT")
                        {
                            // Confirm needs table t3 to hold at least one row with QTY above zero.
                            // For example, detail rows that all have quantity 0 keep Confirm off;
                            // Close keeps its reset value of false.
                            if (objDatasetTosave.Tables["t3"] != null && objDatasetTosave.Tables["t3"].Rows != null && objDatasetTosave.Tables["t3"].Rows.Count > 0 && objDatasetTosave.Tables["t3"].Select("QTY > '0'").Length > 0)
                            {
                                objButtonConfirm.IsEnabled = true;
                            }
                            else
                            {
                                objButtonConfirm.IsEnabled = false;
                            }

                            objButtonUnconfirm.IsEnabled = false;
                            objButttonSendToPicking.IsEnabled = false;
                        }
                        else if (objListviewLevel1.SelectedItem is System.Data.DataRowView && ((((System.Data.DataRowView)objListviewLevel1.SelectedItem).Row.RowState) == System.Data.DataRowState.Added))
                        {
                            // A new unsaved row whose status matched none of the texts above gets
                            // no buttons.
                            objButtonClose.IsEnabled = false;
                            objButtonConfirm.IsEnabled = false;
                            objButtonUnconfirm.IsEnabled = false;
                            objButttonSendToPicking.IsEnabled = false;
                        }
                        else
                        {
                            // Any other status allows Close and Confirm but not Unconfirm; Send to
                            // picking keeps its reset value of false.
                            objButtonClose.IsEnabled = true;
                            objButtonUnconfirm.IsEnabled = false;
                            objButtonConfirm.IsEnabled = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is handed to ShowException and swallowed, so a failure partway
                // leaves the buttons as far as they were set.
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }
        #endregion

    }
}
