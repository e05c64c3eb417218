/*
 * Handles focus leaving the text boxes of the point-of-sale sales order window, working on the
 * window's grids and on a dataset shared through CommonFunctions.objDatasetTosave, where t1 holds
 * the header row and t2 the order lines. A scanned product code is looked up through objPOSOrders
 * or objPOSPicking. Result rows without a colour count are either merged into a matching line by
 * adding quantity or added as new lines, and amounts are then recomputed through
 * AmountCalclutation. Tender and discount fields on the two payment panels recompute the discount,
 * cash-down rounding, amount still to receive, balance and change due, and write several of these
 * back to the header row. Tender totals, the last discount and the barcode-length settings live in
 * window fields shared with the rest of the class, and the wait cursor is cleared in a finally
 * block.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Linq.Expressions;
using Evtaren.G8CLS;

using Evtaren.UserControls;
using Evtaren.G8CLS.ValidatationLibrary;
using Evtaren.G8CLS.ClientLibrary;
using System.Windows.Media.Effects;
using System.Windows.Interop;
using System.Windows.Resources;
using System.Windows.Media.Animation;
using System.Windows.Threading;
using System.IO.Ports;

namespace Evtaren.G8CLS.Browser
{
    /// <summary>
    /// Interaction logic for FPS0101R1V21_POSSalesOrders.xaml
    /// </summary>
    public partial class FPS0101R1V21_POSSalesOrders : Window
    {
        #region GsTextBox Events
        #region PreviewLostKeyboardFocus

        /// <summary>
        /// Validates the GsTextBox controls, adds scanned products to the Sales Order lines and recalculates
        /// the payment, discount, balance and change amounts when a payment field loses focus.
        /// </summary>
        private void TextBox_PreviewLostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {

            // dsProdResult receives the product lookup result, and its first table is reshaped
            // into line rows for the order.
            DataSet dsProdResult = new DataSet();
            DataTable dtProdResult = new DataTable();
            string stringproduct;
            // DecimalValueforCount holds an existing line's quantity while a scan is merged into
            // it. QuantityforOrder is still 0 when it is passed to the corporate lookup, and later
            // holds the entered quantity or the header's DEFAULT_QTY.
            double DecimalValueforCount = 0, doubleUnitPrice = 0, QuantityforOrder=0;
            // rowsfoundres collects existing t2 lines that share the scanned item and colour.
            DataRow[] rowsfoundres = null;
            // Set when a receipt discount is applied, so that the header row is recalculated once
            // near the end of the handler.
            bool boolstatus = false;
            try
            {
                // The quantity box tagged COLOR_QTY has GsValidated reset to false before
                // validation, and the validation result is stored in the boolqtyval field instead
                // of being discarded.
                if (e != null && !e.Handled
                    && sender != null && sender is GsTextBox && sender == txtQty && ((GsTextBox)sender).Tag.ToString() == "COLOR_QTY")
                {
                    ((GsTextBox)sender).GsValidated = false;
                    // The returned flag stays in boolqtyval so that other handlers of the window
                    // can read whether the quantity passed validation.
                    boolqtyval = GSValidatation.GsvTextBox_PreviewLostKeyboardFocus(sender, e);
                }
                else if (e != null && !e.Handled
                        && sender != null && sender is GsTextBox
                        && sender != txtProduct
                        && ((GsTextBox)sender).Tag.ToString() != "BEI_ID")
                {
                    // Every other GsTextBox is validated here, except the product box and any box
                    // tagged BEI_ID, because those are handled by the barcode lookup below.
                    GSValidatation.GsvTextBox_PreviewLostKeyboardFocus(sender, e);
                }
                // The wait cursor stays on until the finally block clears it, including when an
                // exception is shown.
                Mouse.OverrideCursor = Cursors.Wait;
                // The barcode path runs only for the product box tagged BEI_ID, only when a header
                // row is selected whose TRANS_STATUS is "UF", and only when something was typed or
                // scanned.
                if (sender != null && sender is GsTextBox && sender == txtProduct && ((GsTextBox)sender).Tag.ToString() == "BEI_ID"
                        && datagridLevel1.SelectedItem is DataRowView && ((DataRowView)datagridLevel1.SelectedItem).Row["TRANS_STATUS"].ToString() == "UF"
                        && ((TextBox)txtProduct).Text.Length > 0 )
                {
                    // A header still marked DEFAULT becomes an insert once the first product is
                    // scanned, unless it is on hold.
                    if (((DataRowView)datagridLevel1.SelectedItem).Row["DML_INDICATOR"].ToString() == "DEFAULT" && ((DataRowView)datagridLevel1.SelectedItem).Row["HOLD_STATUS"].ToString() != "HOLD")
                    {
                        ((DataRowView)datagridLevel1.SelectedItem).Row["DML_INDICATOR"] = "I";
                    }

                    // The barcode rules are read until a partial-barcode length is found. Once
                    // FULL_BARCODE is "N" and NO_OF_CHAR has a value, boolFirstTime becomes true
                    // and the rules are not read again. Otherwise full-length barcodes are used
                    // and the check repeats on the next scan.
                    if (!boolFirstTime)
                    {
                        if (CommonFunctions.objDataRowRules != null && CommonFunctions.objDataRowRules.Table != null && CommonFunctions.objDataRowRules.Table.Columns.Contains("FULL_BARCODE") && CommonFunctions.objDataRowRules.Table.Columns.Contains("NO_OF_CHAR")
                        && CommonFunctions.objDataRowRules["FULL_BARCODE"].ToString() == "N" && CommonFunctions.objDataRowRules["NO_OF_CHAR"].ToString().Length > 0)
                        {
                            // If NO_OF_CHAR is not a number, TryParse leaves intBarcodeLength at
                            // 0, and the fixed 12-character cut below is used.
                            Int32.TryParse(CommonFunctions.objDataRowRules["NO_OF_CHAR"].ToString(), out intBarcodeLength);
                            boolFirstTime = true;
                            boolFullBarcoeLength = false;
                        }
                        else
                        {
                            boolFullBarcoeLength = true;
                        }
                    }

                    // The full scanned text is kept in stringproduct, so it can be passed to the
                    // lookup next to the trimmed code and put back into the box afterwards.
                    stringproduct = ((TextBox)txtProduct).Text.Trim().ToUpper();
                    // Only a 16-character scan is shortened when partial barcodes are in use.
                    // String.Remove(n) keeps the first n characters. For example, a 16-character
                    // scan with NO_OF_CHAR 13 keeps 13 characters, and with no configured length
                    // it keeps 12.
                    if (((TextBox)txtProduct).Text.Trim().ToUpper().Length == 16 && !boolFullBarcoeLength)
                    {
                        if (intBarcodeLength != 0 && intBarcodeLength.ToString().Length > 0)
                        {
                            ((TextBox)txtProduct).Text = ((TextBox)txtProduct).Text.Trim().ToUpper().Remove(intBarcodeLength);
                        }
                        else
                        {
                            ((TextBox)txtProduct).Text = ((TextBox)txtProduct).Text.Trim().ToUpper().Remove(12);
                        }
                    }              
                    // A filled corporate-customer box sends the code to the corporate lookup,
                    // which also takes the customer and a quantity. Otherwise the picking lookup
                    // resolves the barcode. Both calls take the selected header's BEPRIM_ID,
                    // BEDC_ID and SO_TYPE, and return stringStatus and stringResult.
                    if(((TextBox)txtCorportateCustomer1).Text.Trim() != null && ((TextBox)txtCorportateCustomer1).Text.Trim().Length > 0)
                    {
                        // QuantityforOrder is still 0 at this point, because it is only parsed
                        // from the quantity box after a successful lookup.
                        dsProdResult = objPOSOrders.RetrieveBarcodeforCorporateSOListR1V1(((DataRowView)datagridLevel1.SelectedItem).Row["BEPRIM_ID"].ToString(), ((TextBox)txtProduct).Text.Trim().ToUpper(), ((TextBox)txtCorportateCustomer1).Text.Trim(), stringproduct, QuantityforOrder, ((DataRowView)datagridLevel1.SelectedItem).Row["BEDC_ID"].ToString(), ((DataRowView)datagridLevel1.SelectedItem).Row["SO_TYPE"].ToString(), out stringStatus, out stringResult);
                    }
                    else
                    {
                        // The empty string is passed in the parameter position where the corporate
                        // lookup takes the customer code.
                        dsProdResult = objPOSPicking.ProductFromBarcodeListR1V1(((DataRowView)datagridLevel1.SelectedItem).Row["BEPRIM_ID"].ToString(), ((TextBox)txtProduct).Text.Trim().ToUpper(), stringproduct, "", ((DataRowView)datagridLevel1.SelectedItem).Row["BEDC_ID"].ToString(), ((DataRowView)datagridLevel1.SelectedItem).Row["SO_TYPE"].ToString(), out stringStatus, out stringResult);
                    }
                    ((TextBox)txtProduct).Text = stringproduct;
                    // The scan is used only when the status is exactly "SUCCESS" and the first
                    // returned table has at least one row. Any other result shows stringResult as
                    // an error.
                    if (stringStatus != null && stringStatus == "SUCCESS" && dsProdResult != null && dsProdResult.Tables != null && dsProdResult.Tables.Count > 0 && dsProdResult.Tables[0].Rows.Count > 0)
                    {
                        // boolScanedPrd marks that a product came from a scan, and the
                        // add-new-line branch below depends on it.
                        boolScanedPrd = true;
                        dtProdResult = dsProdResult.Tables[0];
                        // GsControlUpdated.boolUpdate is raised so the shared control-update flag
                        // records that the order now has pending changes.
                        GsControlUpdated.boolUpdate = true;
                        // These columns, together with QTY and DML_INDICATOR added below, give the
                        // lookup rows the fields that the t2 line table uses, so rows can be
                        // imported into it or passed on as lines.
                        dtProdResult.Columns.Add("PORD_BE_ID");
                        dtProdResult.Columns.Add("PORD_ID");
                        dtProdResult.Columns.Add("PORDI_ID");
                        dtProdResult.Columns.Add("DELIVERY_DATE");
                        dtProdResult.Columns.Add("BEDC_ID");
                        dtProdResult.Columns.Add("ROWID");
                        dtProdResult.Columns.Add("DISC_AMT_FLAG");
                        // An empty quantity box is set to zero in the application's quantity
                        // format. With zero, a merge adds the header's DEFAULT_QTY instead of an
                        // entered amount.
                        if (((TextBox)txtQty).Text.Trim().Length == 0)
                        {
                            ((TextBox)txtQty).Text = GSValidatation.ConvertToAppFormat("0", "QTYFORMAT");
                        }
                        // When the box cannot be parsed, TryParse leaves QuantityforOrder at 0, so
                        // the box is rewritten as a formatted zero.
                        if (!double.TryParse(((TextBox)txtQty).Text, out QuantityforOrder))
                        {
                            ((TextBox)txtQty).Text = GSValidatation.ConvertToAppFormat(QuantityforOrder.ToString(), "QTYFORMAT");
                        }
                        dtProdResult.Columns.Add("QTY");
                        dtProdResult.Columns.Add("DML_INDICATOR");
                        // The lookup's ID, NAME and BARCODE columns are renamed to the line
                        // table's BEI_ID, ITEM_NAME and INV_ATTR_3. The merge filter and the line
                        // grid read those names.
                        dtProdResult.Columns["ID"].ColumnName = "BEI_ID";
                        dtProdResult.Columns["NAME"].ColumnName = "ITEM_NAME";
                        dtProdResult.Columns["BARCODE"].ColumnName = "INV_ATTR_3";
                        if (dtProdResult != null && dtProdResult.Rows.Count > 0)
                        {
                            // booltxtProductFocus is raised so that other handlers of the window
                            // can react to a product having just been added.
                            booltxtProductFocus = true;
                            foreach (DataRow drAddRows in dtProdResult.Rows)
                            {
                                // SetAdded marks each row as new in its DataTable, so that later
                                // imports and saves treat it as an inserted line.
                                drAddRows.SetAdded();
                                // ROWID combines the current time and a shared counter that
                                // increases on every row, for example "142305_17". The merge step
                                // below finds a line again by this value.
                                drAddRows["ROWID"] = (DateTime.Now.ToString("HHmmss") + "_" + CommonFunctions.intRowID++);
                                String stringMNo = CommonFunctions.SerialNoGeneratorR1V9(CommonFunctions.objDatasetTosave.Tables["t2"],
                                                                                             "PORDI_ID",
                                                                                             datagridLevel2,
                                                                                             "PORD_ID",((DataRowView)datagridLevel1.SelectedItem).Row["PORD_ID"].ToString()) + ".0";
                                // The new line is tied to the selected header through its business
                                // entity, order id, currency and BEDC_ID. The delivery date is
                                // copied from the t1 header row.
                                drAddRows["PORD_BE_ID"] = CommonFunctions.stringBeID;
                                drAddRows["PORD_ID"] = ((DataRowView)datagridLevel1.SelectedItem).Row["PORD_ID"].ToString();
                                drAddRows["BECUR_ID"] = ((DataRowView)datagridLevel1.SelectedItem).Row["BECUR_ID"].ToString();
                                drAddRows["DELIVERY_DATE"] = CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["DELIVERY_DATE"].ToString() != null ? CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["DELIVERY_DATE"] : DateTime.Now;
                                drAddRows["BEDC_ID"] = ((DataRowView)datagridLevel1.SelectedItem).Row["BEDC_ID"].ToString();
                                // When the item_disc_by_na rule is "Y", the line is flagged so
                                // that its discount is taken as an amount.
                                if(CommonFunctions.objDataRowRules["item_disc_by_na"].ToString() == "Y")
                                {
                                    drAddRows["DISC_AMT_FLAG"] = "true";
                                }
                                // An item with COLOR_COUNT "Y" sets boolColorWndOpen. Such a row
                                // is neither merged nor added in this loop, and the quantity and
                                // colour are left to the colour flow of the window.
                                if (drAddRows["COLOR_COUNT"].ToString() == "Y")
                                {
                                    boolColorWndOpen = true;
                                }
                                else
                                {
                                    boolColorWndOpen = false;
                                }
                                // boolColorWND records whether the typed code matched the item id
                                // itself rather than a barcode. It is compared with the restored
                                // full text of the product box.
                                if (((TextBox)txtProduct).Text.Trim() == drAddRows["BEI_ID"].ToString())
                                {
                                    boolColorWND = true;
                                }
                                else
                                {
                                    boolColorWND = false;
                                }
                                // For items without a colour count, an existing line with the same
                                // BEI_ID and COLOR_ID whose REFERENCE_6 is 'N' absorbs the scan,
                                // instead of a second line being added.
                                if (!boolColorWndOpen && CommonFunctions.objDatasetTosave != null && CommonFunctions.objDatasetTosave.Tables["t2"].Select().Length > 0)
                                {
                                    if (CommonFunctions.objDatasetTosave.Tables["t2"].Select("BEI_ID='" + drAddRows["BEI_ID"].ToString() + "' AND COLOR_ID='" + drAddRows["COLOR_ID"].ToString() + "' AND REFERENCE_6 = 'N'").Length > 0)
                                    {
                                        // The ids are quoted directly into the DataTable.Select
                                        // filter string, so an id containing a single quote
                                        // changes the filter expression.
                                        rowsfoundres = CommonFunctions.objDatasetTosave.Tables["t2"].Select("BEI_ID='" + drAddRows["BEI_ID"].ToString() + "' AND COLOR_ID='" + drAddRows["COLOR_ID"].ToString() + "' AND REFERENCE_6 = 'N'");
                                        if (rowsfoundres != null)
                                        {
                                            foreach (DataRow dr in rowsfoundres)
                                            {
                                                // Only the first matching line is updated, because
                                                // the loop breaks after one merge.
                                                if (dr["REFERENCE_6"].ToString() != "Y")
                                                {
                                                    // The header's DEFAULT_QTY is read fresh for every
                                                    // merge and is used only when the quantity box holds
                                                    // zero.
                                                    double.TryParse(dr["QTY"].ToString(), out DecimalValueforCount);
                                                    double.TryParse(dr["UNIT_PRICE"].ToString(), out doubleUnitPrice);
                                                    double.TryParse(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["DEFAULT_QTY"].ToString(), out QuantityforOrder);
                                                    // Example: an existing QTY of 2 with 3 entered and a
                                                    // unit price of 4.50 gives a QTY of 5 and a
                                                    // TOTAL_AMT of 22.50. With 0 entered and a
                                                    // DEFAULT_QTY of 1, the results are 3 and 13.50.
                                                    if (Convert.ToDouble(((TextBox)txtQty).Text) != 0)
                                                    {
                                                        dr["QTY"] = (DecimalValueforCount + Convert.ToDouble(GSValidatation.ConvertToAppFormat(((TextBox)txtQty).Text, "QTYFORMAT")));
                                                        dr["TOTAL_AMT"] = ((DecimalValueforCount + Convert.ToDouble(GSValidatation.ConvertToAppFormat(((TextBox)txtQty).Text, "QTYFORMAT"))) * doubleUnitPrice);
                                                    }
                                                    else
                                                    {
                                                        dr["QTY"] = (DecimalValueforCount + QuantityforOrder);
                                                        dr["TOTAL_AMT"] = ((DecimalValueforCount + QuantityforOrder) * doubleUnitPrice);
                                                    }
                                                    // A line that is already a pending insert, or still
                                                    // DEFAULT, keeps that indicator. Any other line
                                                    // becomes an update.
                                                    if (dr["DML_INDICATOR"].ToString() != "I" && dr["DML_INDICATOR"].ToString() != "DEFAULT")
                                                    {
                                                        dr["DML_INDICATOR"] = "U";
                                                    }
                                                    // The line is found again by ROWID and its amounts
                                                    // are recomputed through AmountCalclutation, with
                                                    // false, as for other line rows in this handler.
                                                    DataRow drModifyRows = CommonFunctions.objDatasetTosave.Tables["t2"].Select("ROWID='" + dr["ROWID"].ToString() + "'")[0];
                                                    AmountCalclutation(drModifyRows, false);
                                                    drModifyRows = null;
                                                    break;
                                                }
                                                else
                                                {
                                                    // When the single matching line is not used for a
                                                    // merge, the scanned row is imported into t2 as a
                                                    // new insert.
                                                    if (rowsfoundres.Length == 1)
                                                    {
                                                        drAddRows["DML_INDICATOR"] = "I";
                                                        CommonFunctions.objDatasetTosave.Tables["t2"].ImportRow(drAddRows);
                                                    }
                                                }
                                            }
                                        }
                                        // continue skips the add-new-line step below, so a scan
                                        // that matched an existing line never produces a duplicate
                                        // line.
                                        continue;
                                    }
                                }
                                // A scan that matched no line becomes a new line. If a quantity
                                // was entered, QTY is set from it, plus any count left over from
                                // an earlier merge in this same call. The whole result table is
                                // then handed to ScanProductRowCollection.
                                if(!boolColorWndOpen && boolScanedPrd)
                                {
                                    if(Convert.ToDouble(((TextBox)txtQty).Text) != 0)
                                    {
                                        drAddRows["QTY"] = (DecimalValueforCount + Convert.ToDouble(GSValidatation.ConvertToAppFormat(((TextBox)txtQty).Text, "QTYFORMAT")));
                                    }
                                    drAddRows["DML_INDICATOR"] = "I";
                                    ScanProductRowCollection(dtProdResult);
                                }
                            }

                        }
                        // The selection moves to the second-to-last grid item, or to -1 when the
                        // grid has fewer than two items. For example, with 5 items it moves to
                        // index 3. It is then scrolled into view.
                        datagridLevel2.SelectedIndex = Math.Max(datagridLevel2.Items.Count - 2, -1);
                        if (datagridLevel2.SelectedIndex >= 0)
                        {
                            datagridLevel2.ScrollIntoView(datagridLevel2.SelectedItem);
                        }

                        // The selected line's amounts are recomputed. The selection is set again
                        // afterwards, because recomputing the line can change the grid items.
                        if (datagridLevel2.SelectedItem != null && datagridLevel2.SelectedItem is DataRowView)
                        {
                            AmountCalclutation(((DataRowView)datagridLevel2.SelectedItem).Row, false);
                        }
                        datagridLevel2.SelectedIndex = Math.Max(datagridLevel2.Items.Count - 2, -1);
                        if (datagridLevel2.SelectedIndex >= 0)
                        {
                            datagridLevel2.ScrollIntoView(datagridLevel2.SelectedItem);
                        }

                    }
                    else
                    {
                        // A failed or empty lookup shows the returned message, and sets
                        // boolProductError so that the rest of the window knows the scan did not
                        // resolve.
                        CommonFunctions.ShowErrorMessage(stringResult);
                        boolProductError = true;
                    }
                    // After a scan, the grids and the action buttons are passed to the shared
                    // confirmation check, so it can re-evaluate them for the selected order.
                    if (datagridLevel1.SelectedItem is DataRowView)
                    {
                        CommonFunctions.VerifyPOSSOConfirmedR1V21(null, datagridLevel1, datagridLevel2, datagridLevel3, datagridLevel4, btnConfirm, btnSend, BtnPost, btnGeneratePO, btnReturn, btnAdd, btnDelete, btnSave, btnPrint, btnReportPreview,btnCorporateSO,btnHold);
                    }
                }

                // The rest of the handler runs only when a header row is selected. It covers
                // clearing dependent fields, recalculating the balance and working out the
                // tenders.
                if (datagridLevel1.SelectedItem is DataRowView)
                {
                    // Emptying the warehouse also clears its description and the salesman fields,
                    // which depend on it. Emptying the salesman clears only the salesman's name.
                    if (sender == txtWarehouse && ((TextBox)txtWarehouse).Text.Length == 0)
                    {
                        ((TextBox)txtWarehouseDes).Text = "";
                        ((TextBox)txtSalesMan).Text = "";
                        ((TextBox)txtSalesmenName).Text = "";
                    }
                    if (sender == txtSalesMan && ((TextBox)txtSalesMan).Text.Length == 0)
                    {
                        ((TextBox)txtSalesmenName).Text = "";
                    }
                    // The balance is the amount received minus the total, rounded to 2 places and
                    // never below 0, and it is only computed when the total is positive. For
                    // example, a total of 18.40 with 20.00 received gives 1.60, and with 15.00
                    // received it gives 0. The result goes into the header's BALANCE_AMOUNT.
                    if (sender == txtAmountRecvd && ((TextBox)txtAmountRecvd).Text.Length > 0)
                    {
                        double.TryParse(((TextBox)txtTotalAmtCurrency).Text, out doubletotalamt);
                        double.TryParse(((TextBox)txtAmountRecvd).Text, out doubleamtRecvd);
                        doubleBalanceAmt = 0;
                        if (doubletotalamt > 0)
                        {
                            doubleBalanceAmt = Math.Round(doubleamtRecvd - doubletotalamt, 2);
                            if (!(doubleBalanceAmt > 0))
                            {
                                doubleBalanceAmt = 0;
                            }
                        }
                        CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["BALANCE_AMOUNT"] = GSValidatation.ConvertToAppFormat(doubleBalanceAmt.ToString(), "CURRENCYFORMAT");
                    }
                    else if (sender == txtAmountRecvd2 && ((TextBox)txtAmountRecvd2).Text.Length > 0)
                    {
                        double.TryParse(((TextBox)txtTotalAmtCurrency).Text, out doubletotalamt);
                        double.TryParse(((TextBox)txtAmountRecvd2).Text, out doubleamtRecvd);
                        doubleBalanceAmt = 0;
                        if (doubletotalamt > 0)
                        {
                            doubleBalanceAmt = Math.Round(doubleamtRecvd - doubletotalamt, 2);
                            if (!(doubleBalanceAmt > 0))
                            {
                                doubleBalanceAmt = 0;
                            }
                        }
                        CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["BALANCE_AMOUNT"] = GSValidatation.ConvertToAppFormat(doubleBalanceAmt.ToString(), "CURRENCYFORMAT");
                    }

                    // This is the tender panel without the "1" suffix. Every tender box and the
                    // discount box are parsed, with unparseable text counting as 0, and are
                    // rewritten in currency format before the totals are worked out.
                    if (sender == txtCash || sender == txtNETS || sender == txtCreditCards || sender == txtCheque || sender == txtVoucher || sender == txtDiscountPercentagePOS)
                    {
                        double doubleAmtRecvd = 0, doubleRoundDown = 0, doubleNetTotal = 0, doubleReference1 = 0;
                        bool boolDiscChanged = false;
                        double.TryParse(((TextBox)txtCash).Text, out doublecash);
                        double.TryParse(((TextBox)txtNETS).Text, out doubleNets);
                        double.TryParse(((TextBox)txtCheque).Text, out doubleCheque);
                        double.TryParse(((TextBox)txtCreditCards).Text, out doubleCreditCards);
                        double.TryParse(((TextBox)txtVoucher).Text, out doublevoucher);
                        double.TryParse(((TextBox)txtDiscountPercentagePOS).Text, out doubleDiscountPercentage);
                        ((TextBox)txtCash).Text = GSValidatation.ConvertToAppFormat(doublecash.ToString(), "CURRENCYFORMAT");
                        ((TextBox)txtNETS).Text = GSValidatation.ConvertToAppFormat(doubleNets.ToString(), "CURRENCYFORMAT");
                        ((TextBox)txtCheque).Text = GSValidatation.ConvertToAppFormat(doubleCheque.ToString(), "CURRENCYFORMAT");
                        ((TextBox)txtCreditCards).Text = GSValidatation.ConvertToAppFormat(doubleCreditCards.ToString(), "CURRENCYFORMAT");
                        ((TextBox)txtVoucher).Text = GSValidatation.ConvertToAppFormat(doublevoucher.ToString(), "CURRENCYFORMAT");
                        ((TextBox)txtDiscountPercentagePOS).Text = GSValidatation.ConvertToAppFormat(doubleDiscountPercentage.ToString(), "CURRENCYFORMAT");
                        // The payable base is the header's TOTAL_AMT_1 minus REFERENCE_NO_1.
                        double.TryParse(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["TOTAL_AMT_1"].ToString(), out doubleNetTotal);
                        double.TryParse(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["REFERENCE_NO_1"].ToString(), out doubleReference1);
                        doubleNetTotal -= doubleReference1;
                        // When boolReceiptlvlDisc is set, the discount always counts as changed.
                        // Otherwise it counts as changed only when it differs from the value
                        // remembered on the previous pass.
                        if (boolReceiptlvlDisc)
                        {
                            doubleDiscReceiptvalue = doubleDiscountPercentage;
                            boolDiscChanged = true;
                        }
                        if (doubleDiscReceiptvalue != doubleDiscountPercentage)
                        {
                            boolDiscChanged = true;
                            doubleDiscReceiptvalue = doubleDiscountPercentage;
                        }
                        // A positive discount is applied only when the discount box itself lost
                        // focus and is editable. With receipt_disc_by_amt it is an amount. With
                        // receipt_disc_by_percentage it is turned into an amount, so 10 on a base
                        // of 80.00 gives 8.00. If neither rule is "Y", the entered number is
                        // subtracted and doubleFinalDisc keeps its earlier value.
                        if (doubleDiscountPercentage > 0 && sender == txtDiscountPercentagePOS && txtDiscountPercentagePOS.GsFieldType != GsTextBox._FieldType.Display)
                        {
                            if (CommonFunctions.objDataRowRules["receipt_disc_by_amt"].ToString() == "Y")
                            {
                                doubleFinalDisc = doubleDiscountPercentage;
                            }
                            else if (CommonFunctions.objDataRowRules["receipt_disc_by_percentage"].ToString() == "Y")
                            {
                                doubleDiscountPercentage = doubleFinalDisc = Math.Round(doubleNetTotal / 100 * doubleDiscountPercentage, 2);
                            }
                            // A discount larger than the base is not applied. Instead the discount
                            // is zeroed and the header is recalculated.
                            if (doubleNetTotal >= doubleDiscountPercentage)
                            {
                                double doubleCashDownConfig = 0;
                                doubleNetTotal -= doubleDiscountPercentage;
                                // A positive cash_down_config rounds the cents down to a multiple
                                // of the step, using decimal modulo on the fractional part. For
                                // example, 12.38 with a step of 0.05 has a fraction of 0.38 and a
                                // remainder of 0.03, which gives 12.35 and a ROUND_DOWN_AMT of
                                // -0.03.
                                if (CommonFunctions.objDataRowOrdCtrlVar != null && double.TryParse(CommonFunctions.objDataRowOrdCtrlVar["cash_down_config"].ToString(), out doubleCashDownConfig) && doubleCashDownConfig > 0)
                                {
                                    decimal decimalFraction = 0, decimalCashDown = 0, decimalRemainder = 0;
                                    double doubleFraction = Math.Round(doubleNetTotal - Math.Truncate(doubleNetTotal), 2);
                                    decimal.TryParse(doubleFraction.ToString(), out decimalFraction);
                                    decimal.TryParse(doubleCashDownConfig.ToString(), out decimalCashDown);
                                    decimalRemainder = decimalFraction % decimalCashDown;
                                    double doubleRemainder = 0;
                                    double.TryParse(decimalRemainder.ToString(), out doubleRemainder);
                                    double doubleRoundedTotal = doubleNetTotal - doubleRemainder;
                                    if (doubleNetTotal - doubleRoundedTotal > 0)
                                    {
                                        // ROUND_DOWN_AMT is stored as rounded total minus original
                                        // total, so it is negative whenever rounding took place.
                                        CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["ROUND_DOWN_AMT"] = GSValidatation.ConvertToAppFormat((doubleRoundedTotal - doubleNetTotal).ToString(), "CURRENCYFORMAT");
                                        doubleNetTotal = doubleRoundedTotal;
                                    }
                                }
                                ((TextBox)txtAmountRecvd1).Text = ((TextBox)txtRoundDown1).Text = GSValidatation.ConvertToAppFormat(doubleNetTotal.ToString(), "CURRENCYFORMAT");
                                // The amount received and the payable box both get the discounted,
                                // rounded total. REFERENCE_NO_2 keeps the entered discount and
                                // REFERENCE_NO_3 the discount amount, and boolstatus makes the
                                // header be recalculated near the end.
                                boolstatus = true;
                                CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["REFERENCE_NO_2"] = GSValidatation.ConvertToAppFormat(((TextBox)txtDiscountPercentagePOS).Text.ToString(), "CURRENCYFORMAT");
                                CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["REFERENCE_NO_3"] = ((TextBox)txtDiscAmountPOS).Text = GSValidatation.ConvertToAppFormat(doubleFinalDisc.ToString(), "CURRENCYFORMAT");
                            }
                            else
                            {
                                // On an oversized discount, the discount amount becomes 0, while
                                // REFERENCE_NO_2 and the discount box keep the entered text in
                                // currency format. The header is recalculated, and the payable is
                                // read back from the total box.
                                doubleDiscountPercentage = 0;
                                doubleFinalDisc = 0;
                                CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["REFERENCE_NO_2"] = ((TextBox)txtDiscountPercentagePOS).Text = GSValidatation.ConvertToAppFormat(((TextBox)txtDiscountPercentagePOS).Text.ToString(), "CURRENCYFORMAT");
                                CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["REFERENCE_NO_3"] = ((TextBox)txtDiscAmountPOS).Text = GSValidatation.ConvertToAppFormat(doubleFinalDisc.ToString(), "CURRENCYFORMAT");
                                AmountCalclutation(CommonFunctions.objDatasetTosave.Tables[0].Rows[0], true);
                                double.TryParse(((TextBox)txtTotalAmtCurrency).Text, out doubleNetTotal);
                                ((TextBox)txtAmountRecvd1).Text = ((TextBox)txtRoundDown1).Text = GSValidatation.ConvertToAppFormat(doubleNetTotal.ToString(), "CURRENCYFORMAT");
                            }
                        }
                        else if (doubleDiscountPercentage == 0 && sender == txtDiscountPercentagePOS && txtDiscountPercentagePOS.GsFieldType != GsTextBox._FieldType.Display)
                        {
                            // Entering zero clears both stored discount values. The header is
                            // recalculated and the payable is taken from the resulting total.
                            doubleDiscountPercentage = 0;
                            doubleFinalDisc = 0;
                            CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["REFERENCE_NO_2"] = ((TextBox)txtDiscountPercentagePOS).Text = GSValidatation.ConvertToAppFormat(doubleDiscountPercentage.ToString(), "CURRENCYFORMAT");
                            CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["REFERENCE_NO_3"] = ((TextBox)txtDiscAmountPOS).Text = GSValidatation.ConvertToAppFormat(doubleFinalDisc.ToString(), "CURRENCYFORMAT");
                            AmountCalclutation(CommonFunctions.objDatasetTosave.Tables[0].Rows[0], true);
                            double.TryParse(((TextBox)txtTotalAmtCurrency).Text, out doubleNetTotal);
                            ((TextBox)txtAmountRecvd1).Text = ((TextBox)txtRoundDown1).Text = GSValidatation.ConvertToAppFormat(doubleNetTotal.ToString(), "CURRENCYFORMAT");
                        }
                        // After a discount change while cash is above the discount, cash is reset
                        // to the payable minus the other tenders. For example, a payable of 72.00
                        // with 20.00 on NETS makes the cash 52.00.
                        if (sender == txtDiscountPercentagePOS && doubleDiscountPercentage > 0
                            && boolDiscChanged && txtDiscountPercentagePOS.GsFieldType != GsTextBox._FieldType.Display && doublecash > 0 && doublecash > doubleDiscountPercentage)
                        {
                            double.TryParse(((TextBox)txtNETS).Text, out doubleNets);
                            double.TryParse(((TextBox)txtCheque).Text, out doubleCheque);
                            double.TryParse(((TextBox)txtCreditCards).Text, out doubleCreditCards);
                            double.TryParse(((TextBox)txtVoucher).Text, out doublevoucher);
                            double doubleOtherPayments = doubleNets + doubleCheque + doubleCreditCards + doublevoucher;
                            double.TryParse(((TextBox)txtRoundDown1).Text, out doubleTotalPayment);
                            double doubleCashBalance = Math.Round(doubleTotalPayment - doubleOtherPayments, 2);
                            ((TextBox)txtCash).Text = GSValidatation.ConvertToAppFormat(doubleCashBalance.ToString(), "CURRENCYFORMAT");
                            double.TryParse(((TextBox)txtCash).Text, out doublecash);
                        }
                        // A positive received-minus-payable goes into the balance box and a
                        // negative one into the difference box. For example, 100.00 received on
                        // 72.00 shows a balance of 28.00, and 60.00 received shows a difference of
                        // -12.00.
                        double.TryParse(((TextBox)txtRoundDown1).Text, out doubleTotalPayment);
                        double.TryParse(((TextBox)txtAmountRecvd1).Text, out doubleAmtRecvd);
                        ((TextBox)txtAmountRecvd1).Text = GSValidatation.ConvertToAppFormat(doubleAmtRecvd.ToString(), "CURRENCYFORMAT");
                        double.TryParse(((TextBox)txtRoundDown1).Text, out doubleRoundDown);
                        ((TextBox)txtBalanceAmt1).Text = doubleAmtRecvd - doubleRoundDown > 0 ? GSValidatation.ConvertToAppFormat((doubleAmtRecvd - doubleRoundDown).ToString(), "CURRENCYFORMAT") : GSValidatation.ConvertToAppFormat("0", "CURRENCYFORMAT");
                        ((TextBox)txtDiffamt).Text = doubleAmtRecvd - doubleRoundDown < 0 ? GSValidatation.ConvertToAppFormat((doubleAmtRecvd - doubleRoundDown).ToString(), "CURRENCYFORMAT") : GSValidatation.ConvertToAppFormat("0", "CURRENCYFORMAT");
                        // When a non-cash tender changes while cash is positive, cash takes up the
                        // difference from the tender's previous value in
                        // CommonFunctions.stringPreviousValue. For example, with cash at 50.00,
                        // NETS raised from 10.00 to 30.00 makes the cash 30.00. A result at or
                        // below zero sets cash to 0.
                        if (sender == txtNETS || sender == txtCreditCards || sender == txtCheque || sender == txtVoucher)
                        {
                            if (doublecash > 0 && sender is GsTextBox && ((GsTextBox)sender).Text != CommonFunctions.stringPreviousValue && ((GsTextBox)sender).Text.Trim().Length > 0)
                            {
                                double doubleSenderAmt = 0;
                                double.TryParse(((GsTextBox)sender).Text, out doubleSenderAmt);
                                if (doubleSenderAmt > 0)
                                {
                                    double doublePrevTender = 0;
                                    double.TryParse(CommonFunctions.stringPreviousValue, out doublePrevTender);
                                    double doubleNewCash = Math.Round(doublecash - (doubleSenderAmt - doublePrevTender), 2);
                                    if (doubleNewCash > 0)
                                    {
                                        ((TextBox)txtCash).Text = GSValidatation.ConvertToAppFormat(doubleNewCash.ToString(), "CURRENCYFORMAT");
                                        doublecash = doubleNewCash;
                                    }
                                    else
                                    {
                                        ((TextBox)txtCash).Text = GSValidatation.ConvertToAppFormat("0", "CURRENCYFORMAT");
                                        double.TryParse(((TextBox)txtCash).Text, out doublecash);
                                    }
                                }
                                else
                                {
                                    // A tender cleared to zero or less gives its previous amount
                                    // back to cash. For example, cash at 50.00 with a cleared
                                    // 10.00 voucher becomes 60.00.
                                    double.TryParse(CommonFunctions.stringPreviousValue, out doubleSenderAmt);
                                    doublecash = Math.Round(doublecash + doubleSenderAmt, 2);
                                    ((TextBox)txtCash).Text = GSValidatation.ConvertToAppFormat(doublecash.ToString(), "CURRENCYFORMAT");
                                }
                            }
                        }
                        // The amount still to receive is the payable minus the sum of the positive
                        // tenders. For example, 72.00 payable with 30.00 cash and 20.00 on card
                        // leaves 22.00. With no tenders at all, it is the whole payable.
                        if (doublecash > 0 || doubleNets > 0 || doubleCheque > 0 || doubleCreditCards > 0 || doublevoucher > 0)
                        {
                            double doubleTotalReceived = 0;
                            if (doublecash > 0)
                            {
                                doubleTotalReceived += doublecash;
                            }
                            if (doubleNets > 0)
                            {
                                doubleTotalReceived += doubleNets;
                            }
                            if (doubleCheque > 0)
                            {
                                doubleTotalReceived += doubleCheque;
                            }
                            if (doubleCreditCards > 0)
                            {
                                doubleTotalReceived += doubleCreditCards;
                            }
                            if (doublevoucher > 0)
                            {
                                doubleTotalReceived += doublevoucher;
                            }
                            double.TryParse(((TextBox)txtCash).Text, out doublecash);
                            ((TextBox)txtAmounttobeRecvd).Text = GSValidatation.ConvertToAppFormat((doubleRoundDown - doubleTotalReceived).ToString(), "CURRENCYFORMAT");
                        }
                        else
                        {
                            ((TextBox)txtAmounttobeRecvd).Text = GSValidatation.ConvertToAppFormat(doubleRoundDown.ToString(), "CURRENCYFORMAT");
                        }
                        // doubleTotalPayments is stored for the rest of the window. Both the
                        // change-due box and the balance box are made visible here, and one of
                        // them is hidden again below.
                        doubleTotalPayments = doublecash + doubleNets + doubleCheque + doubleCreditCards + doublevoucher;
                        txtChangeDue.Visibility = Visibility.Visible;
                        txtBalanceAmt1.Visibility = Visibility.Visible;
                        // When the tenders exceed the payable, the excess shows as the balance,
                        // provided cash covers it. For example, 72.00 payable with 50.00 cash and
                        // 30.00 on card shows 8.00. With 5.00 cash and 80.00 on card, the excess
                        // of 13.00 is more than the cash, so the change due is 0.
                        if (doubleTotalPayment < doubleTotalPayments)
                        {
                            double doubleExcess = 0;
                            double.TryParse((doubleTotalPayments - doubleTotalPayment).ToString(), out doubleExcess);
                            if (doubleExcess > 0 && doublecash < doubleExcess)
                            {
                                ((TextBox)txtChangeDue).Text = GSValidatation.ConvertToAppFormat("0", "CURRENCYFORMAT");
                                txtBalanceAmt1.Visibility = Visibility.Collapsed;
                            }
                            else
                            {
                                ((TextBox)txtBalanceAmt1).Text = GSValidatation.ConvertToAppFormat((doubleTotalPayments - doubleTotalPayment).ToString(), "CURRENCYFORMAT");
                                txtChangeDue.Visibility = Visibility.Collapsed;
                            }
                        }
                        else
                        {
                            ((TextBox)txtChangeDue).Text = GSValidatation.ConvertToAppFormat("0", "CURRENCYFORMAT");
                            txtBalanceAmt1.Visibility = Visibility.Collapsed;
                        }
                    }
                    else if (sender == txtCash1 || sender == txtNETS1 || sender == txtCreditCards1 || sender == txtCheque1 || sender == txtVoucher1 || sender == txtDiscountPercentageSO)
                    {
                        double doubleAmtRecvd = 0, doubleRoundDown = 0, doubleNetTotal = 0, doubleReference1 = 0;
                        bool boolDiscChanged = false;
                        double.TryParse(((TextBox)txtCash1).Text, out doublecash);
                        double.TryParse(((TextBox)txtNETS1).Text, out doubleNets);
                        double.TryParse(((TextBox)txtCheque1).Text, out doubleCheque);
                        double.TryParse(((TextBox)txtCreditCards1).Text, out doubleCreditCards);
                        double.TryParse(((TextBox)txtVoucher1).Text, out doublevoucher);
                        double.TryParse(((TextBox)txtDiscountPercentageSO).Text, out doubleDiscountPercentage);
                        ((TextBox)txtCash1).Text = GSValidatation.ConvertToAppFormat(doublecash.ToString(), "CURRENCYFORMAT");
                        ((TextBox)txtNETS1).Text = GSValidatation.ConvertToAppFormat(doubleNets.ToString(), "CURRENCYFORMAT");
                        ((TextBox)txtCheque1).Text = GSValidatation.ConvertToAppFormat(doubleCheque.ToString(), "CURRENCYFORMAT");
                        ((TextBox)txtCreditCards1).Text = GSValidatation.ConvertToAppFormat(doubleCreditCards.ToString(), "CURRENCYFORMAT");
                        ((TextBox)txtVoucher1).Text = GSValidatation.ConvertToAppFormat(doublevoucher.ToString(), "CURRENCYFORMAT");
                        ((TextBox)txtDiscountPercentageSO).Text = GSValidatation.ConvertToAppFormat(doubleDiscountPercentage.ToString(), "CURRENCYFORMAT");
                        // The payable base again comes from TOTAL_AMT_1 minus REFERENCE_NO_1 on
                        // the header row.
                        double.TryParse(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["TOTAL_AMT_1"].ToString(), out doubleNetTotal);
                        double.TryParse(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["REFERENCE_NO_1"].ToString(), out doubleReference1);
                        doubleNetTotal -= doubleReference1;
                        if (boolReceiptlvlDisc)
                        {
                            doubleDiscReceiptvalue = doubleDiscountPercentage;
                            boolDiscChanged = true;
                        }
                        if (doubleDiscReceiptvalue != doubleDiscountPercentage)
                        {
                            boolDiscChanged = true;
                            doubleDiscReceiptvalue = doubleDiscountPercentage;
                        }
                        // The discount rules match the other panel. For example, 5 by percentage
                        // on a base of 200.00 gives an amount of 10.00.
                        if (doubleDiscountPercentage > 0 && sender == txtDiscountPercentageSO && txtDiscountPercentageSO.GsFieldType != GsTextBox._FieldType.Display)
                        {
                            if (CommonFunctions.objDataRowRules["receipt_disc_by_amt"].ToString() == "Y")
                            {
                                doubleFinalDisc = doubleDiscountPercentage;
                            }
                            else if (CommonFunctions.objDataRowRules["receipt_disc_by_percentage"].ToString() == "Y")
                            {
                                doubleDiscountPercentage = doubleFinalDisc = Math.Round(doubleNetTotal / 100 * doubleDiscountPercentage, 2);
                            }
                            // A discount no larger than the base is subtracted. Otherwise the
                            // discount is zeroed and the header is recalculated.
                            if (doubleNetTotal >= doubleDiscountPercentage)
                            {
                                double doubleCashDownConfig = 0;
                                doubleNetTotal -= doubleDiscountPercentage;
                                if (CommonFunctions.objDataRowOrdCtrlVar != null && double.TryParse(CommonFunctions.objDataRowOrdCtrlVar["cash_down_config"].ToString(), out doubleCashDownConfig) && doubleCashDownConfig > 0)
                                {
                                    // The total is rounded to 2 decimals before the cash-down
                                    // step. For example, 45.67 with a step of 0.05 gives 45.65.
                                    // The remainder uses decimal modulo, as on the decimal path
                                    // used above, so it is exact.
                                    doubleNetTotal = Math.Round(doubleNetTotal, 2);
                                    // The remainder of the cents modulo the step comes off the
                                    // total. ROUND_DOWN_AMT then holds the negative rounding
                                    // difference.
                                    double doubleRoundedTotal = doubleNetTotal - (double)(((decimal)doubleNetTotal - Math.Truncate((decimal)doubleNetTotal)) % (decimal)doubleCashDownConfig);
                                    if (doubleNetTotal - doubleRoundedTotal > 0)
                                    {
                                        CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["ROUND_DOWN_AMT"] = GSValidatation.ConvertToAppFormat((doubleRoundedTotal - doubleNetTotal).ToString(), "CURRENCYFORMAT");
                                        doubleNetTotal = doubleRoundedTotal;
                                    }
                                }
                                ((TextBox)txtAmountRecvd2).Text = ((TextBox)txtRoundDown2).Text = GSValidatation.ConvertToAppFormat(doubleNetTotal.ToString(), "CURRENCYFORMAT");
                                // boolstatus makes the header be recalculated after the tenders
                                // are worked out, as on the other panel.
                                boolstatus = true;
                                CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["REFERENCE_NO_2"] = GSValidatation.ConvertToAppFormat(((TextBox)txtDiscountPercentageSO).Text.ToString(), "CURRENCYFORMAT");
                                CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["REFERENCE_NO_3"] = ((TextBox)txtDiscAmountSO).Text = GSValidatation.ConvertToAppFormat(doubleFinalDisc.ToString(), "CURRENCYFORMAT");
                            }
                            else
                            {
                                // On an oversized discount, the discount amount is zeroed and the
                                // entered discount text is kept, as on the other panel.
                                doubleDiscountPercentage = 0;
                                doubleFinalDisc = 0;
                                CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["REFERENCE_NO_2"] = ((TextBox)txtDiscountPercentageSO).Text = GSValidatation.ConvertToAppFormat(((TextBox)txtDiscountPercentageSO).Text.ToString(), "CURRENCYFORMAT");
                                CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["REFERENCE_NO_3"] = ((TextBox)txtDiscAmountSO).Text = GSValidatation.ConvertToAppFormat(doubleFinalDisc.ToString(), "CURRENCYFORMAT");
                                AmountCalclutation(CommonFunctions.objDatasetTosave.Tables[0].Rows[0], true);
                                double.TryParse(((TextBox)txtTotalAmtCurrency).Text, out doubleNetTotal);
                                ((TextBox)txtAmountRecvd2).Text = ((TextBox)txtRoundDown2).Text = GSValidatation.ConvertToAppFormat(doubleNetTotal.ToString(), "CURRENCYFORMAT");
                            }
                        }
                        else if (doubleDiscountPercentage == 0 && sender == txtDiscountPercentageSO && txtDiscountPercentageSO.GsFieldType != GsTextBox._FieldType.Display)
                        {
                            // A zero discount clears both stored values, recalculates the header
                            // and takes the payable from the total box.
                            doubleDiscountPercentage = 0;
                            doubleFinalDisc = 0;
                            CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["REFERENCE_NO_2"] = ((TextBox)txtDiscountPercentageSO).Text = GSValidatation.ConvertToAppFormat(doubleDiscountPercentage.ToString(), "CURRENCYFORMAT");
                            CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["REFERENCE_NO_3"] = ((TextBox)txtDiscAmountSO).Text = GSValidatation.ConvertToAppFormat(doubleFinalDisc.ToString(), "CURRENCYFORMAT");
                            AmountCalclutation(CommonFunctions.objDatasetTosave.Tables[0].Rows[0], true);
                            double.TryParse(((TextBox)txtTotalAmtCurrency).Text, out doubleNetTotal);
                            ((TextBox)txtAmountRecvd2).Text = ((TextBox)txtRoundDown2).Text = GSValidatation.ConvertToAppFormat(doubleNetTotal.ToString(), "CURRENCYFORMAT");
                        }
                        // After a discount change while cash exceeds the discount, this panel sets
                        // cash to the discounted net total, without subtracting the other tenders.
                        if (sender == txtDiscountPercentageSO && doubleDiscountPercentage > 0
                            && boolDiscChanged && txtDiscountPercentageSO.GsFieldType != GsTextBox._FieldType.Display && doublecash > 0 && doublecash > doubleDiscountPercentage)
                        {
                            ((TextBox)txtCash1).Text = GSValidatation.ConvertToAppFormat(doubleNetTotal.ToString(), "CURRENCYFORMAT");
                            double.TryParse(((TextBox)txtCash1).Text, out doublecash);
                        }
                        // The balance and difference are split as on the other panel. For example,
                        // 50.00 received on 45.65 shows a balance of 4.35.
                        double.TryParse(((TextBox)txtRoundDown2).Text, out doubleTotalPayment);
                        double.TryParse(((TextBox)txtAmountRecvd2).Text, out doubleAmtRecvd);
                        ((TextBox)txtAmountRecvd2).Text = GSValidatation.ConvertToAppFormat(doubleAmtRecvd.ToString(), "CURRENCYFORMAT");
                        double.TryParse(((TextBox)txtRoundDown2).Text, out doubleRoundDown);
                        ((TextBox)txtBalanceAmt2).Text = doubleAmtRecvd - doubleRoundDown > 0 ? GSValidatation.ConvertToAppFormat((doubleAmtRecvd - doubleRoundDown).ToString(), "CURRENCYFORMAT") : GSValidatation.ConvertToAppFormat("0", "CURRENCYFORMAT");
                        ((TextBox)txtDiffamt1).Text = doubleAmtRecvd - doubleRoundDown < 0 ? GSValidatation.ConvertToAppFormat((doubleAmtRecvd - doubleRoundDown).ToString(), "CURRENCYFORMAT") : GSValidatation.ConvertToAppFormat("0", "CURRENCYFORMAT");
                        // Any non-cash tender makes cash the payable minus the other tenders,
                        // never below 0. For example, 72.00 payable with 30.00 on card makes cash
                        // 42.00, and 80.00 on card makes it 0.
                        if (doubleNets > 0 || doubleCheque > 0 || doubleCreditCards > 0 || doublevoucher > 0)
                        {
                            double doubleOtherPayments = 0;
                            if (doubleNets > 0)
                            {
                                doubleOtherPayments += doubleNets;
                            }
                            if (doubleCheque > 0)
                            {
                                doubleOtherPayments += doubleCheque;
                            }
                            if (doubleCreditCards > 0)
                            {
                                doubleOtherPayments += doubleCreditCards;
                            }
                            if (doublevoucher > 0)
                            {
                                doubleOtherPayments += doublevoucher;
                            }
                            ((TextBox)txtCash1).Text = doubleRoundDown - doubleOtherPayments > 0 ? GSValidatation.ConvertToAppFormat((doubleRoundDown - doubleOtherPayments).ToString(), "CURRENCYFORMAT") : GSValidatation.ConvertToAppFormat("0", "CURRENCYFORMAT");
                            double.TryParse(((TextBox)txtCash1).Text, out doublecash);
                        }
                        // Here doubleTotalPayments is the sum of the tenders after cash was
                        // adjusted. This panel does not compute the change due or the amount still
                        // to receive.
                        doubleTotalPayments = doublecash + doubleNets + doubleCheque + doubleCreditCards + doublevoucher;
                    }

                    // When the received amount itself loses focus, the balance and difference are
                    // recomputed. If the payment covers the payable and the serial port is open, a
                    // change-due line padded by FillSpace is written to the port.
                    if (sender == txtAmountRecvd1)
                    {
                        double doubleAmtRecvd = 0, doubleRoundDown = 0;
                        double.TryParse(((TextBox)txtAmountRecvd1).Text, out doubleAmtRecvd);
                        ((TextBox)txtAmountRecvd1).Text = GSValidatation.ConvertToAppFormat(doubleAmtRecvd.ToString(), "CURRENCYFORMAT");
                        double.TryParse(((TextBox)txtRoundDown1).Text, out doubleRoundDown);
                        ((TextBox)txtBalanceAmt1).Text = doubleAmtRecvd - doubleRoundDown > 0 ? GSValidatation.ConvertToAppFormat((doubleAmtRecvd - doubleRoundDown).ToString(), "CURRENCYFORMAT") : GSValidatation.ConvertToAppFormat("0", "CURRENCYFORMAT");
                        ((TextBox)txtDiffamt).Text = doubleAmtRecvd - doubleRoundDown < 0 ? GSValidatation.ConvertToAppFormat((doubleAmtRecvd - doubleRoundDown).ToString(), "CURRENCYFORMAT") : GSValidatation.ConvertToAppFormat("0", "CURRENCYFORMAT");
                        if (doubleAmtRecvd - doubleRoundDown >= 0 && objSerialPort != null && objSerialPort.IsOpen)
                        {
                            objSerialPort.Write(FillSpace(" ") + FillSpace("Change Due: $" + ((TextBox)txtBalanceAmt1).Text.Trim().ToString()));
                        }
                    }
                    else if (sender == txtAmountRecvd2)
                    {
                        double doubleAmtRecvd = 0, doubleRoundDown = 0;
                        double.TryParse(((TextBox)txtAmountRecvd2).Text, out doubleAmtRecvd);
                        ((TextBox)txtAmountRecvd2).Text = GSValidatation.ConvertToAppFormat(doubleAmtRecvd.ToString(), "CURRENCYFORMAT");
                        double.TryParse(((TextBox)txtRoundDown2).Text, out doubleRoundDown);
                        ((TextBox)txtBalanceAmt2).Text = doubleAmtRecvd - doubleRoundDown > 0 ? GSValidatation.ConvertToAppFormat((doubleAmtRecvd - doubleRoundDown).ToString(), "CURRENCYFORMAT") : GSValidatation.ConvertToAppFormat("0", "CURRENCYFORMAT");
                        ((TextBox)txtDiffamt1).Text = doubleAmtRecvd - doubleRoundDown < 0 ? GSValidatation.ConvertToAppFormat((doubleAmtRecvd - doubleRoundDown).ToString(), "CURRENCYFORMAT") : GSValidatation.ConvertToAppFormat("0", "CURRENCYFORMAT");
                        if (doubleAmtRecvd - doubleRoundDown >= 0 && objSerialPort != null && objSerialPort.IsOpen)
                        {
                            objSerialPort.Write(FillSpace(" ") + FillSpace("Change Due: $" + ((TextBox)txtBalanceAmt2).Text.Trim().ToString()));
                        }
                    }
                    // The header is recalculated once, and only after a discount was applied, so
                    // that its totals include the discount and any cash-down rounding.
                    if (boolstatus)
                    {
                        AmountCalclutation(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0], true);
                    }
                    // The grids and the action buttons go through the shared confirmation check
                    // again, because amounts and line states may have changed.
                    if (datagridLevel1.SelectedItem is DataRowView)
                    {
                        CommonFunctions.VerifyPOSSOConfirmedR1V21(null, datagridLevel1, datagridLevel2, datagridLevel3, datagridLevel4, btnConfirm, btnSend, BtnPost, btnGeneratePO, btnReturn, btnAdd, btnDelete, btnSave, btnPrint, btnReportPreview,btnCorporateSO,btnHold);
                    }
                    // ClearAmountValues runs last, after all amounts above have been written.
                    ClearAmountValues();
                }
            }
            catch (Exception ex)
            {
                // Any exception from the lookups, the parsing or the dataset access is shown to
                // the user and not rethrown.
                CommonFunctions.ShowException(ex);
            }
            finally
            {
                // Clearing the override cursor here ends the wait cursor set at the start, on
                // every path out of the handler.
                Mouse.OverrideCursor = null;
            }
        }

        #endregion
        #endregion
    }
}
