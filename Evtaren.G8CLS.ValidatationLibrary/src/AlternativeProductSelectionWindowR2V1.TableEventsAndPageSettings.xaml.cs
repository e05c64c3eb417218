/*
 * Drives a paged product-selection window. PageSettings turns the record counters into a page
 * label and the navigation button states. Four DataTable handlers keep row sets in step when a
 * user ticks a row or types a quantity. Rows in the first table of objDataSetToSelect or
 * objDataSetClone are matched to rows in objDatasetSelected by ID, COLOR_ID and REF_BEPRIM_ID:
 * ticked rows are imported or updated there, and unticked ones are removed. Each handler that
 * writes back into its own table first unsubscribes from RowChanged and ColumnChanged and
 * resubscribes afterwards, so that write does not re-enter it; every method reports exceptions
 * through CommonFunctions.ShowException and swallows them.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Evtaren.G8CLS.ClientLibrary;

namespace Evtaren.G8CLS.ValidatationLibrary
{
    /// <summary>
    /// Interaction logic for AlternativeProductSelection.xaml
    /// </summary>
    public partial class AlternativeProductSelectionWindowR2V1 : System.Windows.Window
    {

        #region Function
        /// <summary>
        /// Sets the page setting such as navigation buttons' displays and the record number.
        /// </summary>
        private void PageSettings()
        {
            // Works out the current and total page from intRecordFrom, intTotalRecord and
            // intMaxRow, writes them as "current/total" and enables only the navigation buttons
            // that lead to an existing page.
            try
            {
                //To find the total page
                int intTotalPage;
                // Any count that fits on one page, zero records included, gives exactly one page.
                if (intTotalRecord <= intMaxRow)
                {
                    intTotalPage = 1;
                }
                else
                {
                    // Ceiling division: 45 records at 20 per page gives 45/20 = 2 plus 1 for the
                    // remainder of 5, so 3 pages, while 40 records gives 2 + 0 = 2. A zero
                    // intMaxRow with records present throws DivideByZeroException here, which the
                    // catch below reports.
                    intTotalPage = (intTotalRecord / intMaxRow) + (intTotalRecord % intMaxRow == 0 ? 0 : 1);
                }

                // intRecordFrom is read as a 1-based record number. With 20 per page, record 21
                // gives 1 + 1 = page 2, record 40 gives 2 + 0 = page 2, and record 41 gives page
                // 3.
                int intCurrentPage;
                //To find the current page no
                if (intRecordFrom <= intMaxRow)
                {
                    intCurrentPage = 1;
                }
                else
                {
                    intCurrentPage = (intRecordFrom / intMaxRow) + (intRecordFrom % intMaxRow == 0 ? 0 : 1);
                }

                // For example, record 21 of 45 at 20 per page shows "2/3".
                this.txtPageNo.Text = intCurrentPage.ToString() + "/" + intTotalPage.ToString();
                // First and Previous start disabled, so the first page and a single-page list keep
                // them off; they are only switched on further down when the current page is past
                // the first.
                this.btnFirst.IsEnabled = false;
                this.btnPrevious.IsEnabled = false;

                //To check whether the total number of pages to show are
                if (intTotalPage == 1)
                {
                    // Hidden, unlike Collapsed, keeps the panel's layout space, so the window does
                    // not resize when paging is not needed.
                    this.stkpanelNavigation.Visibility = Visibility.Hidden;
                }
                else
                {
                    this.stkpanelNavigation.Visibility = Visibility.Visible;
                    // On the last page there is nothing ahead, so Next and Last are turned off; on
                    // any earlier page both are turned on.
                    if (intCurrentPage == intTotalPage)
                    {
                        this.btnNext.IsEnabled = false;
                        this.btnLast.IsEnabled = false;
                    }
                    else
                    {
                        this.btnNext.IsEnabled = true;
                        this.btnLast.IsEnabled = true;
                    }
                    if (intCurrentPage == 1)
                    {
                        this.btnFirst.IsEnabled = false;
                        this.btnFirst.IsEnabled = false;
                    }
                    else
                    {
                        // Past the first page, both backward buttons are re-enabled, undoing the
                        // default set above.
                        this.btnFirst.IsEnabled = true;
                        this.btnPrevious.IsEnabled = true;
                    }
                }
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
        }
        /// <summary>
        /// Gets the datatable selected
        /// </summary>
        /// <returns></returns>
        public DataTable SelectedProduct()
        {
            // Hands back the live first table of objDatasetSelected, holding the rows the handlers
            // below have imported or updated. If the dataset has no table, the indexer throws; the
            // message is shown and null is returned.
            try
            {
                if (objDatasetSelected.Tables[0] != null)
                {
                    return objDatasetSelected.Tables[0];
                }
                else
                {
                    return null;
                }
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
                return null;
            }
        }
        /// <summary>
        /// While sorting, if default table is loaded, after sorting load all the items from the database
        /// </summary>
        /// <param name="sender">The sending control</param>
        /// <param name="e">Event Args</param>
        private void Sorting(object sender, DataRowChangeEventArgs e)
        {
            // Despite its name, this has the signature of a DataRow change handler. For the
            // CostTemps table it switches the search column to MUL_SELECT, reads the row under the
            // selection in datagridSelected, and asks GSValidatation.RetrieveData for
            // CostTempItems rows with the same MUL_SELECT value.
            try
            {
                if (stringDBTableName == "CostTemps")
                {
                    stringColumnTOSearch = "MUL_SELECT";
                }

                // If nothing is selected in datagridSelected, the as-cast yields null and reading
                // Row throws; the catch below reports it.
                DataRow drSelect = (this.datagridSelected.SelectedItem as DataRowView).Row;
                if (objDataSetToSelect != null)
                {
                    int intTotalRow = 0;
                    drSelect = (this.datagridSelected.SelectedItem as DataRowView).Row;

                    if (stringDBTableName == "CostTemps")
                    {
                        // Single quotes in the value are doubled so it stays inside its quoted
                        // literal in the filter. The count comes back through intTotalRow, and the
                        // call's return value is not kept.
                        GSValidatation.RetrieveData("AND (QTNCTI.MUL_SELECT ='" + drSelect["MUL_SELECT"].ToString().Replace("'", "''") + "')", null, true, "CostTempItems", 1, int.MaxValue, ref intTotalRow);
                    }

                }
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
        }

        /// <summary>
        /// While selecting the product from the default dataset, all the items with same details are taken and other way round.
        /// </summary>
        /// <param name="sender">The sending control</param>
        /// <param name="e">Event Args</param>
        private void SelectionTable_RowChanged(object sender, DataRowChangeEventArgs e)
        {
            // Keeps objDatasetSelected in step with ticks made in the first table of
            // objDataSetToSelect. A "Y" adds or updates the matching chosen row, and an "N" zeroes
            // the quantity and removes it; any other Select value leaves everything unchanged.
            double doubleQty = 0;
            try
            {
                if (objDataSetToSelect != null)
                {
                    if (e.Row["Select"].ToString() == "Y")
                    {
                        // A QTY that does not parse leaves doubleQty at 0, so a ticked row with a
                        // blank or invalid quantity is given the formatted default of 1.
                        double.TryParse(e.Row["QTY"].ToString(), out doubleQty);
                        if (doubleQty == 0)
                        {
                            // Both handlers are detached around the write so that setting QTY does
                            // not raise RowChanged or ColumnChanged back into this table's
                            // handlers and loop.
                            objDataSetToSelect.Tables[0].RowChanged -= SelectionTable_RowChanged;
                            objDataSetToSelect.Tables[0].ColumnChanged -= SelectionTable_ColumnChanged;
                            e.Row["QTY"] = GSValidatation.ConvertToAppFormat("1", "QTYFORMAT");
                            objDataSetToSelect.Tables[0].RowChanged += SelectionTable_RowChanged;
                            objDataSetToSelect.Tables[0].ColumnChanged += SelectionTable_ColumnChanged;
                        }



                        // Syncing happens only when the chosen table already has all five columns
                        // read or written below; otherwise the tick changes only the source row.
                        if (objDatasetSelected.Tables[0].Columns.Contains("ID")
                            && objDatasetSelected.Tables[0].Columns.Contains("COLOR_ID")
                            && objDatasetSelected.Tables[0].Columns.Contains("REF_BEPRIM_ID")
                            && objDatasetSelected.Tables[0].Columns.Contains("UNIT_PRICE")
                            && objDatasetSelected.Tables[0].Columns.Contains("QTY"))
                        {
                            // ID, COLOR_ID and REF_BEPRIM_ID together identify an item. With no
                            // match, ImportRow adds a copy of the source row with its current
                            // values; with a match, the first hit gets the new QTY and UNIT_PRICE.
                            if (objDatasetSelected.Tables[0].Select("ID = '" + e.Row["ID"].ToString() + "' AND COLOR_ID = '" + e.Row["COLOR_ID"].ToString()
                   + "' AND REF_BEPRIM_ID ='" + e.Row["REF_BEPRIM_ID"].ToString() + "'").Length == 0)
                            {
                                objDatasetSelected.Tables[0].ImportRow(e.Row);
                            }
                            else
                            {
                                // The same filter is run again for each column, and only the first
                                // matching row is written, so duplicate key rows in the chosen
                                // table keep their old values.
                                objDatasetSelected.Tables[0].Select("ID = '" + e.Row["ID"].ToString() + "' AND COLOR_ID = '" + e.Row["COLOR_ID"].ToString()
                                + "' AND REF_BEPRIM_ID ='" + e.Row["REF_BEPRIM_ID"].ToString() + "'")[0]["QTY"] = e.Row["QTY"];
                                objDatasetSelected.Tables[0].Select("ID = '" + e.Row["ID"].ToString() + "' AND COLOR_ID = '" + e.Row["COLOR_ID"].ToString()
                                + "' AND REF_BEPRIM_ID ='" + e.Row["REF_BEPRIM_ID"].ToString() + "'")[0]["UNIT_PRICE"] = e.Row["UNIT_PRICE"];

                            }
                        }
                    }
                    else if (e.Row["Select"].ToString() == "N")
                    {
                        objDataSetToSelect.Tables[0].RowChanged -= SelectionTable_RowChanged;
                        objDataSetToSelect.Tables[0].ColumnChanged -= SelectionTable_ColumnChanged;
                        // The quantity is zeroed with the handlers detached, as in the "Y" branch,
                        // so the reset does not recurse.
                        e.Row["QTY"] = GSValidatation.ConvertToAppFormat("0", "QTYFORMAT"); ;
                        objDataSetToSelect.Tables[0].RowChanged += SelectionTable_RowChanged;
                        objDataSetToSelect.Tables[0].ColumnChanged += SelectionTable_ColumnChanged;
                        // Only the first row matching the three keys is removed from the chosen
                        // table.
                        if (objDatasetSelected.Tables[0].Select("ID = '" + e.Row["ID"].ToString() + "' AND COLOR_ID = '" + e.Row["COLOR_ID"].ToString()
                   + "' AND REF_BEPRIM_ID ='" + e.Row["REF_BEPRIM_ID"].ToString() + "'").Length > 0)
                        {
                            objDatasetSelected.Tables[0].Rows.Remove(objDatasetSelected.Tables[0].Select("ID = '" + e.Row["ID"].ToString() + "' AND COLOR_ID = '" + e.Row["COLOR_ID"].ToString()
                                + "' AND REF_BEPRIM_ID ='" + e.Row["REF_BEPRIM_ID"].ToString() + "'")[0]);
                        }
                    }
                }
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
        }


        /// <summary>
        /// While selecting the product from the datasetScedule, all the items are taken and move to other grid.
        /// </summary>
        /// <param name="sender">The sending control</param>
        /// <param name="e">Event Args</param>
        private void SelectedTable_RowChanged(object sender, DataRowChangeEventArgs e)
        {
            // Handles row changes in the first table of objDataSetClone. Besides
            // objDatasetSelected, it maintains objDataTableItems, the kept items, and
            // objDataTableItemsRemoved, the dropped items, and it drives the select-all checkbox.
            double doubleQty = 0;
            try
            {
                // A detached row, or a table without a Select column, is ignored, as is any call
                // before both datasets exist.
                if (objDataSetClone != null && objDataSetToSelect != null && e.Row.RowState != DataRowState.Detached && e.Row.Table.Columns.Contains("Select"))
                {
                    if (e.Row["Select"].ToString() == "N")
                    {
                        double.TryParse(e.Row["QTY"].ToString(), out doubleQty);
                        // Only a positive quantity needs resetting to zero. The removal below
                        // runs for every untick, so a row unticked by typing a zero quantity
                        // also leaves the item lists.
                        if (doubleQty > 0)
                        {
                            objDataSetClone.Tables[0].RowChanged -= SelectedTable_RowChanged;
                            objDataSetClone.Tables[0].ColumnChanged -= SelectedTable_ColumnChanged;
                            e.Row["QTY"] = GSValidatation.ConvertToAppFormat("0", "QTYFORMAT");
                            objDataSetClone.Tables[0].RowChanged += SelectedTable_RowChanged;
                            objDataSetClone.Tables[0].ColumnChanged += SelectedTable_ColumnChanged;
                        }

                        // These two lists are keyed by the columns whose names are held in
                        // stringUnicID and stringColumnTOSearch. On untick the first matching kept
                        // item is removed, and the row is copied into the removed list only if it
                        // is not already there, so repeated unticks add no duplicates.
                        if (objDataTableItems.Select(stringUnicID + " = '" + e.Row[stringUnicID].ToString() + "' AND " + stringColumnTOSearch + " = '" + e.Row[stringColumnTOSearch].ToString() + "'").Length > 0)
                        {
                            objDataTableItems.Rows.Remove(objDataTableItems.Select(stringUnicID + " = '" + e.Row[stringUnicID].ToString() + "' AND " + stringColumnTOSearch + " = '" + e.Row[stringColumnTOSearch].ToString() + "'")[0]);
                        }
                        if (objDataTableItemsRemoved.Select(stringUnicID + " = '" + e.Row[stringUnicID].ToString() + "' AND " + stringColumnTOSearch + " = '" + e.Row[stringColumnTOSearch].ToString() + "'").Length == 0)
                        {
                            objDataTableItemsRemoved.ImportRow(e.Row);
                        }

                        // The item also leaves the chosen table, matched on the three key columns
                        // as in the other handlers.
                        if (objDatasetSelected.Tables[0].Select("ID = '" + e.Row["ID"].ToString() + "' AND COLOR_ID = '" + e.Row["COLOR_ID"].ToString()
                   + "' AND REF_BEPRIM_ID ='" + e.Row["REF_BEPRIM_ID"].ToString() + "'").Length > 0)
                        {
                            objDatasetSelected.Tables[0].Rows.Remove(objDatasetSelected.Tables[0].Select("ID = '" + e.Row["ID"].ToString() + "' AND COLOR_ID = '" + e.Row["COLOR_ID"].ToString()
                                + "' AND REF_BEPRIM_ID ='" + e.Row["REF_BEPRIM_ID"].ToString() + "'")[0]);
                        }
                        // One unticked row means not every row is ticked, so the select-all
                        // checkbox is cleared.
                        chkbxSelect.IsChecked = false;
                    }
                    else
                    {
                        // Unlike the selection-table handler, any Select value other than "N",
                        // including empty, is handled as a tick here.
                        double.TryParse(e.Row["QTY"].ToString(), out doubleQty);
                        // When boolQtyKeyin is true, a zero quantity is left as it is instead of
                        // being replaced by the default of 1.
                        if (doubleQty == 0 && !boolQtyKeyin)
                        {
                            objDataSetClone.Tables[0].RowChanged -= SelectedTable_RowChanged;
                            objDataSetClone.Tables[0].ColumnChanged -= SelectedTable_ColumnChanged;
                            e.Row["QTY"] = GSValidatation.ConvertToAppFormat("1", "QTYFORMAT");
                            objDataSetClone.Tables[0].RowChanged += SelectedTable_RowChanged;
                            objDataSetClone.Tables[0].ColumnChanged += SelectedTable_ColumnChanged;

                        }


                        // A tick moves the item the other way: it is added to the kept list if
                        // absent, and the first copy in the removed list is taken out.
                        if (objDataTableItems.Select(stringUnicID + " = '" + e.Row[stringUnicID].ToString() + "' AND " + stringColumnTOSearch + " = '" + e.Row[stringColumnTOSearch].ToString() + "'").Length == 0)
                        {
                            objDataTableItems.ImportRow(e.Row);
                        }
                        if (objDataTableItemsRemoved.Select(stringUnicID + " = '" + e.Row[stringUnicID].ToString() + "' AND " + stringColumnTOSearch + " = '" + e.Row[stringColumnTOSearch].ToString() + "'").Length > 0)
                        {
                            objDataTableItemsRemoved.Rows.Remove(objDataTableItemsRemoved.Select(stringUnicID + " = '" + e.Row[stringUnicID].ToString() + "' AND " + stringColumnTOSearch + " = '" + e.Row[stringColumnTOSearch].ToString() + "'")[0]);
                        }

                        // The select-all checkbox is ticked when the count of "Y" rows in the
                        // clone table equals the number of items shown in datagridSelected; for
                        // example, 5 of 5 ticks it, while 4 of 5 leaves it as it was.
                        if (objDataSetClone.Tables[0].Select("Select = 'Y'").Length == datagridSelected.Items.Count)
                        {
                            chkbxSelect.IsChecked = true;
                        }

                        // Same add-or-update of the chosen table as in SelectionTable_RowChanged,
                        // guarded by the same five-column check.
                        if (objDatasetSelected.Tables[0].Columns.Contains("ID")
                            && objDatasetSelected.Tables[0].Columns.Contains("COLOR_ID")
                            && objDatasetSelected.Tables[0].Columns.Contains("REF_BEPRIM_ID")
                            && objDatasetSelected.Tables[0].Columns.Contains("UNIT_PRICE")
                            && objDatasetSelected.Tables[0].Columns.Contains("QTY"))
                        {
                            if (objDatasetSelected.Tables[0].Select("ID = '" + e.Row["ID"].ToString() + "' AND COLOR_ID = '" + e.Row["COLOR_ID"].ToString()
                   + "' AND REF_BEPRIM_ID ='" + e.Row["REF_BEPRIM_ID"].ToString() + "'").Length == 0)
                            {
                                objDatasetSelected.Tables[0].ImportRow(e.Row);
                            }
                            else
                            {
                                objDatasetSelected.Tables[0].Select("ID = '" + e.Row["ID"].ToString() + "' AND COLOR_ID = '" + e.Row["COLOR_ID"].ToString()
                                + "' AND REF_BEPRIM_ID ='" + e.Row["REF_BEPRIM_ID"].ToString() + "'")[0]["QTY"] = e.Row["QTY"];
                                objDatasetSelected.Tables[0].Select("ID = '" + e.Row["ID"].ToString() + "' AND COLOR_ID = '" + e.Row["COLOR_ID"].ToString()
                                + "' AND REF_BEPRIM_ID ='" + e.Row["REF_BEPRIM_ID"].ToString() + "'")[0]["UNIT_PRICE"] = e.Row["UNIT_PRICE"];

                            }
                        }
                    }
                }
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
        }

        /// <summary>
        /// While changing the column data level, calculation is made to get the selected items rows and move to the concerned table.
        /// </summary>
        /// <param name="sender">The sending control</param>
        /// <param name="e">Event Args</param>
        private void SelectionTable_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            // Reacts to a typed QTY in the first table of objDataSetToSelect. A positive whole
            // number ticks every row sharing the edited row's three keys and copies the quantity
            // to them. Zero or a negative whole number unticks them, and anything else is rejected
            // and reset to 0.
            double doubleQty = 0;
            int intQty = 0;
            int intDefaultQty = 0;
            Boolean boolFound = false;
            try
            {
                // Only edits to the QTY column are handled; all other column changes pass through
                // untouched.
                if (objDataSetToSelect != null && e.Column != null && e.Column.ColumnName != null && e.Column.ColumnName == "QTY")
                {
                    double.TryParse(e.ProposedValue.ToString(), out doubleQty);
                    // Validity is decided by the integer parse after trimming and removing commas,
                    // while the sign test uses the double parse. For example, "3" passes with
                    // doubleQty 3, but "2.5" fails the integer parse and is rejected even though
                    // it is positive.
                    boolFound = int.TryParse(e.ProposedValue.ToString().Trim().Replace(",", ""), out intQty);
                    if (boolFound)
                    {
                        if (doubleQty > 0)
                        {
                            // The edited row matches its own keys, so it is in drAllItems and gets
                            // ticked along with its siblings.
                            DataRow[] drAllItems = objDataSetToSelect.Tables[0].Select("ID = '" + e.Row["ID"].ToString() + "' AND COLOR_ID = '" + e.Row["COLOR_ID"].ToString()
                   + "' AND REF_BEPRIM_ID ='" + e.Row["REF_BEPRIM_ID"].ToString() + "'");
                            foreach (DataRow drSelect in drAllItems)
                            {

                                objDataSetToSelect.Tables[0].RowChanged -= SelectionTable_RowChanged;
                                objDataSetToSelect.Tables[0].ColumnChanged -= SelectionTable_ColumnChanged;
                                drSelect["Select"] = "Y";
                                // The quantity is written back as the double's text, so "12" is
                                // stored as "12" on every sibling row.
                                drSelect["QTY"] = doubleQty.ToString();
                                // EndEdit commits the pending edit on each row; the handlers are
                                // detached meanwhile, so none of these writes re-enters this
                                // method or SelectionTable_RowChanged.
                                drSelect.EndEdit();
                                objDataSetToSelect.Tables[0].RowChanged += SelectionTable_RowChanged;
                                objDataSetToSelect.Tables[0].ColumnChanged += SelectionTable_ColumnChanged;
                            }


                            // ColumnChanged runs after the value is stored, so e.Row["QTY"] here
                            // already holds the typed quantity that is copied or imported into the
                            // chosen table.
                            if (objDatasetSelected.Tables[0].Columns.Contains("ID")
                            && objDatasetSelected.Tables[0].Columns.Contains("COLOR_ID")
                            && objDatasetSelected.Tables[0].Columns.Contains("REF_BEPRIM_ID")
                            && objDatasetSelected.Tables[0].Columns.Contains("UNIT_PRICE")
                            && objDatasetSelected.Tables[0].Columns.Contains("QTY"))
                            {
                                if (objDatasetSelected.Tables[0].Select("ID = '" + e.Row["ID"].ToString() + "' AND COLOR_ID = '" + e.Row["COLOR_ID"].ToString()
                       + "' AND REF_BEPRIM_ID ='" + e.Row["REF_BEPRIM_ID"].ToString() + "'").Length == 0)
                                {
                                    objDatasetSelected.Tables[0].ImportRow(e.Row);
                                }
                                else
                                {
                                    objDatasetSelected.Tables[0].Select("ID = '" + e.Row["ID"].ToString() + "' AND COLOR_ID = '" + e.Row["COLOR_ID"].ToString()
                                    + "' AND REF_BEPRIM_ID ='" + e.Row["REF_BEPRIM_ID"].ToString() + "'")[0]["QTY"] = e.Row["QTY"];
                                    objDatasetSelected.Tables[0].Select("ID = '" + e.Row["ID"].ToString() + "' AND COLOR_ID = '" + e.Row["COLOR_ID"].ToString()
                                    + "' AND REF_BEPRIM_ID ='" + e.Row["REF_BEPRIM_ID"].ToString() + "'")[0]["UNIT_PRICE"] = e.Row["UNIT_PRICE"];

                                }
                            }
                        }
                        else if (e.Row["Select"].ToString() != null && e.Row["Select"].ToString().Length > 0)
                        {
                            DataRow[] drAllItems = objDataSetToSelect.Tables[0].Select("ID = '" + e.Row["ID"].ToString() + "' AND COLOR_ID = '" + e.Row["COLOR_ID"].ToString()
                   + "' AND REF_BEPRIM_ID ='" + e.Row["REF_BEPRIM_ID"].ToString() + "'");
                            foreach (DataRow drSelect in drAllItems)
                            {

                                objDataSetToSelect.Tables[0].RowChanged -= SelectionTable_RowChanged;
                                objDataSetToSelect.Tables[0].ColumnChanged -= SelectionTable_ColumnChanged;
                                drSelect["Select"] = "N";
                                drSelect.EndEdit();
                                objDataSetToSelect.Tables[0].RowChanged += SelectionTable_RowChanged;
                                objDataSetToSelect.Tables[0].ColumnChanged += SelectionTable_ColumnChanged;
                            }
                            // RowChanged was off while the rows were unticked, so the row
                            // handler is run here to take the item out of the chosen lists.
                            SelectionTable_RowChanged(sender, new DataRowChangeEventArgs(e.Row, DataRowAction.Change));
                        }
                    }
                    else
                    {
                        // The message is shown, then QTY is set to 0 with this handler still
                        // attached. That write raises ColumnChanged again with 0, which parses
                        // and, for a row with a non-empty Select, follows the untick branch above.
                        CommonFunctions.ShowSystemMessage("SYS_MSG_CLS_00795", "Qty", "", true);
                        e.Row["QTY"] = intDefaultQty;
                    }
                }
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
        }

        /// <summary>
        /// While changing the column data level, calculation is made to get the selected items rows and move to the concerned table.
        /// </summary>
        /// <param name="sender">The sending control</param>
        /// <param name="e">Event Args</param>
        private void SelectedTable_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            // Same quantity rules as SelectionTable_ColumnChanged, applied to the first table of
            // objDataSetClone. The untick branch calls SelectedTable_RowChanged, so the kept and
            // removed item lists and the select-all checkbox are updated as well as the chosen
            // table.
            double doubleQty = 0;
            int intQty = 0;
            int intDefaultQty = 0;
            Boolean boolFound = false;
            try
            {
                // Only objDataSetClone is checked here; the RowChanged handler called below also
                // needs objDataSetToSelect, and without it that handler does nothing.
                if (objDataSetClone != null && e.Column != null && e.Column.ColumnName != null && e.Column.ColumnName == "QTY")
                {
                    double.TryParse(e.ProposedValue.ToString(), out doubleQty);
                    boolFound = int.TryParse(e.ProposedValue.ToString().Trim().Replace(",", ""), out intQty);
                    if (boolFound)
                    {
                        if (doubleQty > 0)
                        {
                            // Rows sharing the three keys are all ticked and given the new
                            // quantity, with the clone table's handlers detached so the writes do
                            // not recurse.
                            DataRow[] drAllItems = objDataSetClone.Tables[0].Select("ID = '" + e.Row["ID"].ToString() + "' AND COLOR_ID = '" + e.Row["COLOR_ID"].ToString()
                   + "' AND REF_BEPRIM_ID ='" + e.Row["REF_BEPRIM_ID"].ToString() + "'");
                            foreach (DataRow drSelect in drAllItems)
                            {

                                objDataSetClone.Tables[0].RowChanged -= SelectedTable_RowChanged;
                                objDataSetClone.Tables[0].ColumnChanged -= SelectedTable_ColumnChanged;
                                drSelect["Select"] = "Y";
                                drSelect["QTY"] = doubleQty.ToString();
                                drSelect.EndEdit();
                                objDataSetClone.Tables[0].RowChanged += SelectedTable_RowChanged;
                                objDataSetClone.Tables[0].ColumnChanged += SelectedTable_ColumnChanged;
                            }

                            if (objDatasetSelected.Tables[0].Columns.Contains("ID")
                            && objDatasetSelected.Tables[0].Columns.Contains("COLOR_ID")
                            && objDatasetSelected.Tables[0].Columns.Contains("REF_BEPRIM_ID")
                            && objDatasetSelected.Tables[0].Columns.Contains("UNIT_PRICE")
                            && objDatasetSelected.Tables[0].Columns.Contains("QTY"))
                            {
                                // As on the selection side, a new key is imported and an existing
                                // one has its first match updated with QTY and UNIT_PRICE.
                                if (objDatasetSelected.Tables[0].Select("ID = '" + e.Row["ID"].ToString() + "' AND COLOR_ID = '" + e.Row["COLOR_ID"].ToString()
                       + "' AND REF_BEPRIM_ID ='" + e.Row["REF_BEPRIM_ID"].ToString() + "'").Length == 0)
                                {
                                    objDatasetSelected.Tables[0].ImportRow(e.Row);
                                }
                                else
                                {
                                    objDatasetSelected.Tables[0].Select("ID = '" + e.Row["ID"].ToString() + "' AND COLOR_ID = '" + e.Row["COLOR_ID"].ToString()
                                    + "' AND REF_BEPRIM_ID ='" + e.Row["REF_BEPRIM_ID"].ToString() + "'")[0]["QTY"] = e.Row["QTY"];
                                    objDatasetSelected.Tables[0].Select("ID = '" + e.Row["ID"].ToString() + "' AND COLOR_ID = '" + e.Row["COLOR_ID"].ToString()
                                    + "' AND REF_BEPRIM_ID ='" + e.Row["REF_BEPRIM_ID"].ToString() + "'")[0]["UNIT_PRICE"] = e.Row["UNIT_PRICE"];

                                }
                            }
                        }
                        else if (e.Row["Select"].ToString() != null && e.Row["Select"].ToString().Length > 0)
                        {
                            DataRow[] drAllItems = objDataSetClone.Tables[0].Select("ID = '" + e.Row["ID"].ToString() + "' AND COLOR_ID = '" + e.Row["COLOR_ID"].ToString()
                   + "' AND REF_BEPRIM_ID ='" + e.Row["REF_BEPRIM_ID"].ToString() + "'");
                            foreach (DataRow drSelect in drAllItems)
                            {

                                objDataSetClone.Tables[0].RowChanged -= SelectedTable_RowChanged;
                                objDataSetClone.Tables[0].ColumnChanged -= SelectedTable_ColumnChanged;
                                drSelect["Select"] = "N";
                                drSelect.EndEdit();
                                objDataSetClone.Tables[0].RowChanged += SelectedTable_RowChanged;
                                objDataSetClone.Tables[0].ColumnChanged += SelectedTable_ColumnChanged;
                            }
                            // RowChanged was off while the rows were unticked, so the row
                            // handler is run here to take the item out of the chosen lists.
                            SelectedTable_RowChanged(sender, new DataRowChangeEventArgs(e.Row, DataRowAction.Change));
                        }
                    }
                    else
                    {
                        // Rejected input falls back to 0, and that write re-enters this handler as
                        // a valid zero, as described for the selection table.
                        CommonFunctions.ShowSystemMessage("SYS_MSG_CLS_00795", "Qty", "", true);
                        e.Row["QTY"] = intDefaultQty;
                    }
                }
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }

        }


        /// <summary>
        /// Gets the name of the alias 
        /// </summary>
        /// <param name="e"></param>
        /// <returns></returns>
        private string GetAliasName(DataGridSortingEventArgs e)
        {
            // Finds the stored sort alias for the column being sorted. The user-settings table
            // name is built from the first seven characters of stringPageCurrent plus a suffix
            // chosen by stringDBTableName; for example, a page name "SalesOrd01" gives
            // "SalesOrAlternateItems_1" for SOProducts.
            try
            {
                // Both grids build the same name. If neither grid is current, or the table is
                // neither SOProducts nor POSItems, stringUserSettingTableName keeps whatever value
                // it held before.
                if (CommonFunctions.objDataGridCurrent == this.datagridSelected)
                {
                    if (stringDBTableName.Trim() == "SOProducts")
                    {
                        // Remove(7) throws for a page name shorter than seven characters; the
                        // catch then falls back to the column's own sort path.
                        stringUserSettingTableName = stringPageCurrent.Remove(7) + "AlternateItems_1";
                    }
                    else if (stringDBTableName.Trim() == "POSItems")
                    {
                        stringUserSettingTableName = stringPageCurrent.Remove(7) + "AlternateItemsPOS";
                    }
                }
                else if (CommonFunctions.objDataGridCurrent == this.datagridSelection)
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

                // UNIT_PRICE is never aliased, and sorting falls back to SortMemberPath whenever
                // the settings dataset or the named table is missing.
                if (CommonFunctions.objDatasetUserSettings != null && CommonFunctions.objDatasetUserSettings.Tables.Contains(stringUserSettingTableName) && e.Column.SortMemberPath.ToString() != "UNIT_PRICE")
                {

                    // Only setting rows with a non-empty tag1 count, and the first such row's tag1
                    // is the alias returned.
                    DataRow[] drSort = CommonFunctions.objDatasetUserSettings.Tables[stringUserSettingTableName].Select("ColumnName ='" + e.Column.SortMemberPath.ToString() + "' AND tag1 <> ''");
                    if (drSort.Length > 0)
                    {
                        return drSort[0]["tag1"].ToString();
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
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
                return e.Column.SortMemberPath.ToString();
            }
        }

        /// <summary>
        /// Validates GsTextBox's text based on Validation function connected
        /// </summary>
        /// <returns>Boolean value to indicate whether validation got successfully or not</returns>
        private bool ShortCutValidation()
        {
            // Runs the validation manager on the current text box, or on the date picker when the
            // text box is absent or passes. The else-if means the date picker is checked only in
            // those cases, and a failure in either, or any exception, returns false.
            GSValidationManager.clsValidationManager objclsValidationManager = null;
            try
            {
                bool boolReturn = true;
                objclsValidationManager = new GSValidationManager.clsValidationManager();
                if (objTextBox != null && !objclsValidationManager.Validator(objTextBox, true))
                {
                    boolReturn = false;
                }
                else if (objDatePicker != null && !objclsValidationManager.Validator(objDatePicker, false))
                {
                    boolReturn = false;
                }

                return boolReturn;
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
                return false;
            }
            finally
            {
                objclsValidationManager = null;
            }
        }

        #endregion
    }
}
