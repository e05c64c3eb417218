/*
 * Reacts to keyboard focus leaving a text box, and the sender decides which blocks run. Boxes are
 * validated first. Leaving the product box with a scan while a header row with status UF is
 * selected looks the code up, then either merges the result into a matching line of the shared t2
 * table or adds it, and refreshes the line grid. While a header is selected, the tender, discount
 * and received-amount boxes of the POS and SO panels recompute discount, cash-down rounding, cash,
 * balance and change into t1 row 0 and the boxes. Instance fields carry tender and discount values
 * between calls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO.Ports;
using System.Linq;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using Evtaren.G8CLS.ClientLibrary;
using Evtaren.G8CLS.Proxy;
using Evtaren.G8CLS.Proxy.Operation;
using Evtaren.G8CLS.Proxy.POS;
using Evtaren.G8CLS.Proxy.ListOfValues;
using Evtaren.G8CLS.Proxy.Reporting;
using Evtaren.G8CLS.ValidatationLibrary;
using Evtaren.UserControls;
using Evtaren.G8Proxy.Server;
using Evtaren.G8Proxy.FileTransfer;
using System.Windows.Controls.Primitives;
using Evtaren.G8CLS.Proxy.Admin;
using System.Net.NetworkInformation;
using System.IO.Compression;

using System.Windows.Media.Animation;

namespace Evtaren.G8CLS.Browser
{
    /// <summary>
    /// Interaction logic for FPS0101R1V21_POSSelfCheckout.xaml
    /// </summary>
    public partial class FPS0101R1V21_POSSelfCheckout : Window
    {
        private void TextBox_PreviewLostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            // dsProduct is overwritten by the lookup call. The status check further down also
            // accepts a null result and treats it as a failed lookup.
            DataSet dsProduct = new DataSet();
            DataTable dtProduct2 = new DataTable();
            string strPRDBarcode;
            // doubleQty and doubleunitprice are set only by the merge branch. The new-line branch
            // also reads doubleQty, so it is 0 there unless an earlier row of the same scan was
            // merged.
            double doubleQty = 0;
            double doubleunitprice = 0;
            // doubleDODefaultqty is used twice: first it receives the parsed quantity box, and
            // later the header's DEFAULT_QTY for a merged line.
            double doubleDODefaultqty = 0;
            double barcodeMinStatus = 0;
            DataRow[] foundRows = null;
            // Set when a receipt discount is accepted on either panel. It triggers the single
            // header recalculation near the end of the method.
            bool boolPOSValueUpdated = false;
            try
            {
                // GsValidated is reset so the quantity box is validated again on every exit. The
                // result is kept in boolqtyval.
                if (e != null && !e.Handled && sender != null && sender is GsTextBox && sender == txtQty && ((GsTextBox)sender).Tag.ToString() == "COLOR_QTY")
                {
                    ((GsTextBox)sender).GsValidated = false;
                    boolqtyval = GSValidatation.GsvTextBox_PreviewLostKeyboardFocus(sender, e);
                }
                else if (e != null && !e.Handled && sender != null && sender is GsTextBox && sender != txtProduct && ((GsTextBox)sender).Tag.ToString() != "BEI_ID")
                {
                    // The product box, and any box tagged BEI_ID, is not validated here because
                    // its text goes through the scan branch. The boxes validated on this branch
                    // discard their result, unlike the quantity box above.
                    GSValidatation.GsvTextBox_PreviewLostKeyboardFocus(sender, e);

                }

                // The wait cursor is cleared in the finally block, including when an exception
                // occurs.
                Mouse.OverrideCursor = Cursors.Wait;

                // The scan branch runs only for a non-empty product box while a header row with
                // TRANS_STATUS "UF" is selected.
                if (sender != null && sender is GsTextBox && sender == txtProduct && ((GsTextBox)sender).Tag.ToString() == "BEI_ID" && datagridLevel1.SelectedItem is DataRowView && ((DataRowView)datagridLevel1.SelectedItem).Row["TRANS_STATUS"].ToString() == "UF" && ((TextBox)txtProduct).Text.Length > 0)
                {
                    // A DEFAULT header that is not on hold becomes I, so the first scan makes the
                    // order an insert.
                    if (((DataRowView)datagridLevel1.SelectedItem).Row["DML_INDICATOR"].ToString() == "DEFAULT" && ((DataRowView)datagridLevel1.SelectedItem).Row["HOLD_STATUS"].ToString() != "HOLD")
                    {
                        ((DataRowView)datagridLevel1.SelectedItem).Row["DML_INDICATOR"] = "I";
                    }
                    // The barcode rules are read until a NO_OF_CHAR rule is found. After that,
                    // boolFirstTime stops them being read again for later scans.
                    if (boolFirstTime == false)
                    {
                        // Each check guards the next one. The rules row and its table must exist,
                        // and both columns must be present before they are indexed. FULL_BARCODE
                        // must be exactly N and NO_OF_CHAR must hold some text. If any check
                        // fails, the whole scan is used as the code.
                        if (CommonFunctions.objDataRowRules != null && CommonFunctions.objDataRowRules.Table != null
                            && CommonFunctions.objDataRowRules.Table.Columns.Contains("FULL_BARCODE") == true
                            && CommonFunctions.objDataRowRules.Table.Columns.Contains("NO_OF_CHAR") == true
                            && CommonFunctions.objDataRowRules["FULL_BARCODE"].ToString() == "N"
                            && CommonFunctions.objDataRowRules["NO_OF_CHAR"].ToString().Length > 0)
                        {
                            // If NO_OF_CHAR does not parse, intBarcodeLength becomes 0 and the
                            // 12-character cut below applies.
                            int.TryParse(CommonFunctions.objDataRowRules["NO_OF_CHAR"].ToString(), out intBarcodeLength);
                            // boolFirstTime is set only on this branch. In full-barcode mode the
                            // rules are therefore checked again on every scan, and a rules row
                            // that changes to partial mode later is still picked up.
                            boolFirstTime = true;
                            boolFullBarcoeLength = false;
                        }
                        else
                        {
                            boolFullBarcoeLength = true;
                        }

                    }

                    // strPRDBarcode keeps the full scan before any cut. It is sent to the lookup
                    // alongside the cut code and put back into the box afterwards.
                    strPRDBarcode = ((TextBox)txtProduct).Text.Trim().ToUpper();
                    // Only a 16-character scan is cut, when the rules ask for a partial barcode.
                    // Example: NO_OF_CHAR 13 keeps the first 13 characters, and 0 keeps the first
                    // 12. A NO_OF_CHAR above 16 makes Remove throw, ending in the catch below.
                    if (((TextBox)txtProduct).Text.Trim().ToUpper().Length == 16 && boolFullBarcoeLength == false)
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
                    // A non-empty corporate customer box sends the lookup to the call that also
                    // takes the customer code and a price. Otherwise the other call is used, with
                    // an empty string as its fourth argument. Both calls set stringStatus and
                    // stringResult, which the success check below reads.
                    if (((TextBox)txtCorportateCustomer1).Text.Trim() != null && ((TextBox)txtCorportateCustomer1).Text.Trim().Length > 0)
                    {
                        // doubleunitprice is still 0 at this point in the method.
                        dsProduct = objPOSOrders.RetrieveBarcodeforCorporateSOListR1V1(((DataRowView)datagridLevel1.SelectedItem).Row["BEPRIM_ID"].ToString(), ((TextBox)txtProduct).Text.Trim().ToUpper(), ((TextBox)txtCorportateCustomer1).Text.Trim(), strPRDBarcode, doubleunitprice,
                            ((DataRowView)datagridLevel1.SelectedItem).Row["BEDC_ID"].ToString(), ((DataRowView)datagridLevel1.SelectedItem).Row["SO_TYPE"].ToString(), out stringStatus, out stringResult
                            );
                    }
                    else
                    {
                        // Both calls receive the possibly cut code and the full scan, plus
                        // BEPRIM_ID, BEDC_ID and SO_TYPE from the selected header row.
                        dsProduct = objPOSPicking.ProductFromBarcodeListR1V1(((DataRowView)datagridLevel1.SelectedItem).Row["BEPRIM_ID"].ToString(), ((TextBox)txtProduct).Text.Trim().ToUpper(), strPRDBarcode, "",
                            ((DataRowView)datagridLevel1.SelectedItem).Row["BEDC_ID"].ToString(), ((DataRowView)datagridLevel1.SelectedItem).Row["SO_TYPE"].ToString(), out stringStatus, out stringResult);
                    }
                    ((TextBox)txtProduct).Text = strPRDBarcode;

                    #region Code to add Row to Dg1

                    // A row is added only on SUCCESS with at least one row returned. Otherwise the
                    // lookup message is shown and boolProductError is set.
                    if (stringStatus != null && stringStatus == "SUCCESS" && dsProduct != null && dsProduct.Tables != null && dsProduct.Tables.Count > 0 && dsProduct.Tables[0].Rows.Count > 0)
                    {
                        // boolScanedPrd is set here, before the loop, and the new-line branch
                        // inside the loop tests it.
                        boolScanedPrd = true;
                        // dtProduct2 refers to the returned table itself, not a copy. The added
                        // columns and the renames below therefore change the lookup's own result.
                        dtProduct2 = dsProduct.Tables[0];
                        GsControlUpdated.boolUpdate = true;
                        // These columns carry the order, header and row-id values that are filled
                        // in for each row below.
                        dtProduct2.Columns.Add("PORD_BE_ID");
                        dtProduct2.Columns.Add("PORD_ID");
                        dtProduct2.Columns.Add("PORDI_ID");
                        dtProduct2.Columns.Add("DELIVERY_DATE");
                        dtProduct2.Columns.Add("BEDC_ID");
                        dtProduct2.Columns.Add("ROWID");
                        dtProduct2.Columns.Add("DISC_AMT_FLAG");
                        if (((TextBox)txtQty).Text.Trim().Length == 0)
                        {
                            ((TextBox)txtQty).Text = GSValidatation.ConvertToAppFormat("0", "QTYFORMAT");
                        }
                        // A failed parse leaves doubleDODefaultqty at 0. Unreadable text such as
                        // abc is then replaced by a formatted zero, and every later read of the
                        // box sees a number.
                        if (!double.TryParse(((TextBox)txtQty).Text, out doubleDODefaultqty))
                        {
                            ((TextBox)txtQty).Text = GSValidatation.ConvertToAppFormat(doubleDODefaultqty.ToString(), "QTYFORMAT");
                        }
                        // QTY and DML_INDICATOR are added as new string columns, like the ones
                        // above. Adding a name the lookup already returned throws a
                        // DuplicateNameException, which ends the call in the catch.
                        dtProduct2.Columns.Add("QTY");
                        dtProduct2.Columns.Add("DML_INDICATOR");
                        // The lookup result must contain ID, NAME and BARCODE columns. A missing
                        // one throws when renamed, before any row is added.
                        dtProduct2.Columns["ID"].ColumnName = "BEI_ID";
                        dtProduct2.Columns["NAME"].ColumnName = "ITEM_NAME";
                        dtProduct2.Columns["BARCODE"].ColumnName = "INV_ATTR_3";
                        // From here on, the rows carry BEI_ID, ITEM_NAME and INV_ATTR_3. BEI_ID is
                        // the name that the merge filter and the product-box comparison below
                        // read.
                        if (dtProduct2 != null && dtProduct2.Rows.Count > 0)
                        {
                            booltxtProductFocus = true;

                            // A scan can return several rows. Each row gets its own ROWID and
                            // header values, and is then merged into t2, added, or skipped on its
                            // own.
                            foreach (DataRow dr in dtProduct2.Rows)
                            {
                                // SetAdded marks the row as Added, so ImportRow carries that state
                                // into t2 and the row is inserted on save.
                                dr.SetAdded();
                                // ROWID joins the current time and a session-wide counter, e.g.
                                // "142305_17". The counter keeps two rows scanned in the same
                                // second distinct, and the merge above finds lines by this value.
                                dr["ROWID"] = DateTime.Now.ToString("HHmmss") + "_" + CommonFunctions.intRowID++;
                                // The call is given t2, the line grid and the header's PORD_ID,
                                // not dr. It runs once for each returned row, before that row's
                                // own values are filled.
                                CommonFunctions.SerialNoGeneratorR1V9(CommonFunctions.objDatasetTosave.Tables["t2"], "PORDI_ID", datagridLevel2, "PORD_ID", ((DataRowView)datagridLevel1.SelectedItem).Row["PORD_ID"].ToString());
                                // PORD_BE_ID takes the static CommonFunctions.stringBeID rather
                                // than a value from the header row.
                                dr["PORD_BE_ID"] = CommonFunctions.stringBeID;
                                // PORD_ID, BECUR_ID and BEDC_ID are copied from the selected
                                // header row. BECUR_ID is not among the columns added above, so
                                // the lookup result must already contain it or this assignment
                                // throws.
                                dr["PORD_ID"] = ((DataRowView)datagridLevel1.SelectedItem).Row["PORD_ID"].ToString();
                                dr["BECUR_ID"] = ((DataRowView)datagridLevel1.SelectedItem).Row["BECUR_ID"].ToString();
                                // DELIVERY_DATE is copied from t1 row 0, so the header table needs
                                // at least one row at this point.
                                dr["DELIVERY_DATE"] = CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["DELIVERY_DATE"].ToString() != null ? CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["DELIVERY_DATE"] : DateTime.Now;
                                dr["BEDC_ID"] = ((DataRowView)datagridLevel1.SelectedItem).Row["BEDC_ID"].ToString();
                                // DISC_AMT_FLAG stays empty unless the item_disc_by_na rule is Y.
                                if (CommonFunctions.objDataRowRules["item_disc_by_na"].ToString() == "Y")
                                {
                                    dr["DISC_AMT_FLAG"] = "true";
                                }
                                // Items with COLOR_COUNT "Y" are neither merged nor added in this
                                // loop.
                                if (dr["COLOR_COUNT"].ToString() == "Y")
                                {
                                    // boolColorWndOpen is a field, so after the loop it holds the
                                    // value for the last returned row only.
                                    boolColorWndOpen = true;
                                }
                                else
                                {
                                    boolColorWndOpen = false;
                                }
                                // The product box holds the full uppercased scan again at this
                                // point. boolColorWND is true only when that scan equals the
                                // returned BEI_ID, so a scan that was cut, or that matched by
                                // barcode, sets it false.
                                if (((TextBox)txtProduct).Text.Trim() == dr["BEI_ID"].ToString())
                                {
                                    boolColorWND = true;
                                }
                                else
                                {
                                    boolColorWND = false;
                                }
                                if (!boolColorWndOpen)
                                {
                                    // Merge rule: a scanned item matching an existing t2 line on
                                    // BEI_ID and COLOR_ID with REFERENCE_6 = 'N' raises that
                                    // line's quantity instead of adding a new line.
                                    if (CommonFunctions.objDatasetTosave != null && CommonFunctions.objDatasetTosave.Tables["t2"].Select().Length > 0
                                        && CommonFunctions.objDatasetTosave.Tables["t2"].Select("BEI_ID='" + dr["BEI_ID"].ToString() + "' AND COLOR_ID='" + dr["COLOR_ID"].ToString() + "' AND REFERENCE_6 = 'N'").Length > 0)
                                    {

                                        // The first Select only tests that a match exists, and
                                        // this one collects the matching lines. t2 must have
                                        // COLOR_ID and REFERENCE_6 columns, or the filter throws.
                                        foundRows = CommonFunctions.objDatasetTosave.Tables["t2"].Select("BEI_ID='" + dr["BEI_ID"].ToString() + "' AND COLOR_ID='" + dr["COLOR_ID"].ToString() + "' AND REFERENCE_6 = 'N'");

                                        if (foundRows != null)
                                        {
                                            foreach (DataRow foundRow in foundRows)
                                            {
                                                if (foundRow["REFERENCE_6"].ToString() != "Y")
                                                {
                                                    // Values that do not parse count as 0. A line
                                                    // without a readable UNIT_PRICE therefore ends with
                                                    // TOTAL_AMT 0 whatever its quantity.
                                                    double.TryParse(foundRow["QTY"].ToString(), out doubleQty);
                                                    double.TryParse(foundRow["UNIT_PRICE"].ToString(), out doubleunitprice);
                                                    // DEFAULT_QTY is read from the header row each time
                                                    // a line is merged. It is used only when the typed
                                                    // quantity is 0.
                                                    double.TryParse(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["DEFAULT_QTY"].ToString(), out doubleDODefaultqty);
                                                    // A non-zero typed quantity is added to the existing
                                                    // line; a zero quantity adds the header's
                                                    // DEFAULT_QTY instead. Example: existing 2, typed 3
                                                    // at unit price 1.50 gives QTY 5 and TOTAL_AMT 7.50.
                                                    // With typed 0 and DEFAULT_QTY 1 it gives QTY 3.
                                                    if (Convert.ToDouble(((TextBox)txtQty).Text) != 0)
                                                    {
                                                        // The typed quantity is first put into QTYFORMAT and
                                                        // then converted. The same sum is then multiplied by
                                                        // the unit price for TOTAL_AMT, so QTY and TOTAL_AMT
                                                        // stay consistent.
                                                        foundRow["QTY"] = doubleQty + Convert.ToDouble(GSValidatation.ConvertToAppFormat(((TextBox)txtQty).Text, "QTYFORMAT"));
                                                        foundRow["TOTAL_AMT"] = (doubleQty + Convert.ToDouble(GSValidatation.ConvertToAppFormat(((TextBox)txtQty).Text, "QTYFORMAT"))) * doubleunitprice;

                                                    }
                                                    else
                                                    {
                                                        foundRow["QTY"] = doubleQty + doubleDODefaultqty;
                                                        foundRow["TOTAL_AMT"] = (doubleQty + doubleDODefaultqty) * doubleunitprice;

                                                    }
                                                    if (foundRow["DML_INDICATOR"].ToString() != "I" && foundRow["DML_INDICATOR"].ToString() != "DEFAULT")
                                                    {
                                                        foundRow["DML_INDICATOR"] = "U";
                                                    }
                                                    // The line is looked up again by its ROWID before
                                                    // the amounts are recalculated.
                                                    DataRow dr1 = CommonFunctions.objDatasetTosave.Tables["t2"].Select("ROWID='" + foundRow["ROWID"].ToString() + "'")[0];
                                                    // false is passed here and for the grid line further
                                                    // down. In this method, every call with true passes
                                                    // row 0 of Tables[0] or of t1.
                                                    AmountCalclutation(dr1, false);
                                                    dr1 = null;
                                                    // Only the first matching line is raised, even if
                                                    // several lines match.
                                                    break;
                                                }
                                                else if (foundRows.Length == 1)
                                                {
                                                    dr["DML_INDICATOR"] = "I";
                                                    CommonFunctions.objDatasetTosave.Tables["t2"].ImportRow(dr);
                                                }
                                            }
                                        }

                                    }
                                    else if (boolScanedPrd)
                                    {
                                        // With a typed 0, QTY is not set here and stays empty,
                                        // because the column was added blank above.
                                        if (Convert.ToDouble(((TextBox)txtQty).Text) != 0)
                                        {
                                            dr["QTY"] = doubleQty + Convert.ToDouble(GSValidatation.ConvertToAppFormat(((TextBox)txtQty).Text, "QTYFORMAT"));
                                        }
                                        // The row is marked I, and the whole dtProduct2 table is
                                        // handed to ScanProductRowCollection once for each
                                        // qualifying row.
                                        dr["DML_INDICATOR"] = "I";
                                        ScanProductRowCollection(dtProduct2);
                                    }
                                }
                            }
                        }
                        // Count - 2 selects the next-to-last grid item. With fewer than two items
                        // the index is -1, nothing is selected and nothing scrolls.
                        datagridLevel2.SelectedIndex = Math.Max(datagridLevel2.Items.Count - 2, -1);
                        if (datagridLevel2.SelectedIndex >= 0)
                        {
                            datagridLevel2.ScrollIntoView(datagridLevel2.SelectedItem);
                        }
                        if (datagridLevel2.SelectedItem != null && datagridLevel2.SelectedItem is DataRowView)
                        {
                            // The amounts of the next-to-last line are recalculated, with false as
                            // for the merged line.
                            AmountCalclutation(((DataRowView)datagridLevel2.SelectedItem).Row, false);

                        }

                        // The selection is applied again after the recalculation above.
                        datagridLevel2.SelectedIndex = Math.Max(datagridLevel2.Items.Count - 2, -1);
                        if (datagridLevel2.SelectedIndex >= 0)
                        {
                            datagridLevel2.ScrollIntoView(datagridLevel2.SelectedItem);
                        }
                    }
                    else
                    {
                        // stringResult holds the lookup's message. Nothing is added to t2, and the
                        // product box keeps the full scan.
                        CommonFunctions.ShowErrorMessage(stringResult);
                        boolProductError = true;
                    }


                    #endregion

                    #region Code to validate Picking/Closed Status

                    // This check runs whenever a header is selected after a scan, whatever the
                    // lookup returned. It runs again at the end of the value block.
                    if (datagridLevel1.SelectedItem is DataRowView)
                    {
                        CommonFunctions.VerifyPOSSOConfirmedR1V21(null, datagridLevel1, datagridLevel2, datagridLevel3, datagridLevel4, btnConfirm, btnSend, BtnPost, btnGeneratePO, btnReturn, btnAdd, btnDelete, btnSave, btnPrint, btnReportPreview, btnCorporateSO, btnHold);
                    }

                    #endregion
                }

                #region Code to set Values
                // The block below runs for every sender, including a scan, but only while a header
                // row is selected.
                if (datagridLevel1.SelectedItem is DataRowView)
                {
                    #region Code for Warehouse and Corresponding Values

                    // Clearing the warehouse also clears the salesman fields.
                    if (sender == txtWarehouse && ((TextBox)txtWarehouse).Text.Length == 0)
                {
                    ((TextBox)txtWarehouseDes).Text = "";
                    ((TextBox)txtSalesMan).Text = "";
                    ((TextBox)txtSalesmenName).Text = "";
                }
                // Clearing the salesman clears only the salesman's name. The warehouse fields are
                // left alone.
                if (sender == txtSalesMan && ((TextBox)txtSalesMan).Text.Length == 0)
                {
                    ((TextBox)txtSalesmenName).Text = "";
                }

                // receivable amount
                if (sender == txtAmountRecvd && ((TextBox)txtAmountRecvd).Text.Length > 0)
                {
                    // Balance is received minus total, rounded to 2 places, and stored only if
                    // positive. Example: 50.00 against 47.30 stores 2.70. An underpayment, a zero
                    // total or an unparsable total stores 0.
                    double.TryParse(((TextBox)txtTotalAmtCurrency).Text, out doubletotalamt);
                    // A received amount that does not parse counts as 0. Against a positive total
                    // that gives a negative balance, which is stored as 0.
                    double.TryParse(((TextBox)txtAmountRecvd).Text, out doubleamtRecvd);
                    if (doubletotalamt > 0)
                    {
                        // Rounding to 2 places right after the subtraction removes binary
                        // floating-point residue before the sign test. Without it, a tiny positive
                        // remainder could be stored as a balance.
                        doubleBalanceAmt = doubleamtRecvd - doubletotalamt;
                        doubleBalanceAmt = (Math.Round(doubleBalanceAmt, 2));
                        if (doubleBalanceAmt > 0)
                        {
                            CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["BALANCE_AMOUNT"] = GSValidatation.ConvertToAppFormat(doubleBalanceAmt.ToString(), "CURRENCYFORMAT");
                        }
                        else
                        {
                            doubleBalanceAmt = 0;
                            CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["BALANCE_AMOUNT"] = GSValidatation.ConvertToAppFormat(doubleBalanceAmt.ToString(), "CURRENCYFORMAT");
                        }
                    }
                    else
                    {
                        doubleBalanceAmt = 0;
                        CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["BALANCE_AMOUNT"] = GSValidatation.ConvertToAppFormat(doubleBalanceAmt.ToString(), "CURRENCYFORMAT");
                    }
                }
                else if (sender == txtAmountRecvd2 && ((TextBox)txtAmountRecvd2).Text.Length > 0)
                {
                    // The second received box repeats the same rule against the same
                    // txtTotalAmtCurrency total and writes the same BALANCE_AMOUNT field.
                    // doubletotalamt, doubleamtRecvd and doubleBalanceAmt are not locals, so they
                    // keep these values after the call.
                    double.TryParse(((TextBox)txtTotalAmtCurrency).Text, out doubletotalamt);
                    double.TryParse(((TextBox)txtAmountRecvd2).Text, out doubleamtRecvd);
                    if (doubletotalamt > 0)
                    {
                        doubleBalanceAmt = doubleamtRecvd - doubletotalamt;
                        doubleBalanceAmt = (Math.Round(doubleBalanceAmt, 2));
                        if (doubleBalanceAmt > 0)
                        {
                            CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["BALANCE_AMOUNT"] = GSValidatation.ConvertToAppFormat(doubleBalanceAmt.ToString(), "CURRENCYFORMAT");
                        }
                        else
                        {
                            doubleBalanceAmt = 0;
                            CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["BALANCE_AMOUNT"] = GSValidatation.ConvertToAppFormat(doubleBalanceAmt.ToString(), "CURRENCYFORMAT");
                        }
                    }
                    else
                    {
                        doubleBalanceAmt = 0;
                        CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["BALANCE_AMOUNT"] = GSValidatation.ConvertToAppFormat(doubleBalanceAmt.ToString(), "CURRENCYFORMAT");
                    }
                }
                #endregion

                #region Code for Order Taking

                // To Perform BalanceAmt Calculations
                if (sender == txtCash || sender == txtNETS || sender == txtCreditCards || sender == txtCheque || sender == txtVoucher || sender == txtDiscountPercentagePOS)
                {
                    // The tender boxes are parsed and written back in currency format; text that
                    // does not parse becomes 0.
                    double dblAmtRecvd = 0, dblAmtToBeRecvd = 0, subTotalAmt = 0, dblPOSReceiptDiscAmt = 0;
                    // POSReceiptDiscUpdated is local and starts false on every call. Only the two
                    // discount checks below can set it.
                    bool POSReceiptDiscUpdated = false;

                    // doublecash and the other tender values are not locals. The amounts parsed
                    // here are also what later calls start from, until those calls parse the boxes
                    // again.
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

                    // TOTAL_AMT_1 is read from t1 row 0 on each call, so the discount is always
                    // worked out from the header's current figure.
                    double.TryParse(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["TOTAL_AMT_1"].ToString(), out subTotalAmt);
                    // Example: TOTAL_AMT_1 100.00 with REFERENCE_NO_1 20.00 leaves 80.00 for the
                    // receipt discount to work on.
                    double.TryParse(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["REFERENCE_NO_1"].ToString(), out dblPOSReceiptDiscAmt);

                    // The receipt discount is taken off a subtotal that has already had
                    // REFERENCE_NO_1 deducted.
                    subTotalAmt = subTotalAmt - dblPOSReceiptDiscAmt;

                    // doubleDiscReceiptvalue keeps its value between calls. POSReceiptDiscUpdated
                    // is true when receipt-level discount mode is on or the discount differs from
                    // the last call. Only then is cash reset against the new payable below.
                    if (boolReceiptlvlDisc)
                    {
                        // In receipt-level mode the stored value is overwritten on every call, so
                        // the discount always counts as updated.
                        doubleDiscReceiptvalue = doubleDiscountPercentage;
                        POSReceiptDiscUpdated = true;
                    }

                    // Outside that mode, a change is found by comparing with the figure from the
                    // previous call. Example: 5 after 5 is no change, while 5 after 10 is one.
                    if (doubleDiscReceiptvalue != doubleDiscountPercentage)
                    {
                        POSReceiptDiscUpdated = true;
                        doubleDiscReceiptvalue = doubleDiscountPercentage;
                    }

                    // Discount is worked out only when the discount box itself lost focus and is
                    // not a computed field.
                    if (doubleDiscountPercentage > 0 && sender == txtDiscountPercentagePOS && txtDiscountPercentagePOS.GsFieldType != GsTextBox._FieldType.Computed)
                    {
                        // receipt_disc_by_amt is checked first. If neither rule is Y,
                        // doubleFinalDisc keeps its value from an earlier call and
                        // doubleDiscountPercentage stays as typed, so the typed figure is then
                        // subtracted as an amount.
                        if (CommonFunctions.objDataRowRules["receipt_disc_by_amt"].ToString() == "Y")
                        {
                            // By amount, the typed figure is both the discount and what is taken
                            // off. Example: 4.00 on 80.00 leaves 76.00.
                            doubleFinalDisc = doubleDiscountPercentage;
                        }
                        else if (CommonFunctions.objDataRowRules["receipt_disc_by_percentage"].ToString() == "Y")
                        {
                            // With percentage discounts the typed percent is turned into an amount
                            // here, and doubleDiscountPercentage holds that amount from now on.
                            // Example: subtotal 80.00 at 5 gives 4.00. With receipt_disc_by_amt
                            // the typed figure is already the amount.
                            doubleDiscountPercentage = doubleFinalDisc = Math.Round((subTotalAmt / 100) * doubleDiscountPercentage, 2);
                        }
                        // A discount larger than the remaining subtotal is refused. The else
                        // branch zeroes both discount variables and recalculates the header from
                        // scratch.
                        if (subTotalAmt >= doubleDiscountPercentage)
                        {
                            double dblCashDown = 0.00;
                            decimal d1, d2, d3;
                            double dblRem;

                            // subTotalAmt becomes the payable. Example: 80.00 with a 4.00 discount
                            // gives 76.00, which has no cents, so the cash-down rounding below
                            // removes nothing.
                            subTotalAmt = subTotalAmt - doubleDiscountPercentage;
                            // Cash-down rounding removes the part of the cents that is not a whole
                            // step of cash_down_config. Example: payable 47.37 with a step of 0.05
                            // gives cents 0.37, and 0.37 % 0.05 = 0.02, so 47.35 is payable. The
                            // modulo runs in decimal so it works on the decimal values of the
                            // cents and the step. A config of zero or below, or one that does not
                            // parse, skips rounding.
                            if (CommonFunctions.objDataRowOrdCtrlVar != null && Double.TryParse(CommonFunctions.objDataRowOrdCtrlVar["cash_down_config"].ToString(), out dblCashDown) && dblCashDown > 0)
                            {
                                // d1 holds the cents part, d3 the step, and d2 the part of the
                                // cents to remove.
                                d1 = 0; d2 = 0; d3 = 0;

                                var Remainder = Math.Round((subTotalAmt - Math.Truncate(subTotalAmt)), 2);
                                // Going through ToString puts the already rounded value into
                                // decimal exactly, so 0.37 stays 0.37 and the modulo does not see
                                // a binary near-miss.
                                decimal.TryParse(Remainder.ToString(), out d1);
                                decimal.TryParse(dblCashDown.ToString(), out d3);
                                d2 = d1 % d3;

                                dblRem = 0;
                                // The remainder goes back to double for the subtraction. If it
                                // fails to parse it stays 0, and nothing is removed.
                                double.TryParse(d2.ToString(), out dblRem);
                                var subTotalAmt1 = subTotalAmt - dblRem;

                                // A zero remainder means the cents are already a whole step.
                                // ROUND_DOWN_AMT is then not written and keeps any earlier value.
                                if ((subTotalAmt - subTotalAmt1) > 0)
                                {
                                    // ROUND_DOWN_AMT is stored as a negative figure (rounded minus
                                    // unrounded), e.g. -0.02 in the 47.37 example. It is written
                                    // only when something was actually removed.
                                    CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["ROUND_DOWN_AMT"] = GSValidatation.ConvertToAppFormat((subTotalAmt1 - subTotalAmt).ToString(), "CURRENCYFORMAT");
                                    subTotalAmt = subTotalAmt1;

                                }
                            }
                            ((TextBox)txtAmountRecvd1).Text = ((TextBox)txtRoundDown1).Text = GSValidatation.ConvertToAppFormat(subTotalAmt.ToString(), "CURRENCYFORMAT");
                            // Only this accepted-discount branch leaves the header recalculation
                            // to the end of the method. The refused and zero branches recalculate
                            // at once.
                            boolPOSValueUpdated = true;
                            // REFERENCE_NO_2 keeps the figure as typed and REFERENCE_NO_3 keeps
                            // the discount amount.
                            CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["REFERENCE_NO_2"] = GSValidatation.ConvertToAppFormat(((TextBox)txtDiscountPercentagePOS).Text.ToString(), "CURRENCYFORMAT");
                            CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["REFERENCE_NO_3"] = GSValidatation.ConvertToAppFormat(doubleFinalDisc.ToString(), "CURRENCYFORMAT");
                            ((TextBox)txtDiscAmountPOS).Text = GSValidatation.ConvertToAppFormat(doubleFinalDisc.ToString(), "CURRENCYFORMAT");
                        }
                        else
                        {
                            doubleDiscountPercentage = 0;
                            doubleFinalDisc = 0;

                            // The box keeps the typed figure, reformatted, and REFERENCE_NO_2
                            // receives it. REFERENCE_NO_3 and txtDiscAmountPOS become 0.
                            CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["REFERENCE_NO_2"] = ((TextBox)txtDiscountPercentagePOS).Text = GSValidatation.ConvertToAppFormat(((TextBox)txtDiscountPercentagePOS).Text.ToString(), "CURRENCYFORMAT");
                            CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["REFERENCE_NO_3"] = ((TextBox)txtDiscAmountPOS).Text = GSValidatation.ConvertToAppFormat(doubleFinalDisc.ToString(), "CURRENCYFORMAT");
                            // After the header recalculation, the payable is read back from
                            // txtTotalAmtCurrency.
                            AmountCalclutation(CommonFunctions.objDatasetTosave.Tables[0].Rows[0], true);
                            // No cash-down rounding is applied on this branch. The payable is
                            // whatever AmountCalclutation left in txtTotalAmtCurrency, and it goes
                            // into both the received box and the round-down box.
                            double.TryParse(((TextBox)txtTotalAmtCurrency).Text, out subTotalAmt);
                            ((TextBox)txtAmountRecvd1).Text = ((TextBox)txtRoundDown1).Text = GSValidatation.ConvertToAppFormat(subTotalAmt.ToString(), "CURRENCYFORMAT");
                        }
                    }
                    else if (doubleDiscountPercentage == 0 && sender == txtDiscountPercentagePOS && txtDiscountPercentagePOS.GsFieldType != GsTextBox._FieldType.Computed)
                    {
                        // A discount box left at 0 clears both stored discount fields and the
                        // discount amount box. It then reloads the payable in the same way as a
                        // refused discount.
                        doubleDiscountPercentage = 0;
                        doubleFinalDisc = 0;

                        CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["REFERENCE_NO_2"] = ((TextBox)txtDiscountPercentagePOS).Text = GSValidatation.ConvertToAppFormat(doubleDiscountPercentage.ToString(), "CURRENCYFORMAT");
                        CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["REFERENCE_NO_3"] = ((TextBox)txtDiscAmountPOS).Text = GSValidatation.ConvertToAppFormat(doubleFinalDisc.ToString(), "CURRENCYFORMAT");
                        AmountCalclutation(CommonFunctions.objDatasetTosave.Tables[0].Rows[0], true);
                        double.TryParse(((TextBox)txtTotalAmtCurrency).Text, out subTotalAmt);
                        ((TextBox)txtAmountRecvd1).Text = ((TextBox)txtRoundDown1).Text = GSValidatation.ConvertToAppFormat(subTotalAmt.ToString(), "CURRENCYFORMAT");


                    }
                    if (sender == txtDiscountPercentagePOS)
                    {
                        // A refused discount has just set doubleDiscountPercentage to 0, so cash
                        // is never reset after a refusal.
                        if (doubleDiscountPercentage > 0)
                        {
                            // When the discount changes and cash exceeds it, cash becomes the
                            // payable minus all non-cash tenders. Example: payable 76.00 with card
                            // 20.00 makes cash 56.00.
                            if (POSReceiptDiscUpdated && txtDiscountPercentagePOS.GsFieldType != GsTextBox._FieldType.Computed && doublecash > 0 && doublecash > doubleDiscountPercentage)
                            {
                                double dblNonCashTotal = 0;
                                double dblCashValue = 0;
                                // The non-cash tenders are read again from their boxes, which now
                                // hold the values reformatted above.
                                double.TryParse(((TextBox)txtNETS).Text, out doubleNets);
                                double.TryParse(((TextBox)txtCheque).Text, out doubleCheque);
                                double.TryParse(((TextBox)txtCreditCards).Text, out doubleCreditCards);
                                double.TryParse(((TextBox)txtVoucher).Text, out doublevoucher);
                                dblNonCashTotal = doubleNets + doubleCheque + doubleCreditCards + doublevoucher;
                                // On this path the accepted-discount branch above has just written
                                // the payable to txtRoundDown1.
                                double.TryParse(((TextBox)txtRoundDown1).Text, out doubleTotalPayment);
                                // Rounding to 2 places keeps binary residue out of the cash box.
                                // No floor is applied on this path, so non-cash tenders larger
                                // than the payable give a negative cash figure.
                                dblCashValue = Math.Round(doubleTotalPayment - dblNonCashTotal, 2);
                                ((TextBox)txtCash).Text = GSValidatation.ConvertToAppFormat(dblCashValue.ToString(), "CURRENCYFORMAT");
                                double.TryParse(((TextBox)txtCash).Text, out doublecash);
                            }
                        }
                    }
                    // doubleTotalPayment is a field read from txtRoundDown1. The change check
                    // further down compares the tender total against it.
                    double.TryParse(((TextBox)txtRoundDown1).Text, out doubleTotalPayment);
                    // The over-payment goes to txtBalanceAmt1 and a shortfall (negative) goes to
                    // txtDiffamt; the other box gets 0. Example: due 47.35 with 50.00 received
                    // gives balance 2.65 and diff 0. With 40.00 received it gives balance 0 and
                    // diff -7.35.
                    double.TryParse(((TextBox)txtAmountRecvd1).Text, out dblAmtRecvd);
                    ((TextBox)txtAmountRecvd1).Text = GSValidatation.ConvertToAppFormat(dblAmtRecvd.ToString(), "CURRENCYFORMAT");
                    // dblAmtToBeRecvd comes from the same txtRoundDown1 box, so here it equals
                    // doubleTotalPayment.
                    double.TryParse(((TextBox)txtRoundDown1).Text, out dblAmtToBeRecvd);
                    // condition added to avoid showing balance amount when amount received is smaller than or equal to the total receivables
                    ((TextBox)txtBalanceAmt1).Text = dblAmtRecvd - dblAmtToBeRecvd > 0 ? GSValidatation.ConvertToAppFormat((dblAmtRecvd - dblAmtToBeRecvd).ToString(), "CURRENCYFORMAT") : GSValidatation.ConvertToAppFormat("0", "CURRENCYFORMAT");
                    ((TextBox)txtDiffamt).Text = dblAmtRecvd - dblAmtToBeRecvd < 0 ? GSValidatation.ConvertToAppFormat((dblAmtRecvd - dblAmtToBeRecvd).ToString(), "CURRENCYFORMAT") : GSValidatation.ConvertToAppFormat("0", "CURRENCYFORMAT");

                    double dblBalanceCashValue = 0;
                    double dblTotalCashValue = 0;
                    // Entering a non-cash tender that differs from stringPreviousValue moves that
                    // amount out of cash. Example: cash 50.00 and card 20.00 leaves cash 30.00;
                    // card 60.00 leaves cash 0. If the tender is cleared to zero,
                    // stringPreviousValue is added back, e.g. cash 30.00 plus the previous 20.00
                    // gives 50.00.
                    if (sender == txtNETS || sender == txtCreditCards || sender == txtCheque || sender == txtVoucher)
                    {
                        // The comparison with stringPreviousValue is made on the text after the
                        // reformat above, so it matches only when that value is held in the same
                        // format. With no cash there is nothing to move, and the tender is left
                        // beside a zero cash box.
                        if (doublecash > 0 && sender != null && sender is GsTextBox && ((TextBox)(sender as GsTextBox)).Text != CommonFunctions.stringPreviousValue && ((TextBox)(sender as GsTextBox)).Text.Trim().Length > 0)
                        {
                            // dblTotalCashValue holds the new tender here. In the else branch it
                            // is reused for the previous tender.
                            double.TryParse(((TextBox)(sender as GsTextBox)).Text, out dblTotalCashValue);

                            if (dblTotalCashValue > 0)
                            {
                                double dblPrevTender = 0;
                                // A previous value that does not parse counts as 0, so the whole
                                // new tender is taken out of cash.
                                double.TryParse(CommonFunctions.stringPreviousValue, out dblPrevTender);
                                dblBalanceCashValue = Math.Round((doublecash - (dblTotalCashValue - dblPrevTender)), 2);

                                if (dblBalanceCashValue > 0)
                                {
                                    ((TextBox)txtCash).Text = GSValidatation.ConvertToAppFormat(dblBalanceCashValue.ToString(), "CURRENCYFORMAT");
                                    // doublecash takes the new cash figure, so the sums below use
                                    // it.
                                    doublecash = dblBalanceCashValue;
                                }
                                else
                                {
                                    ((TextBox)txtCash).Text = GSValidatation.ConvertToAppFormat("0", "CURRENCYFORMAT");
                                    // doublecash is read back from the formatted zero, so the
                                    // field and the box agree.
                                    double.TryParse(((TextBox)txtCash).Text, out doublecash);
                                }
                            }
                            else
                            {
                                double.TryParse(CommonFunctions.stringPreviousValue, out dblTotalCashValue);

                                doublecash = Math.Round(doublecash + dblTotalCashValue, 2);

                                ((TextBox)txtCash).Text = GSValidatation.ConvertToAppFormat(doublecash.ToString(), "CURRENCYFORMAT");
                            }
                        }
                    }
                    // Amount still to be received is the due amount less the positive tenders;
                    // negative entries are ignored. Example: due 47.35, cash 30.00, card 20.00
                    // gives -2.65, a negative value meaning overpaid.
                    if (doublecash > 0 || doubleNets > 0 || doubleCheque > 0 || doubleCreditCards > 0 || doublevoucher > 0)
                    {
                        // Only positive tenders are summed, and the cash included is the value
                        // after any change made above.
                        double doubleTotalAmount = 0;
                        if (doublecash > 0)
                        {
                            doubleTotalAmount += doublecash;
                        }
                        if (doubleNets > 0)
                        {
                            doubleTotalAmount += doubleNets;
                        }
                        if (doubleCheque > 0)
                        {
                            doubleTotalAmount += doubleCheque;
                        }
                        if (doubleCreditCards > 0)
                        {
                            doubleTotalAmount += doubleCreditCards;
                        }
                        if (doublevoucher > 0)
                        {
                            doubleTotalAmount += doublevoucher;
                        }
                        double.TryParse(((TextBox)txtCash).Text, out doublecash);
                        ((TextBox)txtAmounttobeRecvd).Text = GSValidatation.ConvertToAppFormat((dblAmtToBeRecvd - doubleTotalAmount).ToString(), "CURRENCYFORMAT");
                    }
                    else
                    {
                        ((TextBox)txtAmounttobeRecvd).Text = GSValidatation.ConvertToAppFormat(dblAmtToBeRecvd.ToString(), "CURRENCYFORMAT");
                    }
                    // Unlike the sum above, this total adds every tender, negative ones included.
                    doubleTotalPayments = doublecash + doubleNets + doubleCheque + doubleCreditCards + doublevoucher;

                    double NonCashTotalChangeDue = 0;
                    ((TextBox)txtChangeDue).Visibility = Visibility.Visible;
                    ((TextBox)txtBalanceAmt1).Visibility = Visibility.Visible;
                    // When payments exceed the total, the excess shows as balance only if cash can
                    // cover it. Example: due 47.35, card 20.00, cash 30.00 shows balance 2.65.
                    // With card 50.00 and no cash, change due is 0 and the balance box is hidden.
                    if (doubleTotalPayment < doubleTotalPayments)
                    {
                        // The round trip through ToString and TryParse just copies the excess into
                        // NonCashTotalChangeDue.
                        double.TryParse((doubleTotalPayments - doubleTotalPayment).ToString(), out NonCashTotalChangeDue);

                        if (NonCashTotalChangeDue > 0 && doublecash < NonCashTotalChangeDue)
                        {
                            ((TextBox)txtChangeDue).Text = GSValidatation.ConvertToAppFormat("0", "CURRENCYFORMAT");
                            ((TextBox)txtBalanceAmt1).Visibility = Visibility.Collapsed;
                        }
                        else
                        {
                            ((TextBox)txtBalanceAmt1).Text = GSValidatation.ConvertToAppFormat((doubleTotalPayments - doubleTotalPayment).ToString(), "CURRENCYFORMAT");
                            ((TextBox)txtChangeDue).Visibility = Visibility.Collapsed;
                        }
                    }
                    else
                    {
                        ((TextBox)txtChangeDue).Text = GSValidatation.ConvertToAppFormat("0", "CURRENCYFORMAT");
                        ((TextBox)txtBalanceAmt1).Visibility = Visibility.Collapsed;
                    }
                }
                else if (sender == txtCash1 || sender == txtNETS1 || sender == txtCreditCards1 || sender == txtCheque1 || sender == txtVoucher1 || sender == txtDiscountPercentageSO)
                {
                    // The SO panel repeats the POS steps on its own boxes. It shares the tender
                    // fields, t1 row 0 and the discount memory doubleDiscReceiptvalue with the POS
                    // panel.
                    double dblAmtRecvd = 0, dblAmtToBeRecvd = 0, subTotalAmt = 0, dblPOSReceiptDiscAmt = 0;
                    bool POSReceiptDiscUpdated = false;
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

                    // The subtotal and its deduction come from the same t1 fields as on the POS
                    // path.
                    double.TryParse(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["TOTAL_AMT_1"].ToString(), out subTotalAmt);
                    double.TryParse(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["REFERENCE_NO_1"].ToString(), out dblPOSReceiptDiscAmt);

                    subTotalAmt = subTotalAmt - dblPOSReceiptDiscAmt;

                    // Because doubleDiscReceiptvalue is shared, moving from a POS discount to a
                    // different SO discount also counts as a change.
                    if (boolReceiptlvlDisc)
                    {
                        doubleDiscReceiptvalue = doubleDiscountPercentage;
                        POSReceiptDiscUpdated = true;
                    }

                    if (doubleDiscReceiptvalue != doubleDiscountPercentage)
                    {
                        POSReceiptDiscUpdated = true;
                        doubleDiscReceiptvalue = doubleDiscountPercentage;
                    }


                    // The rule order matches the POS path: by amount first, then by percentage.
                    // With neither rule set, the previous doubleFinalDisc stays.
                    if (doubleDiscountPercentage > 0 && sender == txtDiscountPercentageSO && txtDiscountPercentageSO.GsFieldType != GsTextBox._FieldType.Computed)
                    {
                        if (CommonFunctions.objDataRowRules["receipt_disc_by_amt"].ToString() == "Y")
                        {
                            doubleFinalDisc = doubleDiscountPercentage;
                        }
                        else if (CommonFunctions.objDataRowRules["receipt_disc_by_percentage"].ToString() == "Y")
                        {
                            doubleDiscountPercentage = doubleFinalDisc = Math.Round((subTotalAmt / 100) * doubleDiscountPercentage, 2);
                        }
                        if (subTotalAmt >= doubleDiscountPercentage)
                        {
                            double dblCashDown = 0.00;

                            subTotalAmt = subTotalAmt - doubleDiscountPercentage;
                            // cash_down_config is read and checked as on the POS path. A zero,
                            // negative or unreadable step skips the rounding.
                            if (CommonFunctions.objDataRowOrdCtrlVar != null && Double.TryParse(CommonFunctions.objDataRowOrdCtrlVar["cash_down_config"].ToString(), out dblCashDown) && dblCashDown > 0)
                            {
                                double dbltempsum;
                                // Rounding to 2 places first keeps the decimal cast from carrying
                                // binary residue into the modulo.
                                subTotalAmt = Math.Round(subTotalAmt, 2);

                                // This is the same cash-down rounding as the POS path, but done in
                                // decimal after rounding the subtotal to 2 places. Example: 47.37
                                // with step 0.05 gives 47.37 - (0.37 % 0.05), which is
                                // 47.35.
                                dbltempsum = (double)((decimal)subTotalAmt - ((decimal)subTotalAmt - Math.Truncate((decimal)subTotalAmt)) % (decimal)dblCashDown);
                                // As on the POS path, ROUND_DOWN_AMT is written as a negative
                                // figure only when something was removed.
                                if ((subTotalAmt - dbltempsum) > 0)
                                {
                                    CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["ROUND_DOWN_AMT"] = GSValidatation.ConvertToAppFormat((dbltempsum - subTotalAmt).ToString(), "CURRENCYFORMAT");
                                    subTotalAmt = dbltempsum;

                                }
                            }
                            ((TextBox)txtAmountRecvd2).Text = ((TextBox)txtRoundDown2).Text = GSValidatation.ConvertToAppFormat(subTotalAmt.ToString(), "CURRENCYFORMAT");
                            // boolPOSValueUpdated is shared by both panels, so an accepted
                            // discount on either path triggers the header recalculation at the
                            // end.
                            boolPOSValueUpdated = true;
                            CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["REFERENCE_NO_2"] = GSValidatation.ConvertToAppFormat(((TextBox)txtDiscountPercentageSO).Text.ToString(), "CURRENCYFORMAT");
                            CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["REFERENCE_NO_3"] = GSValidatation.ConvertToAppFormat(doubleFinalDisc.ToString(), "CURRENCYFORMAT");
                            ((TextBox)txtDiscAmountPOS).Text = GSValidatation.ConvertToAppFormat(doubleFinalDisc.ToString(), "CURRENCYFORMAT");
                        }
                        else
                        {
                            doubleDiscountPercentage = 0;
                            doubleFinalDisc = 0;

                            // A refused discount keeps the typed figure in the box and in
                            // REFERENCE_NO_2. It zeroes REFERENCE_NO_3 and txtDiscAmountSO.
                            CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["REFERENCE_NO_2"] = ((TextBox)txtDiscountPercentageSO).Text = GSValidatation.ConvertToAppFormat(((TextBox)txtDiscountPercentageSO).Text.ToString(), "CURRENCYFORMAT");
                            CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["REFERENCE_NO_3"] = ((TextBox)txtDiscAmountSO).Text = GSValidatation.ConvertToAppFormat(doubleFinalDisc.ToString(), "CURRENCYFORMAT");
                            AmountCalclutation(CommonFunctions.objDatasetTosave.Tables[0].Rows[0], true);
                            // The payable is read back from txtTotalAmtCurrency, the same box the
                            // POS path uses.
                            double.TryParse(((TextBox)txtTotalAmtCurrency).Text, out subTotalAmt);
                            ((TextBox)txtAmountRecvd2).Text = ((TextBox)txtRoundDown2).Text = GSValidatation.ConvertToAppFormat(subTotalAmt.ToString(), "CURRENCYFORMAT");
                        }
                    }
                    else if (doubleDiscountPercentage == 0 && sender == txtDiscountPercentageSO && txtDiscountPercentageSO.GsFieldType != GsTextBox._FieldType.Computed)
                    {
                        // A zero discount clears the SO discount fields and reloads the payable,
                        // as on the POS path.
                        doubleDiscountPercentage = 0;
                        doubleFinalDisc = 0;

                        CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["REFERENCE_NO_2"] = ((TextBox)txtDiscountPercentageSO).Text = GSValidatation.ConvertToAppFormat(doubleDiscountPercentage.ToString(), "CURRENCYFORMAT");
                        CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["REFERENCE_NO_3"] = ((TextBox)txtDiscAmountSO).Text = GSValidatation.ConvertToAppFormat(doubleFinalDisc.ToString(), "CURRENCYFORMAT");
                        AmountCalclutation(CommonFunctions.objDatasetTosave.Tables[0].Rows[0], true);
                        double.TryParse(((TextBox)txtTotalAmtCurrency).Text, out subTotalAmt);
                        ((TextBox)txtAmountRecvd2).Text = ((TextBox)txtRoundDown2).Text = GSValidatation.ConvertToAppFormat(subTotalAmt.ToString(), "CURRENCYFORMAT");
                    }
                    if (sender == txtDiscountPercentageSO)
                    {
                        if (doubleDiscountPercentage > 0)
                        {
                            // On this path cash is set to the full payable after the discount, not
                            // to payable minus non-cash tenders.
                            if (POSReceiptDiscUpdated && txtDiscountPercentageSO.GsFieldType != GsTextBox._FieldType.Computed && doublecash > 0 && doublecash > doubleDiscountPercentage)
                            {
                                ((TextBox)txtCash1).Text = GSValidatation.ConvertToAppFormat(subTotalAmt.ToString(), "CURRENCYFORMAT");
                                double.TryParse(((TextBox)txtCash1).Text, out doublecash);
                            }
                        }
                    }
                    // doubleTotalPayment now holds the SO panel's payable from txtRoundDown2.
                    double.TryParse(((TextBox)txtRoundDown2).Text, out doubleTotalPayment);
                    double.TryParse(((TextBox)txtAmountRecvd2).Text, out dblAmtRecvd);
                    ((TextBox)txtAmountRecvd2).Text = GSValidatation.ConvertToAppFormat(dblAmtRecvd.ToString(), "CURRENCYFORMAT");
                    // dblAmtToBeRecvd is the same payable, used for the balance and difference
                    // boxes below.
                    double.TryParse(((TextBox)txtRoundDown2).Text, out dblAmtToBeRecvd);
                    // condition added to avoid showing balance amount when amount received is smaller than or equal to the total receivables
                    ((TextBox)txtBalanceAmt2).Text = dblAmtRecvd - dblAmtToBeRecvd > 0 ? GSValidatation.ConvertToAppFormat((dblAmtRecvd - dblAmtToBeRecvd).ToString(), "CURRENCYFORMAT") : GSValidatation.ConvertToAppFormat("0", "CURRENCYFORMAT");
                    ((TextBox)txtDiffamt1).Text = dblAmtRecvd - dblAmtToBeRecvd < 0 ? GSValidatation.ConvertToAppFormat((dblAmtRecvd - dblAmtToBeRecvd).ToString(), "CURRENCYFORMAT") : GSValidatation.ConvertToAppFormat("0", "CURRENCYFORMAT");
                    // Unlike the POS path, cash here is always recalculated as due minus non-cash
                    // tenders, with a floor of 0. This overrides typed cash. Example: due 47.35
                    // with card 20.00 sets cash to 27.35.
                    if (doubleNets > 0 || doubleCheque > 0 || doubleCreditCards > 0 || doublevoucher > 0)
                    {
                        // Only positive non-cash tenders are summed. Example: card 50.00 against
                        // 47.35 due makes cash 0 rather than -2.65.
                        double doubleTotalAmount = 0;
                        if (doubleNets > 0)
                        {
                            doubleTotalAmount += doubleNets;
                        }
                        if (doubleCheque > 0)
                        {
                            doubleTotalAmount += doubleCheque;
                        }
                        if (doubleCreditCards > 0)
                        {
                            doubleTotalAmount += doubleCreditCards;
                        }
                        if (doublevoucher > 0)
                        {
                            doubleTotalAmount += doublevoucher;
                        }
                        ((TextBox)txtCash1).Text = GSValidatation.ConvertToAppFormat((dblAmtToBeRecvd - doubleTotalAmount) > 0 ? (dblAmtToBeRecvd - doubleTotalAmount).ToString() : "0", "CURRENCYFORMAT");
                        // doublecash is read again so the field matches the recalculated cash box.
                        double.TryParse(((TextBox)txtCash1).Text, out doublecash);
                    }
                    // doubleTotalPayments is set on both panels, but in this method only the POS
                    // path compares it with the payable.
                    doubleTotalPayments = doublecash + doubleNets + doubleCheque + doubleCreditCards + doublevoucher;
                }

                // To Perform Balance Amount Calculations For Receipts


                if (sender == txtAmountRecvd1)
                {
                    // This block is separate from the tender blocks above, because the received
                    // boxes are not among their senders.
                    double dblAmountRecd = 0, dblTotalToBeRecd = 0;

                    // Text that does not parse becomes a formatted 0 in the box.
                    double.TryParse(((TextBox)txtAmountRecvd1).Text, out dblAmountRecd);
                    ((TextBox)txtAmountRecvd1).Text = GSValidatation.ConvertToAppFormat(dblAmountRecd.ToString(), "CURRENCYFORMAT");

                    // The amount due is taken from txtRoundDown1, the payable written by the
                    // discount logic.
                    double.TryParse(((TextBox)txtRoundDown1).Text, out dblTotalToBeRecd);
                    ((TextBox)txtBalanceAmt1).Text = (dblAmountRecd - dblTotalToBeRecd) > 0 ? GSValidatation.ConvertToAppFormat((dblAmountRecd - dblTotalToBeRecd).ToString(), "CURRENCYFORMAT") : GSValidatation.ConvertToAppFormat("0", "CURRENCYFORMAT");
                    ((TextBox)txtDiffamt).Text = (dblAmountRecd - dblTotalToBeRecd) < 0 ? GSValidatation.ConvertToAppFormat((dblAmountRecd - dblTotalToBeRecd).ToString(), "CURRENCYFORMAT") : GSValidatation.ConvertToAppFormat("0", "CURRENCYFORMAT");

                    // The change line goes to the customer display only when the amount received
                    // covers the amount due and the serial port is open.
                    if (dblAmountRecd - dblTotalToBeRecd >= 0 && objSerialPort != null && objSerialPort.IsOpen)
                    {
                        // txtBalanceAmt1 has just been set to the positive difference or to a
                        // formatted 0, so an exact payment writes a zero change line. The blank
                        // line and the change line each pass through FillSpace before the single
                        // Write.
                        objSerialPort.Write(FillSpace(" ") + FillSpace("Change Due: $" + ((TextBox)txtBalanceAmt1).Text.Trim().ToString()));
                    }
                }
                else if (sender == txtAmountRecvd2)
                {
                    // The second received box mirrors the first, using txtRoundDown2,
                    // txtBalanceAmt2 and txtDiffamt1.
                    double dblAmountRecd = 0, dblTotalToBeRecd = 0;

                    double.TryParse(((TextBox)txtAmountRecvd2).Text, out dblAmountRecd);
                    ((TextBox)txtAmountRecvd2).Text = GSValidatation.ConvertToAppFormat(dblAmountRecd.ToString(), "CURRENCYFORMAT");

                    double.TryParse(((TextBox)txtRoundDown2).Text, out dblTotalToBeRecd);
                    ((TextBox)txtBalanceAmt2).Text = (dblAmountRecd - dblTotalToBeRecd) > 0 ? GSValidatation.ConvertToAppFormat((dblAmountRecd - dblTotalToBeRecd).ToString(), "CURRENCYFORMAT") : GSValidatation.ConvertToAppFormat("0", "CURRENCYFORMAT");
                    ((TextBox)txtDiffamt1).Text = (dblAmountRecd - dblTotalToBeRecd) < 0 ? GSValidatation.ConvertToAppFormat((dblAmountRecd - dblTotalToBeRecd).ToString(), "CURRENCYFORMAT") : GSValidatation.ConvertToAppFormat("0", "CURRENCYFORMAT");
                    // The display is written under the same conditions as for the first received
                    // box.
                    if (dblAmountRecd - dblTotalToBeRecd >= 0 && objSerialPort != null && objSerialPort.IsOpen)
                    {
                        objSerialPort.Write(FillSpace(" ") + FillSpace("Change Due: $" + ((TextBox)txtBalanceAmt2).Text.Trim().ToString()));
                    }
                }

                // The header is recalculated once, after a discount was applied on either path.
                if (boolPOSValueUpdated)
                {
                    // Row 0 of t1 is recalculated with true only once, after both panels' logic,
                    // so the discount and rounding written above are in place first.
                    AmountCalclutation(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0], true);
                }

                if (datagridLevel1.SelectedItem is DataRowView)
                {
                    // The confirmation check is repeated here for every sender, so after a scan it
                    // can run twice in one call.
                    CommonFunctions.VerifyPOSSOConfirmedR1V21(null, datagridLevel1, datagridLevel2, datagridLevel3, datagridLevel4, btnConfirm, btnSend, BtnPost, btnGeneratePO, btnReturn, btnAdd, btnDelete, btnSave, btnPrint, btnReportPreview, btnCorporateSO, btnHold);
                }
                // ClearAmountValues runs for every sender while a header row is selected.
                ClearAmountValues();
                #endregion
            }
                #endregion
            }
            catch (Exception ex)
            {
                // Exceptions are shown to the user and not rethrown.
                CommonFunctions.ShowException(ex);
            }
            finally
            {
                // Setting null removes the override and lets each control's own cursor show again.
                Mouse.OverrideCursor = null;
            }
        }
    }
}
