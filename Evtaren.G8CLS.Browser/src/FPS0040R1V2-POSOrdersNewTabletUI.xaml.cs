/*
 * Loads, saves and deletes POS orders for a tablet window, working on the shared dataset
 * CommonFunctions.objDatasetTosave: table t1 holds the order header, t2 the order lines and t3
 * rows keyed to lines by PORDI_ID. LoadData either reloads an existing transaction through
 * LastRecord1 or builds a new default header row with sequence, dates, tax rules, price book and
 * salesperson. SaveData normalises line flags, recomputes totals, sends a copy of the dataset to
 * DataManipulate, and then either starts a fresh order (hold) or calls LoadData(true) to reload
 * what was saved. DeleteRecord removes rows from whichever grid CommonFunctions.objDataGridCurrent
 * points at, following per-level status rules. The methods share the stringResult and stringStatus
 * fields, the boolHold and boolDelete flags, and many CommonFunctions statics.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using Evtaren.G8CLS.Proxy.POS;
using Evtaren.G8CLS.ClientLibrary;
using Evtaren.G8CLS.Proxy.WMS;

namespace Evtaren.G8CLS.Browser
{
    public partial class FPS0101R1V21_POSOrdersNewTabletUI : Window
    {
        #region Load DataSource
        /// <summary>
        /// This Function is Load DataSource
        /// </summary>
        private void LoadData(bool boolSearch)
        {
            // The out calls below replace this array; the finally block sets it back to null, so
            // its contents are only meaningful inside this call.
            stringResult = new string[7];
            string stringGetMaximumTransDate;
            try
            {
                // The existing-record path runs when the caller asks for a search (SaveData passes
                // true) or a transaction ID was handed over in stringTransID_1; otherwise a blank
                // new order is prepared.
                if (boolSearch || (CommonFunctions.stringTransID_1 != null && CommonFunctions.stringTransID_1.Length > 0))
                {
                    // Parameter is Not Empty
                    if (CommonFunctions.stringTransID_1 != null)
                    {
                        // The handed-over ID becomes the lookup key; the finally block clears
                        // stringTransID_1, so it is consumed by a single load.
                        CommonFunctions.stringID = CommonFunctions.stringTransID_1;
                        boolIDisNotNull = true;
                    }

                    // The key is stringID when set, otherwise the trimmed text of txtTransID; the
                    // returned dataset replaces the shared one bound to the grids.
                    CommonFunctions.objDatasetTosave = objPOSDataModification.LastRecord1((CommonFunctions.stringID == null ? txtTransID.Text.Trim() : CommonFunctions.stringID), "IN", out stringStatus, out stringResult);
                    if (stringStatus == "SUCCESS")
                    {
                        // Renamed only on success; LoadProcess below still receives the status and
                        // result either way and reports them.
                        CommonFunctions.objDatasetTosave.DataSetName = "DataSet";
                    }
                    CommonFunctions.LoadProcess(stringStatus, stringResult, (FrameworkElement)null, false);
                }
                else
                {
                    // New-order path: bindings are initialised first, then the sequence value is
                    // fetched and later passed to InsertNewRow, while stringResult[0] supplies the
                    // transaction date.
                    CommonFunctions.IntialDataBinding();
                    stringGetMaximumTransDate = objPOSOrders.GetPOSOrderSequenceR1V1(out stringStatus, out stringResult);

                    if (stringStatus == "SUCCESS")
                    {
                        CommonFunctions.ResetDataBinding();
                        // Column defaults are set before InsertNewRow so the new header row picks
                        // up currency and exchange rate automatically.
                        CommonFunctions.objDatasetTosave.Tables["t1"].Columns["BECUR_ID"].DefaultValue = CommonFunctions.stringCurrency;
                        CommonFunctions.objDatasetTosave.Tables["t1"].Columns["EXRATE"].DefaultValue = CommonFunctions.stringExrate;

                       System.Globalization.DateTimeFormatInfo dateTimeFormat;
                       CommonFunctions.DateTimeFormatInformation(out dateTimeFormat);

                       // Delivery defaults to the day after the returned transaction date, stored
                       // as text; if stringResult[0] cannot be parsed, Convert.ToDateTime throws
                       // and the catch block shows the exception.
                       CommonFunctions.objDatasetTosave.Tables["t1"].Columns["DELIVERY_DATE"].DefaultValue = (Convert.ToDateTime(stringResult[0]).AddDays(1).ToString());
                       CommonFunctions.objDatasetTosave.Tables["t1"].Columns["TRANS_DATE"].DefaultValue = (stringResult[0]);
                       // Adds the header row; the code below then writes to Rows[0] of t1, so it
                       // relies on the new row being the first row of t1.
                       CommonFunctions.InsertNewRow(tabLevel1, datagridLevel1, txtCurrency, 1, stringGetMaximumTransDate);
                        datagridLevel1.SelectedIndex = 0;
                        // Tax and discount settings are copied from the rules row into the header,
                        // each only when its source column exists, so a missing rule column leaves
                        // the column default in place.
                        if (CommonFunctions.objDataRowRules != null)
                        {
                            if (CommonFunctions.objDataRowRules.Table != null && CommonFunctions.objDataRowRules.Table.Columns.Contains("REFERENCE_5"))
                            {
                                CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["TAX_TYPE"] = CommonFunctions.objDataRowRules["REFERENCE_5"].ToString();
                            }

                            if (CommonFunctions.objDataRowRules.Table != null && CommonFunctions.objDataRowRules.Table.Columns.Contains("REFERENCE_6"))
                            {
                                CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["TAX_INCLUSIVE"] = CommonFunctions.objDataRowRules["REFERENCE_6"].ToString();
                            }

                            if (CommonFunctions.objDataRowRules.Table != null && CommonFunctions.objDataRowRules.Table.Columns.Contains("ITEM_DISC_BY_AMT"))
                            {
                                CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["ITEM_DISC_BY_AMT"] = CommonFunctions.objDataRowRules["ITEM_DISC_BY_AMT"].ToString();
                            }

                            if (CommonFunctions.objDataRowRules.Table != null && CommonFunctions.objDataRowRules.Table.Columns.Contains("ITEM_DISC_BY_PERCENTAGE"))
                            {
                                CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["ITEM_DISC_BY_PERCENTAGE"] = CommonFunctions.objDataRowRules["ITEM_DISC_BY_PERCENTAGE"].ToString();
                            }
                        }
                        // Marks the fresh header as DEFAULT rather than the 'I' or 'U' flags that
                        // SaveData uses to pick modified rows.
                        CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["DML_INDICATOR"] = "DEFAULT";
                        txtWarehouse.Text = CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["BEDC_ID"].ToString();
                        // Loads the price book for the warehouse; the warehouse price book wins,
                        // and the order-control retail price is used only when none exists and
                        // BEPRIM_ID is still blank.
                        CommonFunctions.GetPOSPriceBook(txtWarehouse.Text);
                        if (CommonFunctions.stringWhsePOSPriceBookID != null && CommonFunctions.stringWhsePOSPriceBookID.Length > 0)
                        {
                            CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["BEPRIM_ID"] = CommonFunctions.stringWhsePOSPriceBookID;
                        }
                        else if (CommonFunctions.stringOrderControlRetailPrice != null && CommonFunctions.stringOrderControlRetailPrice.Length > 0 && CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["BEPRIM_ID"].ToString() == "")
                        {
                            CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["BEPRIM_ID"] = CommonFunctions.stringOrderControlRetailPrice;
                        }
                        sequence();
                        CommonFunctions.GetDefaultCustomerValues(new object[] { txtCustomer });
                        CommonFunctions.GetDefaultWarehouseValues(new object[] { txtWarehouse });
                        // The warehouse salesman is used only when both its ID and name are
                        // non-empty; otherwise the logged-in user is recorded as salesperson, with
                        // REFERENCE_7 mirroring the name in both cases.
                        if (CommonFunctions.stringLoginWarehouseSalesManID != null && CommonFunctions.stringLoginWarehouseSalesManName != null && CommonFunctions.stringLoginWarehouseSalesManID.Length > 0 && CommonFunctions.stringLoginWarehouseSalesManName.Length > 0)
                        {
                            CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["BESAL_ID"] = CommonFunctions.stringLoginWarehouseSalesManID;
                            CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["SALESMEN_NAME"] = CommonFunctions.stringLoginWarehouseSalesManName;
                            CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["REFERENCE_7"] = CommonFunctions.stringLoginWarehouseSalesManName;
                        }
                        else
                        {
                            CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["BESAL_ID"] = CommonFunctions.stringUserID;
                            CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["SALESMEN_NAME"] = CommonFunctions.stringUserName;
                            CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["REFERENCE_7"] = CommonFunctions.stringUserName;
                        }
                        txtProduct.Focus();
                    }
                    else
                    {
                        // On failure no header row is inserted; only the error result is shown.
                        CommonFunctions.ShowErrorMessage(stringResult);
                    }
                }

                #region Calculation
                // Runs for both load paths: refreshes the level-2 totals control, clears displayed
                // amounts, and sets button states when a header row is selected.
                CommonFunctions.ControlForTotal(datagridLevel2, gridGroupValue1, "2");
                ClearAmountValues();
                if (datagridLevel1.SelectedItem is DataRowView)
                {
                    CommonFunctions.VerifyPOSSOConfirmedR1V21(null, datagridLevel1, datagridLevel2, datagridLevel3, datagridLevel4, btnConfirm, btnSend, BtnPost, btnGeneratePO,btnReturn,btnAdd,btnDelete,btnSave, btnPrint, btnReportPreview,btnCorporateSO,btnHold);
                }
                // Attaches the line-change handler so edits to line rows trigger
                // objDataSetToSaveLevel2_RowChanged.
                CommonFunctions.objDatasetTosave.Tables["T2"].RowChanged += new System.Data.DataRowChangeEventHandler(objDataSetToSaveLevel2_RowChanged);
                #endregion
            }
            catch (Exception ex)
            {
                // Exceptions are shown, not rethrown, and the finally block still clears the
                // shared values.
                CommonFunctions.ShowException(ex);
            }
            finally
            {
                stringGetMaximumTransDate = null;
                stringResult = null;
                // Clearing the handed-over ID means a later LoadData(false) builds a new order
                // instead of reloading this one.
                CommonFunctions.stringTransID_1 = null;
            }
        }
        #endregion

        #region Save and Delete
        /// <summary>
        /// This Function is for Saving the Particulars inserted in the Tab
        /// </summary>
        private void SaveData()
        {
            stringResult = new string[7];
            DataRow[] dataRowModifies;
            DataRow[] dataRowAssignQuantities;
            double doubleReturnQty = 0;
            DataSet objDataSet;

            try
            {
                // Warehouse columns are assigned before any line is selected or saved.
                CommonFunctions.AssignColumnWarehouse();
                // Only line rows flagged insert ('I') or update ('U') get UOM_FORMULA set to "NA";
                // unchanged rows keep their value, and the same applies to t3 below.
                dataRowModifies = CommonFunctions.objDatasetTosave.Tables["t2"].Select("DML_INDICATOR ='I' OR DML_INDICATOR ='U'");
                foreach (DataRow rows in dataRowModifies)
                {
                    rows["UOM_FORMULA"] = "NA";
                }
                DataRow[] dataRow = CommonFunctions.objDatasetTosave.Tables["t3"].Select("DML_INDICATOR ='I' OR DML_INDICATOR ='U'");
                foreach (DataRow serialRow in dataRow)
                {
                    serialRow["UOM_FORMULA"] = "NA";
                }
                // Applies the current tax rule values again at save time, but only when a rules
                // row and at least one header row exist, so loaded records are saved with the
                // rules in force now.
                if (CommonFunctions.objDataRowRules != null && CommonFunctions.objDatasetTosave.Tables != null && CommonFunctions.objDatasetTosave.Tables.Count != 0 && CommonFunctions.objDatasetTosave.Tables["t1"] != null && CommonFunctions.objDatasetTosave.Tables["t1"].Rows != null && CommonFunctions.objDatasetTosave.Tables["t1"].Rows.Count != 0)
                {
                    if (CommonFunctions.objDataRowRules.Table != null && CommonFunctions.objDataRowRules.Table.Columns.Contains("REFERENCE_5"))
                    {
                        CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["TAX_TYPE"] = CommonFunctions.objDataRowRules["REFERENCE_5"].ToString();
                    }

                    if (CommonFunctions.objDataRowRules.Table != null && CommonFunctions.objDataRowRules.Table.Columns.Contains("REFERENCE_6"))
                    {
                        CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["TAX_INCLUSIVE"] = CommonFunctions.objDataRowRules["REFERENCE_6"].ToString();
                    }
                }

                // Lines with REFERENCE_6 = 'Y' get both return quantities set to the negative of
                // QTY, e.g. QTY 3 gives -3; a QTY that does not parse makes TryParse yield 0, so
                // both become zero.
                dataRowAssignQuantities = CommonFunctions.objDatasetTosave.Tables["t2"].Select("REFERENCE_6 = 'Y'");
                if (dataRowAssignQuantities != null && dataRowAssignQuantities.Length > 0)
                {
                    foreach (DataRow rowLevel2 in dataRowAssignQuantities)
                    {
                        if (rowLevel2["REFERENCE_6"].ToString() == "Y")
                        {
                            double.TryParse(rowLevel2["QTY"].ToString(), out doubleReturnQty);
                            rowLevel2["CUS_RETURN_QTY"] = -(doubleReturnQty);
                            rowLevel2["RETURN_QTY"] = -(doubleReturnQty);
                        }
                    }
                }

                if (CommonFunctions.objDatasetTosave.Tables != null && CommonFunctions.objDatasetTosave.Tables.Count != 0 && CommonFunctions.objDatasetTosave.Tables["t1"] != null && CommonFunctions.objDatasetTosave.Tables["t1"].Rows != null && CommonFunctions.objDatasetTosave.Tables["t1"].Rows.Count != 0)
                {
                    #region Calculation
                    // Header amount, GST, rounding and local-currency calculations run in this
                    // sequence, and only when a header row exists.
                    AmountCalclutation(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0],true);
                    Calculate1stlvlGSTAmount();
                    RoundOffCalculationforExpressionValues();
                    InvLocalCurrencyCalculationforPOS();
                    #endregion
                }

                // Audit information is added to a copy, and that copy is what gets sent, leaving
                // the bound dataset as it is.
                objDataSet = CommonFunctions.AssignAuditTrialInfoR2V1(CommonFunctions.objDatasetTosave.Copy());

                // The grid selection is stored here and restored by SetSelectedIndex after the
                // reload below.
                CommonFunctions.GetSelectedIndex(this);

                objPOSDataModification.DataManipulate(objDataSet, out stringStatus, out stringResult);

                if (stringStatus == "SUCCESS")
                {
                    // Hold path: no reload; the header grid becomes current, controls are set with
                    // mode 0, and a new row is inserted with boolDelete raised for the duration,
                    // after which both flags are cleared.
                    if (boolHold)
                    {
                        CommonFunctions.objDataGridCurrent = this.datagridLevel1;
                        if (CommonFunctions.objDataGridCurrent == datagridLevel1)
                        {
                            CommonFunctions.CtrlsEnabled(0);
                            boolDelete = true;
                            InsertNewRow();
                            boolHold = false;
                            boolDelete = false;
                        }
                    }
                    else
                    {
                        CommonFunctions.SaveProcess(stringStatus, stringResult);
                        // The saved ID comes from the first result element when it is non-empty,
                        // otherwise from the ID text box; LoadData(true) then reloads that record
                        // so its server-assigned values show.
                        if (stringResult != null && stringResult.Length > 0 && stringResult[0] != null && stringResult[0] != "")
                        {
                            CommonFunctions.stringID = stringResult[0];
                        }
                        else
                        {
                            CommonFunctions.stringID = txtTransID.Text.Trim();
                        }

                        LoadData(true);

                        CommonFunctions.SetSelectedIndex(this);
                    }
                }
                else
                {
                    // A failed save leaves the local dataset unchanged and only reports the error.
                    CommonFunctions.ShowErrorMessage(stringResult);
                }

                #region Button Visibility
                // Button states are refreshed after every save attempt, successful or not, when a
                // header row is selected.
                if (this.datagridLevel1.SelectedItem is DataRowView)
                {
                    {
                        CommonFunctions.VerifyPOSSOConfirmedR1V21(null, this.datagridLevel1, this.datagridLevel2, this.datagridLevel3, this.datagridLevel4, this.btnConfirm, this.btnSend, this.BtnPost, this.btnGeneratePO,btnReturn,btnAdd,btnDelete,btnSave, btnPrint, btnReportPreview,btnCorporateSO,btnHold);
                    }
                }
                #endregion

                // Focus goes back to the detail grid only when the current grid is not the header
                // grid.
                if (CommonFunctions.objDataGridCurrent != datagridLevel1)
                {
                    CommonFunctions.DataGridControlRetriveFocus();
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
            finally
            {
                // Both references are cleared even when the save threw an exception.
                objDataSet = null;
                stringResult = null;
            }
        }

        /// <summary>
        /// Delete the Records from selected data set
        /// </summary>
        private void DeleteRecord()
        {
            try
            {
                // Nothing is deleted unless a real row (not the new-item placeholder) is selected
                // in the current grid and that grid's name does not start with datagridLevel1.
                if (CommonFunctions.objDatasetTosave != null && CommonFunctions.objDataGridCurrent != null && CommonFunctions.objDataGridCurrent.SelectedItem != null && CommonFunctions.objDataGridCurrent.SelectedItem != CollectionView.NewItemPlaceholder && !CommonFunctions.objDataGridCurrent.Name.StartsWith("datagridLevel1"))
                {
                    if (CommonFunctions.objDatasetTosave != null)
                    {
                        if (CommonFunctions.objDataGridCurrent == datagridLevel1)
                        {
                            CommonFunctions.DeleteRecords(CommonFunctions.objDataGridCurrent, true);
                        }
                        else if (CommonFunctions.objDataGridCurrent == datagridLevel4 && (CommonFunctions.objDataGridCurrent.SelectedItem is DataRowView) && (((DataRowView)(CommonFunctions.objDataGridCurrent.SelectedItem)).Row["POSTED"].ToString() == "N") || CommonFunctions.objDataGridCurrent == datagridLevel3)
                        {
                             CommonFunctions.DeleteRecords(CommonFunctions.objDataGridCurrent, false);
                        }
                        else if (CommonFunctions.objDataGridCurrent == datagridLevel2)
                        {
                            // For a line row: if the header is still PENDING the line is deleted
                            // with CommonFunctions.boolDelete raised during the call; otherwise t3
                            // rows sharing its PORDI_ID are removed first, then the line itself.
                            if (((DataRowView)datagridLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() == "PENDING")
                            {
                                CommonFunctions.boolDelete = true;
                                CommonFunctions.DeleteRecords(CommonFunctions.objDataGridCurrent, false);
                                CommonFunctions.boolDelete = false;
                            }
                            else
                            {
                                // The filter is built by concatenating the selected line's
                                // PORDI_ID inside quotes; the same filter is evaluated again to
                                // collect the rows to drop.
                                if (CommonFunctions.objDatasetTosave.Tables["t3"].Rows.Count > 0 && CommonFunctions.objDatasetTosave.Tables["t3"].Columns.Contains("PORDI_ID") && (DataRowView)datagridLevel2.SelectedItem != null && (DataRowView)datagridLevel2.SelectedItem != CollectionView.NewItemPlaceholder && CommonFunctions.objDatasetTosave.Tables["t3"].Select("PORDI_ID ='" + ((DataRowView)datagridLevel2.SelectedItem).Row["PORDI_ID"].ToString() + "'").Length > 0)
                                {
                                    DataRow[] dataRowDeleted = CommonFunctions.objDatasetTosave.Tables["t3"].Select("PORDI_ID ='" + ((DataRowView)datagridLevel2.SelectedItem).Row["PORDI_ID"].ToString() + "'");
                                    foreach (DataRow rowDeleted in dataRowDeleted)
                                    {
                                        // Rows.Remove takes the t3 rows out of the table outright
                                        // rather than marking them deleted.
                                        CommonFunctions.objDatasetTosave.Tables["t3"].Rows.Remove(rowDeleted);
                                    }
                                }
                                CommonFunctions.DeleteRecords(CommonFunctions.objDataGridCurrent, false);
                            }
                            // Header totals are recomputed after any line deletion, whichever
                            // branch ran.
                            AmountCalclutation(null, false);//for Main tab total Calculation
                        }
                        // Displayed amounts are cleared after any deletion branch inside the
                        // guard.
                        ClearAmountValues();
                    }
                }

                if (CommonFunctions.objDataGridCurrent == datagridLevel3)
                {
                    // Controls are set with mode 11 whenever level 3 is the current grid, even
                    // when the guard above skipped the deletion.
                    CommonFunctions.CtrlsEnabled(11);
                }
            }
            catch (Exception ex)
            {
                // Exceptions are shown to the user, not rethrown.
                CommonFunctions.ShowException(ex);
            }
        }
        #endregion
    }
}
