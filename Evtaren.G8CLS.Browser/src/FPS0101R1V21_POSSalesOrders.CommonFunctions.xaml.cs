/*
 * Handles the line-item side of a point-of-sale sales order window: products arrive from an
 * alternative-product picker, a barcode/colour quantity picker, or a scan table, and are merged
 * into or appended to the shared detail table "t2" of CommonFunctions.objDatasetTosave. Each add
 * first clears a lone blank grid row and sets column defaults from the order selected in
 * datagridLevel1 and from the first "t1" row. A product whose BEI_ID and COLOR_ID already match a
 * REFERENCE_6 = 'N' line adds to that line's quantity; any other product is imported as a new line
 * marked "I". Approve and Reject write the decision to the header row and save it. The rest of the
 * file handles navigation, the attachment marker, checking payments before a save, and enabling
 * commands from button visibility.
 */
using System;
using System.Data;
using System.Windows;
using System.Windows.Data;
using System.Windows.Controls;
using System.Windows.Input;
using Evtaren.UserControls;
using Evtaren.G8CLS.ClientLibrary;
using Evtaren.G8CLS.Proxy.POS;
using Evtaren.G8CLS.ValidatationLibrary;

namespace Evtaren.G8CLS.Browser
{
    /// <summary>
    /// Interaction logic for POSSalesOrders.xaml
    /// </summary>
    public partial class FPS0101R1V21_POSSalesOrders : Window
    {
        #region  --Private Methods--

        /// <summary>
        /// Takes the products chosen in objAlternativeProductSelectionWindow and adds them to the
        /// current order's lines in "t2". datagridLevel1 must have a selected order row, because
        /// its PORD_ID, BECUR_ID and DML_INDICATOR are read without a null check; any exception is
        /// only shown to the user.
        /// </summary>
        private void AlternativeProductRowCollection()
        {
            DataTable dtProduct = null;
            DataRow drGetRow;
            double doubleUnitPrice = 0;
            double doubleProductQty = 0;
            DataRow[] arrProductRow = null;
            try
            {
                dtProduct = objAlternativeProductSelectionWindow.SelectedProduct();
                if (dtProduct.Rows.Count > 0)
                {
                    // If the lines grid holds just one row, alone or followed by the new-item
                    // placeholder, and that row has no BEI_ID, the row is an empty line. It is
                    // removed from "t2" so it does not stay above the real products, and the
                    // PORDI_ID default is reset to "L_000000".
                    if (datagridLevel2.Items.Count == 1 || (datagridLevel2.Items.Count == 2 && datagridLevel2.Items[1] == CollectionView.NewItemPlaceholder))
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
                    if (datagridLevel1.SelectedIndex >= 0)
                    {
                        // These column defaults fill any "t2" value that an imported row leaves
                        // null, so new lines inherit the selected order's ids and currency. The
                        // delivery date and BEDC_ID come from the first "t1" row.
                        CommonFunctions.objDatasetTosave.Tables["t2"].Columns["PORD_BE_ID"].DefaultValue = CommonFunctions.stringBeID;
                        CommonFunctions.objDatasetTosave.Tables["t2"].Columns["PORD_ID"].DefaultValue = ((DataRowView)datagridLevel1.SelectedItem).Row["PORD_ID"].ToString();
                        CommonFunctions.objDatasetTosave.Tables["t2"].Columns["BECUR_ID"].DefaultValue = ((DataRowView)datagridLevel1.SelectedItem).Row["BECUR_ID"].ToString();
                        CommonFunctions.objDatasetTosave.Tables["t2"].Columns["DELIVERY_DATE"].DefaultValue = CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["DELIVERY_DATE"].ToString() != null ? CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["DELIVERY_DATE"] : System.DateTime.Now;
                        CommonFunctions.objDatasetTosave.Tables["t2"].Columns["BEDC_ID"].DefaultValue = CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["BEDC_ID"].ToString();
                    }
                    GsControlUpdated.boolUpdate = true;
                    // ImportRow copies values by column name, so the picker's ID, NAME, BARCODE
                    // and COLOR_NAME columns are renamed to the "t2" names first. ROWID is added
                    // because it is used below to find each imported copy.
                    if (!dtProduct.Columns.Contains("ROWID"))
                    {
                        dtProduct.Columns.Add("ROWID");
                    }
                    if (dtProduct.Columns.Contains("ID"))
                        dtProduct.Columns["ID"].ColumnName = "BEI_ID";
                    if (dtProduct.Columns.Contains("NAME"))
                        dtProduct.Columns["NAME"].ColumnName = "ITEM_NAME";
                    if (dtProduct.Columns.Contains("BARCODE"))
                        dtProduct.Columns["BARCODE"].ColumnName = "INV_ATTR_3";
                    if (dtProduct.Columns.Contains("COLOR_NAME"))
                        dtProduct.Columns["COLOR_NAME"].ColumnName = "COLOR_DESC";

                    // When the order's first line is being added to a header still marked
                    // "DEFAULT" and not on hold, the header becomes an insert ("I") so it is saved
                    // with its lines.
                    if (datagridLevel2.Items.Count == 1 && ((DataRowView)datagridLevel1.SelectedItem).Row["DML_INDICATOR"].ToString() == "DEFAULT" && ((DataRowView)datagridLevel1.SelectedItem).Row["HOLD_STATUS"].ToString() != "HOLD")
                    {
                        ((DataRowView)datagridLevel1.SelectedItem).Row["DML_INDICATOR"] = "I";
                    }

                    #region --new--
                    foreach (DataRow drRowSelected in dtProduct.Rows)
                    {
                        // A picked product whose BEI_ID and COLOR_ID match an existing "t2" line
                        // with REFERENCE_6 = 'N' is merged into that line instead of being added
                        // again. The ids are pasted into the filter text as they are.
                        if (CommonFunctions.objDatasetTosave != null && CommonFunctions.objDatasetTosave.Tables["t2"].Select().Length > 0 && CommonFunctions.objDatasetTosave.Tables["t2"].Select("BEI_ID = '" + drRowSelected["BEI_ID"].ToString() + "' AND COLOR_ID = '" + drRowSelected["COLOR_ID"].ToString() + "' AND REFERENCE_6 ='N'").Length > 0)
                        {
                            arrProductRow = CommonFunctions.objDatasetTosave.Tables["t2"].Select("BEI_ID = '" + drRowSelected["BEI_ID"].ToString() + "' AND COLOR_ID = '" + drRowSelected["COLOR_ID"].ToString() + "' AND REFERENCE_6 ='N'");

                            if (arrProductRow != null)
                            {
                                foreach (DataRow row in arrProductRow)
                                {
                                    int qty1 = 0;
                                    int qty2 = 0;
                                    int qty3;

                                    // Quantities are parsed as integers, and text that does not
                                    // parse counts as 0. For example, an existing QTY of 3 plus a
                                    // picked QTY of 2 gives 5, stored in QTYFORMAT, and TOTAL_AMT
                                    // becomes 5 × UNIT_PRICE.
                                    int.TryParse(row["QTY"].ToString(), out qty2);

                                    int.TryParse(drRowSelected["QTY"].ToString(), out qty1);

                                    qty3 = qty2 + qty1;

                                    row["QTY"] = GSValidatation.ConvertToAppFormat(qty3.ToString(), "QTYFORMAT");

                                    double unitprice = 0;

                                    double.TryParse(row["UNIT_PRICE"].ToString(), out unitprice);

                                    row["TOTAL_AMT"] = qty3 * unitprice;

                                    // A line that is already a pending insert or still "DEFAULT"
                                    // keeps its indicator. Only lines loaded from storage become
                                    // updates ("U").
                                    if (row["DML_INDICATOR"].ToString() != "I" && row["DML_INDICATOR"].ToString() != "DEFAULT")
                                    {
                                        row["DML_INDICATOR"] = "U";
                                    }

                                    AmountCalclutation(row, false);
                                    // Only the first matching line receives the added quantity,
                                    // even if several lines match.
                                    break;
                                }
                            }
                        }
                        else
                        {
                            // SetAdded is only valid on an Unchanged row, hence the check. An
                            // Added state makes the imported copy count as a new row in the
                            // table's changes.
                            if (drRowSelected.RowState == DataRowState.Unchanged)
                            {
                                drRowSelected.SetAdded();
                            }
                            // ROWID combines the current time and the shared, ever-increasing
                            // CommonFunctions.intRowID, for example "143005_12". The counter keeps
                            // ids apart when several rows are added in the same second.
                            drRowSelected["ROWID"] = DateTime.Now.ToString("HHmmss") + "_" + CommonFunctions.intRowID++;
                            // SerialNoGeneratorR1V9 is called with "t2", the grid and the order's
                            // PORD_ID before each import. Its return value is not used here.
                            CommonFunctions.SerialNoGeneratorR1V9(CommonFunctions.objDatasetTosave.Tables["t2"], "PORDI_ID", datagridLevel2, "PORD_ID", ((DataRowView)datagridLevel1.SelectedItem).Row["PORD_ID"].ToString());
                            // ImportRow adds a copy, not the picker's row, so the copy is found
                            // again through its ROWID before it is marked as an insert and given
                            // its quantity.
                            CommonFunctions.objDatasetTosave.Tables["t2"].ImportRow(drRowSelected);
                            drGetRow = CommonFunctions.objDatasetTosave.Tables["t2"].Select("ROWID='" + drRowSelected["ROWID"].ToString() + "'")[0];
                            drGetRow["DML_INDICATOR"] = "I";
                            drGetRow["QTY"] = drRowSelected["QTY"].ToString();
                            AmountCalclutation(drGetRow, false);


                            // TOTAL_AMT is written after AmountCalclutation, so the row keeps this
                            // plain quantity × unit price. For example, 2 × 15.5 = 31.
                            double.TryParse(drGetRow["UNIT_PRICE"].ToString(), out doubleUnitPrice);
                            double.TryParse(drRowSelected["QTY"].ToString(), out doubleProductQty);
                            drGetRow["TOTAL_AMT"] = doubleProductQty * doubleUnitPrice;
                        }
                    }
                
                    #endregion
                    // Count - 2 selects the item just before the last one. When the new-item
                    // placeholder is last, that is the newest product line, which is then scrolled
                    // into view.
                    datagridLevel2.SelectedIndex = datagridLevel2.Items.Count - 2;
                    if (datagridLevel2.SelectedItem != null)
                        datagridLevel2.ScrollIntoView(datagridLevel2.SelectedItem);

                }


            }
            catch (Exception ex)
            {
                // Errors are reported and not rethrown, so a failure partway through leaves any
                // lines already merged or imported in "t2".
                CommonFunctions.ShowException(ex);
            }
            finally
            {
                dtProduct = null;
                drGetRow = null;
            }
        }

        /// <summary>
        /// Adds every row of objdatatablescan to "t2" as a new insert line, without merging into
        /// existing lines or renaming columns. The table must already use the "t2" column names and
        /// have a ROWID column. POSColorsGetQty prepares it in that form.
        /// </summary>
        private void ScanProductRowCollection(DataTable objdatatablescan)
        {
            DataTable dtProduct = null;
            DataRow drGetRow;
            double doubleUnitPrice = 0.0;
            double doubleProductQty = 0.0;
            try
            {
                dtProduct = objdatatablescan;
                if (dtProduct.Rows.Count > 0)
                {
                    // Same blank-row removal and column-default setup as in
                    // AlternativeProductRowCollection, so both entry points produce lines with the
                    // same header values.
                    if (datagridLevel2.Items.Count == 1 || (datagridLevel2.Items.Count == 2 && datagridLevel2.Items[1] == CollectionView.NewItemPlaceholder))
                    {
                        if (datagridLevel2.Items[0] is DataRowView)
                        {
                            if (((DataRowView)datagridLevel2.Items[0]).Row["BEI_ID"].ToString()== "")
                            {
                                CommonFunctions.objDatasetTosave.Tables["t2"].Rows.Remove(((DataRowView)datagridLevel2.Items[0]).Row);
                                CommonFunctions.objDatasetTosave.Tables["t2"].Columns["PORDI_ID"].DefaultValue = "L_000000";
                            }
                        }
                    }
                    if (datagridLevel1.SelectedIndex >= 0)
                    {
                        CommonFunctions.objDatasetTosave.Tables["t2"].Columns["PORD_BE_ID"].DefaultValue = CommonFunctions.stringBeID;
                        CommonFunctions.objDatasetTosave.Tables["t2"].Columns["PORD_ID"].DefaultValue = ((DataRowView)datagridLevel1.SelectedItem).Row["PORD_ID"].ToString();
                        CommonFunctions.objDatasetTosave.Tables["t2"].Columns["BECUR_ID"].DefaultValue = ((DataRowView)datagridLevel1.SelectedItem).Row["BECUR_ID"].ToString();
                        CommonFunctions.objDatasetTosave.Tables["t2"].Columns["DELIVERY_DATE"].DefaultValue = CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["DELIVERY_DATE"].ToString() != null ? CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["DELIVERY_DATE"] : System.DateTime.Now;

                        CommonFunctions.objDatasetTosave.Tables["t2"].Columns["BEDC_ID"].DefaultValue = CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["BEDC_ID"].ToString();
                    }
                    GsControlUpdated.boolUpdate = true;
                    // Each row gets a new ROWID before import, so passing the same table again, as
                    // POSColorsGetQty does for each colour, creates a separate line each time.
                    foreach (DataRow drRowSelected in dtProduct.Rows)
                    {

                        drRowSelected["ROWID"] = DateTime.Now.ToString("HHmmss") + "_" + CommonFunctions.intRowID++;
                        CommonFunctions.SerialNoGeneratorR1V9(CommonFunctions.objDatasetTosave.Tables["t2"], "PORDI_ID", datagridLevel2, "PORD_ID", ((DataRowView)datagridLevel1.SelectedItem).Row["PORD_ID"].ToString());
                        CommonFunctions.objDatasetTosave.Tables["t2"].ImportRow(drRowSelected);
                        drGetRow = CommonFunctions.objDatasetTosave.Tables["t2"].Select("ROWID='" + drRowSelected["ROWID"].ToString() + "'")[0];
                        drGetRow["DML_INDICATOR"] = "I";
                        AmountCalclutation(drGetRow, false);

                        double.TryParse(drGetRow["UNIT_PRICE"].ToString(), out doubleUnitPrice);

                        // With the colour window open, the total uses the row's own QTY. Otherwise
                        // it uses DEFAULT_QTY from the first "t1" row. For example, DEFAULT_QTY 1
                        // at UNIT_PRICE 20 gives TOTAL_AMT 20.
                        if (boolColorWndOpen)
                        {
                            double.TryParse(drRowSelected["QTY"].ToString(), out doubleProductQty);
                        }
                        else
                        {
                            double.TryParse(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["DEFAULT_QTY"].ToString(), out doubleProductQty);
                        }                        
                        drGetRow["TOTAL_AMT"] = doubleProductQty * doubleUnitPrice;
                    }
                    datagridLevel2.SelectedIndex = datagridLevel2.Items.Count - 2;
                    if (datagridLevel2.SelectedItem != null)
                        datagridLevel2.ScrollIntoView(datagridLevel2.SelectedItem);

                    // boolScanedPrd is cleared only when at least one row was processed. An empty
                    // table leaves the flag as it was.
                    boolScanedPrd = false;

                 }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
            finally
            {
                dtProduct = null;
                drGetRow = null;
            }
        }

        /// <summary>
        /// Turns the rows chosen in a colour/quantity picker (columns BEI_ID, COLOR_ID, CLR_DESC,
        /// BARCODE, QTY) into order lines. Product data is fetched from the service once, and each
        /// colour then either adds to an existing line or is imported through
        /// ScanProductRowCollection.
        /// </summary>
        private void POSColorsGetQty(DataSet objDataSetSelectedItems, DataRow objseclvlRow)
        {
            DataSet dataSetProductBarcode = new DataSet();
            DataTable dataTableProductBarcode = new DataTable();
            bool boolIsFirstTime = false;
            try
            {
                CommonFunctions.objDataGridCurrent = datagridLevel2;
                if (objDataSetSelectedItems != null && objDataSetSelectedItems.Tables.Count > 0 && objDataSetSelectedItems.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow dr in objDataSetSelectedItems.Tables[0].Select())
                    {
                        // Only the first selected row triggers a service lookup. Every later
                        // colour reuses the table fetched for it, so price and item data come from
                        // that single lookup.
                        if (!boolIsFirstTime)
                        {
                            boolIsFirstTime = true;
                            // A non-empty corporate customer box routes the lookup through the
                            // corporate sales-order barcode call, which also takes doubledScanQty.
                            // Otherwise the plain barcode lookup is used. Both write to the shared
                            // stringStatus and stringResult fields.
                            if (((TextBox)txtCorportateCustomer1).Text.Trim() != null && ((TextBox)txtCorportateCustomer1).Text.Trim().Length > 0)
                            {
                                dataSetProductBarcode = objPOSOrders.RetrieveBarcodeforCorporateSOListR1V1(((DataRowView)datagridLevel1.SelectedItem).Row["BEPRIM_ID"].ToString(), dr["BEI_ID"].ToString(), ((TextBox)txtCorportateCustomer1).Text.Trim(), dr["BARCODE"].ToString(), doubledScanQty, ((DataRowView)datagridLevel1.SelectedItem).Row["BEDC_ID"].ToString(), ((DataRowView)datagridLevel1.SelectedItem).Row["SO_TYPE"].ToString(), out stringStatus, out stringResult);
                            }
                            else
                            {
                                dataSetProductBarcode = objPOSPicking.ProductFromBarcodeListR1V1(((DataRowView)datagridLevel1.SelectedItem).Row["BEPRIM_ID"].ToString(), dr["BEI_ID"].ToString(), dr["BARCODE"].ToString(), "", ((DataRowView)datagridLevel1.SelectedItem).Row["BEDC_ID"].ToString(), ((DataRowView)datagridLevel1.SelectedItem).Row["SO_TYPE"].ToString(), out stringStatus, out stringResult);
                            }

                            // The result is used only when the status is exactly "SUCCESS" and the
                            // first table has rows. In every other case the service's message is
                            // shown, and the table stays the empty one created at the start.
                            if (stringStatus != null && stringStatus == "SUCCESS" && dataSetProductBarcode != null && dataSetProductBarcode.Tables != null && dataSetProductBarcode.Tables.Count > 0 && dataSetProductBarcode.Tables[0].Rows.Count > 0)
                            {
                                dataTableProductBarcode = dataSetProductBarcode.Tables[0];
                                GsControlUpdated.boolUpdate = true;
                                // The added columns are the ones ScanProductRowCollection and "t2"
                                // need. The renames map the service's column names onto the "t2"
                                // names. Adding a column that already exists, or renaming one that
                                // is missing, throws and ends the whole method.
                                dataTableProductBarcode.Columns.Add("PORD_BE_ID");
                                dataTableProductBarcode.Columns.Add("PORD_ID");
                                dataTableProductBarcode.Columns.Add("PORDI_ID");
                                dataTableProductBarcode.Columns.Add("DELIVERY_DATE");
                                dataTableProductBarcode.Columns.Add("BEDC_ID");
                                dataTableProductBarcode.Columns.Add("ROWID");
                                dataTableProductBarcode.Columns.Add("QTY");
                                dataTableProductBarcode.Columns.Add("DML_INDICATOR");
                                dataTableProductBarcode.Columns["ID"].ColumnName = "BEI_ID";
                                dataTableProductBarcode.Columns["NAME"].ColumnName = "ITEM_NAME";
                                dataTableProductBarcode.Columns["BARCODE"].ColumnName = "INV_ATTR_3";

                                if (dataTableProductBarcode != null && dataTableProductBarcode.Rows.Count > 0)
                                {
                                    foreach (DataRow drRowSelected in dataTableProductBarcode.Rows)
                                    {
                                        // Each fetched row is marked Added and stamped with the
                                        // selected order's ids, the "t1" delivery date and a
                                        // PORDI_ID made of the serial generator's result plus
                                        // ".0". COLOR_ID and the barcode come from the first
                                        // selected row.
                                        drRowSelected.SetAdded();
                                        drRowSelected["ROWID"] = DateTime.Now.ToString("HHmmss") + "_" + CommonFunctions.intRowID++;
                                        string stringSerialNo = CommonFunctions.SerialNoGeneratorR1V9(CommonFunctions.objDatasetTosave.Tables["t2"], "PORDI_ID", datagridLevel2, "PORD_ID", ((DataRowView)datagridLevel1.SelectedItem).Row["PORD_ID"].ToString()) + ".0";
                                        drRowSelected["PORD_BE_ID"] = CommonFunctions.stringBeID;
                                        drRowSelected["PORD_ID"] = ((DataRowView)datagridLevel1.SelectedItem).Row["PORD_ID"].ToString();
                                        drRowSelected["BECUR_ID"] = ((DataRowView)datagridLevel1.SelectedItem).Row["BECUR_ID"].ToString();
                                        drRowSelected["DELIVERY_DATE"] = CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["DELIVERY_DATE"].ToString() != null ? CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["DELIVERY_DATE"] : System.DateTime.Now;
                                        drRowSelected["BEDC_ID"] = ((DataRowView)datagridLevel1.SelectedItem).Row["BEDC_ID"].ToString();
                                        drRowSelected["PORDI_ID"] = stringSerialNo;
                                        drRowSelected["COLOR_ID"] = dr["COLOR_ID"].ToString();
                                        drRowSelected["INV_ATTR_3"] = dr["BARCODE"].ToString();

                                    }
                                }
                            }
                            else
                            {
                                CommonFunctions.ShowErrorMessage(stringResult);
                            }
                        }

                        // Runs for every selected colour, including the first. It merges into an
                        // existing REFERENCE_6 = 'N' line for the same product and colour, or
                        // creates a new line when there is none.
                        if (CommonFunctions.objDatasetTosave.Tables["t2"].Select("BEI_ID = '" + dr["BEI_ID"].ToString() + "' AND COLOR_ID = '" + dr["COLOR_ID"].ToString() + "' AND REFERENCE_6 = 'N'").Length == 0)
                        {
                            if (dataTableProductBarcode != null && dataTableProductBarcode.Rows.Count > 0)
                            {
                                // Row 0 of the fetched table is overwritten with this colour's
                                // quantity, colour, description and barcode before the whole table
                                // is imported. For example, red ×2 then blue ×3 imports row 0
                                // twice, first as red/2 and then as blue/3.
                                DataRow drGetRow = dataTableProductBarcode.Rows[0];
                                drGetRow["QTY"] = dr["QTY"];
                                drGetRow["COLOR_ID"] = dr["COLOR_ID"];
                                drGetRow["COLOR_DESC"] = dr["CLR_DESC"];
                                drGetRow["DML_INDICATOR"] = "I";
                                drGetRow["BEI_ID"] = dr["BEI_ID"];
                                drGetRow["INV_ATTR_3"] = dr["BARCODE"];
                                ScanProductRowCollection(dataTableProductBarcode);
                            }
                        }
                        else
                        {
                            // This lookup filters on REFERENCE_6 = 'N', and only the first
                            // matching line receives the added quantity.
                            DataRow[] arrProductRow = CommonFunctions.objDatasetTosave.Tables["t2"].Select("BEI_ID = '" + dr["BEI_ID"].ToString() + "' AND COLOR_ID = '" + dr["COLOR_ID"].ToString() + "' AND REFERENCE_6 = 'N'");
                            if (arrProductRow != null)
                            {
                                foreach (DataRow drProduct in arrProductRow)
                                {
                                    int qty1 = 0;
                                    int qty2 = 0;
                                    int qty3;

                                    // Same integer merge as in AlternativeProductRowCollection.
                                    // For example, 4 already on the line plus 1 picked gives 5,
                                    // and TOTAL_AMT becomes 5 × UNIT_PRICE.
                                    int.TryParse(drProduct["QTY"].ToString(), out qty2);

                                    int.TryParse(dr["QTY"].ToString(), out qty1);

                                    qty3 = qty2 + qty1;

                                    drProduct["QTY"] = GSValidatation.ConvertToAppFormat(qty3.ToString(), "QTYFORMAT");

                                    double unitprice = 0;

                                    double.TryParse(drProduct["UNIT_PRICE"].ToString(), out unitprice);

                                    drProduct["TOTAL_AMT"] = qty3 * unitprice;

                                    // Lines already marked "I" or "DEFAULT" keep their indicator.
                                    // Others become "U". The break below means only the first
                                    // match is changed.
                                    if (drProduct["DML_INDICATOR"].ToString() != "I" && drProduct["DML_INDICATOR"].ToString() != "DEFAULT")
                                    {
                                        drProduct["DML_INDICATOR"] = "U";
                                    }

                                    AmountCalclutation(drProduct, false);
                                    break;
                                }
                            }
                        }
                    }
                }
                // Focus returns to the product box only when no exception was thrown, so the next
                // scan or entry can follow straight away.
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

        /// <summary>
        /// Generates a PO from POS
        /// </summary>
        /// <param name="stringSupplier"></param>
        private void SendToPO(string stringSupplier)
        {
            try
            {
                // The transaction id is read from txtTransID. On "SUCCESS" the window reloads so
                // the order shows its new state. On any other status the service's stringResult is
                // displayed.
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
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }

        private void Approve(string stringRemarks)
        {
            try
            {
                    // The decision is written to the first row of the first table and marked "U"
                    // so SaveData sends it as an update. The remarks argument is not stored here.
                    CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["ORDER_STATUS"] = "APPROVED";
                    CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["APPROVED_BY"] = CommonFunctions.stringUserID;
                    CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["DML_INDICATOR"] = "U";
                    // boolAcceptReject is raised only around this save. The finally block clears
                    // it even when SaveData or a later step throws.
                    boolAcceptReject = true;
                    SaveData();
                    CommonFunctions.ShowSystemMessage("SYS_MSG_RMS_00052", "Sales Orders approved successfully.");
                    // After the save, the confirmed-state helper is passed the four grids and the
                    // action buttons. LoadData(true) then refreshes the window from the saved
                    // data.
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

        private void Reject(string stringRemarks)
        {
            try
            {
                    CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["ORDER_STATUS"] = "REJECTED";
                    CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["APPROVED_BY"] = CommonFunctions.stringUserID;
                    // Unlike Approve, the rejection stores the supplied remarks in
                    // APPROVE_REMARKS.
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

        private void CommandBinding_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
        }

        /// <summary>
        /// Function will Verify the Attachment is available for attaching the document
        /// </summary>

        private void VerifyDocumentAttached()
        {
            try
            {
                // The marker is the second child of the Grid that forms btnAttach's content. It is
                // visible only when the selected order's DOCUMENT_ATTACHED is exactly "Y". Hidden,
                // not Collapsed, keeps the button's layout unchanged.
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
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }

        /// <summary>
        /// Function that SaveUserSettings  
        /// </summary>
        private void SaveUserSettings()
        {
            try
            {
                // Any error while saving settings is shown and swallowed, so callers continue.
                CommonFunctions.UserSettings();
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }

        public void ShowWindows()
        {
            try
            {
                // Without objSearch nothing happens and this window stays visible.
                if (objSearch != null)
                {
                    // This window is recorded as the page to return to and made the search
                    // window's owner before it is shown. The search is opened modeless and this
                    // window is hidden, not closed, so it can be shown again later.
                    CommonFunctions.objPageToreturn = this;
                    objSearch.Owner = this;
                    objSearch.ShowInTaskbar = true;
                    objSearch.Show();
                    objPOSDataModification = null;                    
                    Visibility = Visibility.Hidden;
                }
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
        }

        private void ButtonNavigation(string stringName)
        {
            try
            {
                // boolTracking is set for every name. Only the three listed names lead to a
                // screen, and any other name does nothing further.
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
            catch (InvalidOperationException e)
            {
                CommonFunctions.ShowException(e);
                e = null;
            }
            catch (Exception ExceptionObject)
            {
                CommonFunctions.ShowException(ExceptionObject);
                ExceptionObject = null;
            }
        }

        /// <summary>
        /// This function will navigate the user to the corresponding screen based on the parameter passed
        /// </summary>
        /// <param name="stringComponentName"></param>
        private void ComponentNavigation(string stringComponentName)
        {
            clsNavigation objclsNavigation = null;
            try
            {
                // FormNavigations is given this window as the source before it is closed. If
                // navigation throws, Close is skipped and the user stays here.
                objclsNavigation = new clsNavigation();
                objclsNavigation.FormNavigations(stringComponentName, this);
                this.Close();
            }
            catch (Exception ExceptionObject)
            {
                CommonFunctions.ShowException(ExceptionObject);
                ExceptionObject = null;
            }
            finally
            {
                objclsNavigation = null;
            }
        }

        private void ListSalesHistory(string stringProductID)
        {
            // stringResult is a field shared with the service calls. The finally block leaves it
            // null whatever happens here, and restores the arrow cursor.
            stringResult = new string[7];
            try
            {
                this.Cursor = Cursors.Wait;
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
            finally
            {
                stringResult = null;
                this.Cursor = Cursors.Arrow;
            }
        }

        private void buttonSizeChange()
        {
        }

        /// <summary>
        /// To Check Total Payment and Balance while saving.
        /// </summary>
        /// <returns></returns>

        private bool PaidAmountValidation()
        {
            double intBalanceTotalAmount = 0;
            double doblePaymentTotal = 0;
            double doubleSummaryTotalPayment = 0;
            double doubleSummaryTotalAmount = 0;
            DataRow[] arrSummaryTotalPayment = null;
            
            try
            {
                // A ROUND_DOWN_TOL_AMT that does not parse skips every check and returns true. So
                // does an empty "t4" table.
                if (double.TryParse(CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["ROUND_DOWN_TOL_AMT"].ToString(),out doubleSummaryTotalPayment))
                {
                    double.TryParse(CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["AMOUNT_RECEIVED"].ToString(),out doubleSummaryTotalAmount);
                    arrSummaryTotalPayment = CommonFunctions.objDatasetTosave.Tables["t4"].Select();
                    if (arrSummaryTotalPayment != null && arrSummaryTotalPayment.Length > 0)
                    {
                        #region  --summary--

                        foreach (DataRow dr in arrSummaryTotalPayment)
                        {
                            double.TryParse(dr["GROSS_AMOUNT"].ToString(), out doblePaymentTotal);
                            // GROSS_AMOUNT values are added as decimals so sums such as 0.1 + 0.2
                            // come out exactly 0.3, which lets the exact comparison below succeed.
                            intBalanceTotalAmount = (double)((decimal)intBalanceTotalAmount + (decimal)doblePaymentTotal);
                        }

                        // The "t4" rows must add up exactly to the header's ROUND_DOWN_TOL_AMT.
                        // For example, gross amounts 40.10 and 59.90 sum to 100.00, which passes
                        // when the total is 100.
                        if (doubleSummaryTotalPayment != intBalanceTotalAmount)
                        {
                            CommonFunctions.ShowSystemMessage("SYS_MSG_CLS_00682", "Payment Amount Should not be Greater than Total Amount.", MessageBoxImage.Asterisk, MessageBoxButton.OK);
                            return false;
                        }
                        else if (doubleSummaryTotalPayment > doubleSummaryTotalAmount)
                        {
                            CommonFunctions.ShowSystemMessage("SYS_MSG_CLS_00725", "Amount Received Should be Greaterthan or Equal to Total Amount.", MessageBoxImage.Asterisk, MessageBoxButton.OK);
                            txtAmountRecvd.Focus();
                            txtAmountRecvd.SelectAll();
                            return false;
                        }
                        else
                        {
                            return true;
                        }
                        #endregion  --summary--
                    }

                    return true;
                }

                return true;
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
                // Any exception counts as a failed validation, so the caller treats the save as
                // not allowed.
                return false;
            }
        }

        private void CanExecuteCmd(object sender, CanExecuteRoutedEventArgs e)
        {
            try
            {

                // A command's availability follows the button named after it, through
                // CanExecuteVeruify.
                e.CanExecute = CanExecuteVeruify((RoutedCommand)e.Command);

            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }

        private bool CanExecuteVeruify(RoutedCommand objRoutedCommand)
        {
            GsButton objbutton;
            try
            {
                // The button is looked up as "btn" plus the command name, so a command "Save" maps
                // to btnSave. A missing button, or one that is not a GsButton, leaves objbutton
                // null and ends in the catch.
                objbutton = this.FindName("btn" + objRoutedCommand.Name) as GsButton;
                // This both sets the button's IsEnabled and returns it. A visible button is
                // enabled and its command can run. A hidden or collapsed button is disabled and
                // its command cannot run.
                if (objbutton.IsEnabled = objbutton.Visibility == Visibility.Visible)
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
                // If the lookup fails, the error is shown and the command reports it cannot run.
                CommonFunctions.ShowException(ex);
                return false;
            }
        }
       
        #endregion  --Private Methods--
    }
}
