/*
 * Loads, saves and deletes point-of-sale receipts for the self-checkout window, all working on the
 * shared dataset in CommonFunctions.objDatasetTosave. LoadData either fetches an existing receipt
 * by ID or creates a new header row seeded with defaults from the server, the rules row, the
 * warehouse and the login user. SaveData normalises and recalculates the rows, sends an
 * audit-stamped copy to objPOSDataModification.DataManipulate, and on success either starts a
 * fresh receipt (hold mode) or reloads the saved one through LoadData(true). DeleteRecord removes
 * the selected row from whichever grid is current, applying per-grid status checks. The shared
 * field stringResult is overwritten and then nulled by each of these procedures.
 */
#region USING DIRECTIVES

using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.ComponentModel;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Windows.Controls;
using System.Timers;
using Evtaren.G8CLS.ClientLibrary;
using Evtaren.UserControls;
using Evtaren.G8CLS.Proxy.POS;

#endregion USING DIRECTIVES

namespace Evtaren.G8CLS.Browser
{
    /// <summary>
    /// Class for POSSelfCheckout Transaction Processing
    /// </summary>
    #region EXPOSED INTERFACE

    public partial class FPS0101R1V21_POSSelfCheckout : System.Windows.Window
    {
        #region INCLUDED INTERFACE

        #region PROCEDURES

        /// <summary>
        /// To load an existing receipt or initialise a new one
        /// </summary>
        /// <param name="boolSearch"> true for search mode and false for new record creation</param>
        private void LoadData(Boolean boolSearch)
        {
            // stringResult is a shared field that SaveData also uses; it is set to null again in
            // the finally block, so callers must read it before calling LoadData.
            stringResult = new string[7];
            string stringResult1;

            try
            {
                // The search branch is taken either when search mode is requested or when another
                // screen has left a transaction ID in stringTransID_1; otherwise a new receipt is
                // created.
                if (boolSearch || (CommonFunctions.stringTransID_1 != null && CommonFunctions.stringTransID_1.Length > 0))
                {
                    if (CommonFunctions.stringTransID_1 != null)
                    {
                        // A pending transfer ID takes priority over any ID already held in
                        // stringID. boolIDisNotNull records that the load came from such an ID.
                        CommonFunctions.stringID = CommonFunctions.stringTransID_1;
                        boolIDisNotNull = true;
                    }

                    // When stringID is null, the ID typed into txtTransID is used instead.
                    CommonFunctions.objDatasetTosave = objPOSDataModification.LastRecord1(CommonFunctions.stringID == null ? txtTransID.Text.Trim() : CommonFunctions.stringID, "IN", out stringStatus, out stringResult);
                    if (stringStatus == "SUCCESS")
                    {
                        // RECEIPT_NO is read from the first header row only when table t1 exists
                        // in the returned dataset.
                        if (CommonFunctions.objDatasetTosave != null && CommonFunctions.objDatasetTosave.Tables != null && CommonFunctions.objDatasetTosave.Tables.Count > 0 && CommonFunctions.objDatasetTosave.Tables["t1"] != null && CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0] != null)
                        {
                            stringReceiptNo = CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["RECEIPT_NO"].ToString();
                        }
                        CommonFunctions.objDatasetTosave.DataSetName = "DataSet";
                    }
                    // LoadProcess receives the status whether or not the fetch succeeded, so
                    // failure handling for the search branch is left to it.
                    CommonFunctions.LoadProcess(stringStatus, stringResult, null, false);
                }
                else
                {
                    // New-record path: the dataset bindings are initialised before the sequence
                    // call, and they are reset only after that call succeeds.
                    CommonFunctions.IntialDataBinding();
                    // The returned string is the new order number that InsertNewRow receives
                    // below, and stringResult[0] carries the transaction date used for the date
                    // defaults.
                    stringResult1 = objPOSOrders.GetPOSOrderSequenceR1V1(out stringStatus, out stringResult);
                    if (stringStatus == "SUCCESS")
                    {
                        CommonFunctions.ResetDataBinding();
                        // Column DefaultValues only affect rows created afterwards, so all of
                        // these defaults must be set before InsertNewRow runs.
                        CommonFunctions.objDatasetTosave.Tables["t1"].Columns["BECUR_ID"].DefaultValue = CommonFunctions.stringCurrency;
                        CommonFunctions.objDatasetTosave.Tables["t1"].Columns["EXRATE"].DefaultValue = CommonFunctions.stringExrate;

                        DateTimeFormatInfo stringDateTimeFormat;
                        CommonFunctions.DateTimeFormatInformation(out stringDateTimeFormat);
                        CommonFunctions.objDatasetTosave.Tables["t1"].Columns["DELIVERY_DATE"].DefaultValue = Convert.ToDateTime(stringResult[0]).AddDays(1).ToString();//Delivery date defaults to the transaction date + 1
                        CommonFunctions.objDatasetTosave.Tables["t1"].Columns["TRANS_DATE"].DefaultValue = stringResult[0];
                        // This inserts the single header row; every Rows[0] access below relies on
                        // this row existing.
                        CommonFunctions.InsertNewRow(tabLevel1, datagridLevel1, txtCurrency, 1, stringResult1);
                        datagridLevel1.SelectedIndex = 0;
                        // Tax type, tax-inclusive flag and the two item discount settings are
                        // copied from the rules row, each only when the rules table has the
                        // matching column.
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
                        // The header is marked "DEFAULT", which sets it apart from the 'I' and 'U'
                        // indicators that SaveData selects on.
                        CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["DML_INDICATOR"] = "DEFAULT";
                        txtWarehouse.Text = CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["BEDC_ID"].ToString();
                        // The price book is resolved from the warehouse that the new header row
                        // received.
                        CommonFunctions.GetPOSPriceBook(txtWarehouse.Text);
                        // The warehouse's POS price book always wins. The order-control retail
                        // price is used only when no warehouse price book exists and the row has
                        // no BEPRIM_ID yet.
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
                        // The salesman fields come from the login warehouse's salesman only when
                        // both its ID and its name are non-empty; otherwise the current user's ID
                        // and name are used. In both cases the name is also written to
                        // REFERENCE_7.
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
                        // If the sequence fetch fails, no header row is inserted, but the shared
                        // steps below still run on the existing dataset.
                        CommonFunctions.ShowErrorMessage(stringResult);
                    }
                }

                // These steps run for both loaded and new receipts: totals are rebuilt and the
                // amount displays are cleared.
                CommonFunctions.ControlForTotal(datagridLevel2, gridGroupValue1, "2");
                ClearAmountValues();
                // Button states are checked only when the header grid has a real data row
                // selected, which excludes the new-item placeholder and an empty selection.
                if (datagridLevel1.SelectedItem is DataRowView)
                {
                    CommonFunctions.VerifyPOSSOConfirmedR1V21(null, datagridLevel1, datagridLevel2, datagridLevel3, datagridLevel4, btnConfirm, btnSend, BtnPost, btnGeneratePO, btnReturn, btnAdd, btnDelete, btnSave, btnPrint, btnReportPreview, btnCorporateSO, btnHold);
                }
                // The data table collection looks up "T2" case-insensitively when there is no
                // exact match, so this is the same line table that SaveData calls "t2".
                CommonFunctions.objDatasetTosave.Tables["T2"].RowChanged += new DataRowChangeEventHandler(objDataSetToSaveLevel2_RowChanged);
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
            finally
            {
                stringResult1 = null;
                stringResult = null;
                // Clearing the transfer ID means the next non-search LoadData creates a new
                // receipt instead of reloading this one.
                CommonFunctions.stringTransID_1 = null;
            }
        }

        /// <summary>
        /// To save data changed in the datasets
        /// </summary>
        private void SaveData()
        {

            // objDataRow is reused below, first for inserted or updated lines and then for return
            // lines.
            stringResult = new string[7]; DataRow[] objDataRow, objDataRow1;
            double toDouble = 0;
            DataSet objDataset;
            try
            {
                CommonFunctions.AssignColumnWarehouse();
                // Only rows marked as inserted ('I') or updated ('U') in t2 and t3 get their
                // UOM_FORMULA set to "NA".
                objDataRow = CommonFunctions.objDatasetTosave.Tables["t2"].Select("DML_INDICATOR ='I' OR DML_INDICATOR ='U'");
                foreach (DataRow objDR in objDataRow)
                {
                    objDR["UOM_FORMULA"] = "NA";
                }
                objDataRow1 = CommonFunctions.objDatasetTosave.Tables["t3"].Select("DML_INDICATOR ='I' OR DML_INDICATOR ='U'");

                foreach (DataRow objDR1 in objDataRow1)
                {
                    objDR1["UOM_FORMULA"] = "NA";
                }
                // The tax type and tax-inclusive flag are re-applied from the rules row at save
                // time, but only when t1 has at least one row.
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
                // Lines flagged REFERENCE_6 = 'Y' are treated as returns. Their return quantities
                // are the negated QTY: a QTY of 3 gives CUS_RETURN_QTY and RETURN_QTY of -3. A QTY
                // that cannot be parsed makes TryParse yield 0, so both fields become 0.
                objDataRow = CommonFunctions.objDatasetTosave.Tables["t2"].Select("REFERENCE_6 = 'Y'");
                if (objDataRow != null && objDataRow.Length > 0)
                {
                    foreach (DataRow objDr in objDataRow)
                    {
                        if (objDr["REFERENCE_6"].ToString() == "Y")
                        {
                            double.TryParse(objDr["QTY"].ToString(), out toDouble);
                            objDr["CUS_RETURN_QTY"] = -toDouble;
                            objDr["RETURN_QTY"] = -toDouble;
                        }
                    }
                }
                // The amounts are recalculated in a fixed order: header amounts, first-level GST,
                // rounding of expression values, then local-currency values. Each step works on
                // the results of the one before it.
                if (CommonFunctions.objDatasetTosave.Tables != null && CommonFunctions.objDatasetTosave.Tables.Count > 0 && CommonFunctions.objDatasetTosave.Tables["t1"] != null && CommonFunctions.objDatasetTosave.Tables["t1"].Rows != null && CommonFunctions.objDatasetTosave.Tables["t1"].Rows.Count > 0)
                {
                    AmountCalclutation(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0], true);
                    Calculate1stlvlGSTAmount();
                    RoundOffCalculationforExpressionValues();
                    InvLocalCurrencyCalculationforPOS();
                }
                // Audit information is stamped onto a Copy of the dataset, so the bound dataset
                // shown in the grids is not the object sent to DataManipulate.
                objDataset = CommonFunctions.AssignAuditTrialInfoR2V1(CommonFunctions.objDatasetTosave.Copy());
                // The grid selection is captured before saving so that SetSelectedIndex can
                // restore it after the reload.
                CommonFunctions.GetSelectedIndex(this);
                objPOSDataModification.DataManipulate(objDataset, out stringStatus, out stringResult);
                if (stringStatus == "SUCCESS")
                {
                    // In hold mode the window moves straight to a new receipt, and SaveProcess,
                    // the reload and the selection restore are all skipped.
                    if (boolHold)
                    {
                        InsertNewPOSID();
                    }
                    else
                    {
                        CommonFunctions.SaveProcess(stringStatus, stringResult);

                        // The saved ID is taken from the first result element when the server
                        // returns one; otherwise the ID in the text box is used for the reload.
                        if (stringResult != null && stringResult.Length > 0 && stringResult[0] != null && stringResult[0] != "")
                        {
                            CommonFunctions.stringID = stringResult[0];
                        }
                        else
                        {
                            CommonFunctions.stringID = txtTransID.Text.Trim();
                        }
                        // LoadData nulls stringResult in its finally block, so nothing after this
                        // line can read the save result.
                        LoadData(true);
                        CommonFunctions.SetSelectedIndex(this);
                    }
                }
                else
                {
                    CommonFunctions.ShowErrorMessage(stringResult);
                }
                if (datagridLevel1.SelectedItem is DataRowView)
                {
                    CommonFunctions.VerifyPOSSOConfirmedR1V21(null, datagridLevel1, datagridLevel2, datagridLevel3, datagridLevel4, btnConfirm, btnSend, BtnPost, btnGeneratePO, btnReturn, btnAdd, btnDelete, btnSave, btnPrint, btnReportPreview, btnCorporateSO, btnHold);
                }
                // Focus is handed back to the previously current grid only when that grid is not
                // the header grid.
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
                stringResult = null;
                // Only the local reference to the copied dataset is cleared; the shared dataset is
                // left as it is.
                objDataset = null;
            }
        }

        /// <summary>
        /// To Add New POS ID for Processing
        /// </summary>
        private void InsertNewPOSID()
        {
            try
            {
                // objDataGridCurrent is pointed at the header grid so that the row insertion
                // targets the header level.
                CommonFunctions.objDataGridCurrent = datagridLevel1;
                if (CommonFunctions.objDataGridCurrent == datagridLevel1)
                {
                    // boolDelete stays raised only while InsertNewRow runs. Both it and boolHold
                    // are then cleared, so hold mode lasts for one save only.
                    CommonFunctions.CtrlsEnabled(0);
                    boolDelete = true;
                    InsertNewRow();
                    boolHold = boolDelete = false;
                }

            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }

        /// <summary>
        /// Delete a record
        /// </summary>
        private void DeleteRecord()
        {
            try
            {
                // Nothing is deleted without a dataset, a current grid and a real selected row
                // (the new-item placeholder does not count). Grids whose name starts with
                // "datagridLevel1" are excluded by this check.
                if (CommonFunctions.objDatasetTosave != null && CommonFunctions.objDataGridCurrent != null && CommonFunctions.objDataGridCurrent.SelectedItem != null && CommonFunctions.objDataGridCurrent.SelectedItem != CollectionView.NewItemPlaceholder && !CommonFunctions.objDataGridCurrent.Name.StartsWith("datagridLevel1"))
                {
                    if (CommonFunctions.objDataGridCurrent == datagridLevel1)
                    {
                        CommonFunctions.DeleteRecords(CommonFunctions.objDataGridCurrent, true);
                    }
                    else if (CommonFunctions.objDataGridCurrent == datagridLevel4 && (CommonFunctions.objDataGridCurrent.SelectedItem as DataRowView != null && (CommonFunctions.objDataGridCurrent.SelectedItem as DataRowView).Row["POSTED"].ToString() == "N") || CommonFunctions.objDataGridCurrent == datagridLevel3)
                    {
                        CommonFunctions.DeleteRecords(CommonFunctions.objDataGridCurrent, false);
                    }
                    else if (CommonFunctions.objDataGridCurrent == datagridLevel2)
                    {
                        // For line items, the header row's PROCESS_STATUS decides the path.
                        // PENDING receipts delete the line with CommonFunctions.boolDelete raised
                        // for the duration of the call.
                        if ((datagridLevel1.SelectedItem as DataRowView).Row["PROCESS_STATUS"].ToString() == "PENDING")
                        {
                            CommonFunctions.boolDelete = true;
                            CommonFunctions.DeleteRecords(CommonFunctions.objDataGridCurrent, false);
                            CommonFunctions.boolDelete = false;
                        }
                        else
                        {
                            // For receipts that are not pending, t3 rows linked to the selected
                            // line by PORDI_ID are removed first. The selected item must be a real
                            // row, not the placeholder.
                            if (CommonFunctions.objDatasetTosave.Tables["t3"].Rows.Count > 0 && CommonFunctions.objDatasetTosave.Tables["t3"].Columns.Contains("PORDI_ID") && (datagridLevel2.SelectedItem as DataRowView) != null && (object)(datagridLevel2.SelectedItem as DataRowView) != CollectionView.NewItemPlaceholder)
                            {
                                if (CommonFunctions.objDatasetTosave.Tables["t3"].Select("PORDI_ID ='" + (datagridLevel2.SelectedItem as DataRowView).Row["PORDI_ID"].ToString() + "'").Length > 0)
                                {
                                    DataRow[] objDataRow = CommonFunctions.objDatasetTosave.Tables["t3"].Select("PORDI_ID ='" + (datagridLevel2.SelectedItem as DataRowView).Row["PORDI_ID"].ToString() + "'");
                                    foreach (DataRow objDataRow1 in objDataRow)
                                    {
                                        // Rows.Remove takes each row out of the table outright
                                        // rather than marking it deleted, and it works on the
                                        // array returned by Select rather than on the live
                                        // collection.
                                        CommonFunctions.objDatasetTosave.Tables["t3"].Rows.Remove(objDataRow1);
                                    }
                                }

                            }
                            CommonFunctions.DeleteRecords(CommonFunctions.objDataGridCurrent, false);
                        }
                        // After a line is deleted, the amounts are recalculated with no specific
                        // header row passed in.
                        AmountCalclutation(null, false);
                    }
                    ClearAmountValues();
                }
                if (CommonFunctions.objDataGridCurrent == datagridLevel3)
                {
                    // Controls are reset with mode 11 whenever level 3 is current, even if no row
                    // was deleted.
                    CommonFunctions.CtrlsEnabled(11);
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }

        #endregion PROCEDURES
        #endregion INCLUDED INTERFACE
    }
    #endregion EXPOSED INTERFACE
}
