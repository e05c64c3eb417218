/*
 * Decides which action buttons are enabled on multi-level grid screens for picking, GH import
 * detail, GH export detail, warehouse receive and transport import delivery, from status columns
 * of the selected rows and from tables in the shared dataset objDatasetTosave. The picking and GH
 * methods first run CLSProcessStatusControl, then pick a CtrlsEnabled code from which grid
 * objDataGridCurrent is and from its row flags, then set the buttons from the level-1 row's status
 * columns. Every method reads static state (objDatasetTosave, objDataGridCurrent, and for
 * warehouse receive stringTransConfig and boolConfirm) that none of them assigns, and changes
 * nothing when objDatasetTosave is null. Each hands exceptions to ShowException instead of
 * rethrowing, so buttons set before a failure keep their new state.
 */
namespace Evtaren.G8CLS.ClientLibrary
{
    using Evtaren.UserControls;
    using System;
    using System.Data;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Data;

    /// <summary>
    /// <para>Class Name       : CommonFunctions     </para>
    /// <para>Use              : To organise and manipulate controls                          </para>
    /// </summary>
    public partial class CommonFunctions
    {
        #region ClickEvenToChangeButtons
        /// <summary>
        /// To change buttons state according to the process
        /// </summary>
        /// <param name="sender">The parameter is the object of the sender event</param>
        /// <param name="stringJobNo">accepts the job number</param>
        /// <param name="objListviewLevel1">Objects of the datagrids lv are required for various checks</param>
        /// <param name="objListviewLevel3">object of the datagrid level 3</param>
        /// <param name="objButtonConfirm">button to be changed</param>
        /// <param name="objButtonCancel">button to be changed</param>
        /// <param name="objButtonClose">button to be changed</param>
        /// <param name="objButtonUnconfirm">button to be changed</param>
        /// <param name="objButttonSendToPicking">button to be changed</param>
        public static void VerifyPickingGenereatedR1V13(object sender, string stringJobNo, DataGrid objListviewLevel1,
            DataGrid objListviewLevel3, GsButton objButtonConfirm, GsButton objButtonCancel,
            GsButton objButtonClose, GsButton objButtonUnconfirm, GsButton objButttonSendToPicking)
        {
            // Works in three stages on every call: CLSProcessStatusControl for a selected level-1
            // row, then a CtrlsEnabled code chosen from the focused grid and its flags, then the
            // five buttons from the level-1 row's PROCESS_STATUS and the t2/t3 tables.
            // TransactionStatusControl closes the sequence. The button stage reads only the
            // level-1 selection, never the focused grid, so clicking a child row does not change
            // which of the five buttons are on.
            try
            {
                // With no dataset loaded the whole method is skipped, so every control keeps the
                // state it had before the call.
                if (objDatasetTosave != null)
                {
                    // Only a real data row counts here; a null selection or the grid's new-item
                    // placeholder is not a DataRowView and skips this step.
                    if (objListviewLevel1.SelectedItem is DataRowView)
                    {
                        CLSProcessStatusControl();
                    }
                    #region Click_event_of_LV1

                    // objDataGridCurrent is the grid that has focus. Level 1 is matched by
                    // reference and the other levels by their Name, so renaming a grid changes
                    // which branch runs for it.
                    if (objDataGridCurrent == objListviewLevel1)
                    {
                        #region lv1

                        // TRANS_STATUS_FLAGS is compared as text after ToUpper, so a boolean true
                        // (text "True") and the string "true" both match, while DBNull becomes an
                        // empty string and takes the else branch.
                        if (objDataGridCurrent.SelectedItem is DataRowView &&
                            ((DataRowView) objDataGridCurrent.SelectedItem).Row["TRANS_STATUS_FLAGS"].ToString().ToUpper() ==
                            "TRUE")
                        {
                            // An editable level-1 row gets two codes, 2 and then 10; any other
                            // level-1 selection, including the placeholder, gets code 3 alone.
                            CtrlsEnabled(2);
                            CtrlsEnabled(10);
                        }
                        else
                        {
                            CtrlsEnabled(3);
                        }

                        #endregion
                    }

                        #endregion
                        #region Click_event_of_LV2

                    else if (objDataGridCurrent.Name == "datagridLevel2")
                    {
                        #region lv2 insert

                        // The status flag is tested before TRANS_TYPE_FLAGS, so a level-2 row with
                        // both flags true gets code 4, not codes 2 and 10.
                        if (objDataGridCurrent.SelectedItem is DataRowView &&
                            ((DataRowView) objDataGridCurrent.SelectedItem).Row["TRANS_STATUS_FLAGS"].ToString().ToUpper() ==
                            "TRUE")
                        {
                            CtrlsEnabled(4);
                        }

                            #endregion
                        #region lv2 select or edit

                        else if (objDataGridCurrent.SelectedItem is DataRowView &&
                                 ((DataRowView) objDataGridCurrent.SelectedItem).Row["TRANS_TYPE_FLAGS"].ToString().ToUpper() ==
                                 "TRUE")
                        {
                            // A level-2 row that is not editable by status but has
                            // TRANS_TYPE_FLAGS true gets the same pair of codes as an editable
                            // level-1 row.
                            CtrlsEnabled(2);
                            CtrlsEnabled(10);
                        }

                            #endregion
                        #region lv2 new row

                        else if (objDataGridCurrent.SelectedItem == CollectionView.NewItemPlaceholder &&
                                 objListviewLevel1.SelectedItem is DataRowView &&
                                 ((DataRowView) objListviewLevel1.SelectedItem).Row["TRANS_STATUS_FLAGS"].ToString().ToUpper() ==
                                 "TRUE")
                        {
                            // Reached when the blank new-item row of level 2 is selected. The
                            // placeholder has no Row, so whether it counts as editable is taken
                            // from the parent level-1 row's TRANS_STATUS_FLAGS.
                            CtrlsEnabled(4);
                        }

                            #endregion
                        #region lv2 select and no data

                        else
                        {
                            // Covers a level-2 row with both flags false, the placeholder under a
                            // non-editable or unselected parent, and an empty selection.
                            CtrlsEnabled(3);
                        }

                        #endregion
                    }

                        #endregion
                        #region Click_event_of_LV3

                    else if (objDataGridCurrent.Name == "datagridLevel3" || objDataGridCurrent.Name == "datagridLevel4")
                    {
                        #region lv3 or lv4 insert

                        // Levels 3 and 4 share one rule set, which has no TRANS_TYPE_FLAGS case.
                        if (objDataGridCurrent.SelectedItem is DataRowView &&
                            ((DataRowView) objDataGridCurrent.SelectedItem).Row["TRANS_STATUS_FLAGS"].ToString().ToUpper() ==
                            "TRUE")
                        {
                            CtrlsEnabled(4);
                        }

                            #endregion
                        #region lv3 or lv4 newrow

                        else if (objDataGridCurrent.SelectedItem == CollectionView.NewItemPlaceholder &&
                                 objListviewLevel1.SelectedItem is DataRowView &&
                                 ((DataRowView) objListviewLevel1.SelectedItem).Row["TRANS_STATUS_FLAGS"].ToString().ToUpper() ==
                                 "TRUE")
                        {
                            // As on level 2, the placeholder row follows the parent level-1 row's
                            // status flag.
                            CtrlsEnabled(4);
                        }

                            #endregion
                        #region lv3 or lv4 select

                        else
                        {
                            CtrlsEnabled(3);
                        }

                        #endregion
                    }

                        #endregion
                        #region Click_event_of_LV4_datagrid

                    else
                    {
                        // Any grid whose Name matches none of the above, an unnamed one included,
                        // gets the same rules as levels 3 and 4.
                        if (objDataGridCurrent.SelectedItem is DataRowView &&
                            ((DataRowView) objDataGridCurrent.SelectedItem).Row["TRANS_STATUS_FLAGS"].ToString().ToUpper() ==
                            "TRUE")
                        {
                            CtrlsEnabled(4);
                        }
                        else if (objDataGridCurrent.SelectedItem == CollectionView.NewItemPlaceholder &&
                                 objListviewLevel1.SelectedItem is DataRowView &&
                                 ((DataRowView) objListviewLevel1.SelectedItem).Row["TRANS_STATUS_FLAGS"].ToString().ToUpper() ==
                                 "TRUE")
                        {
                            CtrlsEnabled(4);
                        }
                        else
                        {
                            CtrlsEnabled(3);
                        }
                    }

                    #endregion

                    // All five buttons are switched off first, so each status branch below only
                    // turns on what it allows and a button it doesn't mention stays off. For
                    // example, the CONFIRMED branch never sets Cancel, so Cancel is off for a
                    // confirmed job.
                    if (objListviewLevel1.SelectedItem != null && objListviewLevel1.SelectedItem is DataRowView)
                    {
                        objButtonClose.IsEnabled = false;
                        objButtonConfirm.IsEnabled = false;
                        objButtonUnconfirm.IsEnabled = false;
                        objButtonCancel.IsEnabled = false;
                        objButttonSendToPicking.IsEnabled = false;
                        // Terminal statuses leave every button off. Status text is upper-cased
                        // before comparing, so "Closed" or "completed" match as well.
                        if (((DataRowView) objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString().ToUpper() == "CLOSED"
                            || ((DataRowView) objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString().ToUpper() ==
                            "CANCELLED" ||
                            ((DataRowView) objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString().ToUpper() ==
                            "COMPLETED")
                        {
                            objButtonClose.IsEnabled = false;
                            objButtonConfirm.IsEnabled = false;
                            objButtonUnconfirm.IsEnabled = false;
                            objButtonCancel.IsEnabled = false;
                            objButttonSendToPicking.IsEnabled = false;
                        }
                        else if (((DataRowView) objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString().ToUpper() ==
                                 "CONFIRMED")
                        {
                            // A confirmed job can be closed or unconfirmed but not confirmed
                            // again.
                            objButtonClose.IsEnabled = true;
                            objButtonConfirm.IsEnabled = false;
                            objButtonUnconfirm.IsEnabled = true;

                            // Send to Picking needs a JOB_TO_PICK_STATUS column whose value
                            // upper-cases to "Y". The Columns.Contains test lets a table without
                            // that column fall through to disabled instead of throwing.
                            if (((DataRowView)objListviewLevel1.SelectedItem).Row != null && ((DataRowView)objListviewLevel1.SelectedItem).Row.Table != null && ((DataRowView)objListviewLevel1.SelectedItem).Row.Table.Columns.Contains("JOB_TO_PICK_STATUS") && ((DataRowView)objListviewLevel1.SelectedItem).Row["JOB_TO_PICK_STATUS"].ToString().ToUpper() == "Y")
                            {
                                objButttonSendToPicking.IsEnabled = true;
                            }
                            else
                            {
                                objButttonSendToPicking.IsEnabled = false;
                            }
                        }
                        else if (((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString().ToUpper() == "ALLOCATED")
                        {
                            // ALLOCATED ends with the same button states as CONFIRMED; Cancel is
                            // set off here explicitly and by the reset above.
                            objButtonClose.IsEnabled = true;
                            objButtonConfirm.IsEnabled = false;
                            objButtonUnconfirm.IsEnabled = true;
                            objButtonCancel.IsEnabled = false;
                            // Same JOB_TO_PICK_STATUS test as for a confirmed job.
                            if (((DataRowView)objListviewLevel1.SelectedItem).Row != null && ((DataRowView)objListviewLevel1.SelectedItem).Row.Table != null && ((DataRowView)objListviewLevel1.SelectedItem).Row.Table.Columns.Contains("JOB_TO_PICK_STATUS") && ((DataRowView)objListviewLevel1.SelectedItem).Row["JOB_TO_PICK_STATUS"].ToString().ToUpper() == "Y")
                            {
                                objButttonSendToPicking.IsEnabled = true;
                            }
                            else
                            {
                                objButttonSendToPicking.IsEnabled = false;
                            }
                        }
                        else if (((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString().ToUpper() ==
                                 "PICKED")
                        {
                            // After picking, only Close and possibly Send to Picking remain
                            // available.
                            objButtonClose.IsEnabled = true;
                            objButtonConfirm.IsEnabled = false;
                            objButtonUnconfirm.IsEnabled = false;
                            objButtonCancel.IsEnabled = false;
                            // Same JOB_TO_PICK_STATUS test as for a confirmed job.
                            if (((DataRowView)objListviewLevel1.SelectedItem).Row != null && ((DataRowView)objListviewLevel1.SelectedItem).Row.Table != null && ((DataRowView)objListviewLevel1.SelectedItem).Row.Table.Columns.Contains("JOB_TO_PICK_STATUS") && ((DataRowView)objListviewLevel1.SelectedItem).Row["JOB_TO_PICK_STATUS"].ToString().ToUpper() == "Y")
                            {
                                objButttonSendToPicking.IsEnabled = true;
                            }
                            else
                            {
                                objButttonSendToPicking.IsEnabled = false;
                            }
                        }
                        else if (((DataRowView) objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString().ToUpper() ==
                                 "PARTIALLY ALLOCATED")
                        {
                            // A partly allocated job may be unconfirmed but not closed, confirmed
                            // or cancelled.
                            objButtonClose.IsEnabled = false;
                            objButtonConfirm.IsEnabled = false;
                            objButtonUnconfirm.IsEnabled = true;
                            objButtonCancel.IsEnabled = false;

                            // Same JOB_TO_PICK_STATUS test as for a confirmed job.
                            if (((DataRowView)objListviewLevel1.SelectedItem).Row != null && ((DataRowView)objListviewLevel1.SelectedItem).Row.Table != null && ((DataRowView)objListviewLevel1.SelectedItem).Row.Table.Columns.Contains("JOB_TO_PICK_STATUS") && ((DataRowView)objListviewLevel1.SelectedItem).Row["JOB_TO_PICK_STATUS"].ToString().ToUpper() == "Y")
                            {
                                objButttonSendToPicking.IsEnabled = true;
                            }
                            else
                            {
                                objButttonSendToPicking.IsEnabled = false;
                            }
                        }
                        else if (((DataRowView) objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString().ToUpper() ==
                                 "PARTIALLY COMPLETED" ||
                                 ((DataRowView) objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString().ToUpper() ==
                                 "PARTIAL PICKED")
                        {
                            // For partly completed or partly picked jobs only Send to Picking can
                            // turn on. It needs t3 to exist, to hold at least one row with
                            // QTY_BALANCE above zero, and the JOB_TO_PICK_STATUS test to pass.
                            // Tables["t3"] returns null when the dataset has no table of that
                            // name, which the first test guards. Close, Confirm, Unconfirm and
                            // Cancel stay off from the reset.
                            if (objDatasetTosave.Tables["t3"] != null && objDatasetTosave.Tables["t3"].Rows != null &&
                                objDatasetTosave.Tables["t3"].Rows.Count > 0
                                && objDatasetTosave.Tables["t3"].Select("QTY_BALANCE > '0'").Length > 0 && ((DataRowView)objListviewLevel1.SelectedItem).Row != null && ((DataRowView)objListviewLevel1.SelectedItem).Row.Table != null && ((DataRowView)objListviewLevel1.SelectedItem).Row.Table.Columns.Contains("JOB_TO_PICK_STATUS") && ((DataRowView)objListviewLevel1.SelectedItem).Row["JOB_TO_PICK_STATUS"].ToString().ToUpper() == "Y")
                            {
                                objButttonSendToPicking.IsEnabled = true;
                            }
                            else
                            {
                                objButttonSendToPicking.IsEnabled = false;
                            }


                        }
                        else if (((DataRowView) objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString().ToUpper() ==
                                 "OPEN" ||
                                 ((DataRowView) objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString().ToUpper() == "DRAFT")
                        {
                            // An open or draft job can be confirmed only once t3 holds a row with
                            // QTY above zero; with t3 missing or empty, Confirm stays off. Close
                            // stays off from the reset above.
                            if (objDatasetTosave.Tables["t3"] != null && objDatasetTosave.Tables["t3"].Rows != null &&
                                objDatasetTosave.Tables["t3"].Rows.Count > 0
                                && objDatasetTosave.Tables["t3"].Select("QTY > '0'").Length > 0)
                            {
                                objButtonConfirm.IsEnabled = true;
                            }
                            else
                            {
                                objButtonConfirm.IsEnabled = false;
                            }
                            objButtonUnconfirm.IsEnabled = false;
                            objButtonCancel.IsEnabled = false;
                            objButttonSendToPicking.IsEnabled = false;
                        }
                        else if (objListviewLevel1.SelectedItem is DataRowView && ((DataRowView) objListviewLevel1.SelectedItem).Row.RowState == DataRowState.Added)
                        {
                            objButtonClose.IsEnabled = false;
                            objButtonConfirm.IsEnabled = false;
                            objButtonUnconfirm.IsEnabled = false;
                            objButtonCancel.IsEnabled = false;
                            objButttonSendToPicking.IsEnabled = false;
                        }
                        else
                        {
                            // Any other status on a row that is not newly added, for instance an
                            // empty PROCESS_STATUS on a loaded row, lands here. Close is turned
                            // on, and Confirm and Unconfirm are set on and then settled by the
                            // checks below.
                            objButtonClose.IsEnabled = true;
                            objButtonUnconfirm.IsEnabled = true;
                            objButtonConfirm.IsEnabled = true;
                            #region confirm
                            // Confirm is withheld only for a PICKED status or when the selection
                            // is empty or the placeholder.
                            if (objListviewLevel1.SelectedItem != null && objListviewLevel1.SelectedItem != CollectionView.NewItemPlaceholder && ((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString().ToUpper() != "PICKED")
                            {
                                objButtonConfirm.IsEnabled = true;
                            }
                            else
                            {
                                objButtonConfirm.IsEnabled = false;
                            }
                            #endregion
                            #region unconfirm
                            // Unconfirm has the same test as Confirm but also excludes PARTIAL
                            // PICKED.
                            if (objListviewLevel1.SelectedItem != null && objListviewLevel1.SelectedItem != CollectionView.NewItemPlaceholder && ((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString().ToUpper() != "PICKED" && ((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString().ToUpper() != "PARTIAL PICKED")
                            {
                                objButtonUnconfirm.IsEnabled = true;
                            }
                            else
                            {
                                objButtonUnconfirm.IsEnabled = false;
                            }
                            #endregion
                            #region cancel
                            // Cancel turns on if any t2 row for this job's WO_ID has QTY above
                            // zero. Single quotes in WO_ID are doubled to fit the Select
                            // expression syntax, so a WO_ID of O'K is searched as 'O''K'. A
                            // missing t2 table throws and ends in the catch below.
                            if (objDatasetTosave.Tables["t2"].Select(
                                "WO_ID ='" + ((DataRowView) objListviewLevel1.SelectedItem).Row["WO_ID"].ToString().Replace("'", "''") + "' AND QTY > 0").Length >
                                0)
                            {
                                objButtonCancel.IsEnabled = true;
                            }
                            else
                            {
                                objButtonCancel.IsEnabled = false;
                            }
                            #endregion
                        }

                    }
                    // Runs on every call that has a dataset, after the button stage, whether or
                    // not a level-1 row is selected.
                    TransactionStatusControl();
                }
            }
            catch (Exception ex)
            {
                // Any exception, for instance a missing TRANS_STATUS_FLAGS or PROCESS_STATUS
                // column, is shown through ShowException and not rethrown; controls changed before
                // the failure keep their new state.
                ShowException(ex);
            }
        }
        #endregion
        #region ClickEventToChangeButtonsGHImportDetail
        /// <summary>
        /// To change buttons state according to the process GH IMPORT DETAIL
        /// </summary>
        /// <param name="objSender">The parameter is the object of the sender event</param>
        /// <param name="objListviewLevel1">Objects of the datagrids lv are required for various checks</param>
        /// <param name="objListviewLevel3">object of the datagrid level 3</param>
        /// <param name="objButtonConfirm"> button is related with confirm</param>
        /// <param name="objButtonCancel"> button is related with cancel</param>
        /// <param name="objButtonClose"> button is related with close</param>
        /// <param name="objButtonUnconfirm"> button is related with unconfirm</param>
        public static void VerifyGHImportDetails(object objSender, DataGrid objListviewLevel1, DataGrid objListviewLevel3,
            GsButton objButtonConfirm, GsButton objButtonCancel, GsButton objButtonClose, GsButton objButtonUnconfirm)
        {
            // Same layout as the picking check, with a different grid dispatch and a final stage
            // in which only Close can turn on, for goods delivered to the warehouse.
            try
            {
                if (objDatasetTosave != null)
                {
                    if (objListviewLevel1.SelectedItem is DataRowView)
                    {
                        CLSProcessStatusControl();
                    }
                    #region Click_event_of_LV1

                    if (objDataGridCurrent == objListviewLevel1)
                    {
                        #region lv1

                        // Level 1 follows the picking screen's rule: codes 2 and 10 for an
                        // editable row, otherwise 3.
                        if (objDataGridCurrent.SelectedItem is DataRowView &&
                            ((DataRowView) objDataGridCurrent.SelectedItem).Row["TRANS_STATUS_FLAGS"].ToString().ToUpper() ==
                            "TRUE")
                        {
                            CtrlsEnabled(2);
                            CtrlsEnabled(10);
                        }
                        else
                        {
                            CtrlsEnabled(3);
                        }

                        #endregion
                    }

                        #endregion
                        #region Click_event_of_LV2

                    else if (objDataGridCurrent.Name == "datagridLevel2")
                    {
                        #region lv2 insert

                        // Level 2 has no TRANS_TYPE_FLAGS case on this screen; that case is tested
                        // on level 3 instead.
                        if (objDataGridCurrent.SelectedItem is DataRowView &&
                            ((DataRowView) objDataGridCurrent.SelectedItem).Row["TRANS_STATUS_FLAGS"].ToString().ToUpper() ==
                            "TRUE")
                        {
                            CtrlsEnabled(4);
                        }

                            #endregion
                        #region lv2 new row

                        else if (objDataGridCurrent.SelectedItem == CollectionView.NewItemPlaceholder &&
                                 objListviewLevel1.SelectedItem is DataRowView &&
                                 ((DataRowView) objListviewLevel1.SelectedItem).Row["TRANS_STATUS_FLAGS"].ToString().ToUpper() ==
                                 "TRUE")
                        {
                            // The placeholder row on level 2 follows the parent level-1 row's
                            // status flag.
                            CtrlsEnabled(4);
                        }

                            #endregion
                        #region lv2 select and no data

                        else
                        {
                            CtrlsEnabled(3);
                        }

                        #endregion
                    }

                        #endregion
                        #region Click_event_of_LV3

                    else if (objDataGridCurrent.Name == "datagridLevel3")
                    {
                        #region lv3 or lv4 insert

                        if (objDataGridCurrent.SelectedItem is DataRowView &&
                            ((DataRowView) objDataGridCurrent.SelectedItem).Row["TRANS_STATUS_FLAGS"].ToString().ToUpper() ==
                            "TRUE")
                        {
                            CtrlsEnabled(4);
                        }

                            #endregion
                        #region lv3 or lv4 select or edit

                        else if (objDataGridCurrent.SelectedItem is DataRowView &&
                                 ((DataRowView) objDataGridCurrent.SelectedItem).Row["TRANS_TYPE_FLAGS"].ToString().ToUpper() ==
                                 "TRUE")
                        {
                            // Unlike level 2 of the picking screen, a level-3 row with
                            // TRANS_TYPE_FLAGS true gets code 4 rather than codes 2 and 10, so it
                            // is treated like an editable row.
                            CtrlsEnabled(4);
                        }

                            #endregion
                        #region lv3 or lv4 newrow

                        else if (objDataGridCurrent.SelectedItem == CollectionView.NewItemPlaceholder &&
                                 objListviewLevel1.SelectedItem is DataRowView &&
                                 ((DataRowView) objListviewLevel1.SelectedItem).Row["TRANS_STATUS_FLAGS"].ToString().ToUpper() ==
                                 "TRUE")
                        {
                            CtrlsEnabled(4);
                        }

                            #endregion
                        #region lv3 or lv4 select

                        else
                        {
                            CtrlsEnabled(3);
                        }

                        #endregion
                    }

                        #endregion
                        #region Click_event_of_LV4_datagrid

                    else if (objDataGridCurrent.Name == "datagridLevel4" || objDataGridCurrent.Name == "datagridLevel5")
                    {
                        // Levels 4 and 5 use the same rules as the fallback branch below, so their
                        // only difference from an unnamed grid is the name match.
                        if (objDataGridCurrent.SelectedItem is DataRowView &&
                            ((DataRowView) objDataGridCurrent.SelectedItem).Row["TRANS_STATUS_FLAGS"].ToString().ToUpper() ==
                            "TRUE")
                        {
                            CtrlsEnabled(4);
                        }
                        else if (objDataGridCurrent.SelectedItem == CollectionView.NewItemPlaceholder &&
                                 objListviewLevel1.SelectedItem is DataRowView &&
                                 ((DataRowView) objListviewLevel1.SelectedItem).Row["TRANS_STATUS_FLAGS"].ToString().ToUpper() ==
                                 "TRUE")
                        {
                            CtrlsEnabled(4);
                        }
                        else
                        {
                            CtrlsEnabled(3);
                        }
                    }
                        #endregion
                    else
                    {
                        // Any grid name not matched above, an unnamed one included, ends here.
                        if (objDataGridCurrent.SelectedItem is DataRowView &&
                            ((DataRowView) objDataGridCurrent.SelectedItem).Row["TRANS_STATUS_FLAGS"].ToString().ToUpper() ==
                            "TRUE")
                        {
                            CtrlsEnabled(4);
                        }
                        else if (objDataGridCurrent.SelectedItem == CollectionView.NewItemPlaceholder &&
                                 objListviewLevel1.SelectedItem is DataRowView &&
                                 ((DataRowView) objListviewLevel1.SelectedItem).Row["TRANS_STATUS_FLAGS"].ToString().ToUpper() ==
                                 "TRUE")
                        {
                            CtrlsEnabled(4);
                        }
                        else
                        {
                            CtrlsEnabled(3);
                        }
                    }
                    // With a level-1 row selected, Close follows that row, and Confirm, Unconfirm
                    // and Cancel are always turned off. Both status columns are upper-cased, so
                    // "Delivered to WH" also enables Close.
                    if (objListviewLevel1.SelectedItem is DataRowView)
                    {
                        if (((DataRowView) objListviewLevel1.SelectedItem).Row["CURRENT_CUSTOM_STATUS"].ToString().ToUpper() !=
                            "CLOSED" &&
                            ((DataRowView) objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString().ToUpper() ==
                            "DELIVERED TO WH")
                        {
                            objButtonClose.IsEnabled = true;
                        }
                        else
                        {
                            objButtonClose.IsEnabled = false;
                        }
                        objButtonConfirm.IsEnabled = false;
                        objButtonUnconfirm.IsEnabled = false;
                        objButtonCancel.IsEnabled = false;
                    }
                    else if (objDatasetTosave.Tables["t1"] != null && objDatasetTosave.Tables["t1"].Rows != null &&
                             objDatasetTosave.Tables["t1"].Rows.Count > 0 &&
                             objDatasetTosave.Tables["t1"].Rows[0]["CURRENT_CUSTOM_STATUS"].ToString() != "CLOSED" &&
                             objDatasetTosave.Tables["t1"].Rows[0]["PROCESS_STATUS"].ToString() == "DELIVERED TO WH")
                    {
                        // With no level-1 row selected only the first t1 row is consulted, and the
                        // comparison is case-sensitive, so here "Delivered to WH" would not enable
                        // Close. Confirm, Unconfirm and Cancel keep their previous state on this
                        // path.
                        objButtonClose.IsEnabled = true;
                    }
                    else
                    {
                        objButtonClose.IsEnabled = false;
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions are shown, not rethrown, as in the picking check.
                ShowException(ex);
            }
        }
        #endregion

        #region ClickEvenToChangeButtonsGHExportDetail
        /// <summary>
        /// To change buttons state according to the process G and H EXPORT DETAIL
        /// </summary>
        /// <param name="sender">The parameter is the object of the sender event</param>
        /// <param name="stringJobNo">accepts the job number</param>
        /// <param name="objListviewLevel1">Objects of the datagrids lv are required for various checks</param>
        /// <param name="objListviewLevel3">object of the datagrid level 3</param>
        /// <param name="objButtonConfirm">button to be changed</param>
        /// <param name="objButtonCancel">button to be changed</param>
        /// <param name="objButtonClose">button to be changed</param>
        /// <param name="objButtonUnconfirm">button to be changed</param>
        /// <param name="objButttonSendToPicking"> button to be changed</param>
        public static void VerifyGHExportDetails(object sender, string stringJobNo, DataGrid objListviewLevel1,
            DataGrid objListviewLevel3, GsButton objButtonConfirm, GsButton objButtonCancel,
            GsButton objButtonClose, GsButton objButtonUnconfirm, GsButton objButttonSendToPicking)
        {
            // Same layout and grid dispatch as the picking check. The final stage differs: it sets
            // only Close, which needs a DELIVERED job whose custom status is not CLOSED, and
            // leaves Confirm, Cancel, Unconfirm and Send to Picking as they were.
            try
            {
                if (objDatasetTosave != null)
                {
                    if (objListviewLevel1.SelectedItem is DataRowView)
                    {
                        CLSProcessStatusControl();
                    }
                    #region Click_event_of_LV1

                    if (objDataGridCurrent == objListviewLevel1)
                    {
                        #region lv1

                        if (objDataGridCurrent.SelectedItem is DataRowView &&
                            ((DataRowView) objDataGridCurrent.SelectedItem).Row["TRANS_STATUS_FLAGS"].ToString().ToUpper() ==
                            "TRUE")
                        {
                            // Codes 2 and 10 for an editable level-1 row, otherwise code 3, as on
                            // the picking screen.
                            CtrlsEnabled(2);
                            CtrlsEnabled(10);
                        }
                        else
                        {
                            CtrlsEnabled(3);
                        }

                        #endregion
                    }

                        #endregion
                        #region Click_event_of_LV2

                    else if (objDataGridCurrent.Name == "datagridLevel2")
                    {
                        #region lv2 insert

                        if (objDataGridCurrent.SelectedItem is DataRowView &&
                            ((DataRowView) objDataGridCurrent.SelectedItem).Row["TRANS_STATUS_FLAGS"].ToString().ToUpper() ==
                            "TRUE")
                        {
                            CtrlsEnabled(4);
                        }

                            #endregion
                        #region lv2 select or edit

                        else if (objDataGridCurrent.SelectedItem is DataRowView &&
                                 ((DataRowView) objDataGridCurrent.SelectedItem).Row["TRANS_TYPE_FLAGS"].ToString().ToUpper() ==
                                 "TRUE")
                        {
                            // A level-2 row with TRANS_TYPE_FLAGS true but TRANS_STATUS_FLAGS
                            // false gets codes 2 and 10, as on the picking screen.
                            CtrlsEnabled(2);
                            CtrlsEnabled(10);
                        }

                            #endregion
                        #region lv2 new row

                        else if (objDataGridCurrent.SelectedItem == CollectionView.NewItemPlaceholder &&
                                 objListviewLevel1.SelectedItem is DataRowView &&
                                 ((DataRowView) objListviewLevel1.SelectedItem).Row["TRANS_STATUS_FLAGS"].ToString().ToUpper() ==
                                 "TRUE")
                        {
                            CtrlsEnabled(4);
                        }

                            #endregion
                        #region lv2 select and no data

                        else
                        {
                            CtrlsEnabled(3);
                        }

                        #endregion
                    }

                        #endregion
                        #region Click_event_of_LV3

                    else if (objDataGridCurrent.Name == "datagridLevel3" || objDataGridCurrent.Name == "datagridLevel4")
                    {
                        #region lv3 or lv4 insert

                        // Levels 3 and 4 share one rule set, without the TRANS_TYPE_FLAGS case.
                        if (objDataGridCurrent.SelectedItem is DataRowView &&
                            ((DataRowView) objDataGridCurrent.SelectedItem).Row["TRANS_STATUS_FLAGS"].ToString().ToUpper() ==
                            "TRUE")
                        {
                            CtrlsEnabled(4);
                        }

                            #endregion
                        #region lv3 or lv4 newrow

                        else if (objDataGridCurrent.SelectedItem == CollectionView.NewItemPlaceholder &&
                                 objListviewLevel1.SelectedItem is DataRowView &&
                                 ((DataRowView) objListviewLevel1.SelectedItem).Row["TRANS_STATUS_FLAGS"].ToString().ToUpper() ==
                                 "TRUE")
                        {
                            CtrlsEnabled(4);
                        }

                            #endregion
                        #region lv3 or lv4 select

                        else
                        {
                            CtrlsEnabled(3);
                        }

                        #endregion
                    }

                        #endregion
                        #region Click_event_of_LV4_datagrid

                    else
                    {
                        // Any other grid name, an unnamed one included, gets the same rules as
                        // levels 3 and 4.
                        if (objDataGridCurrent.SelectedItem is DataRowView &&
                            ((DataRowView) objDataGridCurrent.SelectedItem).Row["TRANS_STATUS_FLAGS"].ToString().ToUpper() ==
                            "TRUE")
                        {
                            CtrlsEnabled(4);
                        }
                        else if (objDataGridCurrent.SelectedItem == CollectionView.NewItemPlaceholder &&
                                 objListviewLevel1.SelectedItem is DataRowView &&
                                 ((DataRowView) objListviewLevel1.SelectedItem).Row["TRANS_STATUS_FLAGS"].ToString().ToUpper() ==
                                 "TRUE")
                        {
                            CtrlsEnabled(4);
                        }
                        else
                        {
                            CtrlsEnabled(3);
                        }
                    }

                    #endregion

                    // With a level-1 row selected the test is case-insensitive, so "delivered"
                    // counts. A row whose status is "DELIVERED TO WH" does not, because the whole
                    // text must equal DELIVERED.
                    if (objListviewLevel1.SelectedItem is DataRowView)
                    {
                        if (((DataRowView) objListviewLevel1.SelectedItem).Row["CURRENT_CUSTOM_STATUS"].ToString().ToUpper() !=
                            "CLOSED" &&
                            ((DataRowView) objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString().ToUpper() ==
                            "DELIVERED")
                        {
                            objButtonClose.IsEnabled = true;
                        }
                        else
                        {
                            objButtonClose.IsEnabled = false;
                        }
                    }
                    else if (objDatasetTosave.Tables["t1"] != null && objDatasetTosave.Tables["t1"].Rows != null &&
                             objDatasetTosave.Tables["t1"].Rows.Count > 0 &&
                             objDatasetTosave.Tables["t1"].Rows[0]["CURRENT_CUSTOM_STATUS"].ToString() != "CLOSED" &&
                             objDatasetTosave.Tables["t1"].Rows[0]["PROCESS_STATUS"].ToString() == "DELIVERED")
                    {
                        // Fallback on the first t1 row when no level-1 row is selected; here the
                        // comparison is case-sensitive.
                        objButtonClose.IsEnabled = true;
                    }
                    else
                    {
                        objButtonClose.IsEnabled = false;
                    }
                }
            }
            catch (Exception ex)
            {
               // Exceptions are shown, not rethrown, and buttons set before the failure keep their
               // state.
               ShowException(ex);
            }
        }
        #endregion

        #region ClickEvenToChangeButtonsWarehouseReceive
        /// <summary>
        /// To change buttons state according to the process WAREHOUSE-RECIEVE
        /// </summary>
        /// <param name="objSender">The parameter is the object of the sender event</param>
        /// <param name="objListviewLevel1">Objects of the datagrids lv are required for various checks</param>
        /// <param name="objListviewLevel2">Objects of the datagrids lv are required for various checks</param>
        /// <param name="objListviewLevel3">Objects of the datagrids lv are required for various checks</param>
        /// <param name="objButtonReport">object of the report button</param>
        /// <param name="objButtonConfirm">object of the confirm button</param>
        /// <param name="objButtonUnConfirm">object of the unconfirm button</param>
        public static void VerifyWarehouseReceive(object objSender, DataGrid objListviewLevel1, DataGrid objListviewLevel2, DataGrid objListviewLevel3,
          GsButton objButtonReport, GsButton objButtonConfirm, GsButton objButtonUnConfirm)
        {
            // Both quantities start at 0 and stay 0 if parsing fails, which keeps Confirm off
            // because the total must be above zero. Only the Confirm button is decided in this
            // method.
            int intTotalQty = 0;
            int intRecQty = 0;
            try
            {
                if (objDatasetTosave != null)
                {
                    // TransactionStatusControl is skipped while level 2 has focus; every other
                    // grid, level 1 included, triggers it.
                    if (objDataGridCurrent.Name != "datagridLevel2")
                    {
                        TransactionStatusControl();
                    }

                    // Confirm can turn on only for a real level-1 row whose TRANS_STATUS equals
                    // stringTransConfig[3]. Any other selection, including none or the new-item
                    // placeholder, disables it.
                    if (objListviewLevel1.SelectedItem != null &&
                        objListviewLevel1.SelectedItem != CollectionView.NewItemPlaceholder &&
                        objListviewLevel1.SelectedItem is DataRowView &&
                        ((DataRowView)objListviewLevel1.SelectedItem).Row["TRANS_STATUS"].ToString() == stringTransConfig[3])
                    {
                        // int.TryParse accepts only whole numbers, so "10" parses but "10.5" or
                        // "10.00" leaves the value 0; DBNull becomes an empty string and also
                        // gives 0.
                        int.TryParse(((DataRowView)objListviewLevel1.SelectedItem).Row["TOTAL_QTY"].ToString(),
                           out intTotalQty);
                        int.TryParse(((DataRowView)objListviewLevel1.SelectedItem).Row["QTY_RECEIVED"].ToString(),
                            out intRecQty);
                        // Confirm needs boolConfirm set and the full quantity received. TOTAL_QTY
                        // 10 with QTY_RECEIVED 10 enables it, 10 with 8 does not, and 0 with 0
                        // does not because the total must be positive.
                        if (boolConfirm && intTotalQty > 0 && intTotalQty == intRecQty)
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
            catch (InvalidCastException ex)
            {
                // Each handler passes the exception to ShowException, so the specific handlers
                // give the same result as the final catch-all.
                ShowException(ex);
            }
            catch (IndexOutOfRangeException ex)
            {
                ShowException(ex);
            }
            catch (NullReferenceException ex)
            {
                ShowException(ex);
            }
            catch (ArgumentNullException ex)
            {
                ShowException(ex);
            }
            catch (OverflowException ex)
            {
                ShowException(ex);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        #endregion

        #region ClickEvenToChangeButtons TRANSPORT-IMPORT-DELIVER
        /// <summary>
        /// To change buttons state according to the process TRANSPORT-IMPORT-DELIVER
        /// </summary>
        /// <param name="objSender">The parameter is the object of the sender event</param>
        /// <param name="objListviewLevel1">Objects of the datagrids lv are required for various checks</param>
        /// <param name="objListviewLevel2">Objects of the datagrids lv are required for various checks</param>
        /// <param name="objButtonReport">object of the report button</param>
        /// <param name="objButtonConfirm">object of the confirm button</param>
        /// <param name="objButtonClose">object of the close button</param>
        public static void VerifyTransportImportDeliver(object objSender, DataGrid objListviewLevel1, DataGrid objListviewLevel2,
            GsButton objButtonConfirm, GsButton objButtonClose, GsButton objButtonReport)
        {
            // TOTAL_QTY is parsed as a double here, so a fractional total such as 0.5 counts as
            // above zero; the value stays 0 when parsing fails.
            double intTotalQty = 0;
            try
            {
                // The row checks run only when a level-1 row is selected. Otherwise the first row
                // of t1 decides both buttons, as long as the dataset exists.
                if (objDatasetTosave != null && objListviewLevel1.SelectedItem is DataRowView)
                {
                    // Called only when a level-1 row is selected; the fallback path below does not
                    // call it.
                    TransactionStatusControl();
                    if ((objListviewLevel1.SelectedItem is DataRowView) && (((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() != "COMPLETED" &&
                        ((DataRowView)objListviewLevel1.SelectedItem).Row["DML_INDICATOR"].ToString() != "I" &&
                        ((DataRowView)objListviewLevel1.SelectedItem).Row["DML_INDICATOR"].ToString() != "DEFAULT" && (objListviewLevel2.SelectedItem != null
                        && objListviewLevel2.SelectedItem != CollectionView.NewItemPlaceholder
                        && objListviewLevel2.SelectedItem is DataRowView) &&
                        (((DataRowView)objListviewLevel2.SelectedItem).Row.Table.Select()).Length != 0
                        && ((DataRowView)objListviewLevel1.SelectedItem).Row["TRANS_STATUS"].ToString() != "FF"))
                    {
                        // TOTAL_QTY must then parse to more than zero: "12.5" enables Confirm,
                        // while "0", an empty value or text that does not parse gives 0 and
                        // disables it.
                        double.TryParse(((DataRowView)objListviewLevel1.SelectedItem).Row["TOTAL_QTY"].ToString(), out intTotalQty);
                        if (intTotalQty > 0)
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
                    // Close needs CURRENT_CUSTOM_STATUS not CLOSED, PROCESS_STATUS exactly
                    // DELIVERED and TRANS_STATUS not FF. Close and Confirm are decided
                    // independently, so both can be on at once.
                    if ((objListviewLevel1.SelectedItem is DataRowView) && ((DataRowView)objListviewLevel1.SelectedItem).Row["CURRENT_CUSTOM_STATUS"].ToString() != "CLOSED" &&
                        ((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() == "DELIVERED" && ((DataRowView)objListviewLevel1.SelectedItem).Row["TRANS_STATUS"].ToString() != "FF")
                    {
                        objButtonClose.IsEnabled = true;
                    }
                    else
                    {
                        objButtonClose.IsEnabled = false;
                    }
                }
                else if (objDatasetTosave != null)
                {
                    // With a dataset but no level-1 row, the first row of t1 stands in for the
                    // selection. Tables["t1"] is null when the dataset has no such table, which
                    // the first test guards, and an empty t1 disables both buttons.
                    if (objDatasetTosave.Tables["t1"] != null && objDatasetTosave.Tables["t1"].Rows != null
                        && objDatasetTosave.Tables["t1"].Rows.Count > 0
                        && objDatasetTosave.Tables["t1"].Rows[0]["CURRENT_CUSTOM_STATUS"].ToString() != "CLOSED" &&
                        objDatasetTosave.Tables["t1"].Rows[0]["PROCESS_STATUS"].ToString() == "DELIVERED")
                    {
                        objButtonClose.IsEnabled = true;
                    }
                    else
                    {
                        objButtonClose.IsEnabled = false;
                    }

                    // On this path Confirm checks only TRANS_STATUS and PROCESS_STATUS of that
                    // first row; no quantity, DML_INDICATOR or level-2 test applies.
                    if (objDatasetTosave.Tables["t1"] != null && objDatasetTosave.Tables["t1"].Rows != null
                        && objDatasetTosave.Tables["t1"].Rows.Count > 0
                        && objDatasetTosave.Tables["t1"].Rows[0]["TRANS_STATUS"].ToString() != "FF" &&
                        objDatasetTosave.Tables["t1"].Rows[0]["PROCESS_STATUS"].ToString() != "COMPLETED")
                    {
                        objButtonConfirm.IsEnabled = true;
                    }
                    else
                    {
                        objButtonConfirm.IsEnabled = false;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure is shown through ShowException and not rethrown; buttons set before
                // it keep their state.
                ShowException(ex);
            }
        }
        #endregion

    }
}
