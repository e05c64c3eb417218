/*
 * Adds products to the detail table "t2" of the shared CommonFunctions.objDatasetTosave and runs
 * the order-level actions of the tablet POS order window. The row selected in datagridLevel1
 * supplies the order keys, the first row of "t1" supplies the delivery date, distribution centre
 * and default quantity, and datagridLevel2 shows the detail lines. Products come in two ways.
 * AlternativeProductRowCollection takes the rows picked in the alternative product window.
 * POSColorsR2V1GetQty looks up barcode data and either adds quantity to a matching "t2" line or
 * passes new rows to ScanProductRowCollection. Other methods approve, reject or send the order to
 * PO, navigate, check amounts in "t4" and set command enablement.
 */
using Evtaren.G8CLS.ClientLibrary;
using Evtaren.G8CLS.Proxy.Admin;
using Evtaren.G8CLS.Proxy.Collaboration;
using Evtaren.G8CLS.Proxy.POS;
using Evtaren.G8CLS.ValidatationLibrary;
using Evtaren.G8Proxy.FileTransfer;
using Evtaren.G8Proxy.Server;
using Evtaren.UserControls;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Linq;

using System.Data;
using System.Data.Odbc;

namespace Evtaren.G8CLS.Browser
{
    public partial class FPS0101R1V21_POSOrdersNewTabletUI : Window
    {
        #region Functions

        #region Alternative Product Selection Method

        /// <summary>
        /// Copies the rows picked in the alternative product window into "t2". A row that matches
        /// an existing line by BEI_ID and COLOR_ID, where REFERENCE_6 is 'N', only adds its
        /// quantity to that line. Any other row is imported as a new line marked "I".
        /// </summary>
        private void AlternativeProductRowCollection()
        {
            DataTable objDataTableTemp = null;
            DataRow objDataRow;
            DataRow[] objDataRowResult = null;
            double doubleUnitPrice = 0;
            int intTemp = 0;
            double doubleTemp = 0;

            try
            {
                // If the picked table is empty, nothing on the order changes.
                objDataTableTemp = objAlternativeProductSelectionWindowR2V1.SelectedProduct();

                if (objDataTableTemp.Rows.Count > 0)
                {
                    // When the grid holds one row, or one row plus the new-item placeholder, and
                    // that row has an empty BEI_ID, it is an empty starter line. It is removed
                    // from "t2" before real products go in, and the PORDI_ID default goes back to
                    // "L_000000".
                    if (datagridLevel2.Items.Count == 1 || (datagridLevel2.Items.Count == 2 && datagridLevel2.Items[1] == CollectionView.NewItemPlaceholder))
                    {
                        if (datagridLevel2.Items[0] is DataRowView && ((DataRowView)(datagridLevel2.Items[0])).Row["BEI_ID"].ToString() == "")
                        {
                            CommonFunctions.objDatasetTosave.Tables["t2"].Rows.Remove(((DataRowView)(datagridLevel2.Items[0])).Row);
                            CommonFunctions.objDatasetTosave.Tables["t2"].Columns["PORDI_ID"].DefaultValue = "L_000000";
                        }
                    }

                    // These column defaults are set only while a master row is selected. They come
                    // from that row (PORD_ID, BECUR_ID) and from the first "t1" row
                    // (DELIVERY_DATE, BEDC_ID).
                    if (datagridLevel1.SelectedIndex >= 0)
                    {
                        CommonFunctions.objDatasetTosave.Tables["t2"].Columns["PORD_BE_ID"].DefaultValue = CommonFunctions.stringBeID;
                        CommonFunctions.objDatasetTosave.Tables["t2"].Columns["PORD_ID"].DefaultValue = ((DataRowView)(this.datagridLevel1.SelectedItem)).Row["PORD_ID"].ToString();
                        CommonFunctions.objDatasetTosave.Tables["t2"].Columns["BECUR_ID"].DefaultValue = ((DataRowView)(this.datagridLevel1.SelectedItem)).Row["BECUR_ID"].ToString();
                        CommonFunctions.objDatasetTosave.Tables["t2"].Columns["DELIVERY_DATE"].DefaultValue = CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["DELIVERY_DATE"].ToString() != null ? CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["DELIVERY_DATE"] : DateTime.Now;
                        CommonFunctions.objDatasetTosave.Tables["t2"].Columns["BEDC_ID"].DefaultValue = CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["BEDC_ID"].ToString();
                    }
                    // The shared update flag is set before any row is touched, so it stays set
                    // even if a later step throws.
                    GsControlUpdated.boolUpdate = true;
                    // The picked rows use the product window's column names. ROWID is added and
                    // ID, NAME, BARCODE and COLOR_NAME are renamed to the "t2" names, so that
                    // ImportRow and the Select filters below find matching columns.
                    if (!objDataTableTemp.Columns.Contains("ROWID"))
                    {
                        objDataTableTemp.Columns.Add("ROWID");
                    }
                    if (objDataTableTemp.Columns.Contains("ID"))
                    {
                        objDataTableTemp.Columns["ID"].ColumnName = "BEI_ID";
                    }
                    if (objDataTableTemp.Columns.Contains("NAME"))
                    {
                        objDataTableTemp.Columns["NAME"].ColumnName = "ITEM_NAME";
                    }
                    if (objDataTableTemp.Columns.Contains("BARCODE"))
                    {
                        objDataTableTemp.Columns["BARCODE"].ColumnName = "INV_ATTR_3";
                    }

                    if (objDataTableTemp.Columns.Contains("COLOR_NAME"))
                    {
                        objDataTableTemp.Columns["COLOR_NAME"].ColumnName = "COLOR_DESC";
                    }
                    // A master row still marked "DEFAULT" and not on "HOLD" is marked "I" when the
                    // detail grid holds a single item, so the order header is saved together with
                    // its first lines.
                    if (datagridLevel2.Items.Count == 1 && ((DataRowView)this.datagridLevel1.SelectedItem).Row["DML_INDICATOR"].ToString() == "DEFAULT" && ((DataRowView)this.datagridLevel1.SelectedItem).Row["HOLD_STATUS"].ToString() != "HOLD")
                    {
                        ((DataRowView)this.datagridLevel1.SelectedItem).Row["DML_INDICATOR"] = "I";
                    }

                    foreach (DataRow drAlternativeProducts in objDataTableTemp.Rows)
                    {
                        // The duplicate check runs only when "t2" already has rows. A match on
                        // product, colour and REFERENCE_6 = 'N' adds the quantity to the existing
                        // line instead of adding a new one.
                        if (CommonFunctions.objDatasetTosave != null && CommonFunctions.objDatasetTosave.Tables["t2"].Select().Length > 0)
                        {
                            if (CommonFunctions.objDatasetTosave.Tables["t2"].Select("BEI_ID = '" + drAlternativeProducts["BEI_ID"].ToString() + "' AND COLOR_ID = '" + drAlternativeProducts["COLOR_ID"].ToString() + "' AND REFERENCE_6 ='N'").Length > 0)
                            {
                                objDataRowResult = CommonFunctions.objDatasetTosave.Tables["t2"].Select("BEI_ID = '" + drAlternativeProducts["BEI_ID"].ToString() + "' AND COLOR_ID = '" + drAlternativeProducts["COLOR_ID"].ToString() + "' AND REFERENCE_6 ='N'");

                                if (objDataRowResult!=null)
                                {
                                    foreach (DataRow drTemp in objDataRowResult)
                                    {
                                        int intExistingQty = 0;
                                        intTemp = 0;
                                        // Quantities that fail to parse count as 0. For example,
                                        // an existing QTY of 3 plus a picked QTY of 2 gives 5, and
                                        // with a UNIT_PRICE of 10.5 the TOTAL_AMT becomes 52.5.
                                        int.TryParse(drTemp["QTY"].ToString(), out intExistingQty);
                                        int.TryParse(drAlternativeProducts["QTY"].ToString(), out intTemp);
                                        int intFinal = intExistingQty + intTemp;
                                        drTemp["QTY"] = GSValidatation.ConvertToAppFormat(intFinal.ToString(), "QTYFORMAT");
                                        doubleUnitPrice = 0;
                                        double.TryParse(drTemp["UNIT_PRICE"].ToString(), out doubleUnitPrice);
                                        drTemp["TOTAL_AMT"] = intFinal * doubleUnitPrice;
                                        // Lines already marked "I" or "DEFAULT" keep their mark.
                                        // Any other mark becomes "U".
                                        if (drTemp["DML_INDICATOR"].ToString() != "I" && drTemp["DML_INDICATOR"].ToString() != "DEFAULT")
                                        {
                                            drTemp["DML_INDICATOR"] = "U";
                                        }
                                        AmountCalclutation(drTemp, false);
                                        // Only the first matching line takes the added quantity.
                                        break;
                                    }
                                }
                                // A merged product is not imported again as a new line.
                                continue;
                            }
                        }

                        // SetAdded is legal only on Unchanged rows, hence the state check. The
                        // imported copy then carries the Added state into "t2".
                        if (drAlternativeProducts.RowState == DataRowState.Unchanged)
                        {
                            drAlternativeProducts.SetAdded();
                        }
                        // ROWID joins the current time and the shared counter, which is then
                        // incremented. At 14:05:09 with a counter of 17 it is "140509_17", and the
                        // next row gets _18.
                        drAlternativeProducts["ROWID"] = DateTime.Now.ToString("HHmmss") + "_" + CommonFunctions.intRowID++;
                        string.Concat(CommonFunctions.SerialNoGeneratorR1V9(CommonFunctions.objDatasetTosave.Tables["t2"], "PORDI_ID", datagridLevel2, "PORD_ID", ((DataRowView)(this.datagridLevel1.SelectedItem)).Row["PORD_ID"].ToString()), ".0");
                        // ImportRow copies values and row state into "t2" as a new row object. The
                        // source row in the picked table is not the one that gets saved.
                        CommonFunctions.objDatasetTosave.Tables["t2"].ImportRow(drAlternativeProducts);
                        // The new copy is found again by its ROWID, because ImportRow does not
                        // return it. The edits below have to go to that copy.
                        objDataRow = CommonFunctions.objDatasetTosave.Tables["t2"].Select("ROWID='" + drAlternativeProducts["ROWID"].ToString() + "'")[0];
                        objDataRow["DML_INDICATOR"] = "I";
                        objDataRow["QTY"] = drAlternativeProducts["QTY"].ToString();
                        AmountCalclutation(objDataRow, false);
                        double.TryParse(objDataRow["UNIT_PRICE"].ToString(), out doubleUnitPrice);
                        double.TryParse(drAlternativeProducts["QTY"].ToString(), out doubleTemp);
                        // TOTAL_AMT is written after AmountCalclutation, so the row keeps QTY
                        // times UNIT_PRICE: for example 4 × 2.25 = 9.
                        objDataRow["TOTAL_AMT"] = doubleTemp * doubleUnitPrice;                       
                    }
                    // With the new-item placeholder as the last item, Items.Count - 2 is the last
                    // data row. For example, 3 lines plus the placeholder make 4 items, so index 2
                    // is selected.
                    datagridLevel2.SelectedIndex = datagridLevel2.Items.Count - 2;
                    if (datagridLevel2.SelectedItem != null)
                    {
                        datagridLevel2.ScrollIntoView(datagridLevel2.SelectedItem);
                    }
                }
            }
            catch (Exception e)
            {
                // Any failure is shown to the user. Rows already imported before the failure stay
                // in "t2".
                CommonFunctions.ShowException(e);
            }
            finally
            {
                objDataTableTemp = null;
                objDataRow = null;
            }
        }

        /// <summary>
        /// Imports every row of the given table into "t2" as a new "I" line, with no duplicate
        /// check. The caller has to supply rows that already use the "t2" column names, include a
        /// ROWID column and are in the Added state.
        /// </summary>
        private void ScanProductRowCollection(DataTable objdatatablescan)
        {
            DataTable objDataTableTemp = null;
            DataRow objDataRow;
            double doubleUnitPrice = 0;
            double doubleTemp = 0;

            try
            {
                objDataTableTemp = objdatatablescan;
                if (objDataTableTemp.Rows.Count > 0)
                {
                    // The same empty-starter-line removal and column defaults as in
                    // AlternativeProductRowCollection.
                    if (datagridLevel2.Items.Count == 1 || (datagridLevel2.Items.Count == 2 && datagridLevel2.Items[1] == CollectionView.NewItemPlaceholder))
                    {
                        if (datagridLevel2.Items[0] is DataRowView && ((DataRowView)(datagridLevel2.Items[0])).Row["BEI_ID"].ToString() == "")
                        {
                            CommonFunctions.objDatasetTosave.Tables["t2"].Rows.Remove(((DataRowView)(datagridLevel2.Items[0])).Row);
                            CommonFunctions.objDatasetTosave.Tables["t2"].Columns["PORDI_ID"].DefaultValue = "L_000000";
                        }
                    }

                    if (datagridLevel1.SelectedIndex >= 0)
                    {
                        CommonFunctions.objDatasetTosave.Tables["t2"].Columns["PORD_BE_ID"].DefaultValue = CommonFunctions.stringBeID;
                        CommonFunctions.objDatasetTosave.Tables["t2"].Columns["PORD_ID"].DefaultValue = ((DataRowView)(this.datagridLevel1.SelectedItem)).Row["PORD_ID"].ToString();
                        CommonFunctions.objDatasetTosave.Tables["t2"].Columns["BECUR_ID"].DefaultValue = ((DataRowView)(this.datagridLevel1.SelectedItem)).Row["BECUR_ID"].ToString();
                        CommonFunctions.objDatasetTosave.Tables["t2"].Columns["DELIVERY_DATE"].DefaultValue = CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["DELIVERY_DATE"].ToString() != null ? CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["DELIVERY_DATE"] : DateTime.Now;
                        CommonFunctions.objDatasetTosave.Tables["t2"].Columns["BEDC_ID"].DefaultValue = CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["BEDC_ID"].ToString();
                    }

                    GsControlUpdated.boolUpdate = true;
                    
                    foreach (DataRow drAlternativeProducts in objDataTableTemp.Rows)
                    {
                        // ROWID must already exist as a column here, because this method does not
                        // add it. POSColorsR2V1GetQty adds it before calling.
                        drAlternativeProducts["ROWID"] = DateTime.Now.ToString("HHmmss") + "_" + CommonFunctions.intRowID++;
                        string.Concat(CommonFunctions.SerialNoGeneratorR1V9(CommonFunctions.objDatasetTosave.Tables["t2"], "PORDI_ID", datagridLevel2, "PORD_ID", ((DataRowView)(this.datagridLevel1.SelectedItem)).Row["PORD_ID"].ToString()), ".0");
                        CommonFunctions.objDatasetTosave.Tables["t2"].ImportRow(drAlternativeProducts);
                        // The Select by the new ROWID returns the imported copy, so the edits
                        // below go to "t2" and not to the source table.
                        objDataRow = CommonFunctions.objDatasetTosave.Tables["t2"].Select("ROWID='" + drAlternativeProducts["ROWID"].ToString() + "'")[0];

                        objDataRow["DML_INDICATOR"] = "I";
                        AmountCalclutation(objDataRow, false);
                        double.TryParse(objDataRow["UNIT_PRICE"].ToString(), out doubleUnitPrice);
                        // When the colour window is open, the row's own QTY prices the line.
                        // Otherwise DEFAULT_QTY from the first "t1" row is used. For example, a
                        // DEFAULT_QTY of 1 with a UNIT_PRICE of 8 gives a TOTAL_AMT of 8.
                        if (boolColorWndOpen)
                        {
                            double.TryParse(drAlternativeProducts["QTY"].ToString(), out doubleTemp);
                        }
                        else
                        {
                            double.TryParse(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["DEFAULT_QTY"].ToString(), out doubleTemp);
                        }
                        objDataRow["TOTAL_AMT"] = doubleTemp * doubleUnitPrice;
                    }
                    datagridLevel2.SelectedIndex = datagridLevel2.Items.Count - 2;
                    if (datagridLevel2.SelectedItem != null)
                    {
                        datagridLevel2.ScrollIntoView(datagridLevel2.SelectedItem);
                    }
                    // The scanned-product flag is cleared only when the table had rows.
                    boolScanedPrd = false;
                }
            }
            catch (Exception e)
            {
                CommonFunctions.ShowException(e);
            }
            finally
            {
                objDataTableTemp = null;
                objDataRow = null;
            }
        }
        #endregion Alternative Product Selection Method

        /// <summary>
        /// Handles the colour and quantity rows chosen for a product. Barcode data is fetched once,
        /// with the first chosen row. After that, each chosen row either adds its quantity to a
        /// matching "t2" line or is written into the fetched table and imported through
        /// ScanProductRowCollection.
        /// </summary>
        private void POSColorsR2V1GetQty(DataSet objDataSetSelectedItems, DataRow objseclvlRow)
        {
            DataSet objDataSetBarcodeList = new DataSet();
            DataTable objDataTableTemp = new DataTable();
            string stringTempPOSORD_I_ID;
            bool boolColorQuantities = false;
            try
            {
                // The detail grid is made the current grid in CommonFunctions before any rows
                // change.
                CommonFunctions.objDataGridCurrent = datagridLevel2;
                if (objDataSetSelectedItems != null && objDataSetSelectedItems.Tables.Count > 0 && objDataSetSelectedItems.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow dr in objDataSetSelectedItems.Tables[0].Select())
                    {
                        // The flag makes the server lookup run only on the first chosen row. The
                        // table it fills is reused for every later row.
                        if (!boolColorQuantities)
                        {
                            boolColorQuantities = true;
                            // A non-empty corporate customer box selects the corporate lookup,
                            // which also takes the scanned quantity. Otherwise the picking lookup
                            // is used.
                            if (((TextBox)txtCorportateCustomer1).Text.Trim() != null && ((TextBox)txtCorportateCustomer1).Text.Trim().Length > 0)
                            {
                                objDataSetBarcodeList = objPOSOrders.RetrieveBarcodeforCorporateSOListR1V1(((DataRowView)(datagridLevel1.SelectedItem)).Row["BEPRIM_ID"].ToString(), dr["BEI_ID"].ToString(), ((TextBox)txtCorportateCustomer1).Text.Trim(), dr["BARCODE"].ToString(), doubledScanQty, ((DataRowView)this.datagridLevel1.SelectedItem).Row["BEDC_ID"].ToString(), ((DataRowView)this.datagridLevel1.SelectedItem).Row["SO_TYPE"].ToString(), out stringStatus, out stringResult);
                            }
                            else
                            {
                                objDataSetBarcodeList = objPOSPicking.ProductFromBarcodeListR1V1(((DataRowView)(datagridLevel1.SelectedItem)).Row["BEPRIM_ID"].ToString(), dr["BEI_ID"].ToString(), dr["BARCODE"].ToString(), "", ((DataRowView)this.datagridLevel1.SelectedItem).Row["BEDC_ID"].ToString(), ((DataRowView)this.datagridLevel1.SelectedItem).Row["SO_TYPE"].ToString(),out stringStatus, out stringResult);
                            }

                            // The fetched rows are used only on "SUCCESS" with at least one row.
                            // Otherwise objDataTableTemp stays the empty table created at the
                            // start, so the import branch below is skipped.
                            if (stringStatus != null && stringStatus == "SUCCESS" && objDataSetBarcodeList != null && objDataSetBarcodeList.Tables != null && objDataSetBarcodeList.Tables.Count > 0 && objDataSetBarcodeList.Tables[0].Rows.Count > 0)
                            {
                                objDataTableTemp = objDataSetBarcodeList.Tables[0];
                                GsControlUpdated.boolUpdate = true;
                                // The lookup result gets the key, ROWID, QTY and indicator columns
                                // it needs for "t2", and ID, NAME and BARCODE are renamed to the
                                // "t2" names.
                                objDataTableTemp.Columns.Add("PORD_BE_ID");
                                objDataTableTemp.Columns.Add("PORD_ID");
                                objDataTableTemp.Columns.Add("PORDI_ID");
                                objDataTableTemp.Columns.Add("DELIVERY_DATE");
                                objDataTableTemp.Columns.Add("BEDC_ID");
                                objDataTableTemp.Columns.Add("ROWID");
                                objDataTableTemp.Columns.Add("QTY");
                                objDataTableTemp.Columns.Add("DML_INDICATOR");

                                objDataTableTemp.Columns["ID"].ColumnName = "BEI_ID";
                                objDataTableTemp.Columns["NAME"].ColumnName = "ITEM_NAME";
                                objDataTableTemp.Columns["BARCODE"].ColumnName = "INV_ATTR_3";

                                if (objDataTableTemp != null && objDataTableTemp.Rows.Count > 0)
                                {
                                    foreach (DataRow drBarcodeList in objDataTableTemp.Rows)
                                    {
                                        // Each fetched row is marked Added and given a unique
                                        // ROWID, a new PORDI_ID with ".0" appended, the selected
                                        // order's keys and the first chosen row's colour and
                                        // barcode.
                                        drBarcodeList.SetAdded();
                                        drBarcodeList["ROWID"] = DateTime.Now.ToString("HHmmss") + "_" + CommonFunctions.intRowID++;
                                        stringTempPOSORD_I_ID = CommonFunctions.SerialNoGeneratorR1V9(CommonFunctions.objDatasetTosave.Tables["t2"], "PORDI_ID", datagridLevel2, "PORD_ID", ((DataRowView)(this.datagridLevel1.SelectedItem)).Row["PORD_ID"].ToString()) + ".0";
                                        drBarcodeList["PORD_BE_ID"] = CommonFunctions.stringBeID;
                                        drBarcodeList["PORD_ID"] = ((DataRowView)(this.datagridLevel1.SelectedItem)).Row["PORD_ID"].ToString();
                                        drBarcodeList["BECUR_ID"] = ((DataRowView)(this.datagridLevel1.SelectedItem)).Row["BECUR_ID"].ToString();
                                        drBarcodeList["DELIVERY_DATE"] = CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["DELIVERY_DATE"].ToString() != null ? CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["DELIVERY_DATE"] : DateTime.Now;
                                        drBarcodeList["BEDC_ID"] = ((DataRowView)(this.datagridLevel1.SelectedItem)).Row["BEDC_ID"].ToString();
                                        drBarcodeList["PORDI_ID"] = stringTempPOSORD_I_ID;
                                        drBarcodeList["COLOR_ID"] = dr["COLOR_ID"].ToString();
                                        drBarcodeList["INV_ATTR_3"] = dr["BARCODE"].ToString();

                                    }
                                }
                            }
                            else
                            {
                                // A failed lookup shows the server's result text once. Later
                                // chosen rows still go through the merge check below.
                                CommonFunctions.ShowErrorMessage(stringResult);
                            }
                        }
                        // If no "t2" line matches this colour, its quantity, colour, description,
                        // product and barcode overwrite the first fetched row before the import.
                        if (CommonFunctions.objDatasetTosave.Tables["t2"].Select("BEI_ID = '" + dr["BEI_ID"].ToString() + "' AND COLOR_ID = '" + dr["COLOR_ID"].ToString() + "' AND REFERENCE_6 = 'N'").Length == 0)
                        {
                            if (objDataTableTemp != null && objDataTableTemp.Rows.Count > 0)
                            {
                                DataRow drScanned = objDataTableTemp.Rows[0];
                                drScanned["QTY"] = dr["QTY"];
                                drScanned["COLOR_ID"] = dr["COLOR_ID"];
                                drScanned["COLOR_DESC"] = dr["CLR_DESC"];
                                drScanned["DML_INDICATOR"] = "I";
                                drScanned["BEI_ID"] = dr["BEI_ID"];
                                drScanned["INV_ATTR_3"] = dr["BARCODE"];
                                // ScanProductRowCollection imports every row of objDataTableTemp,
                                // not only the first one.
                                ScanProductRowCollection(objDataTableTemp);
                            }
                        }
                        else
                        {
                            // As in the check above, only rows with REFERENCE_6 of 'N' match, and
                            // only the first matching row takes the added quantity.
                            DataRow[] objRowResult = CommonFunctions.objDatasetTosave.Tables["t2"].Select("BEI_ID = '" + dr["BEI_ID"].ToString() + "' AND COLOR_ID = '" + dr["COLOR_ID"].ToString() + "' AND REFERENCE_6 = 'N'");
                            for (int i = 0; i < objRowResult.Length; i++)
                            {
                                DataRow drTemp = objRowResult[i];
                                int intValue = 0;
                                int intValue1 = 0;
                                int.TryParse(drTemp["QTY"].ToString(), out intValue1);
                                int.TryParse(dr["QTY"].ToString(), out intValue);
                                // For example, an existing QTY of 6 plus a chosen QTY of 4 gives
                                // 10, and with a UNIT_PRICE of 3 the TOTAL_AMT becomes 30.
                                int intSum = intValue1 + intValue;
                                drTemp["QTY"] = GSValidatation.ConvertToAppFormat(intSum.ToString(), "QTYFORMAT");
                                double doubleUnitPrice = 0;
                                double.TryParse(drTemp["UNIT_PRICE"].ToString(), out doubleUnitPrice);
                                drTemp["TOTAL_AMT"] = intSum * doubleUnitPrice;
                                if (drTemp["DML_INDICATOR"].ToString() != "I" && drTemp["DML_INDICATOR"].ToString() != "DEFAULT")
                                {
                                    drTemp["DML_INDICATOR"] = "U";
                                }
                                AmountCalclutation(drTemp, false);
                                break;

                            }
                        }
                    }
                }
                // Focus goes back to the product box for the next entry.
                txtProduct.Focus();
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }

        private void CopyContracts(string stringCustomer, string stringContract)
        {
        }
        #region SendToPO Method
        /// <summary>
        /// Send to PO.
        /// </summary>
        private void SendToPO(string stringSupplier)
         {
             try
             {
                 // The transaction number from txtTransID and the chosen supplier go to the
                 // server, which reports back through the shared stringStatus and stringResult.
                 objPOSOrders.ProcessGeneratesPOR1V1(((TextBox)this.txtTransID).Text.ToString(), stringSupplier, out stringStatus, out stringResult);


                 if (stringStatus == "SUCCESS")
                 {
                     CommonFunctions.ShowSystemMessage("SYS_MSG_RMS_00202", "POS successfully send to PO.");
                     // The order is reloaded only on "SUCCESS", so the screen shows the state the
                     // server left.
                     LoadData(true);
                 }
                 else
                 {
                     CommonFunctions.ShowErrorMessage(stringResult);
                 }
             }
             catch (Exception ex)
             {
                 CommonFunctions.ShowException(ex);
             }
         }
        #endregion SendToPO Method
        #region Approval Process
        /// <summary>
        /// Approval Process
        /// </summary>
        /// <param name="stringRemarks"></param>
        private void Approve(string stringRemarks)
        {
            try
            {
                // The first row of table 0 is marked approved by the current user and flagged "U",
                // so that SaveData writes it back.
                CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["ORDER_STATUS"] = "APPROVED";
                CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["APPROVED_BY"] = CommonFunctions.stringUserID;
                CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["DML_INDICATOR"] = "U";
                boolAcceptReject = true;
                // SaveData runs before the message and before the buttons are re-evaluated. A save
                // failure jumps to the catch block, and no success message is shown.
                SaveData();
                CommonFunctions.ShowSystemMessage("SYS_MSG_RMS_00052", "Sales Orders approved successfully.");
                CommonFunctions.VerifyPOSSOConfirmedR1V21(null, datagridLevel1, datagridLevel2, datagridLevel3, datagridLevel4, btnConfirm, btnSend, BtnPost, btnGeneratePO, btnReturn, btnAdd, btnDelete, btnSave, btnPrint, btnReportPreview, btnCorporateSO,btnHold);
                LoadData(true);
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
            finally
            {
                // The finally block clears boolAcceptReject, whether the save succeeded or threw.
                boolAcceptReject = false;
            }
        }

        /// <summary>
        /// Reject Process
        /// </summary>
        /// <param name="stringRemarks"></param>
        private void Reject(string stringRemarks)
        {
            try
            {               
                // Same sequence as Approve, except that the remarks are stored in APPROVE_REMARKS.
                CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["ORDER_STATUS"] = "REJECTED";
                CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["APPROVED_BY"] = CommonFunctions.stringUserID;
                CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["APPROVE_REMARKS"] = stringRemarks;
                CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["DML_INDICATOR"] = "U";
                boolAcceptReject = true;
                SaveData();
                CommonFunctions.ShowSystemMessage("SYS_MSG_RMS_00054", "Sales Orders rejected successfully.");
                CommonFunctions.VerifyPOSSOConfirmedR1V21(null, datagridLevel1, datagridLevel2, datagridLevel3, datagridLevel4, btnConfirm, btnSend, BtnPost, btnGeneratePO, btnReturn, btnAdd, btnDelete, btnSave, btnPrint, btnReportPreview, btnCorporateSO,btnHold);
                LoadData(true);
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
            finally
            {
                boolAcceptReject = false;
            }
        }
        #endregion Approval Process
        #endregion Functions

        #region Toolbar

        private void CommandBinding_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
        }


        #endregion

        #region POSOrdersUI_R10V2.Picture

        #region VerifyDocumentAttached
        #region User Defined Function

        private void VerifyDocumentAttached()
        {
            try
            {
                // The second child of the attach button's grid is shown only when the selected
                // master row has DOCUMENT_ATTACHED "Y". With no selection, or any other value, it
                // is Hidden, so the button keeps its size.
                if (this.datagridLevel1.SelectedItem is DataRowView)
                {
                    if (((DataRowView)(this.datagridLevel1.SelectedItem)).Row["DOCUMENT_ATTACHED"].ToString() == "Y")
                    {
                        ((Grid)((ContentControl)this.btnAttach).Content).Children[1].Visibility = Visibility.Visible;
                    }
                    else
                    {
                        ((Grid)((ContentControl)this.btnAttach).Content).Children[1].Visibility = Visibility.Hidden;
                    }
                }
                else
                {
                    ((Grid)((ContentControl)this.btnAttach).Content).Children[1].Visibility = Visibility.Hidden;
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }
        #endregion VerifyDocumentAttached
        #endregion

        #region SaveUserSettings

        private void SaveUserSettings()
        {
            try
            {
                // Any exception from the shared settings routine is shown, not raised.
                CommonFunctions.UserSettings();
               
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }
        #endregion


        #region SearchWindow

        #region User Defined Function

        /// <summary>
        /// gives call to the 'Search Function' 
        /// </summary>
        public void ShowWindows()
        {
            try
            {
                // With no search window nothing happens. Otherwise this window is recorded as the
                // one to return to, the search window is shown without blocking, and this window
                // is hidden.
                if (objSearch != null)
                {
                    CommonFunctions.objPageToreturn = this;
                    objSearch.Owner = this;
                    objSearch.ShowInTaskbar = true;
                    objSearch.Show();
                    objPOSDataModification = null;
                    this.Visibility = Visibility.Hidden;
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }


        }

        #endregion User Defined Function

        #endregion

        #region Navigation

        private void ButtonNavigation(string stringName)
        {
            try
            {
                // Tracking is switched on before the name is matched, even for a name that leads
                // nowhere. Both enquiry names go to sales orders, and on-order enquiries go to
                // purchase orders.
                CommonFunctions.boolTracking = true;
                if (stringName == "BackOrderEnquiries" || stringName=="AllocationInventories")
                {
                    ComponentNavigation("btnSalesOrders");
                }
                else if (stringName == "OnOrderEnquiries")
                {
                    ComponentNavigation("btnPurchaseOrders");
                }
            }
            catch (System.InvalidOperationException ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;

            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }

        /// <summary>
        /// Navigate to different forms
        /// </summary>
        /// <param name="stringComponentName">Component Name</param>
        private void ComponentNavigation(string stringComponentName)
        {
            clsNavigation objclsNavigation = null;

            try
            {
                // This window closes only after FormNavigations returns. If FormNavigations
                // throws, the window stays open and the exception is shown.
                objclsNavigation = new clsNavigation();                
                objclsNavigation.FormNavigations(stringComponentName, this);// to avail from form another form and to navigate to main window 
                Close();
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
            finally
            {
                objclsNavigation = null;
            }
        }

        #endregion

        #region ListSalesHistory
        private void ListSalesHistory(string stringProductID)
        {
            stringResult = new string[7];
            try
            {
                // The finally block always puts back the arrow cursor and sets the shared
                // stringResult field to null.
                this.Cursor = System.Windows.Input.Cursors.Wait;
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
            finally
            {
                stringResult = null;
                this.Cursor = System.Windows.Input.Cursors.Arrow;
            }
        }

        #endregion

        #region buttonSizeChange

        private void buttonSizeChange()
        {
        }
        #endregion
        #endregion

        #region Validation
        #region PaidAmount Validation

        private bool PaidAmountValidation()
        {
            double doubleTotalAmt = 0, doubleTotalAmt1 = 0, doubleTempTotalAmt = 0, doubleAmtRcvd = 0;
            DataRow[] drResult ;
            try
            {
                // The check runs only if ROUND_DOWN_TOL_AMT parses as a number, and it needs at
                // least one "t4" row. In every other case the method returns true.
                if (double.TryParse(CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["ROUND_DOWN_TOL_AMT"].ToString(), out doubleTotalAmt))
                {
                    double.TryParse(CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["AMOUNT_RECEIVED"].ToString(), out doubleAmtRcvd);

                    drResult = CommonFunctions.objDatasetTosave.Tables["t4"].Select();
                    if (drResult != null && drResult.Length > 0)
                    {
                        foreach (DataRow dr in drResult)
                        {
                            double.TryParse(dr["GROSS_AMOUNT"].ToString(), out doubleTotalAmt1);
                            // Adding through decimal keeps the sum equal to the parsed total. 0.1
                            // + 0.2 in double is 0.30000000000000004, but through decimal it is
                            // 0.3, which matches a total of 0.3.
                            doubleTempTotalAmt = (double)((decimal)doubleTempTotalAmt + (decimal)doubleTotalAmt1);
                        }
                        // The summed GROSS_AMOUNT must equal the total exactly.
                        if (doubleTotalAmt != doubleTempTotalAmt)
                        {
                            CommonFunctions.ShowSystemMessage("SYS_MSG_CLS_00682", "Payment Amount Should not be Greater than Total Amount.", MessageBoxImage.Information, MessageBoxButton.OK);
                            return false;
                        }
                        else if (doubleTotalAmt > doubleAmtRcvd)
                        {
                            // Next, AMOUNT_RECEIVED must be at least the total. For example, a
                            // total of 100 with 90 received fails, and the cursor goes to the
                            // received-amount box with its text selected.
                            CommonFunctions.ShowSystemMessage("SYS_MSG_CLS_00725", "Amount Received Should be Greaterthan or Equal to Total Amount.", MessageBoxImage.Information, MessageBoxButton.OK);
                            txtAmountRecvd.Focus();
                            txtAmountRecvd.SelectAll();
                            return false;
                        }
                        return true;
                    }
                    return true;
                }
                return true;
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
                // An exception counts as a failed validation.
                return false;
            }
        }
        #endregion PaidAmount Validation
        #endregion

        #region Functions

        #region CanExecuteCmd
        /// <summary>
        /// To see whether the control process can be executed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CanExecuteCmd(object sender, CanExecuteRoutedEventArgs e)
        {
            try
            {
                // If CanExecuteVeruify throws, e.CanExecute keeps its default of false.
                e.CanExecute = CanExecuteVeruify((RoutedCommand)e.Command);
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }
        #endregion CanExecuteCmd
        #region CanExecuteVeruify
        /// <summary>
        /// To see whether the given button is enabled or not
        /// </summary>
        /// <param name="objRoutedCommand">Command Name</param>
        private bool CanExecuteVeruify(RoutedCommand objRoutedCommand)
        {
            GsButton objGsbutton;
            try
            {
                // The button is found by name, "btn" plus the command name, so a "Save" command
                // maps to btnSave. If no GsButton has that name, the access below throws, and the
                // catch returns false.
                objGsbutton = this.FindName("btn" + objRoutedCommand.Name) as GsButton;
                   // The assignment sets IsEnabled to match the button's visibility, and its value
                   // is also the result. A visible button is enabled and can execute, while a
                   // hidden or collapsed one is disabled.
                   if (objGsbutton.IsEnabled = objGsbutton.Visibility == Visibility.Visible)//Added to resolve the issue in button enable
                   return true;
                else
                    return false;
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                return false;
            }
        }

        #endregion CanExecuteVeruify
        #endregion
    }
}
