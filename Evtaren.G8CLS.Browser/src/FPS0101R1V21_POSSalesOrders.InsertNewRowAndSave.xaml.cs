/*
 * Adds, saves and fills rows in a four-level POS sales order window whose data lives in the shared
 * dataset CommonFunctions.objDatasetTosave, with header table t1 and child tables t2, t3 and t4.
 * InsertNewRow checks which grid is current in CommonFunctions.objDataGridCurrent. It sets
 * DataColumn default values on the matching table and then calls CommonFunctions.InsertNewRow, so
 * the new row picks them up when it is created. Save marks the header row, removes the default
 * row, runs the empty-field checks on t1, t2 and t4, and only then calls SaveData.
 * ProductRowCollection takes the products chosen in the product search window and merges them into
 * t2 as new or recalculated order lines.
 */
using System;
using System.IO.Ports;
using System.Data;
using System.Linq;
using System.Windows;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Controls;
using System.Collections.Generic;
using System.Windows.Controls.Primitives;
using Evtaren.G8CLS.Proxy.Operation;
using Evtaren.G8CLS.Proxy.POS;
using Evtaren.G8CLS.ClientLibrary;
using Evtaren.G8CLS.ValidatationLibrary;
using Evtaren.G8CLS.Proxy.ListOfValues;
using Evtaren.UserControls;
using System.Data.SqlClient;

namespace Evtaren.G8CLS.Browser
{
    public partial class FPS0101R1V21_POSSalesOrders : Window
    {
        #region " Private Procedure(s)/Function(s)"

        /// <summary>
        /// Inserts a row at the level of the current grid. Each branch sets the column defaults
        /// before CommonFunctions.InsertNewRow runs, because DataColumn.DefaultValue only affects
        /// rows created after it is set.
        /// </summary>
        private void InsertNewRow()
        {
            // doubleTotalAmount is the header total read from txtTotalAmtCurrency. doubleTemp2
            // holds one t4 row's GROSS_AMOUNT, and doubleTotalAmountDetailRowDelete sums the
            // GROSS_AMOUNT of the other t4 rows.
            double doubleTotalAmount = 0;
            double doubleTemp2 = 0;
            double doubleTotalAmountDetailRowDelete = 0;

            string stringSequence;
            DataRow[] drForSelect = null;
            DataRow drCurrent = null;

            try
            {
                // Reset on every call, whatever branch runs afterwards.
                doubleActualCash = 0;

                // With no dataset no branch runs, but the button states are still refreshed
                // further down.
                if (CommonFunctions.objDatasetTosave != null)
                {
                    // Level 3 can be reached from either of its two grids, and its rows hang under
                    // the selected level-2 line.
                    if (CommonFunctions.objDataGridCurrent == datagridLevel3 || CommonFunctions.objDataGridCurrent == datagridLevel31)
                    {
                        // If CheckDateValue(true) fails, no row is inserted, but ClearAmountValues
                        // still runs.
                        if (GSValidatation.CheckDateValue(true))
                        {
                            // The sequence counts t3 rows under the selected level-2 PORDI_ID and
                            // gets ".0" appended. If nothing is selected in datagridLevel2, or the
                            // placeholder row is selected, the cast or the member access throws,
                            // and the catch blocks below report it.
                            stringSequence = CommonFunctions.OrderSequenceGenerator(CommonFunctions.objDatasetTosave.Tables["t3"], "PORDID_ID", datagridLevel3, "PORDI_ID", ((DataRowView)datagridLevel2.SelectedItem).Row["PORDI_ID"].ToString()) + ".0";
                            CommonFunctions.LocationDefaultValue(datagridLevel2);
                            // The currency comes from the first header row and the BEDC_ID from
                            // the selected level-2 line.
                            CommonFunctions.objDatasetTosave.Tables["t3"].Columns["BECUR_ID"].DefaultValue = CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["BECUR_ID"].ToString();
                            CommonFunctions.objDatasetTosave.Tables["t3"].Columns["BEDC_ID"].DefaultValue = ((DataRowView)datagridLevel2.SelectedItem).Row["BEDC_ID"].ToString();
                            CommonFunctions.InsertNewRow(tabLevel3, datagridLevel2, null, 3, stringSequence);

                            // Any BOM_FLAG other than "N" on the parent line, including an empty
                            // one, blanks the item fields of the row selected in datagridLevel3
                            // after the insert.
                            if (datagridLevel2.SelectedItem is DataRowView && ((DataRowView)datagridLevel2.SelectedItem).Row["BOM_FLAG"].ToString() != "N")
                            {
                                ((DataRowView)datagridLevel3.SelectedItem).Row["BEI_ID"] = "";
                                ((DataRowView)datagridLevel3.SelectedItem).Row["ITEM_NAME"] = "";
                            }
                        }
                    }
                    else if (CommonFunctions.objDataGridCurrent == datagridLevel4)
                    {
                        // The level-4 row is inserted under the selected header, with no sequence.
                        CommonFunctions.LocationDefaultValue(datagridLevel2);
                        CommonFunctions.InsertNewRow(tabLevel4, datagridLevel1, null, 4, null);

                        // The new row's GROSS_AMOUNT becomes the header total minus the other t4
                        // rows. For example, a total of 100 with other rows of 30 and 45 gives 25.
                        // If the text does not parse, the total is 0 and the result is negative.
                        double.TryParse(txtTotalAmtCurrency.Text.Trim(), out doubleTotalAmount);

                        // Select() with no filter returns the current rows, so deleted rows are
                        // left out. The new row is in the result and is matched by ROWID below.
                        drForSelect = CommonFunctions.objDatasetTosave.Tables["t4"].Select();
                        drCurrent = (CommonFunctions.objDataGridCurrent.SelectedItem as DataRowView).Row;

                        if (drForSelect != null && drForSelect.Length > 0)
                        {
                            foreach (DataRow dr in drForSelect)
                            {
                                // The row whose ROWID matches drCurrent is skipped. doubleTemp2 is
                                // reset after every row, so a skipped row adds 0 rather than the
                                // previous row's amount. A GROSS_AMOUNT that does not parse also
                                // adds 0.
                                if (drCurrent["ROWID"].ToString() != dr["ROWID"].ToString())
                                {
                                    double.TryParse(dr["GROSS_AMOUNT"].ToString(), out doubleTemp2);
                                }
                                doubleTotalAmountDetailRowDelete += doubleTemp2;
                                doubleTemp2 = 0;
                            }
                        }
                        ((DataRowView)datagridLevel4.SelectedItem).Row["GROSS_AMOUNT"] = (doubleTotalAmount - doubleTotalAmountDetailRowDelete).ToString();
                        ((DataRowView)datagridLevel4.SelectedItem).Row["DML_INDICATOR"] = "I";
                    }
                    else if (CommonFunctions.objDataGridCurrent == datagridLevel2 || CommonFunctions.objDataGridCurrent == datagridLevel21)
                    {
                        // A selected line with a PORDI_ID gets a line-item sequence based on that
                        // id. Otherwise the next serial number under the selected header's PORD_ID
                        // is used with ".0", and the BEI_ID default is cleared.
                        if (datagridLevel2.SelectedItem is DataRowView && ((DataRowView)datagridLevel2.SelectedItem).Row["PORDI_ID"].ToString().Length > 0)
                        {
                            stringSequence = CommonFunctions.LineItemSequenceGeneratorR1V9(CommonFunctions.objDatasetTosave.Tables["t2"], "PORDI_ID", datagridLevel2, "PORDI_ID", ((DataRowView)datagridLevel2.SelectedItem).Row["PORDI_ID"].ToString(), "PORDI_ID", ((DataRowView)datagridLevel2.SelectedItem).Row["PORDI_ID"].ToString());
                        }
                        else
                        {
                            stringSequence = CommonFunctions.SerialNoGeneratorR1V9(CommonFunctions.objDatasetTosave.Tables["t2"], "PORDI_ID", datagridLevel2, "PORD_ID", ((DataRowView)datagridLevel1.SelectedItem).Row["PORD_ID"].ToString()) + ".0";
                            CommonFunctions.objDatasetTosave.Tables["t2"].Columns["BEI_ID"].DefaultValue = "";
                        }
                        // The currency, delivery date and BEDC_ID defaults are all copied from the
                        // first header row in t1.
                        CommonFunctions.objDatasetTosave.Tables["t2"].Columns["BECUR_ID"].DefaultValue = CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["BECUR_ID"].ToString();
                        CommonFunctions.objDatasetTosave.Tables["t2"].Columns["DELIVERY_DATE"].DefaultValue = CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["DELIVERY_DATE"].ToString() != null ? CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["DELIVERY_DATE"] : DateTime.Now;
                        CommonFunctions.objDatasetTosave.Tables["t2"].Columns["BEDC_ID"].DefaultValue = CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["BEDC_ID"].ToString();
                        // The level-2 row is created under the selected header, with no sequence
                        // passed.
                        CommonFunctions.InsertNewRow(tabLevel2, datagridLevel1, null, 2, null);
                    }
                    else if (CommonFunctions.objDataGridCurrent == datagridLevel1)
                    {
                        // The short-circuit means that when boolDelete is true, ConfirmSaveChanges
                        // is not called at all.
                        if (boolDelete || CommonFunctions.ConfirmSaveChanges())
                        {
                            // The write only happens when a serial port exists and is open;
                            // otherwise it is skipped.
                            if (objSerialPort != null && objSerialPort.IsOpen)
                            {
                                objSerialPort.Write(FillSpace(" ") + FillSpace(" "));
                            }

                            // The order number is returned, and the out parameters give a status
                            // and a result array. Nothing below runs unless the status is exactly
                            // "SUCCESS".
                            stringSequence = objPOSOrders.GetPOSOrderSequenceR1V1(out stringStatus, out stringResult);

                            if (stringStatus == "SUCCESS")
                            {
                                // The binding is reset before the new defaults are set and the
                                // header row is created.
                                CommonFunctions.ResetDataBinding();
                                CommonFunctions.objDatasetTosave.Tables["t1"].Columns["BECUR_ID"].DefaultValue = CommonFunctions.stringCurrency;
                                CommonFunctions.objDatasetTosave.Tables["t1"].Columns["EXRATE"].DefaultValue = CommonFunctions.stringExrate;
                                // stringResult[0] becomes TRANS_DATE, and DELIVERY_DATE defaults
                                // to one day after it. A value that Convert.ToDateTime cannot
                                // parse throws, and the general catch reports it.
                                CommonFunctions.objDatasetTosave.Tables["t1"].Columns["DELIVERY_DATE"].DefaultValue = Convert.ToDateTime(stringResult[0]).AddDays(1);
                                CommonFunctions.objDatasetTosave.Tables["t1"].Columns["TRANS_DATE"].DefaultValue = stringResult[0];

                                DateTimeFormatInfo dateTimeFormatInfo = new DateTimeFormatInfo();
                                CommonFunctions.DateTimeFormatInformation(out dateTimeFormatInfo);
                                // The header row is created with the fetched order number, and
                                // txtCurrency is passed along with it.
                                CommonFunctions.InsertNewRow(tabLevel1, datagridLevel1, txtCurrency, 1, stringSequence);

                                // Every write that follows goes to t1.Rows[0], which is used as
                                // the current header.
                                datagridLevel1.SelectedIndex = 0;

                                // Each rule column is copied only if the rules row exists and its
                                // table has that column. The four checks are independent, so a
                                // missing column skips only that field.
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

                                // After a delete-driven insert, the new header is marked "DEFAULT"
                                // instead of keeping the indicator set by the insert.
                                if (boolDelete == true)
                                {
                                    CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["DML_INDICATOR"] = "DEFAULT";
                                }

                                // GetPOSPriceBook is called with the warehouse text before
                                // stringWhsePOSPriceBookID is read. A warehouse price book wins.
                                // Otherwise the order-control retail price is used, but only when
                                // BEPRIM_ID is still empty.
                                CommonFunctions.GetPOSPriceBook(((TextBox)txtWarehouse).Text);
                                if (CommonFunctions.stringWhsePOSPriceBookID != null && CommonFunctions.stringWhsePOSPriceBookID.Length > 0)
                                {
                                    CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["BEPRIM_ID"] = CommonFunctions.stringWhsePOSPriceBookID;
                                }
                                else if (CommonFunctions.stringOrderControlRetailPrice != null && CommonFunctions.stringOrderControlRetailPrice.Length > 0 && CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["BEPRIM_ID"].ToString() == "")
                                {
                                    CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["BEPRIM_ID"] = CommonFunctions.stringOrderControlRetailPrice;
                                }

                                // The description lookup and the customer and warehouse defaults
                                // run after the price book is set and before focus moves to the
                                // product box.
                                CommonFunctions.GetDescription(new object[] { txtWarehouse, txtCustomer });
                                CommonFunctions.GetDefaultCustomerValues(new object[] { txtCustomer });
                                CommonFunctions.GetDefaultWarehouseValues(new object[] { txtWarehouse });
                                ((UIElement)txtProduct).Focus();

                                VerifyDocumentAttached();

                                sequence();


                                // Like the earlier write, this runs only while the port is open.
                                if (objSerialPort != null && objSerialPort.IsOpen)
                                {
                                    objSerialPort.WriteLine(FillSpace("Welcome"));
                                }

                                // The login-warehouse salesman is used only when both its id and
                                // its name are non-null and non-empty. Otherwise the logged-in
                                // user fills BESAL_ID. In both cases REFERENCE_7 repeats
                                // SALESMEN_NAME.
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

                    // Runs after every branch while the dataset exists, even when no grid matched,
                    // the date check failed or saving was declined.
                    ClearAmountValues();
                }

                // Refreshes the button states on every call, including when the dataset is null.
                CommonFunctions.VerifyPOSSOConfirmedR1V21(null, datagridLevel1, datagridLevel2, datagridLevel3, datagridLevel4, btnConfirm, btnSend, BtnPost, btnGeneratePO, btnReturn, btnAdd, btnDelete, btnSave, btnPrint, btnReportPreview, btnCorporateSO, btnHold); //R3.2c1 Changes #4

            }
            catch (InvalidCastException iCaste)
            {
                // Both catch blocks only report the exception, so a failed insert can leave
                // defaults set but no row created.
                CommonFunctions.ShowException(iCaste);
                iCaste = null;
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
            finally
            {
                // boolBOMFlage is cleared on every exit, whether the insert succeeded or failed.
                stringSequence = null;
                boolBOMFlage = false;
            }
        }

        /// <summary>
        /// Saves only when a dataset exists and CheckForUpdates reports changes.
        /// </summary>
        private void Save()
        {
            try
            {
                if (CommonFunctions.objDatasetTosave != null && CommonFunctions.CheckForUpdates() == true)
                {

                    ((DataRowView)datagridLevel1.SelectedItem).Row["REFERENCE_3"] = ((DataRowView)datagridLevel1.SelectedItem).Row["BEDC_ID"].ToString();
                    // REFERENCE_3 has just been set to BEDC_ID. A PENDING header becomes "U"
                    // unless it is already "I" or "D", so new and deleted headers keep their
                    // marker for SaveData.
                    if (((DataRowView)datagridLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() == "PENDING" && ((DataRowView)datagridLevel1.SelectedItem).Row["DML_INDICATOR"].ToString() != "I" && ((DataRowView)datagridLevel1.SelectedItem).Row["DML_INDICATOR"].ToString() != "D")
                    {
                        ((DataRowView)datagridLevel1.SelectedItem).Row["DML_INDICATOR"] = "U";
                    }

                    // Runs before the empty checks, so they see the dataset with the default row
                    // removed.
                    CommonFunctions.RemoveDefaultRow();

                    //R3.2c1 Changes #3 starts here
                    if (CommonFunctions.EmptyVerificationPOSR1V1(CommonFunctions.objDatasetTosave.Tables["t1"], stringValidateArrayColumns1stlvl, datagridLevel1, LayoutRoot) && CommonFunctions.EmptyVerificationPOSR1V1(CommonFunctions.objDatasetTosave.Tables["t2"], stringValidateArrayColumns2ndlvl, datagridLevel2, LayoutRoot) && CommonFunctions.EmptyVerificationPOSR1V1(CommonFunctions.objDatasetTosave.Tables["t4"], stringValidateArrayColumns4thlvl, datagridLevel4, LayoutRoot))
                        
                    {
                        // The checks short-circuit on t1, then t2, then t4, so a failure at one
                        // level skips the rest. t3 is not checked.
                        SaveData();
                    }
                    //R3.2c1 Changes #3 Ends here

                    else
                    {
                        // When validation fails, the payment grid is collapsed and nothing is
                        // saved.
                        GrdPaymentWindow.Visibility = Visibility.Collapsed;
                    }

                   
                }
            }

            catch (System.Exception Ex)
            {
                CommonFunctions.ShowException(Ex);
            }
            finally
            {
                // CommonFunctions.stringID is cleared on every exit.
                CommonFunctions.stringID = null;
            }
        }

        //R2.8c5 sales order product manual selection changes Procedure Added  - starts here
        private void ProductRowCollection()
        {
            // Holds the products returned by the search window. Its columns are renamed below to
            // match t2.
            DataTable dataTableSelectedProduct = null;
            DataRow drTempAddOrderDetail;
            double doubleTempPrice = 0;
            double doubleTempQty = 0;

            DataRow[] drForSelect = null;

            try
            {

                // If SelectedProduct returns null, reading Rows throws, and the catch reports it.
                dataTableSelectedProduct = objPOSProductSearchSelectionWindow.SelectedProduct();

                if (dataTableSelectedProduct.Rows.Count > 0)
                {

                    // The grid counts as holding one line when it has one item, or one item plus
                    // the new-item placeholder.
                    if (datagridLevel2.Items.Count == 1 || (datagridLevel2.Items.Count == 2 && datagridLevel2.Items[1] == System.Windows.Data.CollectionView.NewItemPlaceholder))
                        {
                            // A lone line with an empty BEI_ID is removed, and the PORDI_ID
                            // default is reset, so the chosen products replace the blank starter
                            // line.
                            if (datagridLevel2.Items[0] is DataRowView && ((DataRowView)datagridLevel2.Items[0]).Row["BEI_ID"].ToString() == "")
                            {
                                CommonFunctions.objDatasetTosave.Tables["t2"].Rows.Remove(((DataRowView)datagridLevel2.Items[0]).Row);
                                CommonFunctions.objDatasetTosave.Tables["t2"].Columns["PORDI_ID"].DefaultValue = "L_000000";
                            }
                        }
                    

                    // The line defaults come from the selected header, or from t1.Rows[0] for the
                    // delivery date and BEDC_ID. They are skipped when no header is selected.
                    if (datagridLevel1.SelectedIndex >= 0)
                    {
                        CommonFunctions.objDatasetTosave.Tables["t2"].Columns["PORD_BE_ID"].DefaultValue = CommonFunctions.stringBeID;
                        CommonFunctions.objDatasetTosave.Tables["t2"].Columns["PORD_ID"].DefaultValue = ((DataRowView)datagridLevel1.SelectedItem).Row["PORD_ID"].ToString();
                        CommonFunctions.objDatasetTosave.Tables["t2"].Columns["BECUR_ID"].DefaultValue = ((DataRowView)datagridLevel1.SelectedItem).Row["BECUR_ID"].ToString();
                        CommonFunctions.objDatasetTosave.Tables["t2"].Columns["DELIVERY_DATE"].DefaultValue = CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["DELIVERY_DATE"].ToString() != null ? CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["DELIVERY_DATE"] : DateTime.Now;
                        CommonFunctions.objDatasetTosave.Tables["t2"].Columns["BEDC_ID"].DefaultValue = CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["BEDC_ID"].ToString();
                    }

                    // Flags the form as changed.
                    GsControlUpdated.boolUpdate = true;

                    // ROWID is added, and ID, NAME and BARCODE are renamed because ImportRow
                    // copies values only into t2 columns with the same name. A product table
                    // without one of these columns throws here.
                    dataTableSelectedProduct.Columns.Add("ROWID");
                    //Setting the column name to the order details table
                    dataTableSelectedProduct.Columns["ID"].ColumnName = "BEI_ID";
                    dataTableSelectedProduct.Columns["NAME"].ColumnName = "ITEM_NAME";
                    dataTableSelectedProduct.Columns["BARCODE"].ColumnName = "INV_ATTR_3";


                    foreach (DataRow drSelectedProduct in dataTableSelectedProduct.Rows)
                    {

                        // A product that already has a t2 line with REFERENCE_6 = 'N' is not added
                        // again. Instead, the first row returned for that BEI_ID is recalculated,
                        // and that row is not filtered on REFERENCE_6.
                        if (CommonFunctions.objDatasetTosave != null && CommonFunctions.objDatasetTosave.Tables["t2"].Select().Length > 0 && CommonFunctions.objDatasetTosave.Tables["t2"].Select("BEI_ID='"
                           + drSelectedProduct["BEI_ID"].ToString() + "' AND REFERENCE_6 = 'N'").Length > 0)
                        {
                            drForSelect = CommonFunctions.objDatasetTosave.Tables["t2"].Select("BEI_ID='"
                           + drSelectedProduct["BEI_ID"].ToString() + "'");

                            if (drForSelect != null)
                            {
                                // The break means only one matching row is recalculated.
                                foreach (DataRow dr in drForSelect)
                                {
                                    AmountCalclutation(dr, false);
                                    break;
                                }

                            }
                        }
                        else
                        {
                            // SetAdded requires the row to be Unchanged. ImportRow keeps the Added
                            // state, so t2 treats the copy as a new row.
                            drSelectedProduct.SetAdded();

                            // For example, at 14:05:09 with intRowID 7, the ROWID is "140509_7"
                            // and the shared counter moves to 8.
                            drSelectedProduct["ROWID"] = DateTime.Now.ToString("HHmmss") + "_" + CommonFunctions.intRowID++;

                            string strLineSequence = CommonFunctions.SerialNoGeneratorR1V9(CommonFunctions.objDatasetTosave.Tables["t2"], "PORDI_ID", datagridLevel2, "PORD_ID", ((DataRowView)datagridLevel1.SelectedItem).Row["PORD_ID"].ToString()) + ".0";

                            // ImportRow adds a copy, so the row that is edited next is looked up
                            // in t2 by its ROWID rather than taken from drSelectedProduct.
                            CommonFunctions.objDatasetTosave.Tables["t2"].ImportRow(drSelectedProduct);

                            drTempAddOrderDetail = CommonFunctions.objDatasetTosave.Tables["t2"].Select("ROWID='" + drSelectedProduct["ROWID"].ToString() + "'")[0];
                            drTempAddOrderDetail["DML_INDICATOR"] = "I";
                            AmountCalclutation(drTempAddOrderDetail, false);

                            // TOTAL_AMT is set after AmountCalclutation, as the header DEFAULT_QTY
                            // times UNIT_PRICE. For example, 2 × 12.5 gives 25. A value that does
                            // not parse counts as 0.
                            double.TryParse(drTempAddOrderDetail["UNIT_PRICE"].ToString(), out doubleTempPrice);
                            double.TryParse(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["DEFAULT_QTY"].ToString(), out doubleTempQty);

                            drTempAddOrderDetail["TOTAL_AMT"] = doubleTempQty * doubleTempPrice;
                        }
                    }

                    // Count - 2 skips the trailing new-item placeholder, so the last real line is
                    // selected and scrolled into view.
                    datagridLevel2.SelectedIndex = datagridLevel2.Items.Count - 2;
                    datagridLevel2.ScrollIntoView(datagridLevel2.SelectedItem);



                }
            }
            catch (System.Exception Ex)
            {
                CommonFunctions.ShowException(Ex);
            }
            finally
            {
                // The locals are cleared in every case, including when an exception was reported.
                dataTableSelectedProduct = null;
                drTempAddOrderDetail = null;
            }
        }
        //R2.8c5 sales order product manual selection changes Procedure Added  - ends here
        #endregion " Private Procedure(s)/Function(s)"
    }
}
