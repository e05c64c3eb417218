namespace Evtaren.G8CLS.ClientLibrary
{
    #region Assembly References
    using System;
    using System.Data;
    using System.Linq;
using System.Windows;
    using System.Windows.Controls;
using System.Windows.Data;
using Evtaren.G8CLS.Proxy.Admin;
using Evtaren.G8CLS.Proxy.Operation;
using Evtaren.UserControls;
#endregion
    /// <summary>
    /// This class contains common functions used in Transaction programs used to save  data
    /// .
    /// </summary>        
    public partial class CommonFunctions
    {
        /// <summary>
        /// this function is used to verify whether picking has been generated to enable or disable buttons
        /// </summary>
        /// <param name="sender">
        /// This argument holds the reference to object which render this method  
        /// </param>
        /// <param name="stringJobNo">
        /// This argument is used to specify the job no
        /// </param>
        /// <param name="objListviewLevel1">
        /// This argument specifies the reference to Listview
        /// </param>
        /// <param name="objListviewLevel3">
        /// This argument specifies the listview control at level 3        
        /// </param>
        /// <param name="objButtonConfirm">
        /// This argumnet is used to specify the reference to Confirm button
        /// </param>
        /// <param name="objButtonCancel">
        /// This argumnet is used to specify the reference to Cancel button
        /// </param>
        /// <param name="objButtonClose">
        /// This argumnet is used to specify the reference to Close button
        /// </param>
        /// <param name="objButtonUnconfirm">
        /// This argumnet is used to specify the reference to Unconfirm button
        /// </param>
        /// <param name="objButttonSendToPicking">
        /// This argumnet is used to specify the reference to Send to Picking  button
        /// </param>  
		public static void VerifyPickingGenereated(Object sender, string stringJobNo, DataGrid objListviewLevel1, DataGrid objListviewLevel3, GsButton objButtonConfirm, GsButton objButtonCancel, GsButton objButtonClose, GsButton objButtonUnconfirm, GsButton objButttonSendToPicking)
        {
            // Reads the shared objDatasetTosave and objDataGridCurrent. When the data set is null
            // nothing is changed and every button keeps its previous state. The toolbar state is
            // decided first from the current grid, then the five action buttons from level 1's
            // PROCESS_STATUS.
            try
            {
                if (objDatasetTosave != null)
                {
                    if (objListviewLevel1.SelectedItem is DataRowView)
                    {
                        // Only called when level 1 holds a real row. With nothing selected, or the
                        // new-item placeholder selected, it is skipped.
                        CLSProcessStatusControl();
                    }
                    // Level 1 is matched by reference and the other levels by Name, so those grids
                    // must keep the names datagridLevel2 to datagridLevel4. A null
                    // objDataGridCurrent throws here and ends in the catch.
                    if (objDataGridCurrent == objListviewLevel1)
                    {
                        // The flag is compared as upper-cased text, so a boolean true, "True" or
                        // "true" all pass. DBNull reads as an empty string and counts as false.
                        if (objDataGridCurrent.SelectedItem is DataRowView && ((DataRowView)objDataGridCurrent.SelectedItem).Row["TRANS_STATUS_FLAGS"].ToString().ToUpper() == "TRUE")
                        {
                            CtrlsEnabled((Int32)GsCommon.GsButtonVisibility.ToolbarButtonEnable);
                            CtrlsEnabled((Int32)GsCommon.GsButtonVisibility.SaveButtonEnable);
                        }
                        else
                        {
                            CtrlsEnabled((Int32)GsCommon.GsButtonVisibility.ToolbarButtonDisable);
                        }

                    }
                    else if (objDataGridCurrent.Name == "datagridLevel2")
                    {
                        // TRANS_STATUS_FLAGS is tested before TRANS_TYPE_FLAGS, so a row with both
                        // set gets ToolbarButtonEnableFalse, not the full toolbar. Reordering
                        // these branches changes that outcome.
                        if (objDataGridCurrent.SelectedItem is DataRowView && ((DataRowView)objDataGridCurrent.SelectedItem).Row["TRANS_STATUS_FLAGS"].ToString().ToUpper() == "TRUE")
                        {
                            CtrlsEnabled((Int32)GsCommon.GsButtonVisibility.ToolbarButtonEnableFalse);
                        }
                        else if (objDataGridCurrent.SelectedItem is DataRowView && ((DataRowView)objDataGridCurrent.SelectedItem).Row["TRANS_TYPE_FLAGS"].ToString().ToUpper() == "TRUE")
                        {
                            CtrlsEnabled((Int32)GsCommon.GsButtonVisibility.ToolbarButtonEnable);
                            CtrlsEnabled((Int32)GsCommon.GsButtonVisibility.SaveButtonEnable);
                        }
                        else if (objDataGridCurrent.SelectedItem == CollectionView.NewItemPlaceholder && objListviewLevel1.SelectedItem is DataRowView && ((DataRowView)objListviewLevel1.SelectedItem).Row["TRANS_STATUS_FLAGS"].ToString().ToUpper() == "TRUE")
                        {
                            CtrlsEnabled((Int32)GsCommon.GsButtonVisibility.ToolbarButtonEnableFalse);
                        }
                        else
                        {
                            CtrlsEnabled((Int32)GsCommon.GsButtonVisibility.ToolbarButtonDisable);
                        }
                    }
                    else if (objDataGridCurrent.Name == "datagridLevel3" || objDataGridCurrent.Name == "datagridLevel4")
                    {
                        if (objDataGridCurrent.SelectedItem is DataRowView && ((DataRowView)objDataGridCurrent.SelectedItem).Row["TRANS_STATUS_FLAGS"].ToString().ToUpper() == "TRUE")
                        {
                            CtrlsEnabled((Int32)GsCommon.GsButtonVisibility.ToolbarButtonEnableFalse);
                        }
                        else if (objDataGridCurrent.SelectedItem == CollectionView.NewItemPlaceholder && objListviewLevel1.SelectedItem is DataRowView && ((DataRowView)objListviewLevel1.SelectedItem).Row["TRANS_STATUS_FLAGS"].ToString().ToUpper() == "TRUE")
                        {

                            CtrlsEnabled((Int32)GsCommon.GsButtonVisibility.ToolbarButtonEnableFalse);
                        }
                        else
                        {
                            CtrlsEnabled((Int32)GsCommon.GsButtonVisibility.ToolbarButtonDisable);
                        }
                    }
                    else
                    {
                        if (objDataGridCurrent.SelectedItem is DataRowView && ((DataRowView)objDataGridCurrent.SelectedItem).Row["TRANS_STATUS_FLAGS"].ToString().ToUpper() == "TRUE")
                        {
                            CtrlsEnabled((Int32)GsCommon.GsButtonVisibility.ToolbarButtonEnableFalse);
                        }
                        else if (objDataGridCurrent.SelectedItem == CollectionView.NewItemPlaceholder && objListviewLevel1.SelectedItem is DataRowView && ((DataRowView)objListviewLevel1.SelectedItem).Row["TRANS_STATUS_FLAGS"].ToString().ToUpper() == "TRUE")
                        {

                            CtrlsEnabled((Int32)GsCommon.GsButtonVisibility.ToolbarButtonEnableFalse);
                        }
                        else
                        {
                            CtrlsEnabled((Int32)GsCommon.GsButtonVisibility.ToolbarButtonDisable);
                        }
                    }




                    // All five buttons are reset to off first. Each status branch below only turns
                    // on what it needs, so a button a branch does not touch stays off: CONFIRMED
                    // leaves Cancel off, and the partial statuses touch only Send to Picking.
                    if (objListviewLevel1.SelectedItem is DataRowView)
                    {
                        objButtonClose.IsEnabled = false;
                        objButtonConfirm.IsEnabled = false;
                        objButtonUnconfirm.IsEnabled = false;
                        objButtonCancel.IsEnabled = false;
                        objButttonSendToPicking.IsEnabled = false;
                        // PROCESS_STATUS is upper-cased and compared as whole strings, including
                        // the spaces in the multi-word statuses. A DBNull status reads as an empty
                        // string and matches none of them.
                        if (((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString().ToUpper() == "CLOSED" || ((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString().ToUpper() == "CANCELLED" || ((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString().ToUpper() == "COMPLETED")
                        {
                            objButtonClose.IsEnabled = false;
                            objButtonConfirm.IsEnabled = false;
                            objButtonUnconfirm.IsEnabled = false;
                            objButtonCancel.IsEnabled = false;
                            objButttonSendToPicking.IsEnabled = false;
                        }
                        // Enable close button at confirmed status
                        else if (((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString().ToUpper() == "CONFIRMED")
                        {
                            objButtonClose.IsEnabled = true;
                            objButtonConfirm.IsEnabled = false;
                            objButtonUnconfirm.IsEnabled = true;
                            objButttonSendToPicking.IsEnabled = true;
                        }
                        //  disable buttons at allocated status
                        else if (((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString().ToUpper() == "ALLOCATED")
                        {
                            objButtonClose.IsEnabled = false;
                            objButtonConfirm.IsEnabled = false;
                            objButtonUnconfirm.IsEnabled = false;
                            objButtonCancel.IsEnabled = false;
                            objButttonSendToPicking.IsEnabled = false;

                        }
                        //  disable buttons at Partially ALLOCATED status
                        else if (((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString().ToUpper() == "PARTIALLY ALLOCATED")
                        {
                            objButtonClose.IsEnabled = false;
                            objButtonConfirm.IsEnabled = false;
                            objButtonUnconfirm.IsEnabled = false;
                            objButtonCancel.IsEnabled = false;
                            objButttonSendToPicking.IsEnabled = true;
                        }
                        // Enable picking button at PARTIALLY COMPLETED status
                        else if (((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString().ToUpper() == "PARTIALLY COMPLETED" || ((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString().ToUpper() == "PARTIAL PICKED")
                        {
                           // The DataTable expression engine converts the quoted '0' to the
                           // column's type, so a numeric QTY_BALANCE compares numerically. Any t3
                           // row counts, whichever record it belongs to. A missing t3 table leaves
                           // the button off.
                           if (objDatasetTosave.Tables["t3"] != null && objDatasetTosave.Tables["t3"].Rows !=null && objDatasetTosave.Tables["t3"].Rows.Count >0 && objDatasetTosave.Tables["t3"].Select("QTY_BALANCE > '0'").Length >0)
                           {
                               objButttonSendToPicking.IsEnabled = true;
                           } 
                           else
                           {
                               objButttonSendToPicking.IsEnabled = false;
                           }
                        }

                        // disable picking button at OPEN status and enable Confirm button

                        else if (((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString().ToUpper() == "OPEN" || ((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString().ToUpper() == "DRAFT")
                        {
                            if (objDatasetTosave.Tables["t3"] != null && objDatasetTosave.Tables["t3"].Rows != null && objDatasetTosave.Tables["t3"].Rows.Count > 0 && objDatasetTosave.Tables["t3"].Select("QTY > '0'").Length > 0)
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
                        // disable button at ADDED state
                        else if (objListviewLevel1.SelectedItem is DataRowView && ((DataRowView)objListviewLevel1.SelectedItem).Row.RowState == DataRowState.Added)
                        {
                            objButtonClose.IsEnabled = false;
                            objButtonConfirm.IsEnabled = false;
                            objButtonUnconfirm.IsEnabled = false;
                            objButtonCancel.IsEnabled = false;
                            objButttonSendToPicking.IsEnabled = false;

                        }
                            // enable at others
                        else
                        {
                            // Any other status, including an empty one on a saved row, turns
                            // Close, Unconfirm and Confirm on.
                            objButtonClose.IsEnabled = true;
                            objButtonUnconfirm.IsEnabled = true;
                            objButtonConfirm.IsEnabled = true;
                            // Cancel depends on t2 holding a line for the selected WO_ID with QTY
                            // above zero. The WO_ID goes into the filter between single quotes as
                            // it stands, so a value containing a quote makes Select throw and the
                            // catch below reports it. t2 must exist, or this line throws into the
                            // catch.
                            if (objDatasetTosave.Tables["t2"].Select("WO_ID ='" + ((DataRowView)objListviewLevel1.SelectedItem).Row["WO_ID"].ToString() + "' AND QTY > 0").Length > 0)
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
            catch (Exception ex)
            {
                // Every exception is shown and swallowed. Buttons switched before the throw keep
                // their new state, and the rest keep their old one.
                ShowException(ex);
                ex = null;
            }

        }

        /// <summary>
        /// this function is used to verify whether putaway has been generated to enable or disable buttons
        /// </summary>
        /// <param name="objSender">
        /// This argument holds the reference to object which render this method  
        /// </param>
        /// <param name="objListviewLevel1">
        /// This argument specifies the reference to first level Listview
        /// </param>
        /// <param name="objListviewLevel2">
        /// This argument specifies the reference to second level Listview
        /// </param>
        /// <param name="objListviewLevel3">
        /// This argument specifies the reference to third level Listview
        /// </param>
        /// <param name="objButtonReport">
        /// This argumnet is used to specify the reference to Report button
        /// </param>
        /// <param name="objButtonConfirm">
        /// This argumnet is used to specify the reference to Confirm button
       /// </param>
        /// <param name="objButtonUnConfirm">
        /// This argumnet is used to specify the reference to UnConfirm button
        /// </param>
        public static void VerifyPutawayGenerated(Object objSender, DataGrid objListviewLevel1, DataGrid objListviewLevel2, DataGrid objListviewLevel3, GsButton objButtonReport, GsButton objButtonConfirm,GsButton objButtonUnConfirm)//GRN
        {
            // Confirm and Unconfirm are only turned on through boolConfirm and boolUnConfirm. When
            // a flag is false the matching button is left as it was rather than turned off.
            try
            {
                if (objDatasetTosave != null)
                {
                    // if the object is datagridLevel2 dont catch the event
                    if (objDataGridCurrent.Name != "datagridLevel2")
                    {
                        // Skipped while level 2 is the current grid. A null objDataGridCurrent
                        // throws here into the catch.
                        TransactionStatusControl();
                    }

                    // Confirm goes off when the header status equals stringTransConfig[4], when
                    // the row is not yet saved, or when t3 has no line for its GRN_ID. The checks
                    // short-circuit, so an Added row never queries t3. With no DataRowView
                    // selected in level 1 the else branch runs, and that branch can turn Confirm
                    // on.
                    if (objListviewLevel1.SelectedItem is DataRowView && (((DataRowView)objListviewLevel1.SelectedItem).Row["TRANS_STATUS"].ToString() == Convert.ToString(stringTransConfig[4]) || ((DataRowView)objListviewLevel1.SelectedItem).Row.RowState == DataRowState.Added || objDatasetTosave.Tables["t3"].Select("GRN_ID ='" + ((DataRowView)objListviewLevel1.SelectedItem).Row["GRN_ID"].ToString() + "'").Length == 0))
                    {
                        objButtonConfirm.IsEnabled = false;
                        if (boolUnConfirm)
                        {
                            objButtonUnConfirm.IsEnabled = true;
                        }
                    }
                    else
                    {
                        if (boolConfirm)
                        {
                            objButtonConfirm.IsEnabled = true;
                        }
                        objButtonUnConfirm.IsEnabled = false;
                    }
                }
            }
            catch (InvalidCastException ex)
            {
                // All handlers in this chain do the same thing. The specific types must stay above
                // Exception.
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

        /// <summary>
        /// this function is used to verify whether putaway has been generated to enable or disable buttons
        /// </summary>
        /// <param name="objSender">
        /// This argument holds the reference to object which render this method  
        /// </param>
        /// <param name="objListviewLevel1">
        /// This argument specifies the reference to first level Listview
        /// </param>
        /// <param name="objListviewLevel2">
        /// This argument specifies the reference to second level Listview
        /// </param>
        /// <param name="objListviewLevel3">
        /// This argument specifies the reference to third level Listview
        /// </param>
        /// <param name="objButtonReport">
        /// This argumnet is used to specify the reference to Report button
        /// </param>
        /// <param name="objButtonConfirm">
        /// This argumnet is used to specify the reference to Confirm button
        /// </param>
        /// <param name="objButtonUnConfirm">
        /// This argumnet is used to specify the reference to UnConfirm button
        /// </param>
        /// <param name="objButtonLotting">
        /// This argumnet is used to specify the reference to Lotting button
        /// </param>
        public static void VerifyPutawayGenerated(Object objSender, DataGrid objListviewLevel1, DataGrid objListviewLevel2, DataGrid objListviewLevel3, GsButton objButtonReport, GsButton objButtonConfirm, GsButton objButtonUnConfirm, GsButton objButtonLotting)//GRN
        {
            // Both totals are computed before anything else, so a missing t2 or t3 table throws at
            // once and no button is changed.
            try
            {
                if (objDatasetTosave != null)
                {
                    // Compute sums QTY over every row of t2 and t3, not only the selected GRN's
                    // rows. An empty table or an all-null column yields DBNull.Value rather than
                    // zero.
                    Object objTotalReceivedQantity = objDatasetTosave.Tables["t2"].Compute("Sum(QTY)", "");

                    Object objTotalPutawayQantity = objDatasetTosave.Tables["t3"].Compute("Sum(QTY)", "");
                    // if the object is datagridLevel2 dont catch the event

                    if (objDataGridCurrent.Name != "datagridLevel2")
                    {
                        TransactionStatusControl();
                    }
                    // Lotting is off for a header whose status equals stringTransConfig[4] or
                    // whose LOT_GERENATION_FLAG is "N". Columns.Contains lets tables without that
                    // column skip the flag test, and the name must match the schema spelling
                    // exactly.
                    if (objListviewLevel1.SelectedItem is DataRowView && (((DataRowView)objListviewLevel1.SelectedItem).Row["TRANS_STATUS"].ToString() == Convert.ToString(stringTransConfig[4]) || (((DataRowView)objListviewLevel1.SelectedItem).Row.Table.Columns.Contains("LOT_GERENATION_FLAG") && ((DataRowView)objListviewLevel1.SelectedItem).Row["LOT_GERENATION_FLAG"].ToString() == "N")))
                    {
                        objButtonLotting.IsEnabled = false;
                    }
                    else
                    {
                        // Equals compares the boxed sums, so both must come back as the same type;
                        // a decimal sum and an integer sum of the same value count as different.
                        // Example: t2 QTY 6 + 4 = 10 against t3 QTY 7 leaves Lotting on, and once
                        // t3 also totals 10 it turns off. Two empty tables give DBNull on both
                        // sides, which are equal, so Lotting turns off.
                        if (objTotalReceivedQantity.Equals(objTotalPutawayQantity))
                        {
                            objButtonLotting.IsEnabled = false;
                        }
                        else
                        {
                            objButtonLotting.IsEnabled = true;
                        }
                    }

                    // Same rule as the seven-argument overload: an Added row never queries t3, and
                    // without a selected level-1 row Confirm can be turned on.
                    if (objListviewLevel1.SelectedItem is DataRowView && (((DataRowView)objListviewLevel1.SelectedItem).Row["TRANS_STATUS"].ToString() == Convert.ToString(stringTransConfig[4]) || ((DataRowView)objListviewLevel1.SelectedItem).Row.RowState == DataRowState.Added || objDatasetTosave.Tables["t3"].Select("GRN_ID ='" + ((DataRowView)objListviewLevel1.SelectedItem).Row["GRN_ID"].ToString() + "'").Length == 0))
                    {
                        objButtonConfirm.IsEnabled = false;
                        if (boolUnConfirm)
                        {
                            objButtonUnConfirm.IsEnabled = true;
                        }
                    }
                    else
                    {
                        if (boolConfirm)
                        {
                            objButtonConfirm.IsEnabled = true;
                        }
                        objButtonUnConfirm.IsEnabled = false;
                    }
                }
            }
            catch (InvalidCastException ex)
            {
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

        /// <summary>
        /// this function is used to verify whether receipt supplier return has been generated to enable or disable buttons
        /// </summary>
        /// <param name="sender">
        /// This argument holds the reference to object which render this method  
        /// </param>
        /// <param name="objListviewLevel1">
        /// This argument specifies the reference to Listview
        /// </param>
        /// <param name="objListviewLevel2">
        /// This argument specifies the reference to Listview       
        /// </param>
        /// <param name="objButtonSend">
        /// This argumnet is used to specify the reference to Send button
        /// </param>
        /// <param name="objButtonConfirm">
        /// This argumnet is used to specify the reference to Confirm button
        /// </param>
        public static void VerifyReturnTransaction(Object sender, DataGrid objListviewLevel1, DataGrid objListviewLevel2, GsButton objButtonSend, GsButton objButtonConfirm)
        {
            // This check reads only the grids' selections and the shared flags and does not test
            // objDatasetTosave.
            try
            {
                if (objListviewLevel1.SelectedItem is DataRowView)
                {
                    TransactionStatusControl();
                }

                // Both grids must hold a saved row. If either selection is missing, is the
                // new-item placeholder or is an Added row, Send and Confirm are both switched off
                // below.
                if (objListviewLevel1.SelectedItem is DataRowView && ((DataRowView)objListviewLevel1.SelectedItem).Row.RowState != DataRowState.Added && objListviewLevel2.SelectedItem is DataRowView && ((DataRowView)objListviewLevel2.SelectedItem).Row.RowState != DataRowState.Added)
                {

                    TransactionStatusControl();


                    // Select runs over the whole table behind level 2, so any line with QTY above
                    // zero allows Confirm, not only the selected one.
                    if (objListviewLevel2.SelectedItem is DataRowView && objListviewLevel2.Items.Count >= 1 && ((DataRowView)objListviewLevel1.SelectedItem).Row["TRANS_STATUS"].ToString() != Convert.ToString(stringTransConfig[4]))
                    {
                        if (((DataRowView)objListviewLevel2.SelectedItem).Row.Table.Select("QTY > '0'").Length > 0 && boolConfirm)
                        {
                            objButtonConfirm.IsEnabled = true;
                        }
                        else
                        {
                            objButtonConfirm.IsEnabled = false;
                        }
                        objButtonSend.IsEnabled = false;

                    }
                    else if (((DataRowView)objListviewLevel1.SelectedItem).Row["TRANS_STATUS"].ToString() == Convert.ToString(stringTransConfig[4]))
                    {
                        if (boolSend)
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
                ShowException(ex);
                ex = null;
            }
            catch (Exception ex)
            {
                ShowException(ex);
                ex = null;

            }

        }

        /// <summary>
        /// this function is used to verify whether replenish request has been generated to enable or disable buttons
        /// </summary>
        /// <param name="objSender">
        /// This argument holds the reference to object which render this method  
        /// </param>
        /// <param name="objListviewLevel1">
        /// This argument specifies the reference to first level Listview
        /// </param>
        /// <param name="objListviewLevel2">
        /// This argument specifies the reference to second level Listview
        /// </param>        
        /// <param name="objButtonSend">
        /// This argumnet is used to specify the reference to Send button
        /// </param>
        /// <param name="objButtonConfirm">
        /// This argumnet is used to specify the reference to Confirm button
        /// </param>
        /// <param name="objButtonCancel">
        /// This argumnet is used to specify the reference to Cancel button
        /// </param>
        public static void VerifyReplenishRequestTransaction(Object objSender, DataGrid objListviewLevel1, DataGrid objListviewLevel2, GsButton objButtonSend, GsButton objButtonConfirm, GsButton objButtonCancel)//RCN
        {
            try
            {
                // Only the level-1 grid or a null sender triggers the update. A sender that is not
                // a DataGrid fails the cast and ends in the catch.
                if (objSender == null || ((DataGrid)objSender).Name == "datagridLevel1")
                {
                    if (objDatasetTosave != null)
                    {
                        TransactionStatusControl();
                        // && binds tighter than ||, so this reads (status is neither
                        // stringTransConfig[3] nor "PF") or (row is Added). A saved row with
                        // status "PF" goes to the else branch below, while an Added row always
                        // lands here whatever its status.
                        if (objListviewLevel1.SelectedItem is DataRowView && (((DataRowView)objListviewLevel1.SelectedItem).Row["TRANS_STATUS"].ToString() != Convert.ToString(stringTransConfig[3]) && ((DataRowView)objListviewLevel1.SelectedItem).Row["TRANS_STATUS"].ToString() != "PF" || ((DataRowView)objListviewLevel1.SelectedItem).Row.RowState == DataRowState.Added))
                        {
                            objButtonConfirm.IsEnabled = false;
                            objButtonCancel.IsEnabled = false;
                            // The status tests here are exact and case-sensitive, so "CANCELED"
                            // and "GENERATED" must match the stored text character for character.
                            // Send stays off once REFERENCE_5 reads GENERATED.
                            if (((DataRowView)objListviewLevel1.SelectedItem).Row["TRANS_STATUS"].ToString() == Convert.ToString(stringTransConfig[4]) && ((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() != "CANCELED" && ((DataRowView)objListviewLevel1.SelectedItem).Row["REFERENCE_5"].ToString() != "GENERATED")
                            {

                                objButtonSend.IsEnabled = true;

                            }
                            else
                            {
                                objButtonSend.IsEnabled = false;

                            }
                        }
                        else if (objListviewLevel1.SelectedItem is DataRowView)
                        {
                            // boolConfirm governs both Confirm and Cancel. With it false, both go
                            // off regardless of status.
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
                                // Any line with QTY above zero in the level-2 table allows
                                // Confirm, not just the selected line.
                                if (objListviewLevel2.SelectedItem is DataRowView && objListviewLevel2.Items.Count >= 1 && ((DataRowView)objListviewLevel2.SelectedItem).Row.Table.Select("QTY > '0'").Length > 0)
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
                                objButtonCancel.IsEnabled = false;
                            }

                            if (boolSend)
                            {
                                // Send needs the same quantity test as Confirm. It also needs the
                                // status, CANCELED and REFERENCE_5 tests used in the branch above.
                                if (objListviewLevel2.SelectedItem is DataRowView && objListviewLevel2.Items.Count >= 1 && ((DataRowView)objListviewLevel2.SelectedItem).Row.Table.Select("QTY > '0'").Length > 0 && ((DataRowView)objListviewLevel1.SelectedItem).Row["TRANS_STATUS"].ToString() == Convert.ToString(stringTransConfig[4]) && ((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() != "CANCELED" && ((DataRowView)objListviewLevel1.SelectedItem).Row["REFERENCE_5"].ToString() != "GENERATED")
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
        /// this function is used to verify whether confirm putaway has been generated to enable or disable buttons
        /// </summary>
        /// <param name="objSender">
        /// This argument holds the reference to object which render this method  
        /// </param>
        /// <param name="objListviewLevel1">
        /// This argument specifies the reference to first level Listview
        /// </param>
        /// <param name="objListviewLevel2">
        /// This argument specifies the reference to second level Listview
        /// </param>
        /// <param name="objListviewLevel3">
        /// This argument specifies the reference to third level Listview
        /// </param>
        /// <param name="objButtonConfirm">
        /// This argumnet is used to specify the reference to Confirm button
        /// </param>    
        /// <param name="objButtonReport">
        /// This argumnet is used to specify the reference to Report button
        /// </param>
        public static void VerifyConfirmPutaway(Object objSender, DataGrid objListviewLevel1, DataGrid objListviewLevel2, DataGrid objListviewLevel3, GsButton objButtonConfirm, GsButton objButtonReport)
        {
            // Both totals stay zero when level 2 has no DataRowView selected. Zero against zero
            // does not block, so Confirm can then be turned on.
            decimal dectotalAddedQty = 0;
            decimal dectolatpickingQty = 0;
            try
            {
                if (objSender == null || ((DataGrid)objSender).Name == "datagridLevel1")
                {
                    if (objDatasetTosave != null)
                    {
                        // DIRECT and NORMAL take identical paths. Any other value in
                        // stringTransConfig[1] skips TransactionStatusControl altogether, and a
                        // null entry throws on ToUpper and ends in the catch.
                        if (stringTransConfig[1].ToUpper() == "DIRECT" && objListviewLevel1.SelectedItem is DataRowView)
                        {
                            // The parameterless overload runs on level 3 or when the header status
                            // differs from stringTransConfig[3]. Otherwise the overload taking
                            // "BETRNT_ID" and "GRN" runs.
                            if (objDataGridCurrent.Name == "datagridLevel3" || ((DataRowView)objListviewLevel1.SelectedItem).Row["TRANS_STATUS"].ToString() != Convert.ToString(stringTransConfig[3]))
                            {
                                TransactionStatusControl();
                            }
                            else
                            {
                                TransactionStatusControl("BETRNT_ID", "GRN");
                            }
                        }
                        else if (stringTransConfig[1].ToUpper() == "NORMAL" && objListviewLevel1.SelectedItem is DataRowView)
                        {
                            if (objDataGridCurrent.Name == "datagridLevel3" || ((DataRowView)objListviewLevel1.SelectedItem).Row["TRANS_STATUS"].ToString() != Convert.ToString(stringTransConfig[3]))
                            {
                                TransactionStatusControl();
                            }
                            else
                            {
                                TransactionStatusControl("BETRNT_ID", "GRN");
                            }
                        }

                        // Confirm goes off for a status equal to stringTransConfig[4], an unsaved
                        // header, or a PA_ID with no t3 lines. An Added row never reaches the t3
                        // query.
                        if (objListviewLevel1.SelectedItem is DataRowView && (((DataRowView)objListviewLevel1.SelectedItem).Row["TRANS_STATUS"].ToString() == Convert.ToString(stringTransConfig[4]) || ((DataRowView)objListviewLevel1.SelectedItem).Row.RowState == DataRowState.Added || objDatasetTosave.Tables["t3"].Select("PA_ID ='" + ((DataRowView)objListviewLevel1.SelectedItem).Row["PA_ID"].ToString() + "'").Length == 0))
                        {
                            objButtonConfirm.IsEnabled = false;
                        }
                        else
                        {
                            if (objListviewLevel1.SelectedItem is DataRowView && objListviewLevel2.SelectedItem is DataRowView)
                            {
                                if (objDatasetTosave.Tables["t2"].Select("PA_ID ='" + ((DataRowView)objListviewLevel1.SelectedItem).Row["PA_ID"].ToString() + "'" ).Length > 0)
                              {
                                // Field<String> needs PA_ID to be a string column, and
                                // Field<decimal> throws InvalidCastException on a null SOURCE_QTY.
                                // Either one ends in the catch and leaves Confirm unchanged.
                                dectotalAddedQty = objDatasetTosave.Tables["t2"].AsEnumerable().Where(selectrow => selectrow.Field<String>("PA_ID") == ((DataRowView)objListviewLevel1.SelectedItem).Row["PA_ID"].ToString()).Sum(AddQty => AddQty.Field<decimal>("SOURCE_QTY"));
                                }
                                else
                                {
                                    dectotalAddedQty = 0;
                                }
                                if (objDatasetTosave.Tables["t3"].Select("PA_ID ='" + ((DataRowView)objListviewLevel1.SelectedItem).Row["PA_ID"].ToString() + "'").Length > 0)
                                {
                                    // Blank QTY values are skipped. Other text goes through
                                    // Convert.ToDecimal with the current culture, and text that
                                    // does not parse raises FormatException.
                                    foreach (DataRow drowTest in objDatasetTosave.Tables["t3"].Rows)
                                    {
                                        if (drowTest["PA_ID"].ToString() == ((DataRowView)objListviewLevel1.SelectedItem).Row["PA_ID"].ToString() && drowTest["QTY"].ToString() != "")
                                        {
                                            dectolatpickingQty += Convert.ToDecimal(drowTest["QTY"].ToString());
                                        }
                                    }
                                }
                                else
                                {
                                    dectolatpickingQty = 0;
                                }
                            }
                            // Confirm is blocked only while the t2 SOURCE_QTY total exceeds the t3
                            // QTY total. Example: SOURCE_QTY 6 + 4 = 10 against QTY 7 keeps it
                            // off. QTY totals of 10 or 12 allow it when boolConfirm is set.
                            if (dectotalAddedQty > dectolatpickingQty)
                            {
                                objButtonConfirm.IsEnabled = false;
                            }
                            else
                            {
                                // With boolConfirm false the button is left as it was.
                                if (boolConfirm)
                                {
                                    objButtonConfirm.IsEnabled = true;
                                }

                            }
                        }
                    }
                }
            }
            catch (InvalidCastException ex)
            {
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
            catch (FormatException ex)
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

        /// <summary>
        /// this function is used to verify whether loading has been generated to enable or disable buttons
        /// </summary>
        /// <param name="objSender">
        /// This argument holds the reference to object which render this method  
        /// </param>
        /// <param name="objListviewLevel1">
        /// This argument specifies the reference to Listview
        /// </param>
        /// <param name="objListviewLevel3">
        /// This argument specifies the third level Listview       
        /// </param>
        /// <param name="objButtonSend">
        /// This argumnet is used to specify the reference to Send button
        /// </param>
         /// <param name="objButtonReport">
        /// This argumnet is used to specify the reference to Report button
        /// </param>
        /// <param name="objButtonReportDo">
        /// This argumnet is used to specify the reference to ReportDo button
        /// </param>
        /// <param name="objButtonConfirm">
        /// This argumnet is used to specify the reference to Confirm button
        /// </param>
        /// <param name="objButtonCancel">
        /// This argumnet is used to specify the reference to Cancel button
        /// </param>
        public static void VerifyLoadingGenerated(Object objSender, DataGrid objListviewLevel1, DataGrid objListviewLevel3, GsButton objButtonSend, GsButton objButtonReport, GsButton objButtonReportDo, GsButton objButtonConfirm, GsButton objButtonCancel)//DN
        {
            // Decides only the toolbar state, from the current grid and level 1's flags. When
            // objDatasetTosave is null nothing changes.
            try
            {

                if (objDatasetTosave != null)
                {
                    if (objListviewLevel1.SelectedItem is DataRowView)
                    {
                        CLSProcessStatusControl();
                    }
                    // Level 1 is matched by reference, and the other grids by Name.
                    if (objDataGridCurrent == objListviewLevel1)
                    {
                        if (objDataGridCurrent.SelectedItem is DataRowView && ((DataRowView)objDataGridCurrent.SelectedItem).Row["TRANS_STATUS_FLAGS"].ToString().ToUpper() == "TRUE")
                        {
                            CtrlsEnabled((Int32)GsCommon.GsButtonVisibility.ToolbarButtonEnable);
                            CtrlsEnabled((Int32)GsCommon.GsButtonVisibility.SaveButtonEnable);
                        }
                        else
                        {
                            CtrlsEnabled((Int32)GsCommon.GsButtonVisibility.ToolbarButtonDisable);
                        }

                    }
                    else if (objDataGridCurrent.Name == "datagridLevel2" || objDataGridCurrent.Name == "datagridLevel3")
                    {
                        // On levels 2 and 3 the selected row's TRANS_TYPE_FLAGS alone decides, and
                        // a TRUE value gives ToolbarButtonEnableFalse. The row's
                        // TRANS_STATUS_FLAGS is not read on these levels.
                        if (objDataGridCurrent.SelectedItem is DataRowView && ((DataRowView)objDataGridCurrent.SelectedItem).Row["TRANS_TYPE_FLAGS"].ToString().ToUpper() == "TRUE")
                        {
                            CtrlsEnabled((Int32)GsCommon.GsButtonVisibility.ToolbarButtonEnableFalse);
                        }
                        else if (objDataGridCurrent.SelectedItem == CollectionView.NewItemPlaceholder && objListviewLevel1.SelectedItem is DataRowView && ((DataRowView)objListviewLevel1.SelectedItem).Row["TRANS_STATUS_FLAGS"].ToString().ToUpper() == "TRUE")
                        {

                            CtrlsEnabled((Int32)GsCommon.GsButtonVisibility.ToolbarButtonEnableFalse);
                        }
                        else
                        {
                            CtrlsEnabled((Int32)GsCommon.GsButtonVisibility.ToolbarButtonDisable);
                        }

                    }
                    else
                    {
                        if (objDataGridCurrent.SelectedItem is DataRowView && ((DataRowView)objDataGridCurrent.SelectedItem).Row["TRANS_STATUS_FLAGS"].ToString().ToUpper() == "TRUE")
                        {
                            CtrlsEnabled((Int32)GsCommon.GsButtonVisibility.ToolbarButtonEnableFalse);
                        }
                        else if (objDataGridCurrent.SelectedItem == CollectionView.NewItemPlaceholder && objListviewLevel1.SelectedItem is DataRowView && ((DataRowView)objListviewLevel1.SelectedItem).Row["TRANS_STATUS_FLAGS"].ToString().ToUpper() == "TRUE")
                        {

                            CtrlsEnabled((Int32)GsCommon.GsButtonVisibility.ToolbarButtonEnableFalse);
                        }
                        else
                        {
                            CtrlsEnabled((Int32)GsCommon.GsButtonVisibility.ToolbarButtonDisable);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions are shown and swallowed, and the toolbar keeps whatever state it
                // reached before the throw.
                ShowException(ex);
                ex = null;

            }

        }

        // #Code End

    }
}
