/*
 * Adds header, item and location rows to a three-level goods receipt stored in the shared dataset
 * `CommonFunctions.objDatasetTosave` (tables t1, t2 and t3). It also saves that dataset and
 * imports products picked in selection windows as item rows. `InsertNewRow` chooses its level from
 * `CommonFunctions.objDataGridCurrent`. `ProductRowCollection` sets that field to `datagridLevel3`
 * and then calls `InsertNewRow` to add a location for each imported item, so the two methods share
 * that state. Column `DefaultValue`s on the shared tables are set before each row is created,
 * because a new `DataRow` takes its column defaults when it is made. `NonINVProductRowCollection`
 * imports items the same way but adds no location rows.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Data;
using System.Xml.Linq;
using System.Collections.Generic;
using Evtaren.G8CLS.ClientLibrary;
using Evtaren.G8CLS.ValidatationLibrary;
using Evtaren.UserControls;

namespace Evtaren.G8CLS.Browser
{
    public partial class FOP0133R1V1_GRN
    {
        /// <summary>
        /// Picks the level from the grid that is current. Levels 2 and 3 also need
        /// `CheckDateValue(true)` to pass. Whatever branch runs, and even when no dataset is
        /// loaded, the method ends by calling `CtrlsEnabled(1)` and refreshing the buttons through
        /// `VerifyGRNGeneratedR1V21`, unless an exception skips to a catch.
        /// </summary>
        private void InsertNewRow()
        {
            // Stays null for any branch that creates no key; the finally block clears it again.
            string stringKeyValue = null;
            try
            {
                if (CommonFunctions.objDatasetTosave != null)
                {
                    // The level-3 grid and its three sibling grids are all handled as the location
                    // level.
                    if (CommonFunctions.objDataGridCurrent == datagridLevel3 || CommonFunctions.objDataGridCurrent == datagridLevel31 || CommonFunctions.objDataGridCurrent == datagridLevel32 || CommonFunctions.objDataGridCurrent == datagridLevel33)
                    {
                        if (GSValidatation.CheckDateValue(true) == true)
                        {
                            // The location key is numbered within the t3 rows of the selected
                            // level-2 item's `GRNI_ID`, and ".0" is appended. If no item is
                            // selected, the cast gives null, reading `Row` throws, and the general
                            // catch shows the error.
                            stringKeyValue = CommonFunctions.OrderSequenceGeneratorR1V9(CommonFunctions.objDatasetTosave.Tables["t3"], "GRNID_ID", datagridLevel3, "GRNI_ID", ((DataRowView)datagridLevel2.SelectedItem).Row["GRNI_ID"].ToString()) + ".0";

                            // Called first with this column list and then without one, both on the
                            // level-2 grid, before the location row exists.
                            CommonFunctions.LocationDefaultValue(datagridLevel2, new string[] { "UNIT_PRICE", "GROSS_WEIGHT", "NET_WEIGHT", "VOLUME", "LENGTH", "WIDTH", "CV_RATE",  "HEIGHT", "EXPIRY_DATE", "MFG_DATE" });
                            CommonFunctions.LocationDefaultValue(datagridLevel2);
                            // Creates the level-3 row with the level-2 grid as parent. The next
                            // line expects the new row to be the selected item of `datagridLevel3`
                            // and starts its `QTY` at its `REMAIN_QTY`.
                            CommonFunctions.InsertNewRow(tabLevel3, datagridLevel2, null, 3, stringKeyValue);
                            ((DataRowView)datagridLevel3.SelectedItem).Row["QTY"] = ((DataRowView)datagridLevel3.SelectedItem).Row["REMAIN_QTY"].ToString();
                            // `SelectDate.Value` must hold a date; an empty picker throws here,
                            // and the general catch shows the error.
                            CommonFunctions.CalculateVerifyDate(dtpTransDate.SelectDate.Value, ((DataRowView)datagridLevel2.SelectedItem).Row);
                        }
                    }
                    else if (CommonFunctions.objDataGridCurrent == datagridLevel2 || CommonFunctions.objDataGridCurrent == datagridLevel21 || CommonFunctions.objDataGridCurrent == datagridLevel22 || CommonFunctions.objDataGridCurrent == datagridLevel23)
                    {
                        if (GSValidatation.CheckDateValue(true) == true)
                        {
                            // An item may be added if the second `stringTransConfig` entry is
                            // DIRECT in any case, or the trimmed trans type text is exactly
                            // "DIRECT", or the grid is empty, or it has one selected item that is
                            // not newly Added. For example, a "PO" type with two items falls to
                            // the message below.
                            if (CommonFunctions.stringTransConfig[1].ToUpper() == "DIRECT" || txtTransType.Text.Trim() == "DIRECT" || datagridLevel2.Items.Count == 0 || (datagridLevel2.Items.Count == 1 && datagridLevel2.SelectedItem is DataRowView && ((DataRowView)datagridLevel2.SelectedItem).Row.RowState != DataRowState.Added))
                            {
                                // The item key is numbered within the t2 rows of the selected
                                // header's `GRN_ID`.
                                stringKeyValue = CommonFunctions.OrderSequenceGeneratorR1V9(CommonFunctions.objDatasetTosave.Tables["t2"], "GRNI_ID", datagridLevel2, "GRN_ID", ((DataRowView)datagridLevel1.SelectedItem).Row["GRN_ID"].ToString());
                                // Warehouse and county text go in as defaults so the row created
                                // by `InsertNewRow` starts with them.
                                CommonFunctions.objDatasetTosave.Tables["t2"].Columns["REFERENCE_4"].DefaultValue = txtWarehouse.Text.Trim();
                                CommonFunctions.objDatasetTosave.Tables["t2"].Columns["INV_ATTR_1"].DefaultValue = txtCounty.Text.Trim();
                                // `S_NO` is worked out here, while the new row does not exist yet.
                                CommonFunctions.objDatasetTosave.Tables["t2"].Columns["S_NO"].DefaultValue = CommonFunctions.SerialNoGeneratorR1V9(CommonFunctions.objDatasetTosave.Tables["t2"], "S_NO", datagridLevel2, "GRN_ID", ((DataRowView)datagridLevel1.SelectedItem).Row["GRN_ID"].ToString());
                                CommonFunctions.InsertNewRow(tabLevel2, datagridLevel1, null, 2, stringKeyValue);
                                ((DataRowView)datagridLevel2.SelectedItem).Row["IN_WO_ID"] = txtJobNo.Text.Trim() == "" ? txtTransID.Text.Trim() : txtJobNo.Text.Trim();
                            }
                            else
                            {
                                CommonFunctions.ShowSystemMessage("SYS_MSG_CLS_00395", "Trans Type Should be \"DIRECT\" to insert Second Level.");
                            }
                        }
                    }
                    else if (CommonFunctions.objDataGridCurrent == datagridLevel1)
                    {
                        // When no delete is pending and the user does not confirm saving pending
                        // changes, no header is created.
                        if (boolDelete || CommonFunctions.ConfirmSaveChanges() == true)
                        {
                            // Only a status of exactly "SUCCESS" goes on. Any other status leaves
                            // the grids unchanged, and `stringResult` is not read here.
                            stringKeyValue = objGRN.GetGRNSequence(out stringStatus, out stringResult);
                            if (stringStatus == "SUCCESS")
                            {
                                // Bindings are reset before the header defaults are set and the
                                // row is inserted.
                                CommonFunctions.ResetDataBinding();
                                // Each new header starts with the country code and the current
                                // time as trans and reference dates, and a null confirm date.
                                CommonFunctions.objDatasetTosave.Tables["t1"].Columns["BECTY_ID"].DefaultValue = CommonFunctions.stringCountryCode;
                                CommonFunctions.objDatasetTosave.Tables["t1"].Columns["TRANS_DATE"].DefaultValue = DateTime.Now;
                                CommonFunctions.objDatasetTosave.Tables["t1"].Columns["REFERENCE_DATE_1"].DefaultValue = DateTime.Now;
                                CommonFunctions.objDatasetTosave.Tables["t1"].Columns["CONFIRM_DATE"].DefaultValue = DBNull.Value;
                                CommonFunctions.InsertNewRow(tabLevel1, null, txtJobNo, 1, stringKeyValue);
                                // The new header is expected at index 0; the next lines read the
                                // selected item and write to t1 `Rows[0]`.
                                datagridLevel1.SelectedIndex = 0;
                                // The trans type is filled only when the configuration says DIRECT
                                // and a header is selected.
                                if (CommonFunctions.stringTransConfig[1].ToUpper() == "DIRECT" && datagridLevel1.SelectedItem != null)
                                {
                                    ((DataRowView)datagridLevel1.SelectedItem).Row["TRANS_TYPE"] = CommonFunctions.stringTransConfig[1].ToUpper();
                                }

                                // A set order-control customer goes into t1 `Rows[0]`, not into
                                // the selected grid item.
                                if (CommonFunctions.stringOrderControlCustomer != null && CommonFunctions.stringOrderControlCustomer.Length > 0)
                                {
                                    CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["BECUS_ID"] = CommonFunctions.stringOrderControlCustomer;
                                }
                                CommonFunctions.GetDescription(txtCustomer, txtWarehouse, txtSupplier);
                                VerifyDocumentAttached();
                                CommonFunctions.GRNRules(datagridLevel1);
                                // After descriptions, document checks and `GRNRules` have run, the
                                // header is marked "DEFAULT" last of all.
                                CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["DML_INDICATOR"] = "DEFAULT";
                            }
                            
                        }
                    }
                    else
                    {
                        // Any other current grid gets the access message and nothing is inserted.
                        CommonFunctions.ShowWindowMessage(MessageWindowTypes.AccessMessage);
                    }
                }
                CommonFunctions.CtrlsEnabled(1);
                CommonFunctions.VerifyGRNGeneratedR1V21(null, datagridLevel1, datagridLevel2, datagridLevel3, btnSend, btnReport, btnConfirm, btnCancel, btnSendToAPInvoice);
            }
            catch (InvalidCastException exp)
            {
                CommonFunctions.ShowException(exp);
                exp = null;
            }
            catch (Exception exp)
            {
                CommonFunctions.ShowException(exp);
            }
            finally
            {
                stringKeyValue = null;
            }
        }

       
        
        /// <summary>
        /// Acts only when a dataset is loaded and `CheckForUpdates` returns true. Default rows are
        /// removed before `EmptyVerification`, and `SaveData` runs only if that check passes.
        /// `stringID` is cleared in the finally block whether the save succeeds, is skipped or
        /// throws.
        /// </summary>
        private void Save()
        {
            try
            {
                if (CommonFunctions.objDatasetTosave != null)
                {
                    if (CommonFunctions.CheckForUpdates() == true)
                    {
                        CommonFunctions.RemoveDefaultRow();

                        if (CommonFunctions.EmptyVerification() == true)
                        {
                            SaveData();
                        }
                    }
                }
            }
            catch (Exception ExceptionMessage)
            {
                CommonFunctions.ShowException(ExceptionMessage);
            }
            finally
            {
                CommonFunctions.stringID = null; 
            }
        }


        /// <summary>
        /// Copies each product from the PO product selection window into t2 as an Added row with a
        /// new key. When the level-2 grid lists more than one entry, it also creates a matching t3
        /// location row for each product, with the product's quantity. When it finishes,
        /// `objDataGridCurrent` is left at `datagridLevel3`, and `intRowID` holds the last counter
        /// value.
        /// </summary>
        private void ProductRowCollection()
        {
            DataTable objDataTable = null;
            DataRow objDataRow = null;
            try
            {
                this.Cursor = System.Windows.Input.Cursors.Wait;
                objDataTable = objPOProductSelectionWindow.SelectedProduct();

                if (objDataTable.Rows.Count > 0)
                {
                    // The item grid counts as blank when it holds one entry, or one entry plus the
                    // new-item placeholder, and that entry's `BEI_ID` is empty. That row is then
                    // removed, and the `GRNI_ID` default is reset to "L_000000".
                    if (datagridLevel2.Items.Count == 1 || (datagridLevel2.Items.Count == 2 && datagridLevel2.Items[1] == CollectionView.NewItemPlaceholder))
                    {
                        if (datagridLevel2.Items[0] is DataRowView && ((DataRowView)datagridLevel2.Items[0]).Row["BEI_ID"].ToString() == "")
                        {
                            CommonFunctions.objDatasetTosave.Tables["t2"].Rows.Remove(((DataRowView)datagridLevel2.Items[0]).Row);
                            CommonFunctions.objDatasetTosave.Tables["t2"].Columns["GRNI_ID"].DefaultValue = "L_000000";
                        }
                    }


                    // Header-linked defaults are set only when a header is selected. The loop
                    // below still reads the selected header's `GRN_ID` for every product.
                    if (datagridLevel1.SelectedIndex >= 0)
                    {
                        CommonFunctions.objDatasetTosave.Tables["t2"].Columns["GRN_BE_ID"].DefaultValue = CommonFunctions.stringBeID;
                        CommonFunctions.objDatasetTosave.Tables["t2"].Columns["GRN_ID"].DefaultValue = ((DataRowView)datagridLevel1.SelectedItem).Row["GRN_ID"].ToString();
                        CommonFunctions.objDatasetTosave.Tables["t2"].Columns["REFERENCE_4"].DefaultValue = txtWarehouse.Text.Trim();
                        CommonFunctions.objDatasetTosave.Tables["t2"].Columns["INV_ATTR_1"].DefaultValue = txtCounty.Text.Trim();
                    }

                    GsControlUpdated.boolUpdate = true;

                    // `ROWID` is added so each product can be found again in t2 after `ImportRow`.
                    if (objDataTable.Columns.Contains("ROWID") == false)
                    {
                        objDataTable.Columns.Add("ROWID");
                    }

                    // `RECEIVE_QTY` is dropped from the picked products before they are copied.
                    if (objDataTable.Columns.Contains("RECEIVE_QTY") == true)
                    {
                        objDataTable.Columns.Remove("RECEIVE_QTY");
                    }

                    
                   
                    foreach (DataRow TempRow in objDataTable.Rows)
                    {
                        // The counter comes from `SerialNoGenerator` when t2 has rows, and is 0
                        // for an empty t2.
                        if (CommonFunctions.objDatasetTosave.Tables["t2"].Rows.Count > 0)
                        {
                            CommonFunctions.intRowID = Convert.ToInt32(CommonFunctions.SerialNoGenerator(CommonFunctions.objDatasetTosave.Tables["t2"], "GRNI_ID", datagridLevel2, "GRN_ID", ((DataRowView)datagridLevel1.SelectedItem).Row["GRN_ID"].ToString()));
                        }
                        else
                        {
                            CommonFunctions.intRowID = CommonFunctions.objDatasetTosave.Tables["t2"].Rows.Count;
                        }

                        // `SetAdded` marks the row Added. `ImportRow` keeps that state, so t2
                        // treats the copy as a new row. `SetAdded` throws if the row is not
                        // Unchanged.
                        TempRow.SetAdded();
                        // The time of day plus the counter makes the tag; at 14:05:09 with counter
                        // 3 it gives "140509_3", and the counter then becomes 4.
                        TempRow["ROWID"] = DateTime.Now.ToString("HHmmss") + "_" + CommonFunctions.intRowID++;

                        // The key is worked out from t2 as it stands before this product is
                        // imported.
                        string stringKeyValue = CommonFunctions.SerialNoGeneratorR1V9(CommonFunctions.objDatasetTosave.Tables["t2"], "GRNI_ID", datagridLevel2, "GRN_ID", ((DataRowView)datagridLevel1.SelectedItem).Row["GRN_ID"].ToString()) + ".0";
                        CommonFunctions.objDatasetTosave.Tables["t2"].ImportRow(TempRow);
                        // Takes the first t2 row whose `ROWID` matches, so that tag must be unique
                        // within t2 for this to be the copied row.
                        objDataRow = CommonFunctions.objDatasetTosave.Tables["t2"].Select("ROWID='" + TempRow["ROWID"].ToString() + "'")[0];
                        // The generated key overwrites both `GRNI_ID` and `S_NO`, and the row is
                        // flagged for insert.
                        objDataRow["GRNI_ID"] = stringKeyValue;
                        objDataRow["S_NO"] = stringKeyValue;
                        objDataRow["DML_INDICATOR"] = "I";

                        if (datagridLevel2.Items.Count > 1)
                        {
                            // The location counter starts at 1 when t3 has no rows for this item.
                            // Otherwise it comes from the generator for this item's key.
                            if(CommonFunctions.objDatasetTosave.Tables["t3"].Select("GRNID_ID='" + stringKeyValue + "'").Length == 0)
                            {
                                CommonFunctions.intRowID = 1;
                            }
                            else if (CommonFunctions.objDatasetTosave.Tables["t3"].Rows.Count > 0)
                            {
                                CommonFunctions.intRowID = Convert.ToInt32(CommonFunctions.SerialNoGeneratorR1V9(CommonFunctions.objDatasetTosave.Tables["t3"], "GRNID_ID", datagridLevel3, "GRNI_ID", stringKeyValue));
                            }
                            else
                            {
                                CommonFunctions.intRowID = CommonFunctions.objDatasetTosave.Tables["t3"].Rows.Count;
                            }

                            
                            // The product's location becomes the default for the t3 row about to
                            // be created; the finally block resets it to an empty string.
                            CommonFunctions.objDatasetTosave.Tables["t3"].Columns["BELOC_ID"].DefaultValue = TempRow["BELOC_ID"].ToString();           
                            // Selects the next-to-last grid entry, which is the last data row when
                            // the new-item placeholder is last. `InsertNewRow` reads this
                            // selection as the parent item.
                            datagridLevel2.SelectedIndex = datagridLevel2.Items.Count - 2;
                            // Switching the current grid makes `InsertNewRow` take the location
                            // branch.
                            CommonFunctions.objDataGridCurrent = datagridLevel3;
                            // The count before the call shows whether `InsertNewRow` added a row;
                            // it adds none if the date check fails.
                            int intLocationCount = CommonFunctions.objDatasetTosave.Tables["t3"].Rows.Count;
                            InsertNewRow();
                            if (CommonFunctions.objDatasetTosave.Tables["t3"].Rows.Count > intLocationCount)
                            {
                                // The last t3 row is taken to be the new location. It is flagged
                                // for insert and given the imported item's `QTY` in place of the
                                // `REMAIN_QTY` copy.
                                CommonFunctions.objDatasetTosave.Tables["t3"].Rows[CommonFunctions.objDatasetTosave.Tables["t3"].Rows.Count - 1]["DML_INDICATOR"] = "I";
                                CommonFunctions.objDatasetTosave.Tables["t3"].Rows[CommonFunctions.objDatasetTosave.Tables["t3"].Rows.Count - 1]["QTY"] = objDataRow["QTY"].ToString();
                            }
                            datagridLevel3.UpdateLayout();
                        }
                    }
                    // After all products are in, the first item is selected and scrolled into
                    // view, and the first level-2 tab is shown.
                    datagridLevel2.SelectedIndex = 0;
                    datagridLevel2.ScrollIntoView(datagridLevel2.SelectedItem);
                    tabLevel2.SelectedIndex = 0;
                }
            }
            catch (ArgumentException exp)
            {
                CommonFunctions.ShowException(exp);
                exp = null;
            }
            catch (DuplicateNameException exp)
            {
                CommonFunctions.ShowException(exp);
                exp = null;
            }
            catch (InvalidCastException exp)
            {
                CommonFunctions.ShowException(exp);
                exp = null;
            }
            catch (Exception exp)
            {
                CommonFunctions.ShowException(exp);
                exp = null;
            }
            finally
            {
                objDataTable = null;
                objDataRow = null;
                // Runs even when nothing was imported, so the location default never carries over
                // to rows created later.
                CommonFunctions.objDatasetTosave.Tables["t3"].Columns["BELOC_ID"].DefaultValue = string.Empty;
                this.Cursor = System.Windows.Input.Cursors.Arrow;
            }
        }

        /// <summary>
        /// Works like the PO import but takes products from `objSelectionWindow`, keeps
        /// `RECEIVE_QTY`, and creates no t3 location rows. Here the row counter comes from
        /// `SerialNoGeneratorR1V9`, not `SerialNoGenerator`.
        /// </summary>
        private void NonINVProductRowCollection()
        {
            DataTable objDataTable = null;
            DataRow objDataRow = null;
            try
            {
                this.Cursor = System.Windows.Input.Cursors.Wait;
                objDataTable = objSelectionWindow.SelectedProduct();

                if (objDataTable.Rows.Count > 0)
                {
                    if (datagridLevel2.Items.Count == 1 || (datagridLevel2.Items.Count == 2 && datagridLevel2.Items[1] == CollectionView.NewItemPlaceholder))
                    {
                        if (datagridLevel2.Items[0] is DataRowView && ((DataRowView)datagridLevel2.Items[0]).Row["BEI_ID"].ToString() == "")
                        {
                            CommonFunctions.objDatasetTosave.Tables["t2"].Rows.Remove(((DataRowView)datagridLevel2.Items[0]).Row);
                            CommonFunctions.objDatasetTosave.Tables["t2"].Columns["GRNI_ID"].DefaultValue = "L_000000";
                        }
                    }


                    if (datagridLevel1.SelectedIndex >= 0)
                    {
                        CommonFunctions.objDatasetTosave.Tables["t2"].Columns["GRN_BE_ID"].DefaultValue = CommonFunctions.stringBeID;
                        CommonFunctions.objDatasetTosave.Tables["t2"].Columns["GRN_ID"].DefaultValue = ((DataRowView)datagridLevel1.SelectedItem).Row["GRN_ID"].ToString();
                        CommonFunctions.objDatasetTosave.Tables["t2"].Columns["REFERENCE_4"].DefaultValue = txtWarehouse.Text.Trim();
                        CommonFunctions.objDatasetTosave.Tables["t2"].Columns["INV_ATTR_1"].DefaultValue = txtCounty.Text.Trim();
                    }

                    GsControlUpdated.boolUpdate = true;

                    if (objDataTable.Columns.Contains("ROWID") == false)
                    {
                        objDataTable.Columns.Add("ROWID");
                    }

                    // The window's `ID` and `NAME` columns are renamed to `BEI_ID` and `ITEM_NAME`
                    // so `ImportRow` fills the matching t2 columns. If a table has neither name,
                    // `Columns["ID"]` returns null and the rename throws.
                    if (objDataTable.Columns.Contains("BEI_ID") == false)
                    {
                        objDataTable.Columns["ID"].ColumnName = "BEI_ID";
                    }
                    if (objDataTable.Columns.Contains("ITEM_NAME") == false)
                    {
                        objDataTable.Columns["NAME"].ColumnName = "ITEM_NAME";
                    }


                    foreach (DataRow TempRow in objDataTable.Rows)
                    {
                        if (CommonFunctions.objDatasetTosave.Tables["t2"].Rows.Count > 0)
                        {
                            CommonFunctions.intRowID = Convert.ToInt32(CommonFunctions.SerialNoGeneratorR1V9(CommonFunctions.objDatasetTosave.Tables["t2"], "GRNI_ID", datagridLevel2, "GRN_ID", ((DataRowView)datagridLevel1.SelectedItem).Row["GRN_ID"].ToString()));
                        }
                        else
                        {
                            CommonFunctions.intRowID = CommonFunctions.objDatasetTosave.Tables["t2"].Rows.Count;
                        }

                        TempRow.SetAdded();
                        // Same tag scheme as the PO import: the time of day, an underscore and the
                        // counter, which then goes up by one.
                        TempRow["ROWID"] = DateTime.Now.ToString("HHmmss") + "_" + CommonFunctions.intRowID++;

                        string stringKeyValue = CommonFunctions.SerialNoGeneratorR1V9(CommonFunctions.objDatasetTosave.Tables["t2"], "GRNI_ID", datagridLevel2, "GRN_ID", ((DataRowView)datagridLevel1.SelectedItem).Row["GRN_ID"].ToString()) + ".0";
                        CommonFunctions.objDatasetTosave.Tables["t2"].ImportRow(TempRow);
                        objDataRow = CommonFunctions.objDatasetTosave.Tables["t2"].Select("ROWID='" + TempRow["ROWID"].ToString() + "'")[0];
                        objDataRow["GRNI_ID"] = stringKeyValue;
                        objDataRow["S_NO"] = stringKeyValue;
                        // Each imported item is flagged for insert. Unlike the PO import, the
                        // current grid and the location table are left unchanged.
                        objDataRow["DML_INDICATOR"] = "I";
                    }

                    datagridLevel2.SelectedIndex = 0;
                    datagridLevel2.ScrollIntoView(datagridLevel2.SelectedItem);
                }
            }
            catch (ArgumentException exp)
            {
                CommonFunctions.ShowException(exp);
                exp = null;
            }
            catch (DuplicateNameException exp)
            {
                CommonFunctions.ShowException(exp);
                exp = null;
            }
            catch (InvalidCastException exp)
            {
                CommonFunctions.ShowException(exp);
                exp = null;
            }
            catch (Exception exp)
            {
                CommonFunctions.ShowException(exp);
                exp = null;
            }
            finally
            {
                objDataTable = null;
                objDataRow = null;
                // Resets the location default here too, even though this method never sets it.
                CommonFunctions.objDatasetTosave.Tables["t3"].Columns["BELOC_ID"].DefaultValue = string.Empty;
                this.Cursor = System.Windows.Input.Cursors.Arrow;
            }
        }
    }
}
