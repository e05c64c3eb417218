/*
 * Merges product selections into the order lines of a self-checkout sales window, and handles its
 * approve, reject and send-to-PO actions, payment checks, navigation and command enabling.
 * Products arrive from the alternative-product selection window or from a per-colour barcode
 * lookup. Either way, incoming columns are renamed to match table t2 of the shared
 * CommonFunctions.objDatasetTosave. A line matching on BEI_ID, COLOR_ID and REFERENCE_6 = 'N' gets
 * its quantity increased; otherwise a new row is imported, and amounts are then recomputed through
 * AmountCalclutation. Order header values come from the row selected in datagridLevel1, so a
 * header row must be selected before lines are added. Status changes write the first row of the
 * dataset's first table, call SaveData and reload with LoadData(true).
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using System.Data;
using System.ComponentModel;
using Evtaren.G8CLS.Proxy.POS;
using Evtaren.G8CLS.Proxy.ListOfValues;
using Evtaren.G8CLS.ClientLibrary;
using Evtaren.G8CLS.Proxy.Sales;
using Evtaren.G8CLS.Proxy.Admin;
using Evtaren.UserControls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using Evtaren.G8CLS.Proxy.Operation;
using System.Linq;
using Evtaren.G8CLS.ValidatationLibrary;

namespace Evtaren.G8CLS.Browser
{
    /// <summary>
    /// Interaction logic for FPS0101R1V21_POSSelfCheckout.xaml
    /// </summary>
    public partial class FPS0101R1V21_POSSelfCheckout : Window
    {
        #region Common functions
        /// <summary>
        /// Merges the products picked in objAlternativeProductSelectionWindowR2V1 into t2. A
        /// product already present as a REFERENCE_6 = 'N' line with the same BEI_ID and COLOR_ID
        /// has its quantity added; any other product is imported as a new line marked I. Exceptions
        /// are shown through CommonFunctions.ShowException rather than thrown, so a failure partway
        /// leaves the rows handled so far in t2.
        /// </summary>
        private void AlternativeProductRowCollection()
        {
            DataTable objdatatableAlternativeProducts = null;
            DataRow objdatarowScanProduct;
            double dbltotalAMT = 0.0;
            double dbQTY = 0.0;
            DataRow[] arrProductRow = null;
            try
            {
                // An empty selection skips all the work below and leaves the grid and dataset as
                // they were.
                objdatatableAlternativeProducts = objAlternativeProductSelectionWindowR2V1.SelectedProduct();
                if (objdatatableAlternativeProducts.Rows.Count > 0)
                {
                    // The grid holds a single data item, optionally followed by the new-row
                    // placeholder that WPF adds when users can add rows. Only in this case can the
                    // lone line be a blank line.
                    if (datagridLevel2.Items.Count == 1 || (datagridLevel2.Items.Count == 2 && datagridLevel2.Items[1] == CollectionView.NewItemPlaceholder))
                    {
                        // A lone row with an empty BEI_ID has no product, so it is removed from t2
                        // before real products arrive, and the PORDI_ID column default is set back
                        // to L_000000.
                        if (datagridLevel2.Items[0] is DataRowView && ((DataRowView)datagridLevel2.Items[0]).Row["BEI_ID"].ToString() == "")
                        {

                            CommonFunctions.objDatasetTosave.Tables["t2"].Rows.Remove(((DataRowView)datagridLevel2.Items[0]).Row);
                            CommonFunctions.objDatasetTosave.Tables["t2"].Columns["PORDI_ID"].DefaultValue = "L_000000";
                        }
                    }

                    // Column defaults on t2 come from the selected header row and the first t1
                    // row, so rows created in t2 afterwards inherit the header's PORD_ID,
                    // currency, delivery date and BEDC_ID. Later steps cast
                    // datagridLevel1.SelectedItem directly, so a selected header row is needed for
                    // the method to complete.
                    if (datagridLevel1.SelectedIndex >= 0)
                    {
                        CommonFunctions.objDatasetTosave.Tables["t2"].Columns["PORD_BE_ID"].DefaultValue = CommonFunctions.stringBeID;
                        CommonFunctions.objDatasetTosave.Tables["t2"].Columns["PORD_ID"].DefaultValue = ((DataRowView)datagridLevel1.SelectedItem).Row["PORD_ID"].ToString();
                        CommonFunctions.objDatasetTosave.Tables["t2"].Columns["BECUR_ID"].DefaultValue = ((DataRowView)datagridLevel1.SelectedItem).Row["BECUR_ID"].ToString();
                        CommonFunctions.objDatasetTosave.Tables["t2"].Columns["DELIVERY_DATE"].DefaultValue = CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["DELIVERY_DATE"].ToString() != null ? CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["DELIVERY_DATE"] : DateTime.Now;
                        CommonFunctions.objDatasetTosave.Tables["t2"].Columns["BEDC_ID"].DefaultValue = CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["BEDC_ID"].ToString();
                    }
                    GsControlUpdated.boolUpdate = true;
                    // The incoming table is reshaped to t2's column names because ImportRow copies
                    // values only into columns of the same name. ROWID is added as a lookup key,
                    // and ID, NAME, BARCODE and COLOR_NAME become BEI_ID, ITEM_NAME, INV_ATTR_3
                    // and COLOR_DESC.
                    if (!objdatatableAlternativeProducts.Columns.Contains("ROWID"))
                    {
                        objdatatableAlternativeProducts.Columns.Add("ROWID");
                    }
                    if (objdatatableAlternativeProducts.Columns.Contains("ID"))
                    {
                        objdatatableAlternativeProducts.Columns["ID"].ColumnName = "BEI_ID";
                    }
                    if (objdatatableAlternativeProducts.Columns.Contains("NAME"))
                    {
                        objdatatableAlternativeProducts.Columns["NAME"].ColumnName = "ITEM_NAME";
                    }
                    if (objdatatableAlternativeProducts.Columns.Contains("BARCODE"))
                    {
                        objdatatableAlternativeProducts.Columns["BARCODE"].ColumnName = "INV_ATTR_3";
                    }
                    if (objdatatableAlternativeProducts.Columns.Contains("COLOR_NAME"))
                    {
                        objdatatableAlternativeProducts.Columns["COLOR_NAME"].ColumnName = "COLOR_DESC";
                    }

                    // When the grid holds one item and the header row is still DEFAULT and not on
                    // HOLD, the header is marked I, the same marker given to newly added lines.
                    if (datagridLevel2.Items.Count == 1 && ((DataRowView)datagridLevel1.SelectedItem).Row["DML_INDICATOR"].ToString() == "DEFAULT" && ((DataRowView)datagridLevel1.SelectedItem).Row["HOLD_STATUS"].ToString() != "HOLD")
                    {
                        ((DataRowView)datagridLevel1.SelectedItem).Row["DML_INDICATOR"] = "I";
                    }

                    // If the product already exists in the table, update its quantity
                    foreach (DataRow objnewdatarow in objdatatableAlternativeProducts.Rows)
                    {
                        // The search runs only when t2 already has rows; with an empty t2, every
                        // product falls through to the insert path.
                        if ((CommonFunctions.objDatasetTosave != null) && (CommonFunctions.objDatasetTosave.Tables["t2"].Select().Length > 0))
                        {
                            // The match key is BEI_ID plus COLOR_ID among rows with REFERENCE_6 =
                            // 'N'. The values are placed as quoted literals in the filter
                            // expression.
                            if (CommonFunctions.objDatasetTosave.Tables["t2"].Select("BEI_ID = '" + objnewdatarow["BEI_ID"].ToString() + "' AND COLOR_ID = '" + objnewdatarow["COLOR_ID"].ToString() + "' AND REFERENCE_6 ='N'").Length > 0)
                            {
                                arrProductRow = CommonFunctions.objDatasetTosave.Tables["t2"].Select("BEI_ID = '" + objnewdatarow["BEI_ID"].ToString() + "' AND COLOR_ID = '" + objnewdatarow["COLOR_ID"].ToString() + "' AND REFERENCE_6 ='N'");
                                if (arrProductRow != null)
                                {
                                    // The break means only the first matching row is updated.
                                    // Example: an existing QTY of 2 and a picked QTY of 3 store 5
                                    // in QTYFORMAT, and TOTAL_AMT becomes 5 × UNIT_PRICE.
                                    foreach (DataRow dr in arrProductRow)
                                    {
                                        int intExistingRowQTY = 0;
                                        int inDefaultQTY = 0;

                                        // inDefaultQTY receives the existing t2 quantity and
                                        // intExistingRowQTY the picked one; only their sum is
                                        // used. TryParse leaves 0 on failure, so a blank or
                                        // decimal text such as 2.5 counts as 0.
                                        int.TryParse(dr["QTY"].ToString(), out inDefaultQTY);
                                        int.TryParse(objnewdatarow["QTY"].ToString(), out intExistingRowQTY);


                                        int _intSumQTY = intExistingRowQTY + inDefaultQTY;

                                        dr["QTY"] = GSValidatation.ConvertToAppFormat(_intSumQTY.ToString(), "QTYFORMAT");

                                        double dbbUnitPrice = 0.0;
                                        double.TryParse(dr["UNIT_PRICE"].ToString(), out dbbUnitPrice);
                                        dr["TOTAL_AMT"] = _intSumQTY * dbbUnitPrice;


                                        if (dr["DML_INDICATOR"].ToString() != "I" && dr["DML_INDICATOR"].ToString() != "DEFAULT")
                                        {

                                            dr["DML_INDICATOR"] = "U";
                                        }

                                        AmountCalclutation(dr, false);
                                        break;
                                    }
                                }
                                // A merged product skips the insert path, so it never produces a
                                // second line for the same product and colour.
                                continue; // ignore second condition
                            }
                        }
                        // No matching record found; insert the row.
                        if (objnewdatarow.RowState == DataRowState.Unchanged)
                            objnewdatarow.SetAdded();

                        // ROWID joins the current time as HHmmss with the shared, incrementing
                        // CommonFunctions.intRowID, for example 143015_27, giving a key for
                        // finding the imported copy in t2. The row was set to Added just before
                        // when it was Unchanged, and ImportRow keeps that state on the copy.
                        objnewdatarow["ROWID"] = DateTime.Now.ToString("HHmmss") + "_" + CommonFunctions.intRowID++;
                        string strSerialNo = CommonFunctions.SerialNoGeneratorR1V9(CommonFunctions.objDatasetTosave.Tables["t2"], "PORDI_ID", datagridLevel2, "PORD_ID", ((DataRowView)datagridLevel1.SelectedItem).Row["PORD_ID"].ToString()) + ".0";

                        // ImportRow copies the row, so all later edits go to the copy found in t2,
                        // not to objnewdatarow.
                        CommonFunctions.objDatasetTosave.Tables["t2"].ImportRow(objnewdatarow);

                        // The copy is located again through its ROWID; indexing [0] relies on the
                        // import having produced a match.
                        objdatarowScanProduct = CommonFunctions.objDatasetTosave.Tables["t2"].Select("ROWID='" + objnewdatarow["ROWID"].ToString() + "'")[0];
                        objdatarowScanProduct["DML_INDICATOR"] = "I";
                        objdatarowScanProduct["QTY"] = objnewdatarow["QTY"].ToString();
                        AmountCalclutation(objdatarowScanProduct, false);

                        // dbltotalAMT holds the unit price here. TOTAL_AMT is written after
                        // AmountCalclutation as QTY × UNIT_PRICE, for example 3 × 12.50 = 37.5, so
                        // this product is the final TOTAL_AMT.
                        double.TryParse(objdatarowScanProduct["UNIT_PRICE"].ToString(), out dbltotalAMT);
                        double.TryParse(objnewdatarow["QTY"].ToString(), out dbQTY);
                        objdatarowScanProduct["TOTAL_AMT"] = dbQTY * dbltotalAMT;
                    }
                    // Count - 2 selects the last data row when the new-row placeholder is the last
                    // item; without a placeholder it selects the second-to-last row. With one item
                    // it gives -1, nothing is selected, and the null check skips scrolling.
                    datagridLevel2.SelectedIndex = datagridLevel2.Items.Count - 2;
                    if (datagridLevel2.SelectedItem != null)
                    {
                        datagridLevel2.ScrollIntoView(datagridLevel2.SelectedItem);
                    }
                }
            }
            catch (Exception e) { CommonFunctions.ShowException(e); }
            finally
            {
                objdatatableAlternativeProducts = null;
                objdatarowScanProduct = null;
            }
        }

        /// <summary>
        /// Imports every row of objdatatablescan into t2 as a new line marked I, without checking
        /// for an existing line, and sets TOTAL_AMT from a quantity and UNIT_PRICE. Unlike
        /// AlternativeProductRowCollection it adds and renames no columns, so the table must
        /// already carry ROWID and t2's column names. POSColorsR2V1GetQty checks for an existing
        /// colour line before calling it.
        /// </summary>
        private void ScanProductRowCollection(DataTable objdatatablescan)
        {
            DataTable objdatatableAlternativeProducts = null;
            DataRow objdatarowScanProduct;
            double dbltotalAMT = 0.0;
            double dbQTY = 0.0;
            try
            {
                objdatatableAlternativeProducts = objdatatablescan;
                if (objdatatableAlternativeProducts.Rows.Count > 0)
                {
                    // Blank-line removal and t2 default setup work as in
                    // AlternativeProductRowCollection.
                    if (datagridLevel2.Items.Count == 1 || (datagridLevel2.Items.Count == 2 && datagridLevel2.Items[1] == CollectionView.NewItemPlaceholder))
                    {
                        if (datagridLevel2.Items[0] is DataRowView && ((DataRowView)datagridLevel2.Items[0]).Row["BEI_ID"].ToString() == "")
                        {

                            CommonFunctions.objDatasetTosave.Tables["t2"].Rows.Remove(((DataRowView)datagridLevel2.Items[0]).Row);
                            CommonFunctions.objDatasetTosave.Tables["t2"].Columns["PORDI_ID"].DefaultValue = "L_000000";
                        }
                    }
                    if (datagridLevel1.SelectedIndex >= 0)
                    {
                        CommonFunctions.objDatasetTosave.Tables["t2"].Columns["PORD_BE_ID"].DefaultValue = CommonFunctions.stringBeID;
                        CommonFunctions.objDatasetTosave.Tables["t2"].Columns["PORD_ID"].DefaultValue = ((DataRowView)datagridLevel1.SelectedItem).Row["PORD_ID"].ToString();
                        CommonFunctions.objDatasetTosave.Tables["t2"].Columns["BECUR_ID"].DefaultValue = ((DataRowView)datagridLevel1.SelectedItem).Row["BECUR_ID"].ToString();
                        CommonFunctions.objDatasetTosave.Tables["t2"].Columns["DELIVERY_DATE"].DefaultValue = CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["DELIVERY_DATE"].ToString() != null ? CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["DELIVERY_DATE"] : DateTime.Now;
                        CommonFunctions.objDatasetTosave.Tables["t2"].Columns["BEDC_ID"].DefaultValue = CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["BEDC_ID"].ToString();
                    }
                    GsControlUpdated.boolUpdate = true;

                    foreach (DataRow objnewdatarow in objdatatableAlternativeProducts.Rows)
                    {
                        // ROWID is reassigned on each call, so the same source table can be
                        // imported again with new keys.
                        objnewdatarow["ROWID"] = DateTime.Now.ToString("HHmmss") + "_" + CommonFunctions.intRowID++;
                        string strSerialNo = CommonFunctions.SerialNoGeneratorR1V9(CommonFunctions.objDatasetTosave.Tables["t2"], "PORDI_ID", datagridLevel2, "PORD_ID", ((DataRowView)datagridLevel1.SelectedItem).Row["PORD_ID"].ToString()) + ".0";

                        CommonFunctions.objDatasetTosave.Tables["t2"].ImportRow(objnewdatarow);

                        objdatarowScanProduct = CommonFunctions.objDatasetTosave.Tables["t2"].Select("ROWID='" + objnewdatarow["ROWID"].ToString() + "'")[0];
                        objdatarowScanProduct["DML_INDICATOR"] = "I";
                        // QTY is not copied onto the imported row here; it keeps whatever QTY the
                        // source row carried.
                        AmountCalclutation(objdatarowScanProduct, false);

                        double.TryParse(objdatarowScanProduct["UNIT_PRICE"].ToString(), out dbltotalAMT);

                        // With boolColorWndOpen set, the quantity for TOTAL_AMT comes from the
                        // source row; otherwise the DEFAULT_QTY of the first t1 row is used.
                        // Example: DEFAULT_QTY 1 and UNIT_PRICE 20 give TOTAL_AMT 20, while the
                        // row's QTY is left unchanged.
                        if (boolColorWndOpen)
                            double.TryParse(objnewdatarow["QTY"].ToString(), out dbQTY);
                        else
                            double.TryParse(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["DEFAULT_QTY"].ToString(), out dbQTY);

                        objdatarowScanProduct["TOTAL_AMT"] = dbQTY * dbltotalAMT;

                    }
                    datagridLevel2.SelectedIndex = datagridLevel2.Items.Count - 2;
                    if (datagridLevel2.SelectedItem != null)
                    {
                        datagridLevel2.ScrollIntoView(datagridLevel2.SelectedItem);
                    }

                    // boolScanedPrd is cleared only when rows were processed without an exception;
                    // an empty table leaves it unchanged.
                    boolScanedPrd = false;

                }
            }
            catch (Exception e) { CommonFunctions.ShowException(e); }
            finally
            {
                objdatatableAlternativeProducts = null;
                objdatarowScanProduct = null;
            }
        }

        /// <summary>
        /// Add the quantities selected per colour to the order lines.
        /// </summary>
        /// <param name="objDataSetSelectedItems"></param>
        /// <param name="objseclvlRow"></param>
        private void POSColorsR2V1GetQty(DataSet objDataSetSelectedItems, DataRow objseclvlRow)
        {
            // Product data is fetched once, for the first selected colour row, and that product
            // table is reused for every later colour. Each selected colour then either adds its
            // quantity to existing lines or is imported as a new line through
            // ScanProductRowCollection.
            DataSet objDataSetProduct = new DataSet();
            DataTable objDataTableProduct = new DataTable();
            string stringSerialNo;
            bool boolProductRetrieved = false;
            try
            {
                // CommonFunctions.objDataGridCurrent is pointed at the lines grid before any line
                // changes.
                CommonFunctions.objDataGridCurrent = datagridLevel2;
                if (objDataSetSelectedItems != null && objDataSetSelectedItems.Tables.Count > 0 && objDataSetSelectedItems.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow objSelectedRow in objDataSetSelectedItems.Tables[0].Select())
                    {
                        if (!boolProductRetrieved)
                        {
                            boolProductRetrieved = true;
                            // When txtCorportateCustomer1 has text, the corporate lookup is used
                            // with that text and doubledScanQty; otherwise the plain barcode
                            // lookup is used. Both report through the window's stringStatus and
                            // stringResult members.
                            if (((TextBox)txtCorportateCustomer1).Text.Trim().Length > 0)
                            {
                                objDataSetProduct = objPOSOrders.RetrieveBarcodeforCorporateSOListR1V1(((DataRowView)datagridLevel1.SelectedItem).Row["BEPRIM_ID"].ToString(), objSelectedRow["BEI_ID"].ToString(), ((TextBox)txtCorportateCustomer1).Text.Trim(), objSelectedRow["BARCODE"].ToString(), doubledScanQty, ((DataRowView)datagridLevel1.SelectedItem).Row["BEDC_ID"].ToString(), ((DataRowView)datagridLevel1.SelectedItem).Row["SO_TYPE"].ToString(), out stringStatus, out stringResult);
                            }
                            else
                            {
                                objDataSetProduct = objPOSPicking.ProductFromBarcodeListR1V1(((DataRowView)datagridLevel1.SelectedItem).Row["BEPRIM_ID"].ToString(), objSelectedRow["BEI_ID"].ToString(), objSelectedRow["BARCODE"].ToString(), "", ((DataRowView)datagridLevel1.SelectedItem).Row["BEDC_ID"].ToString(), ((DataRowView)datagridLevel1.SelectedItem).Row["SO_TYPE"].ToString(), out stringStatus, out stringResult);
                            }

                            // On failure stringResult is shown, and objDataTableProduct stays the
                            // empty table created at the start. Since boolProductRetrieved is
                            // already true, no retry happens: new colours in this call cannot be
                            // added, and only existing lines can still be increased.
                            if (stringStatus == "SUCCESS" && objDataSetProduct != null && objDataSetProduct.Tables.Count > 0 && objDataSetProduct.Tables[0].Rows.Count > 0)
                            {
                                objDataTableProduct = objDataSetProduct.Tables[0];
                                GsControlUpdated.boolUpdate = true;
                                // Columns are added and renamed so the table matches t2 by name
                                // for ImportRow in ScanProductRowCollection. The lookup result
                                // must not already contain these added names, because adding a
                                // duplicate column name throws.
                                objDataTableProduct.Columns.Add("PORD_BE_ID");
                                objDataTableProduct.Columns.Add("PORD_ID");
                                objDataTableProduct.Columns.Add("PORDI_ID");
                                objDataTableProduct.Columns.Add("DELIVERY_DATE");
                                objDataTableProduct.Columns.Add("BEDC_ID");
                                objDataTableProduct.Columns.Add("ROWID");
                                objDataTableProduct.Columns.Add("QTY");
                                objDataTableProduct.Columns.Add("DML_INDICATOR");
                                objDataTableProduct.Columns["ID"].ColumnName = "BEI_ID";
                                objDataTableProduct.Columns["NAME"].ColumnName = "ITEM_NAME";
                                objDataTableProduct.Columns["BARCODE"].ColumnName = "INV_ATTR_3";

                                if (objDataTableProduct != null && objDataTableProduct.Rows.Count > 0)
                                {
                                    foreach (DataRow objProductRow in objDataTableProduct.Rows)
                                    {
                                        // Each row is marked Added and stamped with header values,
                                        // a ROWID, and a PORDI_ID from SerialNoGeneratorR1V9 with
                                        // .0 appended.
                                        objProductRow.SetAdded();
                                        objProductRow["ROWID"] = DateTime.Now.ToString("HHmmss") + "_" + CommonFunctions.intRowID++;
                                        stringSerialNo = CommonFunctions.SerialNoGeneratorR1V9(CommonFunctions.objDatasetTosave.Tables["t2"], "PORDI_ID", datagridLevel2, "PORD_ID", ((DataRowView)datagridLevel1.SelectedItem).Row["PORD_ID"].ToString()) + ".0";
                                        objProductRow["PORD_BE_ID"] = CommonFunctions.stringBeID;
                                        objProductRow["PORD_ID"] = ((DataRowView)datagridLevel1.SelectedItem).Row["PORD_ID"].ToString();
                                        objProductRow["BECUR_ID"] = ((DataRowView)datagridLevel1.SelectedItem).Row["BECUR_ID"].ToString();
                                        objProductRow["DELIVERY_DATE"] = CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["DELIVERY_DATE"].ToString() != null ? CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["DELIVERY_DATE"] : DateTime.Now;
                                        objProductRow["BEDC_ID"] = ((DataRowView)datagridLevel1.SelectedItem).Row["BEDC_ID"].ToString();
                                        objProductRow["PORDI_ID"] = stringSerialNo;
                                        // COLOR_ID and INV_ATTR_3 are taken from the first
                                        // selected row here; the new-colour branch below
                                        // overwrites them for each colour.
                                        objProductRow["COLOR_ID"] = objSelectedRow["COLOR_ID"].ToString();
                                        objProductRow["INV_ATTR_3"] = objSelectedRow["BARCODE"].ToString();
                                    }
                                }
                            }
                            else
                            {
                                CommonFunctions.ShowErrorMessage(stringResult);
                            }
                        }

                        // This merge key matches the one in AlternativeProductRowCollection, so
                        // both paths add to the same lines.
                        if (CommonFunctions.objDatasetTosave.Tables["t2"].Select("BEI_ID = '" + objSelectedRow["BEI_ID"].ToString() + "' AND COLOR_ID = '" + objSelectedRow["COLOR_ID"].ToString() + "' AND REFERENCE_6 = 'N'").Length == 0)
                        {
                            // New colour: add it as a new line.
                            if (objDataTableProduct != null && objDataTableProduct.Rows.Count > 0)
                            {
                                // Only the first product row is rewritten with this colour's QTY,
                                // COLOR_ID, CLR_DESC, BEI_ID and barcode, then the whole table is
                                // passed on. Because the table is reused, every new colour
                                // re-imports it with a fresh ROWID.
                                DataRow objFirstRow = objDataTableProduct.Rows[0];
                                objFirstRow["QTY"] = objSelectedRow["QTY"];
                                objFirstRow["COLOR_ID"] = objSelectedRow["COLOR_ID"];
                                objFirstRow["COLOR_DESC"] = objSelectedRow["CLR_DESC"];
                                objFirstRow["DML_INDICATOR"] = "I";
                                objFirstRow["BEI_ID"] = objSelectedRow["BEI_ID"];
                                objFirstRow["INV_ATTR_3"] = objSelectedRow["BARCODE"];
                                ScanProductRowCollection(objDataTableProduct);
                            }
                        }
                        else
                        {
                            // Colour already ordered: add to its quantity.
                            foreach (DataRow objExistingRow in CommonFunctions.objDatasetTosave.Tables["t2"].Select("BEI_ID = '" + objSelectedRow["BEI_ID"].ToString() + "' AND COLOR_ID = '" + objSelectedRow["COLOR_ID"].ToString() + "' AND REFERENCE_6 = 'N'"))
                            {
                                // Quantities are summed as integers, for example existing 4 plus
                                // selected 2 stores 6 in QTYFORMAT, with TOTAL_AMT = 6 ×
                                // UNIT_PRICE. Unlike the alternative-product path, every matching
                                // row is updated, not only the first.
                                int intSelectedQTY = 0;
                                int intExistingQTY = 0;
                                int.TryParse(objExistingRow["QTY"].ToString(), out intExistingQTY);
                                int.TryParse(objSelectedRow["QTY"].ToString(), out intSelectedQTY);
                                int intSumQTY = intExistingQTY + intSelectedQTY;
                                objExistingRow["QTY"] = GSValidatation.ConvertToAppFormat(intSumQTY.ToString(), "QTYFORMAT");

                                double dblUnitPrice = 0.0;
                                double.TryParse(objExistingRow["UNIT_PRICE"].ToString(), out dblUnitPrice);
                                objExistingRow["TOTAL_AMT"] = intSumQTY * dblUnitPrice;

                                if (objExistingRow["DML_INDICATOR"].ToString() != "I" && objExistingRow["DML_INDICATOR"].ToString() != "DEFAULT")
                                {
                                    objExistingRow["DML_INDICATOR"] = "U";
                                }
                                AmountCalclutation(objExistingRow, false);
                            }
                        }
                    }
                }
                // Focus returns to txtProduct for the next scan whether or not a line was added,
                // unless an exception was raised first.
                txtProduct.Focus();
            }
            catch (Exception e) { CommonFunctions.ShowException(e); }
        }

        private void CopyContracts(string stringCustomer, string stringContract)
        {
        }

        /// <summary>
        /// Passes the transaction in txtTransID and the supplier to ProcessGeneratesPOR1V1. On
        /// SUCCESS a system message is shown and the window reloads through LoadData(true); any
        /// other status shows stringResult as an error and leaves the data as it is.
        /// </summary>
        private void SendToPO(string stringSupplier)
        {
            try
            {
                objPOSOrders.ProcessGeneratesPOR1V1(((TextBox)txtTransID).Text.ToString(), stringSupplier, out stringStatus, out stringResult);
                if (stringStatus == "SUCCESS")
                {
                    CommonFunctions.ShowSystemMessage("SYS_MSG_RMS_00202", "POS successfully send to PO.");
                    LoadData(true);
                }
                else
                {
                    CommonFunctions.ShowErrorMessage(stringResult);
                }
            }
            catch (Exception myEx) { CommonFunctions.ShowException(myEx); }
        }

        /// <summary>
        /// Approve
        /// </summary>
        private void Approve(string stringRemarks)
        {
            // The header row is marked APPROVED, stamped with the current user and set to U before
            // SaveData, so the save picks up the change. boolAcceptReject is true from just before
            // the save through the message, button update and reload, and the finally block clears
            // it even if any of these throws.
            try
            {
                // Update Approve Status.
                CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["ORDER_STATUS"] = "APPROVED";
                CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["APPROVED_BY"] = CommonFunctions.stringUserID;
                CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["DML_INDICATOR"] = "U";
                boolAcceptReject = true;
                //Save Data.
                SaveData();
                CommonFunctions.ShowSystemMessage("SYS_MSG_RMS_00052", "Sales Orders approved successfully.");
                //Off the Buttons
                CommonFunctions.VerifyPOSSOConfirmedR1V21(null, datagridLevel1, datagridLevel2, datagridLevel3, datagridLevel4, btnConfirm, btnSend, BtnPost, btnGeneratePO, btnReturn, btnAdd, btnDelete, btnSave, btnPrint, btnReportPreview, btnCorporateSO, btnHold);
                LoadData(true);
            }
            catch (Exception myEx) { CommonFunctions.ShowException(myEx); }
            finally
            {
                boolAcceptReject = false;
            }
        }
        /// <summary>
        /// Follows the same sequence as Approve, but sets REJECTED and stores stringRemarks in
        /// APPROVE_REMARKS; APPROVED_BY also receives the current user.
        /// </summary>
        private void Reject(string stringRemarks)
        {
            try
            {
                // Update Approve Status.
                CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["ORDER_STATUS"] = "REJECTED";
                CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["APPROVED_BY"] = CommonFunctions.stringUserID;
                CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["APPROVE_REMARKS"] = stringRemarks;
                CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["DML_INDICATOR"] = "U";
                boolAcceptReject = true;
                //Save Data.
                SaveData();
                CommonFunctions.ShowSystemMessage("SYS_MSG_RMS_00054", "Sales Orders rejected successfully.");
                //Off the Buttons
                CommonFunctions.VerifyPOSSOConfirmedR1V21(null, datagridLevel1, datagridLevel2, datagridLevel3, datagridLevel4, btnConfirm, btnSend, BtnPost, btnGeneratePO, btnReturn, btnAdd, btnDelete, btnSave, btnPrint, btnReportPreview, btnCorporateSO, btnHold);
                LoadData(true);
            }
            catch (Exception myEx) { CommonFunctions.ShowException(myEx); }
            finally
            {
                boolAcceptReject = false;
            }
        }

        private void CommandBinding_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {

        }
        /// <summary>
        /// Show or hide the document attachment indicator.
        /// </summary>
        private void VerifyDocumentAttached()
        {
            // The indicator is the second child of the Grid held in btnAttach.Content. It is
            // visible only when the selected header row has DOCUMENT_ATTACHED equal to Y, and
            // hidden when no row is selected. A content that is not a Grid with at least two
            // children ends in the catch.
            try
            {
                if (datagridLevel1.SelectedItem is DataRowView)
                {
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
            catch (Exception e) { CommonFunctions.ShowException(e); }
        }
        /// <summary>
        /// Save User settings into database.
        /// </summary>
        private void SaveUserSettings()
        {
            try
            {
                // Any failure in CommonFunctions.UserSettings is reported instead of thrown.
                CommonFunctions.UserSettings();
            }
            catch (Exception e) { CommonFunctions.ShowException(e); }
        }

        /// <summary>
        /// Show the Windows
        /// </summary>
        public void ShowWindows()
        {
            // When objSearch exists, it is shown as a window owned by this one, this window is
            // recorded in CommonFunctions.objPageToreturn and hidden, and objPOSDataModification
            // is released. With objSearch null, nothing changes.
            try
            {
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
            catch (Exception myException)
            {
                CommonFunctions.ShowException(myException);
                myException = null;
            }
        }

        private void ButtonNavigation(string stringName)
        {
            try
            {
                // boolTracking is set for every name. BackOrderEnquiries and AllocationInventories
                // both route to btnSalesOrders, and OnOrderEnquiries to btnPurchaseOrders; any
                // other name navigates nowhere.
                CommonFunctions.boolTracking = true;
                if (stringName == "BackOrderEnquiries" || stringName == "AllocationInventories")
                {
                    ComponentNavigation("btnSalesOrders");
                }
                else if (stringName == "OnOrderEnquiries")
                {
                    ComponentNavigation("btnPurchaseOrders");
                }
            }
            catch (InvalidOperationException ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
            catch (Exception e) { CommonFunctions.ShowException(e); e = null; }
        }

        /// <summary>
        /// Component Navigation.
        /// </summary>
        /// <param name="stringComponentName"></param>
        private void ComponentNavigation(string stringComponentName)
        {
            clsNavigation objNavigation;
            try
            {
                // Close runs only after FormNavigations returns, so if navigation throws, this
                // window stays open.
                objNavigation = new clsNavigation();
                objNavigation.FormNavigations(stringComponentName, this);
                Close();
            }
            catch (Exception e) { CommonFunctions.ShowException(e); e = null; }
            finally
            {
                objNavigation = null;
            }
        }

        private void ListSalesHistory(string stringProductID)
        {
            // The wait cursor is shown and the arrow restored in finally. stringResult is replaced
            // with a seven-slot array and set to null on exit, so the shared member is null after
            // this call.
            stringResult = new string[7];
            try
            {
                this.Cursor = Cursors.Wait;
            }
            catch (Exception e) { CommonFunctions.ShowException(e); }
            finally
            {
                stringResult = null;
                this.Cursor = Cursors.Arrow;
            }
        }

        private void buttonSizeChange()
        {
        }
        #endregion

        #region Payment
        /// <summary>
        /// Returns true when payment may proceed. The sum of GROSS_AMOUNT over the t4 rows must
        /// equal the header's ROUND_DOWN_TOL_AMT, and AMOUNT_RECEIVED must be at least that total.
        /// An unparsable ROUND_DOWN_TOL_AMT or an empty t4 passes. Example: total 100 with payments
        /// 60 and 40 passes when 100 is received; receiving 90 fails and selects txtAmountRecvd.
        /// </summary>
        private bool PaidAmountValidation()
        {
            double dblSMRetialamt = 0.0;
            decimal dblSostatusAmt = 0;
            decimal dblTotalStatusAmt = 0;
            double dblAmtReceived = 0;
            bool IsSuccess;
            DataRow[] dtrStatus = null;

            try
            {
                if (double.TryParse(CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["ROUND_DOWN_TOL_AMT"].ToString(), out dblSMRetialamt) == true)
                {
                    // An unparsable AMOUNT_RECEIVED counts as 0, which fails the received check
                    // for any positive total.
                    double.TryParse(CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["AMOUNT_RECEIVED"].ToString(), out dblAmtReceived);
                    dtrStatus = CommonFunctions.objDatasetTosave.Tables["t4"].Select();
                    if (dtrStatus != null && dtrStatus.Length > 0)
                    {
                        foreach (DataRow dr in dtrStatus)
                        {
                            decimal.TryParse(dr["GROSS_AMOUNT"].ToString(), out dblSostatusAmt);
                            dblTotalStatusAmt = dblSostatusAmt + dblTotalStatusAmt;
                        }

                        // The total is cast to decimal for an exact comparison with the decimal
                        // sum. A difference in either direction fails, for example a total of 100
                        // against payments summing 99.99.
                        if ((decimal)dblSMRetialamt != dblTotalStatusAmt)
                        {
                            CommonFunctions.ShowSystemMessage("SYS_MSG_CLS_00682", "Payment Amount Should not be Greater than Total Amount.", MessageBoxImage.Information, MessageBoxButton.OK);
                            IsSuccess = false;
                        }
                        else if (dblSMRetialamt > dblAmtReceived)
                        {
                            CommonFunctions.ShowSystemMessage("SYS_MSG_CLS_00725", "Amount Received Should be Greaterthan or Equal to Total Amount.", MessageBoxImage.Information, MessageBoxButton.OK);
                            txtAmountRecvd.Focus();
                            txtAmountRecvd.SelectAll();
                            IsSuccess = false;
                        }
                        else
                        {
                            IsSuccess = true;
                        }
                    }
                    else
                    {
                        IsSuccess = true;
                    }
                }
                else
                {
                    IsSuccess = true;
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
                // Any exception makes the validation fail.
                IsSuccess = false;
            }

            return IsSuccess;
        }

        #endregion

        #region ContextMenus
        private void CanExecuteCmd(object sender, CanExecuteRoutedEventArgs e)
        {
            try
            {
                // Availability is decided per command by CanExecuteVeruify, from the button that
                // shares the command's name.
                e.CanExecute = CanExecuteVeruify((RoutedCommand)e.Command);
            }
            catch (Exception ex) { CommonFunctions.ShowException(ex); ex = null; }
        }

        private bool CanExecuteVeruify(RoutedCommand objRoutedCommand)
        {
            GsButton objbutton;
            try
            {
                // The button is found by name as btn plus the command Name, so a command named
                // Save maps to btnSave. If none is found or it is not a GsButton, objbutton is
                // null, the next step lands in the catch, and false is returned.
                objbutton = this.FindName("btn" + objRoutedCommand.Name) as GsButton;

                // The condition assigns rather than compares: IsEnabled is set to whether the
                // button is Visible, and that value is returned. Each CanExecute query therefore
                // also enables or disables the button.
                if ((objbutton.IsEnabled = objbutton.Visibility == Visibility.Visible))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                return false;
            }
        }

        #endregion
    }
}
