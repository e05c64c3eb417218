/*
 * Adds products to a three-level goods-receipt editor whose grids show tables t1, t2 and t3 of the
 * shared CommonFunctions.objDatasetTosave. Products come from a selection window or a barcode
 * lookup. Each is appended to t2 under the GRN_ID of the selected level 1 row, with a generated
 * serial number and an "I" DML indicator. When level 2 already shows more than one item, a
 * matching t3 row is also created through InsertNewRow and given the product's QTY. The two add
 * paths share CommonFunctions.intRowID, t2/t3 column default values and
 * CommonFunctions.objDataGridCurrent, so those are set just before use and the t3 BELOC_ID default
 * is cleared afterwards. The window also recalculates level 3 quantity balances, shows an
 * attachment marker, exports and imports Excel, opens the search window and checks that a confirm
 * date is entered; errors are reported through CommonFunctions.ShowException instead of being
 * thrown.
 */
using System;
using System.Data;
using System.Windows;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Controls;
using Evtaren.G8CLS.ClientLibrary;
using Evtaren.G8CLS.ValidatationLibrary;
using Evtaren.UserControls;
using Evtaren.G8CLS.Proxy.Sales;

namespace Evtaren.G8CLS.Browser
{
    public partial class FOP0133R1V1_GRN : Window
    {
        /// <summary>
        /// This function will fill the selected products.
        /// </summary>
        private void PickingProductRowCollection()
        {
            DataTable objDataTableTemp = null;
            DataRow dr = null;
            try
            {                
                // The wait cursor is set back to Arrow in the finally block, whether the import
                // succeeds or fails.
                this.Cursor = Cursors.Wait;
                // When the selection table has no rows, only the finally block runs and nothing is
                // changed.
                objDataTableTemp = objPOProductSelectionWindow.SelectedProduct();
                if (objDataTableTemp.Rows.Count > 0)
                {
                    // Items.Count of 1, or 2 with the trailing new-item placeholder, means the
                    // grid holds exactly one data row.
                    if (datagridLevel2.Items.Count == 1 || (datagridLevel2.Items.Count == 2 && datagridLevel2.Items[1] == CollectionView.NewItemPlaceholder))
                    {
                        // A lone row with an empty BEI_ID counts as blank, so it is removed from
                        // t2 before the selected products are appended. The GRNI_ID default is
                        // then reset to "L_000000".
                        if (datagridLevel2.Items[0] is DataRowView && ((DataRowView)datagridLevel2.Items[0]).Row["BEI_ID"].ToString() == "")
                        {
                            CommonFunctions.objDatasetTosave.Tables["t2"].Rows.Remove(((DataRowView)datagridLevel2.Items[0]).Row);
                            CommonFunctions.objDatasetTosave.Tables["t2"].Columns["GRNI_ID"].DefaultValue = "L_000000";
                        }
                    }

                    // While a level 1 row is selected, these column defaults stamp the header's
                    // GRN_ID, business entity, warehouse text and county text onto rows created in
                    // t2.
                    if (datagridLevel1.SelectedIndex >= 0)
                    {
                        CommonFunctions.objDatasetTosave.Tables["t2"].Columns["GRN_BE_ID"].DefaultValue = CommonFunctions.stringBeID;
                        CommonFunctions.objDatasetTosave.Tables["t2"].Columns["GRN_ID"].DefaultValue = ((DataRowView)datagridLevel1.SelectedItem).Row["GRN_ID"].ToString();
                        CommonFunctions.objDatasetTosave.Tables["t2"].Columns["REFERENCE_4"].DefaultValue = txtWarehouse.Text.Trim();
                        CommonFunctions.objDatasetTosave.Tables["t2"].Columns["INV_ATTR_1"].DefaultValue = txtCounty.Text.Trim();
                    }

                    // Sets the shared GsControlUpdated.boolUpdate flag before t2 is changed.
                    GsControlUpdated.boolUpdate = true;
                    // ROWID is needed so each copied row can be found again in t2 after ImportRow.
                    // Removing RECEIVE_QTY stops the selection's value for that column from being
                    // copied.
                    if (!objDataTableTemp.Columns.Contains("ROWID"))
                    {
                        objDataTableTemp.Columns.Add("ROWID");
                    }
                    if (objDataTableTemp.Columns.Contains("RECEIVE_QTY"))
                    {
                        objDataTableTemp.Columns.Remove("RECEIVE_QTY");
                    }

                    foreach (DataRow row2 in objDataTableTemp.Rows)
                    {
                        // The counter comes from SerialNoGenerator when t2 already has rows;
                        // otherwise it starts at 0, the row count of an empty table.
                        if (CommonFunctions.objDatasetTosave.Tables["t2"].Rows.Count > 0)
                        { CommonFunctions.intRowID = Convert.ToInt32(CommonFunctions.SerialNoGenerator(CommonFunctions.objDatasetTosave.Tables["t2"], "GRNI_ID", datagridLevel2, "GRN_ID", ((DataRowView)datagridLevel1.SelectedItem).Row["GRN_ID"].ToString())); }
                        else
                        { CommonFunctions.intRowID = CommonFunctions.objDatasetTosave.Tables["t2"].Rows.Count; }
                        // SetAdded marks the source row as Added, and ImportRow keeps that state,
                        // so the copy in t2 is treated as a new row.
                        row2.SetAdded();
                        // Example: at 14:05:09 with intRowID 3 this gives "140509_3", and the
                        // post-increment leaves intRowID at 4.
                        row2["ROWID"] = DateTime.Now.ToString("HHmmss") + "_" + CommonFunctions.intRowID++;
                        // The serial is computed before the row is imported, so it is based on t2
                        // as it was before this product. A generator result of "5" becomes "5.0".
                        string intSeqId = CommonFunctions.SerialNoGeneratorR1V9(CommonFunctions.objDatasetTosave.Tables["t2"], "GRNI_ID", datagridLevel2, "GRN_ID", ((DataRowView)datagridLevel1.SelectedItem).Row["GRN_ID"].ToString()) + ".0";
                        CommonFunctions.objDatasetTosave.Tables["t2"].ImportRow(row2);
                        // Finds the copy in t2 by the ROWID just assigned and takes the first
                        // match.
                        dr = CommonFunctions.objDatasetTosave.Tables["t2"].Select("ROWID='" + row2["ROWID"].ToString() + "'")[0];
                        dr["GRNI_ID"] = intSeqId;
                        dr["S_NO"] = intSeqId;
                        dr["DML_INDICATOR"] = "I";

                        // A level 3 row is created only when the level 2 grid shows more than one
                        // item.
                        if(datagridLevel2.Items.Count > 1)
                        {
                            
                            // If t3 has no row whose GRNID_ID equals the new serial, the counter
                            // restarts at 1. Otherwise it is taken from SerialNoGeneratorR1V9,
                            // scoped to that GRNI_ID.
                            if(CommonFunctions.objDatasetTosave.Tables["t3"].Select("GRNID_ID='" + intSeqId + "'").Length == 0 )
                            {
                                CommonFunctions.intRowID = 1;
                            }
                            else if (CommonFunctions.objDatasetTosave.Tables["t3"].Rows.Count > 0)
                            { CommonFunctions.intRowID = Convert.ToInt32(CommonFunctions.SerialNoGeneratorR1V9(CommonFunctions.objDatasetTosave.Tables["t3"], "GRNID_ID", datagridLevel3, "GRNI_ID", intSeqId)); }
                            else
                            { CommonFunctions.intRowID = CommonFunctions.objDatasetTosave.Tables["t3"].Rows.Count; }

                            // The product's BELOC_ID becomes the t3 column default so the row
                            // created below inherits it. The finally block resets it to empty.
                            CommonFunctions.objDatasetTosave.Tables["t3"].Columns["BELOC_ID"].DefaultValue = row2["BELOC_ID"].ToString();
                            // With the new-item placeholder last, Count - 2 selects the last data
                            // row in level 2.
                            datagridLevel2.SelectedIndex = datagridLevel2.Items.Count - 2;
                            // Points the shared current-grid reference at level 3 right before
                            // InsertNewRow is called.
                            CommonFunctions.objDataGridCurrent = datagridLevel3;
                            // The t3 row count is recorded so a new row is edited only if
                            // InsertNewRow actually added one. That row is then the last in t3 and
                            // receives the "I" indicator and the product's QTY.
                            int intLocationCount = CommonFunctions.objDatasetTosave.Tables["t3"].Rows.Count;
                            InsertNewRow();
                            if (CommonFunctions.objDatasetTosave.Tables["t3"].Rows.Count > intLocationCount)
                            {
                                CommonFunctions.objDatasetTosave.Tables["t3"].Rows[CommonFunctions.objDatasetTosave.Tables["t3"].Rows.Count - 1]["DML_INDICATOR"] = "I";

                                CommonFunctions.objDatasetTosave.Tables["t3"].Rows[CommonFunctions.objDatasetTosave.Tables["t3"].Rows.Count - 1]["QTY"] = dr["QTY"].ToString();
                            }

                            // Refreshes the level 3 grid layout before the next product is
                            // processed.
                            datagridLevel3.UpdateLayout();
                        }
                    }

                    // After the loop, the first level 2 row is selected and scrolled into view,
                    // and the first level 2 tab is shown.
                    datagridLevel2.SelectedIndex = 0;
                    datagridLevel2.ScrollIntoView(datagridLevel2.SelectedItem);
                    tabLevel2.SelectedIndex = 0;
                }
            }
            catch (System.ArgumentException argException)
            {
                // Each handler reports the exception, and the method then returns normally to its
                // caller.
                CommonFunctions.ShowException(argException);

                argException = null;
            }
            catch (System.Data.DuplicateNameException eDuplicateNameException)
            {
                CommonFunctions.ShowException(eDuplicateNameException);

                eDuplicateNameException = null;
            }
            catch (System.InvalidCastException eInvalidCastException)
            {
                CommonFunctions.ShowException(eInvalidCastException);

                eInvalidCastException = null;
            }
            catch (System.Exception eException)
            {
                CommonFunctions.ShowException(eException);

                eException = null;
            }
            finally
            {
                objDataTableTemp = null;
                dr = null;
                // Clears the BELOC_ID default so later t3 rows do not inherit the last product's
                // location.
                CommonFunctions.objDatasetTosave.Tables["t3"].Columns["BELOC_ID"].DefaultValue = string.Empty;
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// This function will fill the selected products.
        /// </summary>
        private void ProductBarcodeRowCollection(DataSet objDataSetTemp)
        {
            DataTable objDataTableTemp = null;
            
            try
            {
                // Works only on the first table of the barcode lookup result.
                objDataTableTemp = objDataSetTemp.Tables[0];                

                GsControlUpdated.boolUpdate = true;
                // Missing columns are added because the loop below writes each of them by name.
                // Indexing an absent column would throw.
                if (!objDataTableTemp.Columns.Contains("GRN_BE_ID"))
                {
                    objDataTableTemp.Columns.Add("GRN_BE_ID");
                }
                if (!objDataTableTemp.Columns.Contains("GRN_ID"))
                {
                    objDataTableTemp.Columns.Add("GRN_ID");
                }
                if (!objDataTableTemp.Columns.Contains("GRNI_ID"))
                {
                    objDataTableTemp.Columns.Add("GRNI_ID");
                }
                if (!objDataTableTemp.Columns.Contains("DELIVERY_DATE"))
                {
                    objDataTableTemp.Columns.Add("DELIVERY_DATE");
                }
                if (!objDataTableTemp.Columns.Contains("BEDC_ID"))
                {
                    objDataTableTemp.Columns.Add("BEDC_ID");
                }
                if (!objDataTableTemp.Columns.Contains("ROWID"))
                {
                    objDataTableTemp.Columns.Add("ROWID");
                }
                if (!objDataTableTemp.Columns.Contains("DML_INDICATOR"))
                {
                    objDataTableTemp.Columns.Add("DML_INDICATOR");
                }
                if (!objDataTableTemp.Columns.Contains("S_NO"))
                {
                    objDataTableTemp.Columns.Add("S_NO");
                }

                // Clears the barcode box whether or not the lookup returned rows.
                txtBarcode.Text = "";

                if (objDataTableTemp != null && objDataTableTemp.Rows.Count > 0)
                {
                    // booltxtProductFocus is set only when at least one row was returned.
                    booltxtProductFocus = true;
                    foreach (DataRow row2 in objDataTableTemp.Rows)
                    {
                        // Unlike the picking path, this counter comes from SerialNoGeneratorR1V9,
                        // the same generator used for the serial below.
                        if (CommonFunctions.objDatasetTosave.Tables["t2"].Rows.Count > 0)
                        { CommonFunctions.intRowID = Convert.ToInt32(CommonFunctions.SerialNoGeneratorR1V9(CommonFunctions.objDatasetTosave.Tables["t2"], "GRNI_ID", datagridLevel2, "GRN_ID", ((DataRowView)datagridLevel1.SelectedItem).Row["GRN_ID"].ToString())); }
                        else
                        { CommonFunctions.intRowID = CommonFunctions.objDatasetTosave.Tables["t2"].Rows.Count; }
                        row2.SetAdded();
                        row2["ROWID"] = DateTime.Now.ToString("HHmmss") + "_" + CommonFunctions.intRowID++;
                        string intSeqId = CommonFunctions.SerialNoGeneratorR1V9(CommonFunctions.objDatasetTosave.Tables["t2"], "GRNI_ID", datagridLevel2, "GRN_ID", ((DataRowView)datagridLevel1.SelectedItem).Row["GRN_ID"].ToString()) + ".0";
                        // Header values and the serial are written to the source row before
                        // ImportRow, so no ROWID lookup is needed afterwards. BECUR_ID and BEDC_ID
                        // are also copied from the selected level 1 row.
                        row2["GRN_BE_ID"] = CommonFunctions.stringBeID;
                        row2["GRN_ID"] = ((DataRowView)datagridLevel1.SelectedItem).Row["GRN_ID"].ToString();
                        row2["BECUR_ID"] = ((DataRowView)datagridLevel1.SelectedItem).Row["BECUR_ID"].ToString();
                        row2["BEDC_ID"] = ((DataRowView)datagridLevel1.SelectedItem).Row["BEDC_ID"].ToString();
                        row2["GRNI_ID"] = intSeqId;
                        row2["S_NO"] = intSeqId;
                        row2["DML_INDICATOR"] = "I";
                        CommonFunctions.objDatasetTosave.Tables["t2"].ImportRow(row2);

                        if (datagridLevel2.Items.Count > 1)
                        {

                            // Same rule as in PickingProductRowCollection: the t3 counter restarts
                            // at 1 when no t3 row yet belongs to this serial.
                            if (CommonFunctions.objDatasetTosave.Tables["t3"].Select("GRNID_ID='" + intSeqId + "'").Length == 0)
                            {
                                CommonFunctions.intRowID = 1;
                            }
                            else if (CommonFunctions.objDatasetTosave.Tables["t3"].Rows.Count > 0)
                            { CommonFunctions.intRowID = Convert.ToInt32(CommonFunctions.SerialNoGeneratorR1V9(CommonFunctions.objDatasetTosave.Tables["t3"], "GRNID_ID", datagridLevel3, "GRNI_ID", intSeqId)); }
                            else
                            { CommonFunctions.intRowID = CommonFunctions.objDatasetTosave.Tables["t3"].Rows.Count; }

                            CommonFunctions.objDatasetTosave.Tables["t3"].Columns["BELOC_ID"].DefaultValue = row2["BELOC_ID"].ToString();
                            datagridLevel2.SelectedIndex = datagridLevel2.Items.Count - 2;
                            CommonFunctions.objDataGridCurrent = datagridLevel3;
                            int intLocationCount = CommonFunctions.objDatasetTosave.Tables["t3"].Rows.Count;
                            // InsertNewRow runs with level 3 as the current grid; only a row it
                            // actually adds gets the indicator and the QTY.
                            InsertNewRow();
                            if (CommonFunctions.objDatasetTosave.Tables["t3"].Rows.Count > intLocationCount)
                            {
                                CommonFunctions.objDatasetTosave.Tables["t3"].Rows[CommonFunctions.objDatasetTosave.Tables["t3"].Rows.Count - 1]["DML_INDICATOR"] = "I";

                                CommonFunctions.objDatasetTosave.Tables["t3"].Rows[CommonFunctions.objDatasetTosave.Tables["t3"].Rows.Count - 1]["QTY"] = row2["QTY"].ToString();
                            }

                            datagridLevel3.UpdateLayout();
                        }
                    }
                }
                // Runs even when no rows were returned. With a single item, Count - 2 is -1, which
                // leaves level 2 with no selection.
                datagridLevel2.SelectedIndex = datagridLevel2.Items.Count - 2;
                datagridLevel2.ScrollIntoView(datagridLevel2.SelectedItem);
            }
            catch (System.Exception eException)
            {
                CommonFunctions.ShowException(eException);

                eException = null;
            }
            finally
            {
                objDataTableTemp = null;
                // Clears the BELOC_ID default, as in the picking path.
                CommonFunctions.objDatasetTosave.Tables["t3"].Columns["BELOC_ID"].DefaultValue = string.Empty;
            }
        }

        # region Button Events Commands

        /// <summary>
        /// Whether a command is enabled is decided by CommonFunctions.CanExecute against the
        /// toolbar named "toolbarCommon" in the ContentControlToolBar template.
        /// </summary>
        private void CommandBinding_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            try
            {
                e.CanExecute = CommonFunctions.CanExecute(e.Command as RoutedCommand, ContentControlToolBar.Template.FindName("toolbarCommon", ContentControlToolBar) as ToolBar);


            }
            catch (System.Exception eException)
            {
                // On an exception CanExecute is not assigned and keeps its default of false, so
                // the command stays disabled.
                CommonFunctions.ShowException(eException);
            }
        }

        #endregion Button Events Commands

        /// <summary>
        /// The body is empty, so calling this changes nothing.
        /// </summary>
        private void ChangeProperty()
        {

        }

        /// <summary>
        /// This function will assign the qty balance value into level 3
        /// according to the editing qty in level 3.
        /// </summary>
        private void AssignQtyBalance()
        {
            double doubleQtyBalance = 0;
            double doubleQtyAdded = 0;
            try
            {
                // Sums QTY over every level 3 item and rounds after each addition to
                // GsControlUpdated.intDigit places. Empty QTY values are skipped for rows that are
                // not selected.
                for (int rowCount = 0; rowCount < datagridLevel3.Items.Count; rowCount++)
                {
                    if (datagridLevel3.SelectedIndex != rowCount)
                    {
                        if (((DataRowView)datagridLevel3.Items[rowCount]).Row["QTY"].ToString() != "")
                        {
                            doubleQtyAdded += Convert.ToDouble(((DataRowView)datagridLevel3.Items[rowCount]).Row["QTY"].ToString());
                            doubleQtyAdded = Math.Round(doubleQtyAdded, GsControlUpdated.intDigit);
                        }
                    }
                    else
                    {
                        // The selected row's QTY is converted straight from the cell, without the
                        // empty-string check used for the other rows.
                        doubleQtyAdded += Convert.ToDouble(((DataRowView)datagridLevel3.Items[rowCount]).Row["QTY"]);
                        doubleQtyAdded = Math.Round(doubleQtyAdded, GsControlUpdated.intDigit);
                    }
                }

                // The balance comes from the selected level 2 row.
                doubleQtyBalance = Convert.ToDouble(((DataRowView)datagridLevel2.SelectedItem).Row["QTY_BALANCE"].ToString());

                // Example: QTY_BALANCE 10 with level 3 quantities 3 and 4.5 writes "2.5" into
                // every level 3 row. A negative result, such as 10 against 12, leaves all rows
                // unchanged.
                if (doubleQtyBalance - doubleQtyAdded >= 0)
                {
                    for (int rowCount = 0; rowCount < datagridLevel3.Items.Count; rowCount++)
                    {
                        // A row is written only when its value differs from the new balance, which
                        // avoids needless cell changes.
                        if (((DataRowView)datagridLevel3.Items[rowCount]).Row["QTY_BALANCE"].ToString() != (doubleQtyBalance - doubleQtyAdded).ToString())
                        {
                            ((DataRowView)datagridLevel3.Items[rowCount]).Row["QTY_BALANCE"] = (doubleQtyBalance - doubleQtyAdded).ToString();
                        }
                    }
                }
            }
            catch (System.ArgumentOutOfRangeException xceptionArgumentOutOfRange)
            {
                // Conversion and range errors are only reported; whatever was written before the
                // failure stays in place.
                CommonFunctions.ShowException(xceptionArgumentOutOfRange);
            }
            catch (System.FormatException xceptionFormat)
            {
                CommonFunctions.ShowException(xceptionFormat);
            }
            catch (System.OverflowException xceptionOverflow)
            {
                CommonFunctions.ShowException(xceptionOverflow);
            }
            catch (System.Exception eException)
            {
                CommonFunctions.ShowException(eException);
            }
        }

        private void VerifyDocumentAttached()
        {
            try
            {
                // With no selected level 1 row, the marker is hidden.
                if (datagridLevel1.SelectedItem is DataRowView)
                {
                    // The second child of the attach button's Grid content is shown only when
                    // DOCUMENT_ATTACHED is exactly "Y". Hidden keeps its layout space.
                    if (((DataRowView)datagridLevel1.SelectedItem).Row["DOCUMENT_ATTACHED"].ToString() == "Y")
                    {
                        ((Grid)btnAttach.Content).Children[1].Visibility = Visibility.Visible;
                    }
                    else
                    {
                        ((Grid)btnAttach.Content).Children[1].Visibility = Visibility.Hidden;
                    }
                }
                else
                {
                    ((Grid)btnAttach.Content).Children[1].Visibility = Visibility.Hidden;
                }
            }
            catch (System.Exception eException)
            {
                CommonFunctions.ShowException(eException);
            }
        }

        #region Save User Settings.

        /// <summary>
        /// This function will save the control position for all user controls.
        /// </summary>
        private void SaveUserSettings()
        {
            try
            {
                // Delegates to CommonFunctions.UserSettings; failures are reported, not thrown.
                CommonFunctions.UserSettings();
            }
            catch (System.Exception eException)
            {
                CommonFunctions.ShowException(eException);
            }
        }

        #endregion Save User Settings.

        /// <summary>
        /// this function will show the search window .
        /// </summary>
        public void ShowWindows()
        {
            try
            {
                // Does nothing when no search window exists.
                if (objSearch != null)
                {
                    // Registers this window as the page to return to, and sets it as the search
                    // window's owner.
                    CommonFunctions.objPageToreturn = this;
                    objSearch.Owner = this;
                    objSearch.ShowInTaskbar = true;
                    // Show is modeless, so execution continues at once. This window is then
                    // hidden, not closed, so it can be shown again later.
                    objSearch.Show();
                    objSalesDataModification = null;
                    this.Visibility = System.Windows.Visibility.Hidden;
                }
            }
            catch (System.Exception eException)
            {
                CommonFunctions.ShowException(eException);
                eException = null;
            }
        }

        /// <summary>
        /// This function will export all the grid and its control into excel, when click toolbar button.
        /// </summary>
        private void ExportExcell()
        {
            try
            {
                // Export runs only when level 1 has rows. The tables and grids are passed in
                // matching order, level 1 to 3, with the title label text.
                if (CommonFunctions.objDatasetTosave.Tables["t1"].Rows.Count > 0)
                {
                    DataTable[] dtNew = { CommonFunctions.objDatasetTosave.Tables["t1"], CommonFunctions.objDatasetTosave.Tables["t2"], CommonFunctions.objDatasetTosave.Tables["t3"] };
                    DataGrid[] datagridnew = { datagridLevel1, datagridLevel2, datagridLevel3 };
                    CommonFunctions.PrepareExcelByOLEDB1(dtNew, datagridnew, ((GsLabel)lblTitle).Content.ToString());
                }
            }
            catch (System.Exception eException)
            {
                CommonFunctions.ShowException(eException);
            }
            finally
            {
                // Returns the cursor to Arrow even when the export fails.
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// This function will export all the grid and its control into excel, when click toolbar button.
        /// </summary>
        private void ImportExcell()
        {
            try
            {
                // Same t1 row check and the same table/grid pairing as ExportExcell, passed to
                // ImportDataToExcel.
                if (CommonFunctions.objDatasetTosave.Tables["t1"].Rows.Count > 0)
                {
                    DataTable[] dtNew = { CommonFunctions.objDatasetTosave.Tables["t1"], CommonFunctions.objDatasetTosave.Tables["t2"], CommonFunctions.objDatasetTosave.Tables["t3"] };
                    DataGrid[] datagridnew = { datagridLevel1, datagridLevel2, datagridLevel3 };
                    CommonFunctions.ImportDataToExcel(dtNew, datagridnew);                    
                }
            }
            catch (System.Exception eException)
            {
                CommonFunctions.ShowException(eException);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// This function will empty verification for focus control.
        /// </summary>
        private bool EmptyVerification()
        {
            try
            {
                // An empty confirm date shows message "SYS_MSG_00065" with the field name minus
                // colons, for example "Confirm Date:" becomes "Confirm Date". Focus then moves to
                // the picker and false is returned.
                if (((DatePicker)dtpCofirmDate).Text.Length == 0)
                {
                    CommonFunctions.ShowSystemMessage("SYS_MSG_00065", dtpCofirmDate.GsFieldName.Replace(":", ""), " should not be NULL.", true);
                    dtpCofirmDate.Focus();

                    return false;
                }
                return true;
            }
            catch (System.Exception eException)
            {
                // Any exception also returns false, so callers treat a failure the same as a
                // missing date.
                CommonFunctions.ShowException(eException);
                return false;
            }
        }
         
    }
}
