/*
 * Keeps the rows a user ticks, or gives a quantity, in two item tables in step with a shared
 * chosen-items table, objDatasetSelected. In that table rows are matched on ID, COLOR_ID and
 * REF_BEPRIM_ID. Handlers on objDataSetToSelect and on objDataSetClone react to a change of the
 * Select flag by setting QTY to 1 or 0. They then add, update or remove the matching chosen row.
 * The handlers for objDataSetClone also move rows between objDataTableItems and
 * objDataTableItemsRemoved and set the header check box. Column handlers turn a typed whole-number
 * QTY into a tick or an untick that reaches the same updates, and each handler detaches its own
 * table's RowChanged and ColumnChanged before writing back into that table and re-attaches them
 * afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Data;
using Evtaren.G8CLS.ClientLibrary;
using GSValidationManager;
using Evtaren.UserControls;

namespace Evtaren.G8CLS.ValidatationLibrary
{
    #region Event and Methods
    /// <summary>
    /// Purpose :Selection Alternative UPC and Description 
    /// </summary>
    public partial class AlternativeProductSelectionWindow : Window
    {
        #region Event Methods
        /// <summary>
        /// Purpose :For Selecting and unselecting the Avaliable Alernative UPC and Description 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SelectionTable_RowChanged(object sender, System.Data.DataRowChangeEventArgs e)
        {
            // dblRow stays 0 when the QTY text does not parse, so an unreadable quantity is
            // treated below like zero.
            double dblRow = 0;
            try
            {
                // Nothing happens until the source data set exists; objDatasetSelected is read
                // below without a null check, so if it is missing the exception is caught and
                // shown instead.
                if (objDataSetToSelect != null)
                {
                    // Only the exact values "Y" and "N" act; any other Select value leaves both
                    // the row and the chosen table as they are.
                    if (e.Row["Select"].ToString() == "Y")
                    {
                        double.TryParse(e.Row["QTY"].ToString(), out dblRow);
                        // Ticking a row with no quantity gives it a default quantity of one,
                        // written through the QTYFORMAT rule of GSValidatation.
                        if (dblRow == 0)
                        {
                            // Both handlers are detached around the write so that setting QTY does
                            // not raise this table's events again and re-enter this method for the
                            // same row; they are re-attached straight after.
                            objDataSetToSelect.Tables[0].RowChanged -= SelectionTable_RowChanged;
                            objDataSetToSelect.Tables[0].ColumnChanged -= SelectionTable_ColumnChanged;
                            e.Row["QTY"] = GSValidatation.ConvertToAppFormat("1", "QTYFORMAT");
                            objDataSetToSelect.Tables[0].RowChanged += SelectionTable_RowChanged;
                            objDataSetToSelect.Tables[0].ColumnChanged += SelectionTable_ColumnChanged;
                            
                        }

                        // The add-or-update runs only when the chosen table has all five columns
                        // it reads or writes, so a chosen table without that schema leaves the
                        // tick affecting just the source row.
                        if (objDatasetSelected.Tables[0].Columns.Contains("ID") && objDatasetSelected.Tables[0].Columns.Contains("COLOR_ID") && objDatasetSelected.Tables[0].Columns.Contains("REF_BEPRIM_ID") && objDatasetSelected.Tables[0].Columns.Contains("UNIT_PRICE") && objDatasetSelected.Tables[0].Columns.Contains("QTY"))
                        {
                            // The three key values are quoted into a filter string; when no chosen
                            // row matches, the source row is copied in, otherwise only the first
                            // match is updated.
                            if (objDatasetSelected.Tables[0].Select("ID = '" + e.Row["ID"].ToString() + "' AND COLOR_ID = '" + e.Row["COLOR_ID"].ToString() + "' AND REF_BEPRIM_ID ='" + e.Row["REF_BEPRIM_ID"].ToString() + "'").Length == 0)
                            {
                                // ImportRow copies the row with its current values, so the chosen
                                // table gets the QTY set above, for example 1 after a
                                // zero-quantity tick.
                                objDatasetSelected.Tables[0].ImportRow(e.Row);
                            }
                            else
                            {
                                // An existing entry takes only the current QTY and UNIT_PRICE of
                                // the source row; its other columns keep the values from when it
                                // was first imported.
                                objDatasetSelected.Tables[0].Select("ID = '" + e.Row["ID"].ToString() + "' AND COLOR_ID = '" + e.Row["COLOR_ID"].ToString() + "' AND REF_BEPRIM_ID ='" + e.Row["REF_BEPRIM_ID"].ToString() + "'")[0]["QTY"] = e.Row["QTY"];
                                objDatasetSelected.Tables[0].Select("ID = '" + e.Row["ID"].ToString() + "' AND COLOR_ID = '" + e.Row["COLOR_ID"].ToString() + "' AND REF_BEPRIM_ID ='" + e.Row["REF_BEPRIM_ID"].ToString() + "'")[0]["UNIT_PRICE"] = e.Row["UNIT_PRICE"];
                            }
                        }
                    }
                    else if (e.Row["Select"].ToString() == "N")
                    {
                        // Unticking sets the quantity to zero, with the handlers detached for the
                        // same reason as on the tick path.
                        objDataSetToSelect.Tables[0].RowChanged -= SelectionTable_RowChanged;
                        objDataSetToSelect.Tables[0].ColumnChanged -= SelectionTable_ColumnChanged;
                        e.Row["QTY"] = GSValidatation.ConvertToAppFormat("0", "QTYFORMAT");
                        objDataSetToSelect.Tables[0].RowChanged += SelectionTable_RowChanged;
                        objDataSetToSelect.Tables[0].ColumnChanged += SelectionTable_ColumnChanged;

                        // The matching chosen entry is removed if there is one; when the key
                        // matches more than one row, only the first is removed.
                        if (objDatasetSelected.Tables[0].Select("ID = '" + e.Row["ID"].ToString() + "' AND COLOR_ID = '" + e.Row["COLOR_ID"].ToString() + "' AND REF_BEPRIM_ID ='" + e.Row["REF_BEPRIM_ID"].ToString() + "'").Length > 0)
                        {
                            objDatasetSelected.Tables[0].Rows.Remove(objDatasetSelected.Tables[0].Select("ID = '" + e.Row["ID"].ToString() + "' AND COLOR_ID = '" + e.Row["COLOR_ID"].ToString() + "' AND REF_BEPRIM_ID ='" + e.Row["REF_BEPRIM_ID"].ToString() + "'")[0]);
                        }
                    }
                }

            }
            catch (Exception e1)
            {
                // Any exception, such as a key column missing from e.Row, is shown to the user and
                // not rethrown, so the table that raised the event sees no error.
                CommonFunctions.ShowException(e1);
                e1 = null;
            }
        }

        /// <summary>
        /// Purpose :For Selecting and unselecting the Available Alernative UPC and Description 
        /// With Lowest to Highest Price Product
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SelectedTable_RowChanged(object sender, DataRowChangeEventArgs e)
        {
            double dblRow = 0;
            try
            {
                // Both the clone and the source set must exist; the clone is the table whose
                // handlers this method detaches and re-attaches.
                if (objDataSetClone != null && objDataSetToSelect != null)
                {
                    // Detached rows are skipped, and so is any table without a Select column.
                    if (e.Row.RowState != DataRowState.Detached && e.Row.Table.Columns.Contains("Select"))
                    {
                        // Only "N" counts as an untick; any other value, including an empty one,
                        // takes the tick path below.
                        if (e.Row["Select"].ToString() == "N")
                        {
                            double.TryParse(e.Row["QTY"].ToString(), out dblRow);
                            // Only a positive quantity needs resetting to zero. The removal below
                            // runs for every untick, so a row unticked by typing a zero quantity
                            // also leaves the item lists.
                            if (dblRow > 0)
                            {
                                // The handlers are detached so that zeroing QTY does not re-enter
                                // this handler or the QTY column handler.
                                objDataSetClone.Tables[0].RowChanged -= SelectedTable_RowChanged;
                                objDataSetClone.Tables[0].ColumnChanged -= SelectedTable_ColumnChanged;
                                e.Row["QTY"] = GSValidatation.ConvertToAppFormat("0", "QTYFORMAT");
                                objDataSetClone.Tables[0].RowChanged += SelectedTable_RowChanged;
                                objDataSetClone.Tables[0].ColumnChanged += SelectedTable_ColumnChanged;
                            }

                            // The two item lists are matched on the columns named by stringUnicID
                            // and stringColumnTOSearch, not on the three-column key used for
                            // objDatasetSelected.
                            if (objDataTableItems.Select(stringUnicID + " = '" + e.Row[stringUnicID].ToString() + "' AND " + stringColumnTOSearch + " = '" + e.Row[stringColumnTOSearch].ToString() + "'").Length > 0)
                            {
                                objDataTableItems.Rows.Remove(objDataTableItems.Select(stringUnicID + " = '" + e.Row[stringUnicID].ToString() + "' AND " + stringColumnTOSearch + " = '" + e.Row[stringColumnTOSearch].ToString() + "'")[0]);
                            }
                            // The row is added to the removed list only once, so unticking the
                            // same row again does not import it a second time.
                            if (objDataTableItemsRemoved.Select(stringUnicID + " = '" + e.Row[stringUnicID].ToString() + "' AND " + stringColumnTOSearch + " = '" + e.Row[stringColumnTOSearch].ToString() + "'").Length == 0)
                            {
                                objDataTableItemsRemoved.ImportRow(e.Row);
                            }

                            if (objDatasetSelected.Tables[0].Select("ID = '" + e.Row["ID"].ToString() + "' AND COLOR_ID = '" + e.Row["COLOR_ID"].ToString() + "' AND REF_BEPRIM_ID ='" + e.Row["REF_BEPRIM_ID"].ToString() + "'").Length > 0)
                            {
                                // As on the selection side, only the first chosen row that matches
                                // the key is removed.
                                objDatasetSelected.Tables[0].Rows.Remove(objDatasetSelected.Tables[0].Select("ID = '" + e.Row["ID"].ToString() + "' AND COLOR_ID = '" + e.Row["COLOR_ID"].ToString() + "' AND REF_BEPRIM_ID ='" + e.Row["REF_BEPRIM_ID"].ToString() + "'")[0]);
                            }
                            // The header check box is cleared on every untick.
                            chkbxSelect.IsChecked = false;
                        }
                        else
                        {
                            double.TryParse(e.Row["QTY"].ToString(), out dblRow);
                            // A zero quantity becomes one only when boolQtyKeyin is false; when it
                            // is true, a zero quantity is kept although the row stays ticked.
                            if (dblRow == 0 && !boolQtyKeyin)
                            {
                                objDataSetClone.Tables[0].RowChanged -= SelectedTable_RowChanged;
                                objDataSetClone.Tables[0].ColumnChanged -= SelectedTable_ColumnChanged;
                                e.Row["QTY"] = GSValidatation.ConvertToAppFormat("1", "QTYFORMAT");
                                objDataSetClone.Tables[0].RowChanged += SelectedTable_RowChanged;
                                objDataSetClone.Tables[0].ColumnChanged += SelectedTable_ColumnChanged;
                            }
                            // The tick path mirrors the untick path: the row is added to
                            // objDataTableItems if absent and taken out of
                            // objDataTableItemsRemoved if present.
                            if (objDataTableItems.Select(stringUnicID + " = '" + e.Row[stringUnicID].ToString() + "' AND " + stringColumnTOSearch + " = '" + e.Row[stringColumnTOSearch].ToString() + "'").Length == 0)
                            {
                                objDataTableItems.ImportRow(e.Row);
                            }
                            if (objDataTableItemsRemoved.Select(stringUnicID + " = '" + e.Row[stringUnicID].ToString() + "' AND " + stringColumnTOSearch + " = '" + e.Row[stringColumnTOSearch].ToString() + "'").Length > 0)
                            {
                                objDataTableItemsRemoved.Rows.Remove(objDataTableItemsRemoved.Select(stringUnicID + " = '" + e.Row[stringUnicID].ToString() + "' AND " + stringColumnTOSearch + " = '" + e.Row[stringColumnTOSearch].ToString() + "'")[0]);
                            }


                            // The header box is set when the number of rows ticked "Y" in the
                            // clone equals the number of items in the grid, for example 4 ticked
                            // of 4 shown; a mismatch does not clear it here.
                            if (objDataSetClone.Tables[0].Select("Select = 'Y'").Length == datagridSelected.Items.Count)
                            {
                                chkbxSelect.IsChecked = true;
                            }

                            // The same five-column guard and three-key add-or-update as in the
                            // selection handler, here fed from the clone row.
                            if (objDatasetSelected.Tables[0].Columns.Contains("ID") && objDatasetSelected.Tables[0].Columns.Contains("COLOR_ID") && objDatasetSelected.Tables[0].Columns.Contains("REF_BEPRIM_ID") && objDatasetSelected.Tables[0].Columns.Contains("UNIT_PRICE") && objDatasetSelected.Tables[0].Columns.Contains("QTY"))
                            {
                                if (objDatasetSelected.Tables[0].Select("ID = '" + e.Row["ID"].ToString() + "' AND COLOR_ID = '" + e.Row["COLOR_ID"].ToString() + "' AND REF_BEPRIM_ID ='" + e.Row["REF_BEPRIM_ID"].ToString() + "'").Length == 0)
                                {
                                    objDatasetSelected.Tables[0].ImportRow(e.Row);
                                }
                                else
                                {
                                    objDatasetSelected.Tables[0].Select("ID = '" + e.Row["ID"].ToString() + "' AND COLOR_ID = '" + e.Row["COLOR_ID"].ToString() + "' AND REF_BEPRIM_ID ='" + e.Row["REF_BEPRIM_ID"].ToString() + "'")[0]["QTY"] = e.Row["QTY"];
                                    objDatasetSelected.Tables[0].Select("ID = '" + e.Row["ID"].ToString() + "' AND COLOR_ID = '" + e.Row["COLOR_ID"].ToString() + "' AND REF_BEPRIM_ID ='" + e.Row["REF_BEPRIM_ID"].ToString() + "'")[0]["UNIT_PRICE"] = e.Row["UNIT_PRICE"];
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception e1)
            {
                CommonFunctions.ShowException(e1);
                e1 = null;
            }
        }

        /// <summary>
        /// Handles QTY edits on the source table: a whole number above zero ticks each row with the
        /// same three-part key and adds or updates it in the chosen table, zero or below unticks
        /// those rows through the row handler, and an entry that is not a whole number is rejected
        /// with a message.
        /// </summary>
        void SelectionTable_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            double dblRow = 0;
            int intReturn = 0;
            int intOldRet = 0;
            bool boolResult;
            try
            {
                // The column and its name are checked for null first, and only edits to QTY go
                // further.
                if (objDataSetToSelect != null && e.Column != null && e.Column.ColumnName != null && e.Column.ColumnName == "QTY")
                {
                    // The proposed value is parsed twice: the double decides the branch and the
                    // text written back, while the int parse, after trimming and removing commas,
                    // decides whether the entry is accepted; "2.5" fails as an int and is
                    // rejected, "-3" passes and unticks, and DBNull gives empty text, which is
                    // rejected.
                    double.TryParse(e.ProposedValue.ToString(), out dblRow);
                    boolResult = int.TryParse(e.ProposedValue.ToString().Trim().Replace(",", ""), out intReturn);
                    if (boolResult == true)
                    {
                        if (dblRow > 0)
                        {
                            DataRow[] objdatarowSelected = null;
                            objdatarowSelected = objDataSetToSelect.Tables[0].Select("ID = '" + e.Row["ID"].ToString() + "' AND COLOR_ID = '" + e.Row["COLOR_ID"].ToString() + "' AND REF_BEPRIM_ID ='" + e.Row["REF_BEPRIM_ID"].ToString() + "'");
                            // The matching rows include e.Row when it belongs to this table; each
                            // is ticked and its QTY rewritten as plain dblRow text, and EndEdit
                            // commits each row while both handlers are detached.
                            foreach (DataRow dr in objdatarowSelected)
                            {
                                objDataSetToSelect.Tables[0].RowChanged -= SelectionTable_RowChanged;
                                objDataSetToSelect.Tables[0].ColumnChanged -= SelectionTable_ColumnChanged;
                                dr["Select"] = "Y";
                                dr["QTY"] = dblRow.ToString();
                                dr.EndEdit();
                                objDataSetToSelect.Tables[0].RowChanged += SelectionTable_RowChanged;
                                objDataSetToSelect.Tables[0].ColumnChanged += SelectionTable_ColumnChanged;
                            }
                            // The chosen entry is added or updated after the loop, so it receives
                            // e.Row's QTY as written inside the loop.
                            if (objDatasetSelected.Tables[0].Columns.Contains("ID") && objDatasetSelected.Tables[0].Columns.Contains("COLOR_ID") && objDatasetSelected.Tables[0].Columns.Contains("REF_BEPRIM_ID") && objDatasetSelected.Tables[0].Columns.Contains("UNIT_PRICE") && objDatasetSelected.Tables[0].Columns.Contains("QTY"))
                            {
                                if (objDatasetSelected.Tables[0].Select("ID = '" + e.Row["ID"].ToString() + "' AND COLOR_ID = '" + e.Row["COLOR_ID"].ToString() + "' AND REF_BEPRIM_ID ='" + e.Row["REF_BEPRIM_ID"].ToString() + "'").Length == 0)
                                {
                                    objDatasetSelected.Tables[0].ImportRow(e.Row);
                                }
                                else
                                {
                                    objDatasetSelected.Tables[0].Select("ID = '" + e.Row["ID"].ToString() + "' AND COLOR_ID = '" + e.Row["COLOR_ID"].ToString() + "' AND REF_BEPRIM_ID ='" + e.Row["REF_BEPRIM_ID"].ToString() + "'")[0]["QTY"] = e.Row["QTY"];
                                    objDatasetSelected.Tables[0].Select("ID = '" + e.Row["ID"].ToString() + "' AND COLOR_ID = '" + e.Row["COLOR_ID"].ToString() + "' AND REF_BEPRIM_ID ='" + e.Row["REF_BEPRIM_ID"].ToString() + "'")[0]["UNIT_PRICE"] = e.Row["UNIT_PRICE"];
                                }
                            }
                        }
                        else
                        {
                            // An empty Select value leaves the rows unchanged and skips the call
                            // to the row handler.
                            if (e.Row["Select"].ToString() != null && e.Row["Select"].ToString().Length > 0)
                            {
                                DataRow[] objdatarowSelectedEl = null;
                                objdatarowSelectedEl = objDataSetToSelect.Tables[0].Select("ID = '" + e.Row["ID"].ToString() + "' AND COLOR_ID = '" + e.Row["COLOR_ID"].ToString() + "' AND REF_BEPRIM_ID ='" + e.Row["REF_BEPRIM_ID"].ToString() + "'");
                                foreach (DataRow dr in objdatarowSelectedEl)
                                {
                                    objDataSetToSelect.Tables[0].RowChanged -= SelectionTable_RowChanged;
                                    objDataSetToSelect.Tables[0].ColumnChanged -= SelectionTable_ColumnChanged;
                                    dr["Select"] = "N";
                                    dr.EndEdit();
                                    objDataSetToSelect.Tables[0].RowChanged += SelectionTable_RowChanged;
                                    objDataSetToSelect.Tables[0].ColumnChanged += SelectionTable_ColumnChanged;
                                }
                                // RowChanged was off while the rows were unticked, so the row
                                // handler is run here to take the item out of the chosen lists.
                                SelectionTable_RowChanged(sender, new DataRowChangeEventArgs(e.Row, DataRowAction.Change));
                            }
                        }
                    }
                    else
                    {
                        // intOldRet is never assigned and stays 0, so a rejected entry is replaced
                        // by 0; that write raises this handler again with 0, which takes the zero
                        // branch and unticks the rows if Select is not empty.
                        CommonFunctions.ShowSystemMessage("SYS_MSG_CLS_00795", "Qty", "", true);
                        e.Row["QTY"] = intOldRet;
                    }
                }
            }
            catch (Exception e1)
            {
                CommonFunctions.ShowException(e1);
                e1 = null;
            }
        }


        /// <summary>
        /// Handles QTY edits in the same way as the selection-side handler, but on objDataSetClone,
        /// and the zero-or-below branch ends in SelectedTable_RowChanged; the positive branch does
        /// not call that row handler itself.
        /// </summary>
        void SelectedTable_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            double dblRow = 0;
            int intReturn = 0;
            int intOldRet = 0;
            bool boolResult;
            try
            {
                // Runs only for QTY edits, and only once the clone data set exists.
                if (objDataSetClone != null && e.Column != null && e.Column.ColumnName != null && e.Column.ColumnName == "QTY")
                {
                    // The parsing rules are the same as on the selection side: "2.5" is rejected,
                    // while "0" and "-1" pass and untick the matching rows.
                    double.TryParse(e.ProposedValue.ToString(), out dblRow);
                    boolResult = int.TryParse(e.ProposedValue.ToString().Trim().Replace(",", ""), out intReturn);
                    if (boolResult == true)
                    {
                        if (dblRow > 0)
                        {
                            DataRow[] objdatarowSelected = null;
                            // The rows with the same three-part key are ticked with the clone's
                            // handlers detached, so these writes do not re-enter either clone
                            // handler.
                            objdatarowSelected = objDataSetClone.Tables[0].Select("ID = '" + e.Row["ID"].ToString() + "' AND COLOR_ID = '" + e.Row["COLOR_ID"].ToString() + "' AND REF_BEPRIM_ID ='" + e.Row["REF_BEPRIM_ID"].ToString() + "'");
                            foreach (DataRow dr in objdatarowSelected)
                            {
                                objDataSetClone.Tables[0].RowChanged -= SelectedTable_RowChanged;
                                objDataSetClone.Tables[0].ColumnChanged -= SelectedTable_ColumnChanged;
                                dr["Select"] = "Y";
                                dr["QTY"] = dblRow.ToString();
                                dr.EndEdit();
                                objDataSetClone.Tables[0].RowChanged += SelectedTable_RowChanged;
                                objDataSetClone.Tables[0].ColumnChanged += SelectedTable_ColumnChanged;
                            }
                            // The chosen table is updated from e.Row after the loop, in the same
                            // way as on the selection side.
                            if (objDatasetSelected.Tables[0].Columns.Contains("ID") && objDatasetSelected.Tables[0].Columns.Contains("COLOR_ID") && objDatasetSelected.Tables[0].Columns.Contains("REF_BEPRIM_ID") && objDatasetSelected.Tables[0].Columns.Contains("UNIT_PRICE") && objDatasetSelected.Tables[0].Columns.Contains("QTY"))
                            {
                                if (objDatasetSelected.Tables[0].Select("ID = '" + e.Row["ID"].ToString() + "' AND COLOR_ID = '" + e.Row["COLOR_ID"].ToString() + "' AND REF_BEPRIM_ID ='" + e.Row["REF_BEPRIM_ID"].ToString() + "'").Length == 0)
                                {
                                    objDatasetSelected.Tables[0].ImportRow(e.Row);
                                }
                                else
                                {
                                    objDatasetSelected.Tables[0].Select("ID = '" + e.Row["ID"].ToString() + "' AND COLOR_ID = '" + e.Row["COLOR_ID"].ToString() + "' AND REF_BEPRIM_ID ='" + e.Row["REF_BEPRIM_ID"].ToString() + "'")[0]["QTY"] = e.Row["QTY"];
                                    objDatasetSelected.Tables[0].Select("ID = '" + e.Row["ID"].ToString() + "' AND COLOR_ID = '" + e.Row["COLOR_ID"].ToString() + "' AND REF_BEPRIM_ID ='" + e.Row["REF_BEPRIM_ID"].ToString() + "'")[0]["UNIT_PRICE"] = e.Row["UNIT_PRICE"];
                                }
                            }
                        }
                        else
                        {
                            // An empty Select value leaves the clone rows unchanged and skips the
                            // call to the row handler.
                            if (e.Row["Select"].ToString() != null && e.Row["Select"].ToString().Length > 0)
                            {
                                DataRow[] objdatarowSelectedEL = null;
                                objdatarowSelectedEL = objDataSetClone.Tables[0].Select("ID = '" + e.Row["ID"].ToString() + "' AND COLOR_ID = '" + e.Row["COLOR_ID"].ToString() + "' AND REF_BEPRIM_ID ='" + e.Row["REF_BEPRIM_ID"].ToString() + "'");
                                foreach (DataRow dr in objdatarowSelectedEL)
                                {
                                    objDataSetClone.Tables[0].RowChanged -= SelectedTable_RowChanged;
                                    objDataSetClone.Tables[0].ColumnChanged -= SelectedTable_ColumnChanged;
                                    dr["Select"] = "N";
                                    dr.EndEdit();
                                    objDataSetClone.Tables[0].RowChanged += SelectedTable_RowChanged;
                                    objDataSetClone.Tables[0].ColumnChanged += SelectedTable_ColumnChanged;
                                }
                                // RowChanged was off while the rows were unticked, so the row
                                // handler is run here to take the item out of the chosen lists.
                                SelectedTable_RowChanged(sender, new DataRowChangeEventArgs(e.Row, DataRowAction.Change));
                            }
                        }
                    }
                    else
                    {
                        // The rejected entry is replaced by 0 and, as on the selection side, that
                        // write runs this handler again on its zero branch.
                        CommonFunctions.ShowSystemMessage("SYS_MSG_CLS_00795", "Qty", "", true);
                        e.Row["QTY"] = intOldRet;
                    }
                }
            }
            catch (Exception e1)
            {
                CommonFunctions.ShowException (e1);
                e1 = null;
            }
        }
        #endregion Event Methods

        #region Methods
        /// <summary>
        /// Purpose :For Selection DataGridSorting 
        /// </summary>
        /// <param name="e"></param>
        /// <returns></returns>
        string GetAliasName(DataGridSortingEventArgs e)
        {
            // The user-settings table is picked from the grid that is current and from
            // stringDBTableName; both grids give the same name, "AlternateItems_1" for SOProducts
            // and "AlternateItemsPOS" for POSItems.
            try
            {
                if (CommonFunctions.objDataGridCurrent == datagridSelected)
                {
                    if (stringDBTableName.Trim() == "SOProducts") 
                    {
                        // Remove(7) keeps only the first seven characters of the page name, so a
                        // page name "SOEntry1Main" would give "SOEntryAlternateItems_1".
                        stringUserSettingTableName = stringPageCurrent.Remove(7) + "AlternateItems_1";
                    }
                    else if (stringDBTableName.Trim() == "POSItems")
                    {
                        stringUserSettingTableName = stringPageCurrent.Remove(7) + "AlternateItemsPOS";
                    }
                }
                else if (CommonFunctions.objDataGridCurrent == datagridSelection)
                {
                    if (stringDBTableName.Trim() == "SOProducts")
                    {
                        stringUserSettingTableName = stringPageCurrent.Remove(7) + "AlternateItems_1";
                    }
                    else if (stringDBTableName.Trim() == "POSItems")
                    {
                        stringUserSettingTableName = stringPageCurrent.Remove(7) + "AlternateItemsPOS";
                    }
                }
                // If neither grid is current or the DB table has another name,
                // stringUserSettingTableName keeps its earlier value, and the lookup below uses
                // that table; UNIT_PRICE always sorts by its own path.
                if (CommonFunctions.objDatasetUserSettings != null && CommonFunctions.objDatasetUserSettings.Tables.Contains(stringUserSettingTableName) && e.Column.SortMemberPath.ToString() != "UNIT_PRICE")
                {
                    // Only the first settings row whose ColumnName equals the sort path and whose
                    // tag1 is not empty is used, and its tag1 is returned in place of the path.
                    DataRow[] rowFind = (CommonFunctions.objDatasetUserSettings.Tables[stringUserSettingTableName].Select("ColumnName ='" + e.Column.SortMemberPath.ToString() + "' AND tag1 <> ''"));
                    if (rowFind.Length > 0)
                    {
                        return rowFind[0]["tag1"].ToString();
                    }
                    else
                    {
                        return e.Column.SortMemberPath.ToString();
                    }
                }
                else
                {
                    return e.Column.SortMemberPath.ToString();
                }
            }
            catch (Exception e1)
            {
                // On any failure the error is shown and the plain sort path is returned, so the
                // caller still gets a usable sort name.
                CommonFunctions.ShowException(e1);
                e1 = null;
                return e.Column.SortMemberPath.ToString();
            }
        }

        /// <summary>
        /// Purpose :For Validation User Data Based On Control Properties
        /// </summary>
        /// <returns></returns>
        private bool ShortCutValidation()
        {
            // The text box is checked first, and the date picker is validated only when there is
            // no text box or the text box passes.
            clsValidationManager objValidation = null;
            
            try
            {
                // The result starts as true, so a call with neither control set returns true.
                bool boolRetValue = true;
               
                objValidation = new clsValidationManager();

                if (objTextBox != null && !objValidation.Validator(objTextBox, true))
                {
                    boolRetValue = false;
                }
                else if (objDatePicker != null && !objValidation.Validator(objDatePicker, false))
                {
                    boolRetValue = false;
                }
                return boolRetValue;
            }
            catch (Exception e1)
            {
                CommonFunctions.ShowException(e1);
                e1 = null;
                // An exception counts as failed validation, so the caller sees false.
                return false;
            }
            finally
            {
                objValidation = null;
            }
        }
        #endregion Methods
    }
    #endregion Event and Methods
}
