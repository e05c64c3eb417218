/*
 * Adds rows, saves, and brings in picked products for a self-checkout order held in the shared
 * dataset CommonFunctions.objDatasetTosave. The dataset's tables t1 to t4 sit behind
 * datagridLevel1 to datagridLevel4, and the first row of t1 is the order that later rows take
 * their defaults from. InsertNewRow picks a branch from whichever grid
 * CommonFunctions.objDataGridCurrent points at. It sets column DefaultValues before calling
 * CommonFunctions.InsertNewRow, so the new row picks them up. Save checks the tables and hands off
 * to SaveData. ProductRowCollection imports rows from the product search window into t2, either as
 * new lines or by recalculating a matching line that already exists.
 */
namespace Evtaren.G8CLS.Browser
{
    using System;
    using System.Data;
    using System.Globalization;
    using System.Windows;
    using System.Windows.Controls;
    // Application Namespaces
    using Evtaren.G8CLS.ClientLibrary;
    using Evtaren.G8CLS.Proxy.Admin;
    using Evtaren.G8CLS.Proxy.Billing;
    using Evtaren.G8CLS.Proxy.Operation;
    using Evtaren.G8CLS.Proxy.POS;
    using Evtaren.G8CLS.Proxy.ListOfValues;
    using Evtaren.G8CLS.ValidatationLibrary;
    using Evtaren.UserControls;
    using System.Drawing.Printing;
    using Evtaren.G8CLS.Proxy.Sales;
    using Evtaren.G8CLS.Proxy.Tracking;
    using Evtaren.G8CLS.Proxy.WMS;
    using System.Data.SqlTypes;
    using System.Windows.Data;
    using System.Windows.Documents;
    using System.Windows.Forms.DataVisualization.Charting;
    using System.IO.Ports;
    using Microsoft.Win32;
    using System.Net.NetworkInformation;
    using System.ComponentModel;
    using System.Collections.Generic;

    public partial class FPS0101R1V21_POSSelfCheckout : Window
    {
        #region Events
        /// <summary>
        /// Adds a row at the level of the current grid, then clears the amount fields and updates
        /// the grid and button state for confirmed orders; level 1 starts a whole new order
        /// instead.
        /// </summary>
        private void InsertNewRow()
        {
            string stringNewRowSequenceCode;
            // doubleCashAmtPaid holds one payment row's amount and doubleAmount sums the other
            // payment rows in the level-4 branch.
            double doubleCashAmtPaid = 0, doubleTxtAmount = 0, doubleAmount = 0;
            DataRow[] objDataRow = null;
            DataRow objDataRowNew = null;
            try
            {
                // Cleared on every call, before any branch runs.
                doubleActualCash = 0;
                if (CommonFunctions.objDatasetTosave != null)
                {                   
                    // The two level-3 grids share one branch, and both add to table t3 under the
                    // selected level-2 line.
                    if (CommonFunctions.objDataGridCurrent == datagridLevel3 || CommonFunctions.objDataGridCurrent == datagridLevel31)
                    {
                        // No level-3 row is added when CheckDateValue(true) fails.
                        if (GSValidatation.CheckDateValue(true))
                        {
                            //Code for Generation of Lookup Code for Datagrid Level-3 Starts here
                            stringNewRowSequenceCode = CommonFunctions.OrderSequenceGenerator(CommonFunctions.objDatasetTosave.Tables["t3"], "PORDID_ID", datagridLevel3, "PORDI_ID", ((DataRowView)datagridLevel2.SelectedItem).Row["PORDI_ID"].ToString()) + ".0";
                            //Code for Generation of Lookup Code for Datagrid Level-3 Ends here

                            //Code for Insert A New Default Row to Datagrid Level-3 Starts here
                            CommonFunctions.LocationDefaultValue(datagridLevel2);
                            // Defaults are set before CommonFunctions.InsertNewRow so the new t3
                            // row takes the order's currency from the first t1 row and BEDC_ID
                            // from the parent level-2 line.
                            CommonFunctions.objDatasetTosave.Tables["t3"].Columns["BECUR_ID"].DefaultValue = CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["BECUR_ID"].ToString();
                            CommonFunctions.objDatasetTosave.Tables["t3"].Columns["BEDC_ID"].DefaultValue = ((DataRowView)datagridLevel2.SelectedItem).Row["BEDC_ID"].ToString();
                            // The sequence code made above (with ".0" appended) is passed in as
                            // the new row's code.
                            CommonFunctions.InsertNewRow(tabLevel3, datagridLevel2, null, 3, stringNewRowSequenceCode);
                            if (datagridLevel2.SelectedItem is DataRowView)
                            {
                                // When the parent line's BOM_FLAG is anything but "N", the new
                                // level-3 row starts with BEI_ID and ITEM_NAME blank and is left
                                // to be filled in.
                                if (((DataRowView)datagridLevel2.SelectedItem).Row["BOM_FLAG"].ToString() != "N")
                                {
                                    ((DataRowView)datagridLevel3.SelectedItem).Row["BEI_ID"] = "";
                                    ((DataRowView)datagridLevel3.SelectedItem).Row["ITEM_NAME"] = "";
                                }
                            }
                            //Code for Insert A New Default Row to Datagrid Level-3 Ends here
                        }
                    }
                    else if (CommonFunctions.objDataGridCurrent == datagridLevel4)
                    {
                        CommonFunctions.LocationDefaultValue(datagridLevel2);
                        // The new payment row is added to tabLevel4, with datagridLevel1 passed as
                        // its parent grid.
                        CommonFunctions.InsertNewRow(tabLevel4, datagridLevel1, null, 4, null);
                        // A blank or unparsable order total counts as 0.
                        double.TryParse(txtTotalAmtCurrency.Text.Trim(), out doubleTxtAmount);
                        objDataRow = CommonFunctions.objDatasetTosave.Tables["t4"].Select();
                        // The newly inserted row is the current grid's selected item, and it is
                        // left out of the sum below by its ROWID.
                        objDataRowNew = (CommonFunctions.objDataGridCurrent.SelectedItem as DataRowView).Row;
                        if (objDataRow != null && objDataRow.Length > 0)
                        {
                            foreach (DataRow dr in objDataRow)
                            {
                                // The new row adds 0, because doubleCashAmtPaid is reset after
                                // every row.
                                if (objDataRowNew["ROWID"].ToString() != dr["ROWID"].ToString())
                                {
                                    double.TryParse(dr["GROSS_AMOUNT"].ToString(), out doubleCashAmtPaid);
                                }

                                doubleAmount += doubleCashAmtPaid;
                                doubleCashAmtPaid = 0;
                            }
                        }
                        ((DataRowView)datagridLevel4.SelectedItem).Row["GROSS_AMOUNT"] = Convert.ToString(doubleTxtAmount - doubleAmount);
                        ((DataRowView)datagridLevel4.SelectedItem).Row["DML_INDICATOR"] = "I";
                    }
                    //Code for Insert A New Default Row to Datagrid Level-2 Starts here
                    else if (CommonFunctions.objDataGridCurrent == datagridLevel2 || CommonFunctions.objDataGridCurrent == datagridLevel21)
                    {
                        // When a level-2 line is selected and has a PORDI_ID, the new code comes
                        // from that line; otherwise a serial number under the order's PORD_ID is
                        // used with ".0" appended, and BEI_ID defaults to empty.
                        if (datagridLevel2.SelectedItem is DataRowView && ((System.Data.DataRowView)datagridLevel2.SelectedItem).Row["PORDI_ID"].ToString().Length > 0)
                        {
                            stringNewRowSequenceCode = CommonFunctions.LineItemSequenceGeneratorR1V9(CommonFunctions.objDatasetTosave.Tables["t2"], "PORDI_ID", datagridLevel2, "PORDI_ID", ((DataRowView)datagridLevel2.SelectedItem).Row["PORDI_ID"].ToString(), "PORDI_ID", ((DataRowView)datagridLevel2.SelectedItem).Row["PORDI_ID"].ToString());
                        }
                        else
                        {
                            stringNewRowSequenceCode = CommonFunctions.SerialNoGeneratorR1V9(CommonFunctions.objDatasetTosave.Tables["t2"], "PORDI_ID", datagridLevel2, "PORD_ID", ((DataRowView)datagridLevel1.SelectedItem).Row["PORD_ID"].ToString()) + ".0";
                            CommonFunctions.objDatasetTosave.Tables["t2"].Columns["BEI_ID"].DefaultValue = "";
                        }
                        // The currency, delivery date and BEDC_ID defaults for new t2 lines come
                        // from the first t1 row and must be set before the insert below.
                        CommonFunctions.objDatasetTosave.Tables["t2"].Columns["BECUR_ID"].DefaultValue = CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["BECUR_ID"].ToString();
                        CommonFunctions.objDatasetTosave.Tables["t2"].Columns["DELIVERY_DATE"].DefaultValue = CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["DELIVERY_DATE"].ToString() != null ? CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["DELIVERY_DATE"] : System.DateTime.Now;
                        CommonFunctions.objDatasetTosave.Tables["t2"].Columns["BEDC_ID"].DefaultValue = CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["BEDC_ID"].ToString();
                        CommonFunctions.InsertNewRow(tabLevel2, datagridLevel1, null, 2, null);
                        
                    }

                    else if (CommonFunctions.objDataGridCurrent == datagridLevel1)
                    {
                        // A new order is started only when boolDelete is set or the user confirms
                        // saving pending changes; ConfirmSaveChanges is skipped when boolDelete is
                        // true.
                        if (boolDelete || CommonFunctions.ConfirmSaveChanges())
                        {
                            if (objSerialPort != null)
                            {
                                if (objSerialPort.IsOpen == true)
                                {
                                    // Writes two FillSpace-padded blanks to the serial port, and
                                    // only when the port exists and is open.
                                    objSerialPort.Write(FillSpace(" ") + FillSpace(" "));
                                }
                            }

                            // Asks for the next order number, and the rest runs only when
                            // stringStatus is exactly "SUCCESS".
                            stringNewRowSequenceCode = objPOSOrders.GetPOSOrderSequenceR1V1(out stringStatus, out stringResult);

                            if (stringStatus == "SUCCESS")
                            {
                                CommonFunctions.ResetDataBinding();
                                CommonFunctions.objDatasetTosave.Tables["t1"].Columns["BECUR_ID"].DefaultValue = CommonFunctions.stringCurrency;
                                CommonFunctions.objDatasetTosave.Tables["t1"].Columns["EXRATE"].DefaultValue = CommonFunctions.stringExrate;
                                // stringResult[0] becomes TRANS_DATE, and DELIVERY_DATE defaults
                                // to one day after it; a value that Convert.ToDateTime cannot
                                // parse throws here and is reported by the catch below.
                                CommonFunctions.objDatasetTosave.Tables["t1"].Columns["DELIVERY_DATE"].DefaultValue = Convert.ToDateTime(stringResult[0]).AddDays(1);
                                CommonFunctions.objDatasetTosave.Tables["t1"].Columns["TRANS_DATE"].DefaultValue = stringResult[0];
                                DateTimeFormatInfo objInfo = new DateTimeFormatInfo();
                                CommonFunctions.DateTimeFormatInformation(out objInfo);
                                // The bindings are reset and the t1 defaults set before the new
                                // order row is inserted with the new number, and the first row is
                                // then selected.
                                CommonFunctions.InsertNewRow(tabLevel1, datagridLevel1, txtCurrency, 1, stringNewRowSequenceCode);
                                datagridLevel1.SelectedIndex = 0;
                                // Copies the tax type, tax-inclusive flag and the two
                                // item-discount settings from the rules row into the new order,
                                // one at a time, only for the columns the rules table has.
                                if (CommonFunctions.objDataRowRules != null)
                                {
                                    if (CommonFunctions.objDataRowRules.Table != null && CommonFunctions.objDataRowRules.Table.Columns.Contains("REFERENCE_5"))
                                        CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["TAX_TYPE"] = CommonFunctions.objDataRowRules["REFERENCE_5"].ToString();
                                    if (CommonFunctions.objDataRowRules.Table != null && CommonFunctions.objDataRowRules.Table.Columns.Contains("REFERENCE_6"))
                                        CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["TAX_INCLUSIVE"] = CommonFunctions.objDataRowRules["REFERENCE_6"].ToString();
                                    if (CommonFunctions.objDataRowRules.Table != null && CommonFunctions.objDataRowRules.Table.Columns.Contains("ITEM_DISC_BY_AMT"))
                                        CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["ITEM_DISC_BY_AMT"] = CommonFunctions.objDataRowRules["ITEM_DISC_BY_AMT"].ToString();
                                    if (CommonFunctions.objDataRowRules.Table != null && CommonFunctions.objDataRowRules.Table.Columns.Contains("ITEM_DISC_BY_PERCENTAGE"))
                                        CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["ITEM_DISC_BY_PERCENTAGE"] = CommonFunctions.objDataRowRules["ITEM_DISC_BY_PERCENTAGE"].ToString();
                                }
                                // After a delete, the replacement order is marked "DEFAULT" rather
                                // than left as a normal insert.
                                if (boolDelete)
                                    CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["DML_INDICATOR"] = "DEFAULT";
                                // A non-empty warehouse price book wins; otherwise the retail
                                // price setting is used, but only if BEPRIM_ID is still empty.
                                CommonFunctions.GetPOSPriceBook(txtWarehouse.Text);
                                if (CommonFunctions.stringWhsePOSPriceBookID != null && CommonFunctions.stringWhsePOSPriceBookID.Length > 0)
                                    CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["BEPRIM_ID"] = CommonFunctions.stringWhsePOSPriceBookID;
                                else if (CommonFunctions.stringOrderControlRetailPrice != null && CommonFunctions.stringOrderControlRetailPrice.Length > 0 && CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["BEPRIM_ID"].ToString() == "")
                                    CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["BEPRIM_ID"] = CommonFunctions.stringOrderControlRetailPrice;

                                // Fills in the warehouse and customer descriptions and their
                                // default values, then moves focus to the product box for
                                // scanning.
                                CommonFunctions.GetDescription(new object[] { txtWarehouse, txtCustomer, });
                                CommonFunctions.GetDefaultCustomerValues(new object[] { txtCustomer });
                                CommonFunctions.GetDefaultWarehouseValues(new object[] { txtWarehouse });
                                txtProduct.Focus();
                                VerifyDocumentAttached();
                                sequence();
                                if (objSerialPort != null)
                                {
                                    if (objSerialPort.IsOpen == true)
                                    {
                                        // Writes the FillSpace-padded "Welcome" line, again only
                                        // when the port is open.
                                        objSerialPort.WriteLine(FillSpace("Welcome"));
                                    }
                                }
                                // The login warehouse salesman is used only when both the ID and
                                // the name are non-empty; otherwise the logged-in user's ID and
                                // name go into BESAL_ID, SALESMEN_NAME and REFERENCE_7.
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
                               
                            }
                        }
                    }
                    // Runs after any branch whenever the dataset exists, including when a gate
                    // above stopped the insert.
                    ClearAmountValues();
                }
                //Disable the Data grid if Order is confirmed
                CommonFunctions.VerifyPOSSOConfirmedR1V21(null, datagridLevel1, datagridLevel2, datagridLevel3, datagridLevel4, btnConfirm, btnSend, BtnPost, btnGeneratePO, btnReturn, btnAdd, btnDelete, btnSave, btnPrint, btnReportPreview, btnCorporateSO, btnHold);

            }
            catch (InvalidCastException ice)
            {
                // Cast failures from the DataRowView casts above are reported the same way as any
                // other exception.
                CommonFunctions.ShowException(ice);
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
            finally
            {
                stringNewRowSequenceCode = null;
                // The BOM flag is reset on every exit, including after an exception.
                boolBOMFlage = false;
            }
        }

        #endregion
        #region private functions

        /// <summary>
        /// Checks and saves the order, but only when CheckForUpdates reports changes; before
        /// checking, REFERENCE_3 of the selected order is set to its BEDC_ID.
        /// </summary>
        private void Save()
        {
            try
            {
                if (CommonFunctions.objDatasetTosave != null)
                {
                    if (CommonFunctions.CheckForUpdates())
                    {                        
                        ((DataRowView)datagridLevel1.SelectedItem).Row["REFERENCE_3"] = ((DataRowView)datagridLevel1.SelectedItem).Row["BEDC_ID"].ToString();
                        // A PENDING order that is not already marked insert ("I") or delete ("D")
                        // is marked update ("U") so that SaveData sends it.
                        if (((DataRowView)datagridLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() == "PENDING")
                        {
                            if (((DataRowView)datagridLevel1.SelectedItem).Row["DML_INDICATOR"].ToString() != "I" && ((DataRowView)datagridLevel1.SelectedItem).Row["DML_INDICATOR"].ToString() != "D")
                            {
                                ((DataRowView)datagridLevel1.SelectedItem).Row["DML_INDICATOR"] = "U";
                            }
                        }

                        // The placeholder default row is removed first so it is not checked as
                        // real data.
                        CommonFunctions.RemoveDefaultRow();
                        // Checks the required columns of t1, t2 and t4 in that order and stops at
                        // the first failure; t3 is not checked here.
                        if (CommonFunctions.EmptyVerificationPOSR1V1(CommonFunctions.objDatasetTosave.Tables["t1"], stringValidateArrayColumns1stlvl, datagridLevel1, LayoutRoot) && CommonFunctions.EmptyVerificationPOSR1V1(CommonFunctions.objDatasetTosave.Tables["t2"], stringValidateArrayColumns2ndlvl, datagridLevel2, LayoutRoot) && CommonFunctions.EmptyVerificationPOSR1V1(CommonFunctions.objDatasetTosave.Tables["t4"], stringValidateArrayColumns4thlvl, datagridLevel4, LayoutRoot))
                        {
                            SaveData();
                        }
                        else
                        {
                            // When the check fails, the payment panel is hidden and nothing is
                            // saved.
                            GrdPaymentWindow.Visibility = Visibility.Collapsed;
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                CommonFunctions.ShowException(exc);
            }
            finally
            {
                // The shared stringID is cleared on every exit.
                CommonFunctions.stringID = null;
            }
        }
        /// <summary>
        /// Takes the products picked in the search window and adds each one to t2 as a new line, or
        /// recalculates an existing line for the same item.
        /// </summary>
        private void ProductRowCollection()
        {
            DataTable objDataTableItemInformation = null;
            DataRow objDataRow;
            double doubleUnitPrice = 0;
            double doubleQty = 0;
            DataRow[] objDataRowArrary = null;
            try
            {
                objDataTableItemInformation = objPOSProductSearchSelectionWindow.SelectedProduct();
                // Does nothing when no product was picked.
                if (objDataTableItemInformation.Rows.Count > 0)
                {
                    // When the grid shows only one row (with or without the new-item placeholder)
                    // and that row has no item, it is treated as the blank starting line: it is
                    // removed and the PORDI_ID default is reset.
                    if (datagridLevel2.Items.Count == 1 || (datagridLevel2.Items.Count == 2 && datagridLevel2.Items[1] == System.Windows.Data.CollectionView.NewItemPlaceholder))
                    {
                        if (datagridLevel2.Items[0] is DataRowView)
                        {
                            if (((DataRowView)datagridLevel2.Items[0]).Row["BEI_ID"].ToString() == "")
                            {
                                CommonFunctions.objDatasetTosave.Tables["t2"].Rows.Remove(((DataRowView)datagridLevel2.Items[0]).Row);
                                CommonFunctions.objDatasetTosave.Tables["t2"].Columns["PORDI_ID"].DefaultValue = "L_000000";
                            }

                        }
                    }
                    // Copies the business entity, the selected order's PORD_ID and currency, and
                    // the first t1 row's delivery date and BEDC_ID into the t2 defaults, and only
                    // when an order row is selected.
                    if (datagridLevel1.SelectedIndex >= 0)
                    {
                        CommonFunctions.objDatasetTosave.Tables["t2"].Columns["PORD_BE_ID"].DefaultValue = CommonFunctions.stringBeID;
                        CommonFunctions.objDatasetTosave.Tables["t2"].Columns["PORD_ID"].DefaultValue = ((DataRowView)datagridLevel1.SelectedItem).Row["PORD_ID"].ToString();
                        CommonFunctions.objDatasetTosave.Tables["t2"].Columns["BECUR_ID"].DefaultValue = ((DataRowView)datagridLevel1.SelectedItem).Row["BECUR_ID"].ToString();
                        CommonFunctions.objDatasetTosave.Tables["t2"].Columns["DELIVERY_DATE"].DefaultValue = CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["DELIVERY_DATE"].ToString() != null ? CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["DELIVERY_DATE"] : System.DateTime.Now;
                        CommonFunctions.objDatasetTosave.Tables["t2"].Columns["BEDC_ID"].DefaultValue = CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["BEDC_ID"].ToString();
                    }
                    GsControlUpdated.boolUpdate = true;

                    // Renames ID, NAME and BARCODE and adds ROWID so that ImportRow, which matches
                    // columns by name, fills BEI_ID, ITEM_NAME and INV_ATTR_3 in t2.
                    objDataTableItemInformation.Columns.Add("ROWID");
                    objDataTableItemInformation.Columns["ID"].ColumnName = "BEI_ID";
                    objDataTableItemInformation.Columns["NAME"].ColumnName = "ITEM_NAME";
                    objDataTableItemInformation.Columns["BARCODE"].ColumnName = "INV_ATTR_3";

                    foreach (DataRow objDataRowNew in objDataTableItemInformation.Rows)
                    {

                        // An item already in t2 with REFERENCE_6 = 'N' is not added again;
                        // doubling single quotes keeps an ID containing a quote from breaking the
                        // filter string.
                        if (CommonFunctions.objDatasetTosave != null && CommonFunctions.objDatasetTosave.Tables["t2"].Select().Length > 0 && CommonFunctions.objDatasetTosave.Tables["t2"].Select("BEI_ID='" + objDataRowNew["BEI_ID"].ToString().Replace("'", "''") + "' AND REFERENCE_6 = 'N'").Length > 0)
                        {
                            // This lookup uses BEI_ID alone, and only the first matching row is
                            // passed to AmountCalclutation because of the break.
                            objDataRowArrary = CommonFunctions.objDatasetTosave.Tables["t2"].Select("BEI_ID='" + objDataRowNew["BEI_ID"].ToString().Replace("'", "''") + "'");
                            if (objDataRowArrary != null)
                            {
                                foreach (DataRow objDataRowExist in objDataRowArrary)
                                {
                                    AmountCalclutation(objDataRowExist, false);
                                    break;
                                }
                            }
                        }
                        else
                        {

                            // ImportRow keeps the source row's state, so the row is marked Added
                            // first so that the copy in t2 is new.
                            objDataRowNew.SetAdded();
                            // ROWID is the time plus a shared counter that grows with each use,
                            // for example "143015_7", and it is used to find the copy after
                            // import.
                            objDataRowNew["ROWID"] = DateTime.Now.ToString("HHmmss") + "_" + CommonFunctions.intRowID++;
                            string abc = CommonFunctions.SerialNoGeneratorR1V9(CommonFunctions.objDatasetTosave.Tables["t2"], "PORDI_ID", datagridLevel2, "PORD_ID", ((System.Data.DataRowView)datagridLevel1.SelectedItem).Row["PORD_ID"].ToString()) + ".0";
                            CommonFunctions.objDatasetTosave.Tables["t2"].ImportRow(objDataRowNew);
                            // ImportRow copies the row, so the copy in t2 is found again by ROWID
                            // and edited there; [0] expects one match.
                            objDataRow = CommonFunctions.objDatasetTosave.Tables["t2"].Select("ROWID='" + objDataRowNew["ROWID"].ToString() + "'")[0];
                            objDataRow["DML_INDICATOR"] = "I";
                            AmountCalclutation(objDataRow, false);
                            double.TryParse(objDataRow["UNIT_PRICE"].ToString(), out doubleUnitPrice);
                            double.TryParse(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["DEFAULT_QTY"].ToString(), out doubleQty);
                            // The default quantity times the unit price: a DEFAULT_QTY of 2 and a
                            // UNIT_PRICE of 4.5 give 9. A value that fails to parse counts as 0.
                            objDataRow["TOTAL_AMT"] = (doubleQty * doubleUnitPrice);
                        }
                    }
                    // Count - 2 skips the new-item placeholder at the end, so with three lines
                    // plus the placeholder the index is 2, which is the last real line.
                    datagridLevel2.SelectedIndex = datagridLevel2.Items.Count - 2;
                    datagridLevel2.ScrollIntoView(datagridLevel2.SelectedItem);
                }
            }
            catch (Exception exc)
            {
                CommonFunctions.ShowException(exc);
            }
            finally
            {
                objDataTableItemInformation = null;
                objDataRow = null;
            }
        }

        #endregion
    }
}
