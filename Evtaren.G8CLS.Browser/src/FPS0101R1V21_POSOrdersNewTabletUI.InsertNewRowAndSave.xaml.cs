/*
 * Adds new rows to a four-level order entry screen and saves the order, using the shared dataset
 * CommonFunctions.objDatasetTosave with tables t1 (header) to t4. InsertNewRow looks at
 * CommonFunctions.objDataGridCurrent to decide which level gets a row. Before each
 * CommonFunctions.InsertNewRow call it copies values from header row t1.Rows[0] or from the
 * selected parent row into child column defaults, so the new row starts filled in. Save validates
 * the header, lines and level-4 rows and then calls SaveData. ProductRowCollection brings products
 * picked in the search window into t2, or recalculates a line that already holds the same product.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO.Ports;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input.StylusPlugIns;
using Evtaren.G8CLS.ClientLibrary;
using Evtaren.G8CLS.Proxy.POS;
using Evtaren.G8CLS.Proxy.WMS;
using Evtaren.G8CLS.ValidatationLibrary;
using Evtaren.G8Proxy.FileTransfer;
using Evtaren.UserControls;
using Microsoft.Win32;

namespace Evtaren.G8CLS.Browser
{
    public partial class FPS0101R1V21_POSOrdersNewTabletUI : Window
    {
        /// <summary>
        /// Adds a row to whichever grid is current. For level 1 it starts a whole new order, and
        /// only after the order sequence call reports SUCCESS. Every path ends by refreshing the
        /// button states through VerifyPOSSOConfirmedR1V21.
        /// </summary>
        private void InsertNewRow()
        {
            string stringItemSequence;
            // doubleAmt holds the order total read from txtTotalAmtCurrency. doubleAmt1 holds one
            // level-4 row's gross amount. doubleAmt2 is the running sum of the level-4 rows other
            // than the new one.
            double doubleAmt = 0;
            double doubleAmt1 = 0;
            double doubleAmt2 = 0;
            DataRow[] drDiscount = null;
            DataRow drCurrentRow = null;

            try
            {
                // doubleActualCash is reset on every insert, whichever level is current and even
                // when no dataset is loaded.
                doubleActualCash = 0;
                if (CommonFunctions.objDatasetTosave != null)
                {
                    if (CommonFunctions.objDataGridCurrent == datagridLevel3 || CommonFunctions.objDataGridCurrent == datagridLevel31)
                    {
                        // Level-3 rows are only added when CheckDateValue(true) passes. Otherwise
                        // nothing is inserted, though the amounts are still cleared below.
                        if (GSValidatation.CheckDateValue(true))
                        {
                            // Builds the new level-3 sequence from t3's PORDID_ID values under the
                            // selected level-2 PORDI_ID, then appends ".0".
                            stringItemSequence = CommonFunctions.OrderSequenceGenerator(CommonFunctions.objDatasetTosave.Tables["t3"], "PORDID_ID", datagridLevel3, "PORDI_ID", ((DataRowView)datagridLevel2.SelectedItem).Row["PORDI_ID"].ToString()) + ".0";

                            CommonFunctions.LocationDefaultValue(datagridLevel2);
                            // DataColumn.DefaultValue only affects rows created after it is set,
                            // so these defaults must come before the InsertNewRow call.
                            CommonFunctions.objDatasetTosave.Tables["t3"].Columns["BECUR_ID"].DefaultValue = CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["BECUR_ID"].ToString();
                            CommonFunctions.objDatasetTosave.Tables["t3"].Columns["BEDC_ID"].DefaultValue = ((DataRowView)datagridLevel2.SelectedItem).Row["BEDC_ID"].ToString();
                            CommonFunctions.InsertNewRow(tabLevel3, datagridLevel2, null, 3, stringItemSequence);

                            // When the parent line's BOM_FLAG is anything other than "N", the new
                            // component row's item id and name are blanked. This relies on
                            // InsertNewRow having left the new row selected in datagridLevel3.
                            if (datagridLevel2.SelectedItem is DataRowView && ((DataRowView)datagridLevel2.SelectedItem).Row["BOM_FLAG"].ToString() != "N")
                            {
                                ((DataRowView)datagridLevel3.SelectedItem).Row["BEI_ID"] = "";
                                ((DataRowView)datagridLevel3.SelectedItem).Row["ITEM_NAME"] = "";
                            }
                        }
                    }
                    else if (CommonFunctions.objDataGridCurrent == datagridLevel4)
                    {
                        CommonFunctions.LocationDefaultValue(datagridLevel2);
                        CommonFunctions.InsertNewRow(tabLevel4, datagridLevel1, null, 4, null);

                        // If the total text does not parse, TryParse leaves doubleAmt at 0, so the
                        // new row gets minus the sum of the others.
                        Double.TryParse(txtTotalAmtCurrency.Text.Trim(), out doubleAmt);

                        // Select() with no filter returns every t4 row, including the one just
                        // inserted. drCurrentRow is that new row and is taken from the grid
                        // selection.
                        drDiscount = CommonFunctions.objDatasetTosave.Tables["t4"].Select();
                        drCurrentRow = (CommonFunctions.objDataGridCurrent.SelectedItem as DataRowView).Row;

                        if (drDiscount != null && drDiscount.Length > 0)
                        {
                            foreach (DataRow drRow in drDiscount)
                            {
                                // The new row is skipped by ROWID, so it adds 0. doubleAmt1 is
                                // reset after each add, so an unparsable amount never carries over
                                // to the next row. Example: total 100 with existing rows 30 and 20
                                // gives doubleAmt2 = 50, so the new row's GROSS_AMOUNT is "50".
                                if (drCurrentRow["ROWID"].ToString() != drRow["ROWID"].ToString())
                                {
                                    Double.TryParse(drRow["GROSS_AMOUNT"].ToString(), out doubleAmt1);
                                }

                                doubleAmt2 += doubleAmt1;
                                doubleAmt1 = 0;
                            }
                        }

                        ((DataRowView)datagridLevel4.SelectedItem).Row["GROSS_AMOUNT"] = (doubleAmt - doubleAmt2).ToString();
                        ((DataRowView)datagridLevel4.SelectedItem).Row["DML_INDICATOR"] = "I";

                    }
                    else if (CommonFunctions.objDataGridCurrent == datagridLevel2 || CommonFunctions.objDataGridCurrent == datagridLevel21)
                    {
                        // If the selected line already has a PORDI_ID, the sequence comes from
                        // LineItemSequenceGeneratorR1V9 keyed on that id. Otherwise a serial
                        // number is built under the header's PORD_ID with ".0" appended, and the
                        // item default is blanked.
                        if (datagridLevel2.SelectedItem is DataRowView && ((DataRowView)datagridLevel2.SelectedItem).Row["PORDI_ID"].ToString().Length > 0)
                        {
                            stringItemSequence = CommonFunctions.LineItemSequenceGeneratorR1V9(CommonFunctions.objDatasetTosave.Tables["t2"], "PORDI_ID", datagridLevel2, "PORDI_ID", ((DataRowView)datagridLevel2.SelectedItem).Row["PORDI_ID"].ToString(), "PORDI_ID", ((DataRowView)datagridLevel2.SelectedItem).Row["PORDI_ID"].ToString());
                        }
                        else
                        {
                            stringItemSequence = CommonFunctions.SerialNoGeneratorR1V9(CommonFunctions.objDatasetTosave.Tables["t2"], "PORDI_ID", datagridLevel2, "PORD_ID", ((DataRowView)datagridLevel1.SelectedItem).Row["PORD_ID"].ToString()) + ".0";

                            CommonFunctions.objDatasetTosave.Tables["t2"].Columns["BEI_ID"].DefaultValue = "";
                        }

                        // Currency, delivery date and BEDC_ID defaults for the new line come from
                        // header row t1.Rows[0], which must exist.
                        CommonFunctions.objDatasetTosave.Tables["t2"].Columns["BECUR_ID"].DefaultValue = CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["BECUR_ID"].ToString();
                        CommonFunctions.objDatasetTosave.Tables["t2"].Columns["DELIVERY_DATE"].DefaultValue = CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["DELIVERY_DATE"].ToString() != null ? CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["DELIVERY_DATE"] : DateTime.Now;
                        CommonFunctions.objDatasetTosave.Tables["t2"].Columns["BEDC_ID"].DefaultValue = CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["BEDC_ID"].ToString();
                        CommonFunctions.InsertNewRow(tabLevel2, datagridLevel1, null, 2, null);
                    }
                    else if (CommonFunctions.objDataGridCurrent == datagridLevel1)
                    {
                        // A new order is started only when boolDelete is set or the user agrees in
                        // ConfirmSaveChanges.
                        if (boolDelete || CommonFunctions.ConfirmSaveChanges())
                        {
                            if (objSerialPort != null && objSerialPort.IsOpen)
                            {
                                // If the serial port is open, two FillSpace-padded blank strings
                                // are written before a new order is started.
                                objSerialPort.Write(FillSpace(" ") + FillSpace(" "));
                            }

                            // The sequence call fills stringStatus and stringResult. Nothing
                            // further happens at level 1 unless the status is exactly "SUCCESS".
                            stringItemSequence = objPOSOrders.GetPOSOrderSequenceR1V1(out stringStatus, out stringResult);
                            
                            if (stringStatus == "SUCCESS")
                            {
                                CommonFunctions.ResetDataBinding();
                                CommonFunctions.objDatasetTosave.Tables["t1"].Columns["BECUR_ID"].DefaultValue = CommonFunctions.stringCurrency;
                                CommonFunctions.objDatasetTosave.Tables["t1"].Columns["EXRATE"].DefaultValue = CommonFunctions.stringExrate;
                                // The first element of stringResult is read as a date. TRANS_DATE
                                // defaults to it and DELIVERY_DATE to the next day, so a value of
                                // day D gives a delivery default of D + 1.
                                CommonFunctions.objDatasetTosave.Tables["t1"].Columns["DELIVERY_DATE"].DefaultValue = Convert.ToDateTime(stringResult[0]).AddDays(1);

                                CommonFunctions.objDatasetTosave.Tables["t1"].Columns["TRANS_DATE"].DefaultValue = stringResult[0];
                                DateTimeFormatInfo arsDateTimeFormat = new DateTimeFormatInfo();
                                CommonFunctions.DateTimeFormatInformation(out arsDateTimeFormat);
                                // The new header is inserted with the fetched sequence and
                                // selected at index 0. The code after this writes into t1.Rows[0],
                                // which it treats as the new header.
                                CommonFunctions.InsertNewRow(tabLevel1, datagridLevel1, txtCurrency, 1, stringItemSequence);
                                datagridLevel1.SelectedIndex = 0;
                                // Values from the rules row are copied onto the header only for
                                // the columns the rules table actually has: REFERENCE_5 goes to
                                // TAX_TYPE, REFERENCE_6 to TAX_INCLUSIVE, plus the two item
                                // discount settings.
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


                                // When the insert follows a delete, the header is marked "DEFAULT"
                                // instead of keeping the indicator InsertNewRow gave it.
                                if (boolDelete)
                                {
                                    CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["DML_INDICATOR"] = "DEFAULT";
                                }
                                CommonFunctions.GetPOSPriceBook(txtWarehouse.Text);
                                // The warehouse price book from GetPOSPriceBook takes priority.
                                // The order-control retail price is used only when there is no
                                // warehouse price book and BEPRIM_ID is still empty.
                                if (CommonFunctions.stringWhsePOSPriceBookID != null && CommonFunctions.stringWhsePOSPriceBookID.Length > 0)
                                {
                                    CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["BEPRIM_ID"] = CommonFunctions.stringWhsePOSPriceBookID;
                                }
                                else if (CommonFunctions.stringOrderControlRetailPrice != null && CommonFunctions.stringOrderControlRetailPrice.Length > 0 &&
                                    CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["BEPRIM_ID"].ToString() == "")
                                {
                                    CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["BEPRIM_ID"] = CommonFunctions.stringOrderControlRetailPrice;
                                }
                                // Fills descriptions and customer and warehouse defaults, moves
                                // focus to the product box, then runs the attachment check and
                                // sequence().
                                CommonFunctions.GetDescription(txtWarehouse, txtCustomer);
                                CommonFunctions.GetDefaultCustomerValues(new object[] { txtCustomer });
                                CommonFunctions.GetDefaultWarehouseValues(new object[] { txtWarehouse });
                                txtProduct.Focus();
                                VerifyDocumentAttached();
                                sequence();

                                if (objSerialPort != null && objSerialPort.IsOpen)
                                {
                                    // The open serial port gets a padded "Welcome" line once the
                                    // new order is ready.
                                    objSerialPort.WriteLine(FillSpace("Welcome"));
                                }

                                // The salesman comes from the login warehouse only when both its
                                // id and name are non-empty. Otherwise the logged-in user's id and
                                // name are used. Either name is also copied into REFERENCE_7.
                                if (CommonFunctions.stringLoginWarehouseSalesManID != null && CommonFunctions.stringLoginWarehouseSalesManName != null &&
                                    CommonFunctions.stringLoginWarehouseSalesManID.Length > 0 && CommonFunctions.stringLoginWarehouseSalesManName.Length > 0)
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
                    // Amount values are cleared after any branch once a dataset exists, including
                    // when no grid matched.
                    ClearAmountValues();
                }
                // Runs even without a dataset, so the button enabled states always reflect the
                // current order.
                CommonFunctions.VerifyPOSSOConfirmedR1V21(null, datagridLevel1, datagridLevel2, datagridLevel3, datagridLevel4, btnConfirm, btnSend, BtnPost, btnGeneratePO, btnReturn, btnAdd, btnDelete, btnSave, btnPrint, btnReportPreview, btnCorporateSO, btnHold);
            }
            catch (InvalidCastException objInvalidCastException)
            {
                CommonFunctions.ShowException(objInvalidCastException);
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
            }
            finally
            {
                // boolBOMFlage is reset here even if an exception was shown, so a BOM state never
                // carries over to the next insert.
                stringItemSequence = null;
                boolBOMFlage = false;
            }
        }
        /// <summary>
        /// Saves the current order only when there is a dataset and CheckForUpdates reports
        /// changes. It reads datagridLevel1.SelectedItem without checking it, so a selected header
        /// row is assumed.
        /// </summary>
        private void Save()
        {

            try
            {
                if (CommonFunctions.objDatasetTosave != null && CommonFunctions.CheckForUpdates())
                {
                    ((DataRowView)datagridLevel1.SelectedItem).Row["REFERENCE_3"] = ((DataRowView)datagridLevel1.SelectedItem).Row["BEDC_ID"].ToString();

                    // A PENDING header that is not already marked insert ("I") or delete ("D") is
                    // marked update ("U"). New and deleted headers keep their indicators.
                    if (((DataRowView)datagridLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() == "PENDING" &&
                    ((DataRowView)datagridLevel1.SelectedItem).Row["DML_INDICATOR"].ToString() != "I" &&
                    ((DataRowView)datagridLevel1.SelectedItem).Row["DML_INDICATOR"].ToString() != "D")
                    {
                        ((DataRowView)datagridLevel1.SelectedItem).Row["DML_INDICATOR"] = "U";
                    }
                    // The default row is removed before validation, so the blank placeholder row
                    // is not checked for empty required columns.
                    CommonFunctions.RemoveDefaultRow();
                    // The && operators stop at the first failing table, so t2 and t4 are only
                    // checked once t1 passes. t3 is not validated here.
                    if (CommonFunctions.EmptyVerificationPOSR1V1(CommonFunctions.objDatasetTosave.Tables["t1"], stringValidateArrayColumns1stlvl, datagridLevel1, LayoutRoot)
                        && CommonFunctions.EmptyVerificationPOSR1V1(CommonFunctions.objDatasetTosave.Tables["t2"], stringValidateArrayColumns2ndlvl, datagridLevel2, LayoutRoot)
                        && CommonFunctions.EmptyVerificationPOSR1V1(CommonFunctions.objDatasetTosave.Tables["t4"], stringValidateArrayColumns4thlvl, datagridLevel4, LayoutRoot))
                    {
                        this.SaveData();

                    }
                    else
                    {
                        // When validation fails, the payment panel is hidden so the user goes back
                        // to the grids.
                        GrdPaymentWindow.Visibility = Visibility.Collapsed;
                    }
                }
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
            }
            finally
            {
                // CommonFunctions.stringID is cleared after every save attempt, whether it
                // succeeded or not.
                CommonFunctions.stringID = null;
            }
        }
        /// <summary>
        /// Reads the products chosen in the product search window and adds each one to t2. A
        /// product already present with REFERENCE_6 = 'N' is not added again; instead its line is
        /// recalculated.
        /// </summary>
        private void ProductRowCollection()
        {
            DataTable dtbSelectedProducts = null;
            DataRow drUnitPrice;
            double doubleUnitPrice = 0;
            double doubleQuantity = 0;
            DataRow[] drExistingProduct = null;
            string stringRowID;
            try
            {
                dtbSelectedProducts = objPOSProductSearchSelectionWindow.SelectedProduct();
                // An empty selection does nothing, and neither the grid nor the column defaults
                // are touched.
                if (dtbSelectedProducts.Rows.Count > 0)
                {
                    // The grid counts as a lone row when it has one item, or two items where the
                    // second is the new-item placeholder. If that row has no BEI_ID, it is removed
                    // and the PORDI_ID default is reset to "L_000000".
                    if (datagridLevel2.Items.Count == 1 || (datagridLevel2.Items.Count == 2 && datagridLevel2.Items[1] == CollectionView.NewItemPlaceholder))
                    {
                        if ((datagridLevel2.Items[0] is DataRowView) && ((DataRowView)datagridLevel2.Items[0]).Row["BEI_ID"].ToString() == "")
                        {
                            CommonFunctions.objDatasetTosave.Tables["t2"].Rows.Remove(((DataRowView)datagridLevel2.Items[0]).Row);
                            CommonFunctions.objDatasetTosave.Tables["t2"].Columns["PORDI_ID"].DefaultValue = "L_000000";
                        }
                    }

                    // Header values are copied into t2's defaults only when a header row is
                    // selected. The later SerialNoGeneratorR1V9 call still reads
                    // datagridLevel1.SelectedItem.
                    if (datagridLevel1.SelectedIndex >= 0)
                    {
                        CommonFunctions.objDatasetTosave.Tables["t2"].Columns["PORD_BE_ID"].DefaultValue = CommonFunctions.stringBeID;
                        CommonFunctions.objDatasetTosave.Tables["t2"].Columns["PORD_ID"].DefaultValue = ((DataRowView)datagridLevel1.SelectedItem).Row["PORD_ID"].ToString();
                        CommonFunctions.objDatasetTosave.Tables["t2"].Columns["BECUR_ID"].DefaultValue = ((DataRowView)datagridLevel1.SelectedItem).Row["BECUR_ID"].ToString();
                        CommonFunctions.objDatasetTosave.Tables["t2"].Columns["DELIVERY_DATE"].DefaultValue = CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["DELIVERY_DATE"].ToString() != null ? CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["DELIVERY_DATE"] : DateTime.Now;
                        CommonFunctions.objDatasetTosave.Tables["t2"].Columns["BEDC_ID"].DefaultValue = CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["BEDC_ID"].ToString();
                    }

                    GsControlUpdated.boolUpdate = true;
                    // The columns are renamed to t2's names because ImportRow copies values by
                    // matching column names. Picked-product columns with no match in t2 are
                    // dropped.
                    dtbSelectedProducts.Columns.Add("ROWID");
                    dtbSelectedProducts.Columns["ID"].ColumnName = "BEI_ID";
                    dtbSelectedProducts.Columns["NAME"].ColumnName = "ITEM_NAME";
                    dtbSelectedProducts.Columns["BARCODE"].ColumnName = "INV_ATTR_3";
                    foreach (DataRow drProducts in dtbSelectedProducts.Rows)
                    {
                        // Single quotes in BEI_ID are doubled so the DataTable.Select filter stays
                        // valid. For example, A'1 becomes 'A''1'.
                        if (CommonFunctions.objDatasetTosave != null && CommonFunctions.objDatasetTosave.Tables["t2"].Select().Length > 0 &&
                            CommonFunctions.objDatasetTosave.Tables["t2"].Select("BEI_ID='" + drProducts["BEI_ID"].ToString().Replace("'", "''") + "' AND REFERENCE_6 = 'N'").Length > 0)
                        {
                            drExistingProduct = CommonFunctions.objDatasetTosave.Tables["t2"].Select("BEI_ID='" + drProducts["BEI_ID"].ToString().Replace("'", "''") + "'");
                            if (drExistingProduct != null)
                            {
                                // Only the first t2 row with this BEI_ID is recalculated, because
                                // the loop breaks after one pass.
                                foreach (DataRow drRow in drExistingProduct)
                                {
                                    AmountCalclutation(drRow, false);
                                    break;
                                }
                            }
                        }
                        else
                        {
                            // SetAdded makes the imported copy arrive in t2 with an Added row
                            // state, because ImportRow keeps the source row's state.
                            drProducts.SetAdded();
                            // ROWID combines the current time with an ever-increasing counter, for
                            // example "143005_7". The new row is then found by this ROWID after
                            // the import.
                            drProducts["ROWID"] = DateTime.Now.ToString("HHmmss") + "_" + CommonFunctions.intRowID++;
                            stringRowID = CommonFunctions.SerialNoGeneratorR1V9(CommonFunctions.objDatasetTosave.Tables["t2"], "PORDI_ID", datagridLevel2, "PORD_ID", ((DataRowView)datagridLevel1.SelectedItem).Row["PORD_ID"].ToString()) + ".0";
                            CommonFunctions.objDatasetTosave.Tables["t2"].ImportRow(drProducts);
                            DataRow drNewRow = CommonFunctions.objDatasetTosave.Tables["t2"].Select("ROWID='" + drProducts["ROWID"].ToString() + "'")[0];
                            drNewRow["DML_INDICATOR"] = "I";
                            // AmountCalclutation runs first. TOTAL_AMT is then overwritten with
                            // header DEFAULT_QTY times UNIT_PRICE, so 2 × 4.5 gives 9. An
                            // unparsable value counts as 0.
                            AmountCalclutation(drNewRow, false);

                            Double.TryParse(drNewRow["UNIT_PRICE"].ToString(), out doubleUnitPrice);
                            Double.TryParse(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["DEFAULT_QTY"].ToString(), out doubleQuantity);

                            drNewRow["TOTAL_AMT"] = (doubleQuantity * doubleUnitPrice);
                        }
                    }

                    // Count - 2 selects the last data row, because the grid's final item is the
                    // new-item placeholder. The grid then scrolls to that row.
                    datagridLevel2.SelectedIndex = datagridLevel2.Items.Count - 2;
                    datagridLevel2.ScrollIntoView(datagridLevel2.SelectedItem);
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
            finally
            {
                // Both locals are cleared in finally, so they are released even when the import
                // fails.
                dtbSelectedProducts = null;
                drUnitPrice = null;
            }
        }

    }
}
