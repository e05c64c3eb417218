/*
 * Loads, saves and deletes POS sales orders held in the shared dataset
 * CommonFunctions.objDatasetTosave, where table t1 holds the header row and t2/t3 hold lines.
 * LoadData either fetches an existing order by ID or starts a new one with server-supplied
 * defaults. SaveData normalises line rows, recalculates amounts, sends a copy of the dataset to
 * objPOSDataModification.DataManipulate and then reloads the saved order through LoadData(true).
 * DeleteRecord removes the selected row from whichever grid CommonFunctions.objDataGridCurrent
 * points at and recalculates totals. All three share the stringStatus/stringResult fields.
 */
using System;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Globalization;
using System.Windows.Threading;
using Evtaren.G8CLS.ClientLibrary;
using Evtaren.G8CLS.Proxy.POS;
using Evtaren.GSGCSSInterface.Proxy;
using Evtaren.G8CLS.Proxy.Admin;

namespace Evtaren.G8CLS.Browser
{
    public partial class FPS0101R1V21_POSSalesOrders
    {
        #region LoadData
        /// <summary>
        /// Loads the requried.
        /// </summary>
        private void LoadData(bool boolSearch)
        {
            stringResult = new string[7];
            string stringParameter;
            try
            {
                // The existing-order branch runs for an explicit search, or when a transfer ID is
                // waiting in stringTransID_1. Otherwise a new order is started in the else branch.
                if (boolSearch || (CommonFunctions.stringTransID_1 != null && CommonFunctions.stringTransID_1.Length > 0))
                {
                    if (CommonFunctions.stringTransID_1 != null)
                    {
                        // A pending transfer ID overrides any current stringID. For example, if
                        // stringTransID_1 is "X", then "X" is loaded and boolIDisNotNull is set.
                        CommonFunctions.stringID = CommonFunctions.stringTransID_1;
                        boolIDisNotNull = true;
                    }
                    // The lookup key is stringID when it is set, and otherwise the trimmed text of
                    // txtTransID. The out parameters replace the array allocated above.
                    CommonFunctions.objDatasetTosave = objPOSDataModification.LastRecord1(CommonFunctions.stringID == null ? txtTransID.Text.Trim() : CommonFunctions.stringID, "IN", out stringStatus, out stringResult);
                    if (stringStatus == "SUCCESS")
                    {
                        CommonFunctions.objDatasetTosave.DataSetName = "DataSet";
                    }
                    // LoadProcess receives the status whether or not the fetch succeeded, so it
                    // handles both the success and the error display for this branch.
                    CommonFunctions.LoadProcess(stringStatus, stringResult, null, false);
                }
                else
                {
                    // New-order path: IntialDataBinding runs before the sequence call, and
                    // ResetDataBinding runs only if that call succeeds.
                    CommonFunctions.IntialDataBinding();
                    stringParameter = objPOSOrders.GetPOSOrderSequenceR1V1(out stringStatus, out stringResult);
                    if (stringStatus == "SUCCESS")
                    {
                        CommonFunctions.ResetDataBinding();
                        // Column defaults are set before InsertNewRow, so the new header row picks
                        // up currency, exchange rate and dates at creation.
                        CommonFunctions.objDatasetTosave.Tables["t1"].Columns["BECUR_ID"].DefaultValue = CommonFunctions.stringCurrency;
                        CommonFunctions.objDatasetTosave.Tables["t1"].Columns["EXRATE"].DefaultValue = CommonFunctions.stringExrate;
                        System.Globalization.DateTimeFormatInfo DateTimeFormatInfo;
                        CommonFunctions.DateTimeFormatInformation(out DateTimeFormatInfo);
                        // The delivery date defaults to one day after the transaction date
                        // returned in stringResult[0]. That value must parse as a date under the
                        // current culture, or the outer catch reports the exception.
                        CommonFunctions.objDatasetTosave.Tables["t1"].Columns["DELIVERY_DATE"].DefaultValue = Convert.ToDateTime(stringResult[0]).AddDays(1).ToString();
                        CommonFunctions.objDatasetTosave.Tables["t1"].Columns["TRANS_DATE"].DefaultValue = stringResult[0];
                        // The steps below write to Rows[0] of t1, so they rely on the inserted
                        // header being the first row of t1.
                        CommonFunctions.InsertNewRow(tabLevel1, datagridLevel1, txtCurrency, 1, stringParameter);

                        datagridLevel1.SelectedIndex = 0;
                        // Tax and item-discount settings are copied from the rules row only when
                        // it actually has each column. Missing columns leave the header values
                        // untouched.
                        if (CommonFunctions.objDataRowRules != null)
                        {
                            if(CommonFunctions.objDataRowRules.Table != null && CommonFunctions.objDataRowRules.Table.Columns.Contains("REFERENCE_5"))
                            {
                                CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["TAX_TYPE"] = CommonFunctions.objDataRowRules["REFERENCE_5"].ToString();
                            }
                            if(CommonFunctions.objDataRowRules.Table != null && CommonFunctions.objDataRowRules.Table.Columns.Contains("REFERENCE_6"))
                            {
                                CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["TAX_INCLUSIVE"] = CommonFunctions.objDataRowRules["REFERENCE_6"].ToString();
                            }
                            if(CommonFunctions.objDataRowRules.Table != null && CommonFunctions.objDataRowRules.Table.Columns.Contains("ITEM_DISC_BY_AMT"))
                            {
                                CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["ITEM_DISC_BY_AMT"] = CommonFunctions.objDataRowRules["ITEM_DISC_BY_AMT"].ToString();
                            }
                            if(CommonFunctions.objDataRowRules.Table != null && CommonFunctions.objDataRowRules.Table.Columns.Contains("ITEM_DISC_BY_PERCENTAGE"))
                            {
                                CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["ITEM_DISC_BY_PERCENTAGE"] = CommonFunctions.objDataRowRules["ITEM_DISC_BY_PERCENTAGE"].ToString();
                            }
                        }
                        // The header is marked "DEFAULT", which keeps it out of the 'I'/'U' row
                        // selection that SaveData applies to t2 and t3.
                        CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["DML_INDICATOR"] = "DEFAULT";
                        txtWarehouse.Text = Convert.ToString(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["BEDC_ID"]);
                        CommonFunctions.GetPOSPriceBook(txtWarehouse.Text);
                        // Price book precedence: the warehouse POS price book always wins. The
                        // order-control retail price is used only when no warehouse price book
                        // exists and BEPRIM_ID is still empty.
                        if (CommonFunctions.stringWhsePOSPriceBookID != null && CommonFunctions.stringWhsePOSPriceBookID.Length > 0)
                        {
                            CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["BEPRIM_ID"] = CommonFunctions.stringWhsePOSPriceBookID;
                        }
                        else if (CommonFunctions.stringOrderControlRetailPrice != null && CommonFunctions.stringOrderControlRetailPrice.Length > 0 && CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["BEPRIM_ID"].ToString() == "")
                        {
                            CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["BEPRIM_ID"] = CommonFunctions.stringOrderControlRetailPrice;
                        }
                        // sequence() and the default customer/warehouse lookups run after BEDC_ID
                        // and BEPRIM_ID are set.
                        sequence();
                        CommonFunctions.GetDefaultCustomerValues(new object[] { this.txtCustomer });
                        CommonFunctions.GetDefaultWarehouseValues(new object[] {this.txtWarehouse});
                        // The login warehouse's salesman is used only when both its ID and its
                        // name are non-empty. Otherwise the logged-in user stands in as salesman.
                        // In both cases REFERENCE_7 mirrors the salesman name.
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
                        CommonFunctions.ShowErrorMessage(stringResult);
                    }
                }
                // Steps from here run after both branches, including a failed load, so totals and
                // button states are refreshed in every case.
                CommonFunctions.ControlForTotal(datagridLevel2, gridGroupValue1, "2");
                ClearAmountValues();
                if (datagridLevel1.SelectedItem is DataRowView)
                {
                    // Button enabling depends on the selected header row, so it is skipped when no
                    // DataRowView is selected.
                    CommonFunctions.VerifyPOSSOConfirmedR1V21(null, datagridLevel1, datagridLevel2, datagridLevel3, datagridLevel4, btnConfirm, btnSend, BtnPost, btnGeneratePO, btnReturn, btnAdd, btnDelete, btnSave, btnPrint, btnReportPreview, btnCorporateSO, btnHold);
                }
                // "T2" and the "t2" used elsewhere resolve to the same table, because
                // DataTableCollection falls back to a case-insensitive name match.
                CommonFunctions.objDatasetTosave.Tables["T2"].RowChanged += new DataRowChangeEventHandler(objDataSetToSaveLevel2_RowChanged);
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
            }
            finally
            {
                stringParameter = null;
                stringResult = null;
                // Clearing the transfer ID in finally, even after an exception, stops a later
                // LoadData call from reopening the same order.
                CommonFunctions.stringTransID_1 = null;
            }
        }
        #endregion
        #region SaveData
        /// <summary>
        /// Saves the data.
        /// </summary>
        private void SaveData()
        {
            stringResult = new string[7];
            DataRow[] objDataRow, objDataRow1;
            double doubleQty = 0;
            DataSet objDataSetToSave;
            try
            {
                // AssignColumnWarehouse runs first, before the line rows are selected and edited.
                CommonFunctions.AssignColumnWarehouse();
                // Only inserted ('I') or updated ('U') line rows get UOM_FORMULA forced to "NA".
                // Unchanged rows keep their value.
                objDataRow = CommonFunctions.objDatasetTosave.Tables["t2"].Select("DML_INDICATOR ='I' OR DML_INDICATOR ='U'");

                foreach (DataRow drow in objDataRow)
                {
                    drow["UOM_FORMULA"] = "NA";
                }

                objDataRow1 = CommonFunctions.objDatasetTosave.Tables["t3"].Select("DML_INDICATOR ='I' OR DML_INDICATOR ='U'");

                foreach (DataRow drow in objDataRow1)
                {
                    drow["UOM_FORMULA"] = "NA";
                }

                // The tax type and tax-inclusive flags are refreshed from the rules row at save
                // time too, unlike the discount fields, which are set only when a new order is
                // created. The guard skips this when t1 has no header row.
                if (CommonFunctions.objDataRowRules != null && CommonFunctions.objDatasetTosave.Tables != null && CommonFunctions.objDatasetTosave.Tables.Count > 0 && CommonFunctions.objDatasetTosave.Tables["t1"] != null && CommonFunctions.objDatasetTosave.Tables["t1"].Rows != null && CommonFunctions.objDatasetTosave.Tables["t1"].Rows.Count > 0)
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

                // Lines flagged REFERENCE_6 = 'Y' are returns. Their return quantities are stored
                // as the negated QTY. For example, QTY 3 gives CUS_RETURN_QTY and RETURN_QTY of
                // -3. A QTY that does not parse leaves doubleQty at 0, so both become 0 (-0 as a
                // double).
                objDataRow = CommonFunctions.objDatasetTosave.Tables["t2"].Select("REFERENCE_6 = 'Y'");

                if (objDataRow != null && objDataRow.Length > 0)
                {
                    foreach (DataRow drow in objDataRow)
                    {
                        if (drow["REFERENCE_6"].ToString() == "Y")
                        {
                            double.TryParse(drow["QTY"].ToString(), out doubleQty);
                            drow["CUS_RETURN_QTY"] = -(doubleQty);
                            drow["RETURN_QTY"] = -(doubleQty);
                        }
                    }
                }

                if (CommonFunctions.objDatasetTosave.Tables != null && CommonFunctions.objDatasetTosave.Tables.Count > 0 && CommonFunctions.objDatasetTosave.Tables["t1"] != null && CommonFunctions.objDatasetTosave.Tables["t1"].Rows != null && CommonFunctions.objDatasetTosave.Tables["t1"].Rows.Count > 0)
                {
                    // Amounts are recomputed in a fixed order before sending: header amounts,
                    // first-level GST, rounding of expression values, then local-currency values.
                    // Each step reads the results of the one before it.
                    AmountCalclutation(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0], true); 
                    Calculate1stlvlGSTAmount();
                    RoundOffCalculationforExpressionValues();
                    InvLocalCurrencyCalculationforPOS();
                }
                
                // DataSet.Copy makes a deep copy, so whatever the audit step writes lands in the
                // copy sent to the server, not in the bound dataset.
                objDataSetToSave = CommonFunctions.AssignAuditTrialInfoR2V1(CommonFunctions.objDatasetTosave.Copy());
                // The grid selection is captured here and restored by SetSelectedIndex after the
                // reload in the non-hold branch.
                CommonFunctions.GetSelectedIndex(this);
                objPOSDataModification.DataManipulate(objDataSetToSave, out stringStatus, out stringResult);
                if (stringStatus == "SUCCESS")
                {
                    // On a hold save, the order is not reloaded. Controls are reset and a fresh
                    // order row is inserted, with boolDelete raised only for the duration of
                    // InsertNewRow.
                    if (boolHold)
                    {
                        CommonFunctions.objDataGridCurrent = datagridLevel1;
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
                        // The ID returned by the server in stringResult[0] is preferred. When it
                        // is missing or empty, the ID typed in txtTransID is used, so
                        // LoadData(true) reloads the order just saved.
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
                    // On failure, nothing is reloaded, and the local dataset keeps the edits and
                    // recalculated amounts.
                    CommonFunctions.ShowErrorMessage(stringResult);
                }
                if (datagridLevel1.SelectedItem is DataRowView)
                {
                    CommonFunctions.VerifyPOSSOConfirmedR1V21(null, datagridLevel1, datagridLevel2, datagridLevel3, datagridLevel4, btnConfirm, btnSend, BtnPost, btnGeneratePO, btnReturn, btnAdd, btnDelete, btnSave, btnPrint, btnReportPreview, btnCorporateSO, btnHold);
                }
                // When a detail grid was active, focus goes back to it after the save.
                if (CommonFunctions.objDataGridCurrent != datagridLevel1)
                {
                    CommonFunctions.DataGridControlRetriveFocus();
                } 
                                
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
            }
            finally
            {
                objDataSetToSave = null;
                stringResult = null;
            }
        }
        #endregion
        #region DeleteRecord
        /// <summary>
        /// Deletes the record.
        /// </summary>
        private void DeleteRecord()
        {
            DataRow[] selectedDataRows;
            try
            {
                // A delete happens only with a real selected row, not the new-item placeholder, in
                // a grid whose name does not start with "datagridLevel1".
                if (CommonFunctions.objDatasetTosave != null && CommonFunctions.objDataGridCurrent != null && CommonFunctions.objDataGridCurrent.SelectedItem != null && CommonFunctions.objDataGridCurrent.SelectedItem != CollectionView.NewItemPlaceholder && !CommonFunctions.objDataGridCurrent.Name.StartsWith("datagridLevel1"))
                {
                    if (CommonFunctions.objDataGridCurrent == datagridLevel1)
                    {
                        CommonFunctions.DeleteRecords(CommonFunctions.objDataGridCurrent, true);
                    }
                    else if (CommonFunctions.objDataGridCurrent == datagridLevel4 && CommonFunctions.objDataGridCurrent.SelectedItem is DataRowView && ((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row["POSTED"].ToString() == "N" || CommonFunctions.objDataGridCurrent == datagridLevel3)
                    {
                        CommonFunctions.DeleteRecords(CommonFunctions.objDataGridCurrent, false);
                    }
                    else if (CommonFunctions.objDataGridCurrent == datagridLevel2)
                    {
                        // This reads the header selected in datagridLevel1, so a header row must
                        // be selected when a level-2 line is deleted. CommonFunctions.boolDelete
                        // is raised only around the delete of a pending order's line.
                        if (((DataRowView)this.datagridLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() == "PENDING")
                        {
                            CommonFunctions.boolDelete = true;
                            CommonFunctions.DeleteRecords(CommonFunctions.objDataGridCurrent, false);
                            CommonFunctions.boolDelete = false;
                        }
                        else
                        {
                            // For a non-pending order, t3 rows that share the selected line's
                            // PORDI_ID are removed first. For example, a line with PORDI_ID "A"
                            // and two t3 rows with "A" loses both. Rows.Remove drops them from the
                            // table outright instead of marking them Deleted.
                            if (CommonFunctions.objDatasetTosave.Tables["t3"].Rows.Count > 0 && CommonFunctions.objDatasetTosave.Tables["t3"].Columns.Contains("PORDI_ID"))
                            {
                                if (((DataRowView)this.datagridLevel2.SelectedItem)!= null && ((object)(DataRowView)this.datagridLevel2.SelectedItem)!= CollectionView.NewItemPlaceholder && CommonFunctions.objDatasetTosave.Tables["t3"].Select("PORDI_ID ='" + ((DataRowView)this.datagridLevel2.SelectedItem).Row["PORDI_ID"].ToString() + "'").Length > 0)
                                {
                                    selectedDataRows = CommonFunctions.objDatasetTosave.Tables["t3"].Select("PORDI_ID ='" + ((DataRowView)this.datagridLevel2.SelectedItem).Row["PORDI_ID"].ToString() + "'");
                                    foreach (DataRow dataRows in selectedDataRows)
                                    {
                                        CommonFunctions.objDatasetTosave.Tables["t3"].Rows.Remove(dataRows);
                                    }
                                }
                            }
                            CommonFunctions.DeleteRecords(CommonFunctions.objDataGridCurrent, false);
                        }
                        // Header amounts are recalculated after any level-2 delete, pending or
                        // not.
                        AmountCalclutation(null, false);
                    }
                    ClearAmountValues();
                }
                // This runs outside the guard, so the controls are switched for level 3 even when
                // nothing was deleted.
                if (CommonFunctions.objDataGridCurrent == datagridLevel3)
                {
                    CommonFunctions.CtrlsEnabled(11);
                }
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
            }
        }
        #endregion
    }
}
