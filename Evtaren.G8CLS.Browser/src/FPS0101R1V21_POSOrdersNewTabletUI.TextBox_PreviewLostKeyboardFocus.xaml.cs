#region NameSpaces
using System;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Evtaren.G8CLS.ClientLibrary;
using Evtaren.G8CLS.ValidatationLibrary;
using Evtaren.UserControls;


#endregion

namespace Evtaren.G8CLS.Browser
{
    /// <summary>
    /// Interaction logic for FPS0101R1V21_POSOrdersNewTabletUI.xaml
    /// </summary>
    public partial class FPS0101R1V21_POSOrdersNewTabletUI : Window
    {
        #region UIEvents
        /// <summary>
        /// TextBox_PreviewLostKeyboardFocus
        /// </summary>
        private void TextBox_PreviewLostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            // Holds the product lookup result; it is replaced by whichever retrieval call runs,
            // and only its first table is used.
            DataSet dscopy = new DataSet();
            DataTable dtable = new DataTable();
            string strBarcode;
            // Parse target for the quantity box. If the box text is not a number, TryParse leaves
            // this at 0 and the box is rewritten as a formatted zero.
            double doubtQty = 0;
            double doubUPrice = 0;
            double doubleQty = 0;
            double doubleDefaultQty = 0;
            // Never assigned in this method, so the corporate lookup always receives 0 as its
            // serial quantity argument.
            double doubleSerialQuantity = 0;
            // Holds the existing t2 lines that match the scanned item and colour; when it is
            // non-empty, the quantity of one of those lines is raised instead of a new line being
            // added.
            DataRow[] drCheckDup = null;
            // Set only when a receipt discount is accepted and a new amount to receive is written.
            // It triggers one last AmountCalclutation on t1 near the end of the method.
            bool boolRoundDown = false;
            try
            {
                //functionality to enable event on losing focus on text box 
                //Change the cursor into wait icon  
                if (e != null && e.Handled != true && sender != null && sender is GsTextBox && sender == txtQty && ((GsTextBox)sender).Tag.ToString() == "COLOR_QTY")
                {
                    (sender as GsTextBox).GsValidated = false;
                    // For the quantity box tagged COLOR_QTY, GsValidated is cleared before
                    // validation runs. The validation result is kept in the boolqtyval field
                    // instead of being discarded.
                    boolqtyval = GSValidatation.GsvTextBox_PreviewLostKeyboardFocus(sender, e);
                }
                else if (e != null && e.Handled != true && sender != null && sender is GsTextBox && sender != txtProduct && ((GsTextBox)sender).Tag.ToString() != "BEI_ID")
                {
                    // All other GsTextBoxes are validated here and the result is discarded. The
                    // product box and any box tagged BEI_ID are left out, so a scanned code is
                    // never validated before the lookup.
                    GSValidatation.GsvTextBox_PreviewLostKeyboardFocus(sender, e);
                }
                // The wait cursor is set before the possibly slow lookup. The finally block resets
                // it, so a return or an exception on any path restores the normal cursor.
                Mouse.OverrideCursor = Cursors.Wait;
                // The scan path needs all five conditions: the sender is the product box, it is
                // tagged BEI_ID, a DataRowView is selected in the header grid, its TRANS_STATUS is
                // "UF", and the box is not empty. An empty product box falls straight through to
                // the payment logic.
                if (sender != null && sender is GsTextBox && sender == txtProduct && ((GsTextBox)sender).Tag.ToString() == "BEI_ID" && datagridLevel1.SelectedItem is DataRowView && (((DataRowView)datagridLevel1.SelectedItem).Row["TRANS_STATUS"].ToString() == "UF") && txtProduct.Text.Length > 0)
                {
                    // A header row still marked DEFAULT and not on HOLD is switched to "I" as soon
                    // as a product is scanned onto it. This is the same indicator new lines get
                    // further down.
                    if (((DataRowView)datagridLevel1.SelectedItem).Row["DML_INDICATOR"].ToString() == "DEFAULT" && ((DataRowView)datagridLevel1.SelectedItem).Row["HOLD_STATUS"].ToString() != "HOLD")
                    {
                        ((DataRowView)datagridLevel1.SelectedItem).Row["DML_INDICATOR"] = "I";
                    }
                    // The rules row is read until boolFirstTime is set. That flag is set only when
                    // a partial-barcode rule is found, so under a full-barcode rule the check runs
                    // again on every scan.
                    if (boolFirstTime != true)
                    {
                        //checks whether the full barcode length true or false from Rules.
                        if (CommonFunctions.objDataRowRules != null && CommonFunctions.objDataRowRules.Table != null && CommonFunctions.objDataRowRules.Table.Columns.Contains("FULL_BARCODE") && CommonFunctions.objDataRowRules.Table.Columns.Contains("NO_OF_CHAR") && CommonFunctions.objDataRowRules["FULL_BARCODE"].ToString() == "N" && CommonFunctions.objDataRowRules["NO_OF_CHAR"].ToString().Length > 0)
                        {
                            // If NO_OF_CHAR is not an integer, TryParse leaves intBarcodeLength at
                            // 0, and the 16-character branch below falls back to keeping 12
                            // characters.
                            int.TryParse(CommonFunctions.objDataRowRules["NO_OF_CHAR"].ToString(), out intBarcodeLength);
                            boolFirstTime = true;
                            boolFullBarcoeLength = false;
                        }
                        else
                        {
                            // With no usable partial-barcode rule, scanned codes are looked up
                            // exactly as typed, whatever their length.
                            boolFullBarcoeLength = true;
                        }
                    }
                    // The full scan is kept trimmed and upper-cased because txtProduct.Text may be
                    // shortened just below. The full value is passed to both lookups as a separate
                    // argument and put back in the box afterwards.
                    strBarcode = txtProduct.Text.Trim().ToUpper();
                    //if textbox length is 16 and full barcode it false from rules
                    if (txtProduct.Text.Trim().ToUpper().Length == 16 && boolFullBarcoeLength != true)
                    {
                        //removing the last digit
                        if (intBarcodeLength != 0 && intBarcodeLength.ToString().Length > 0)
                        {
                            // Only scans of exactly 16 characters are cut. With NO_OF_CHAR 13, a
                            // 16-character scan keeps its first 13 characters. The rule value must
                            // not exceed 16, because Remove throws when the start index is past
                            // the end of the text.
                            txtProduct.Text = txtProduct.Text.Trim().ToUpper().Remove(intBarcodeLength);
                        }
                        else
                        {
                            //for older items where the barcode was created by appending 0 in the serila numbr.
                            //stored null in the common variable.
                            //each ITEM will have 12 char serial number in top3 textbox.each serial number is appeneded with 0
                            //removing the appened 0 from the serial number
                            txtProduct.Text = txtProduct.Text.Trim().ToUpper().Remove(12);
                        }
                    }
                    // Trim never returns null, so only the length test decides. Any text in the
                    // first corporate customer box sends the scan to the corporate lookup.
                    if (txtCorportateCustomer1.Text.Trim() != null && txtCorportateCustomer1.Text.Trim().Length > 0)
                    {
                        // The corporate lookup gets the header's BEPRIM_ID, the possibly shortened
                        // code, the customer, the full scan, a serial quantity of 0, and the
                        // header's BEDC_ID and SO_TYPE. Its status and message come back through
                        // the stringStatus and stringResult fields.
                        dscopy = objPOSOrders.RetrieveBarcodeforCorporateSOListR1V1(((DataRowView)datagridLevel1.SelectedItem).Row["BEPRIM_ID"].ToString(), txtProduct.Text.Trim().ToUpper(), txtCorportateCustomer1.Text.Trim(), strBarcode, doubleSerialQuantity, ((DataRowView)datagridLevel1.SelectedItem).Row["BEDC_ID"].ToString(), ((DataRowView)datagridLevel1.SelectedItem).Row["SO_TYPE"].ToString(), out stringStatus, out stringResult);
                    }
                    else
                    {
                        // Without a corporate customer, the picking lookup is used with the same
                        // header values and an empty string in place of the customer.
                        dscopy = objPOSPicking.ProductFromBarcodeListR1V1(((DataRowView)datagridLevel1.SelectedItem).Row["BEPRIM_ID"].ToString(), txtProduct.Text.Trim().ToUpper(), strBarcode, "", ((DataRowView)datagridLevel1.SelectedItem).Row["BEDC_ID"].ToString(), ((DataRowView)datagridLevel1.SelectedItem).Row["SO_TYPE"].ToString(), out stringStatus, out stringResult);
                    }
                    // The full scanned text is put back in the box whatever the lookup returned,
                    // so the shortened form never stays visible.
                    txtProduct.Text = strBarcode;
                    // Success needs the status "SUCCESS" and at least one row in the first table.
                    // Any other outcome shows stringResult as an error and sets boolProductError.
                    if (stringStatus != null && stringStatus == "SUCCESS" && dscopy != null && dscopy.Tables != null && dscopy.Tables.Count > 0 && dscopy.Tables[0].Rows.Count > 0)
                    {
                        // This is set to true here and never cleared in this method; it is one of
                        // the two conditions for adding a scanned row as a new line.
                        boolScanedPrd = true;
                        dtable = dscopy.Tables[0];
                        GsControlUpdated.boolUpdate = true;
                        // Adds the order columns that are filled for each row below. Each name
                        // must be missing from the returned table, or Columns.Add throws a
                        // DuplicateNameException, which the catch block shows.
                        dtable.Columns.Add("PORD_BE_ID");
                        dtable.Columns.Add("PORD_ID");
                        dtable.Columns.Add("PORDI_ID");
                        dtable.Columns.Add("DELIVERY_DATE");
                        dtable.Columns.Add("BEDC_ID");
                        dtable.Columns.Add("ROWID");
                        dtable.Columns.Add("DISC_AMT_FLAG");
                        //if qty colum is empty then it is showing 0
                        if (txtQty.Text.Trim().Length == 0)
                        {
                            txtQty.Text = GSValidatation.ConvertToAppFormat("0", "QTYFORMAT");
                        }
                        if (double.TryParse(txtQty.Text, out doubtQty) != true)
                        {
                            // Runs only when parsing failed, so doubtQty is 0 here and the box
                            // ends up holding the formatted zero.
                            txtQty.Text = GSValidatation.ConvertToAppFormat(doubtQty.ToString(), "QTYFORMAT");

                        }
                        dtable.Columns.Add("QTY");
                        dtable.Columns.Add("DML_INDICATOR");
                        // Renames the lookup's ID, NAME and BARCODE columns to the names the order
                        // lines use. If any of the three is missing, the indexer returns null and
                        // the rename throws.
                        dtable.Columns["ID"].ColumnName = "BEI_ID";
                        dtable.Columns["NAME"].ColumnName = "ITEM_NAME";
                        dtable.Columns["BARCODE"].ColumnName = "INV_ATTR_3";
                        if (dtable != null && dtable.Rows.Count > 0)
                        {
                            booltxtProductFocus = true;
                            foreach (DataRow dr in dtable.Rows)
                            {
                                // Marks each fetched row as Added, so it keeps an inserted state
                                // when imported or collected. SetAdded only accepts rows whose
                                // state is Unchanged.
                                dr.SetAdded();
                                dr["ROWID"] = System.DateTime.Now.ToString("HHmmss") + '_' + CommonFunctions.intRowID++;
                                // Runs once for each fetched row, before the row's own columns are
                                // filled. It is given t2, the detail grid and the header's
                                // PORD_ID.
                                CommonFunctions.SerialNoGeneratorR1V9(CommonFunctions.objDatasetTosave.Tables["t2"], "PORDI_ID", datagridLevel2, "PORD_ID", ((DataRowView)datagridLevel1.SelectedItem).Row["PORD_ID"].ToString());
                                // Links the row to the header: the business entity comes from
                                // CommonFunctions, and PORD_ID, BECUR_ID and BEDC_ID come from the
                                // selected header row.
                                dr["PORD_BE_ID"] = CommonFunctions.stringBeID;
                                dr["PORD_ID"] = ((DataRowView)datagridLevel1.SelectedItem).Row["PORD_ID"].ToString();
                                dr["BECUR_ID"] = ((DataRowView)datagridLevel1.SelectedItem).Row["BECUR_ID"].ToString();
                                // Copies the delivery date from row 0 of t1; t1 must already have
                                // a row, or the indexer throws.
                                dr["DELIVERY_DATE"] = ((CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["DELIVERY_DATE"].ToString() != null) ? CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["DELIVERY_DATE"] : DateTime.Now);
                                dr["BEDC_ID"] = ((DataRowView)datagridLevel1.SelectedItem).Row["BEDC_ID"].ToString();

                                // When the rules row has item_disc_by_na set to "Y", the line is
                                // flagged with the text "true". Otherwise DISC_AMT_FLAG is left
                                // empty.
                                if (CommonFunctions.objDataRowRules["item_disc_by_na"].ToString() == "Y")
                                {
                                    dr["DISC_AMT_FLAG"] = "true";
                                }
                                // A row whose COLOR_COUNT is "Y" sets boolColorWndOpen. That skips
                                // both the merge branch and the new-line branch below, so such a
                                // row is not added to t2 by this loop.
                                if (dr["COLOR_COUNT"].ToString() == "Y")
                                {
                                    boolColorWndOpen = true;
                                }
                                else
                                {
                                    boolColorWndOpen = false;
                                }
                                // Records whether the restored scan text equals the row's item id;
                                // this field is set here but not read in this method.
                                if (txtProduct.Text.Trim() == dr["BEI_ID"].ToString())
                                {
                                    boolColorWND = true;
                                }
                                else
                                {
                                    boolColorWND = false;
                                }
                                //checking whether the products are already in the order
                                // in the local dataset scanned one is already existing
                                //if it is existing then quantity will be incremented
                                if (boolColorWndOpen != true && CommonFunctions.objDatasetTosave != null && CommonFunctions.objDatasetTosave.Tables["t2"].Select().Length > 0)
                                {
                                    // Finds existing lines for the same item and colour whose
                                    // REFERENCE_6 is 'N'. The same filter runs again on the next
                                    // line, so the first call only tests whether any match exists.
                                    if (CommonFunctions.objDatasetTosave.Tables["t2"].Select("BEI_ID='" + dr["BEI_ID"].ToString() + "' AND COLOR_ID='" + dr["COLOR_ID"].ToString() + "' AND REFERENCE_6 = 'N'").Length > 0)
                                    {
                                        drCheckDup = CommonFunctions.objDatasetTosave.Tables["t2"].Select("BEI_ID='" + dr["BEI_ID"].ToString() + "' AND COLOR_ID='" + dr["COLOR_ID"].ToString() + "' AND REFERENCE_6 = 'N'");
                                        if (drCheckDup != null)
                                        {
                                            foreach (DataRow drv in drCheckDup)
                                            {
                                                if (drv["REFERENCE_6"].ToString() != "Y")
                                                {
                                                    // Unparseable values become 0. For example, an empty
                                                    // UNIT_PRICE gives a TOTAL_AMT of 0 whatever the
                                                    // quantity.
                                                    double.TryParse(drv["QTY"].ToString(), out doubleQty);
                                                    double.TryParse(drv["UNIT_PRICE"].ToString(), out doubUPrice);
                                                    double.TryParse(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["DEFAULT_QTY"].ToString(), out doubleDefaultQty);
                                                    //if qty column is with some value then it should add qty entered to the existing qty and the total amount calcuuted by  multipling distinct qty and unit price
                                                    if (Convert.ToDouble(txtQty.Text) != 0)
                                                    {
                                                        // The typed quantity is added to the existing one.
                                                        // With 2 on the line, 3 typed and a unit price of
                                                        // 4.50, QTY becomes 5 and TOTAL_AMT becomes 22.5.
                                                        drv["QTY"] = doubleQty + Convert.ToDouble(GSValidatation.ConvertToAppFormat(txtQty.Text, "QTYFORMAT"));
                                                        drv["TOTAL_AMT"] = (doubleQty + Convert.ToDouble(GSValidatation.ConvertToAppFormat(txtQty.Text, "QTYFORMAT"))) * doubUPrice;
                                                    }
                                                    // if qty column is empty then the local dataset column "DEFAULt_Qty" will have the value from Input Screen which will be incremanted to 1 duplicate scanned value
                                                    else
                                                    {
                                                        // With a typed quantity of zero, the header's
                                                        // DEFAULT_QTY is added instead. For example, 2 plus
                                                        // a default of 1 gives 3, and at 4.50 that is a
                                                        // TOTAL_AMT of 13.5.
                                                        drv["QTY"] = doubleQty + doubleDefaultQty;
                                                        drv["TOTAL_AMT"] = (doubleQty + doubleDefaultQty) * doubUPrice;
                                                    }
                                                    // Lines still marked "I" or "DEFAULT" keep their
                                                    // indicator, so a line that has not been saved yet
                                                    // stays an insert. Any other line is marked "U".
                                                    if (drv["DML_INDICATOR"].ToString() != "I" && drv["DML_INDICATOR"].ToString() != "DEFAULT")
                                                    {
                                                        drv["DML_INDICATOR"] = "U";
                                                    }

                                                    // Finds the same t2 row again by its ROWID and
                                                    // recalculates its amounts. Indexing [0] throws if
                                                    // no row has that ROWID.
                                                    DataRow drCheck = CommonFunctions.objDatasetTosave.Tables["t2"].Select("ROWID='" + drv["ROWID"].ToString() + "'")[0];
                                                    AmountCalclutation(drCheck, false);
                                                    drCheck = null;

                                                    // Only the first matching line is updated, even if
                                                    // several lines share the item, colour and
                                                    // REFERENCE_6 'N'.
                                                    break;
                                                }
                                                else
                                                {
                                                    if (drCheckDup.Length == 1)
                                                    {
                                                        dr["DML_INDICATOR"] = "I";
                                                        CommonFunctions.objDatasetTosave.Tables["t2"].ImportRow(dr);
                                                    }
                                                    else
                                                        continue;
                                                }
                                            }
                                        }

                                        // After a merge, this skips the new-line branch, so a scan
                                        // that raised an existing quantity never also adds a new
                                        // line.
                                        continue;


                                    }
                                }
                                //when the new products are scanned 
                                //else new entries are added
                                if (boolColorWndOpen != true && boolScanedPrd)
                                {
                                    //if qty is entered from input screen then increment it qty entered
                                    if (Convert.ToDouble(txtQty.Text) != 0)
                                    {
                                        // Adds the typed quantity to doubleQty to give the new
                                        // line's QTY. With zero typed, QTY stays as the lookup
                                        // returned it.
                                        dr["QTY"] = doubleQty + Convert.ToDouble(GSValidatation.ConvertToAppFormat(txtQty.Text, "QTYFORMAT"));
                                    }

                                    dr["DML_INDICATOR"] = "I";
                                    // Passes the whole fetched table, not just this row, once the
                                    // row has been marked "I".
                                    ScanProductRowCollection(dtable);

                                }
                            }
                        }
                        // Selects the second-to-last grid item. With 5 items that is index 3; with
                        // 1 or 0 items Math.Max gives -1, which clears the selection, and the
                        // scroll step is skipped.
                        datagridLevel2.SelectedIndex = Math.Max(datagridLevel2.Items.Count - 2, -1);
                        if (datagridLevel2.SelectedIndex >= 0)
                        {
                            datagridLevel2.ScrollIntoView(datagridLevel2.SelectedItem);
                        }
                        if (datagridLevel2.SelectedItem != null && datagridLevel2.SelectedItem is DataRowView)
                        {
                            // Recalculates the amounts of the line that was just selected,
                            // treating it as a line and not a header.
                            AmountCalclutation(((DataRowView)datagridLevel2.SelectedItem).Row, false);

                        }
                        // The selection and scroll are applied again after the recalculation,
                        // using the item count at that moment.
                        datagridLevel2.SelectedIndex = Math.Max(datagridLevel2.Items.Count - 2, -1);
                        if (datagridLevel2.SelectedIndex >= 0)
                        {
                            datagridLevel2.ScrollIntoView(datagridLevel2.SelectedItem);
                        }
                    }
                    else
                    {
                        CommonFunctions.ShowErrorMessage(stringResult);
                        boolProductError = true;
                    }
                    if (datagridLevel1.SelectedItem is DataRowView)
                    {
                        // Runs after every product-box attempt, whether the lookup succeeded or
                        // not. It passes all four grids and the window's action buttons.
                        CommonFunctions.VerifyPOSSOConfirmedR1V21(null, datagridLevel1, datagridLevel2, datagridLevel3, datagridLevel4, btnConfirm, btnSend, BtnPost, btnGeneratePO, btnReturn, btnAdd, btnDelete, btnSave, btnPrint, btnReportPreview, btnCorporateSO, btnHold);
                    }
                }
                // The payment logic runs for any sender, the product box included, as long as a
                // header row is selected; each block below checks which box lost focus.
                if (datagridLevel1.SelectedItem is DataRowView)
                {
                    if (sender == txtWarehouse && txtWarehouse.Text.Length == 0)
                    {
                        // Clearing the warehouse also clears its description and the salesman code
                        // and name, because the salesman is entered after the warehouse.
                        txtWarehouseDes.Text = "";
                        txtSalesMan.Text = "";
                        txtSalesmenName.Text = "";
                    }
                    if (sender == txtSalesMan && txtSalesMan.Text.Length == 0)
                    {
                        txtSalesmenName.Text = "";
                    }

                    //Business Logic for balance amount calculation
                    if (sender == txtAmountRecvd && txtAmountRecvd.Text.Length > 0)
                    {
                        // Unparseable text counts as 0. With a total of 47.30 and 50 received, the
                        // balance is 2.70, and it is stored as formatted text in BALANCE_AMOUNT of
                        // row 0 of t1.
                        double.TryParse(txtTotalAmtCurrency.Text, out doubletotalamt);
                        double.TryParse(txtAmountRecvd.Text, out doubleamtRecvd);
                        if (doubletotalamt > 0)
                        {
                            doubleBalanceAmt = doubleamtRecvd - doubletotalamt;
                            doubleBalanceAmt = System.Math.Round(doubleBalanceAmt, 2);
                            if (doubleBalanceAmt > 0)
                            {
                                CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["BALANCE_AMOUNT"] = (GSValidatation.ConvertToAppFormat(doubleBalanceAmt.ToString(), "CURRENCYFORMAT"));
                            }
                            else
                            {
                                // A zero or negative balance, where the amount received does not
                                // exceed the total, is stored as a formatted 0 and not as a
                                // negative figure.
                                doubleBalanceAmt = 0;
                                CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["BALANCE_AMOUNT"] = (GSValidatation.ConvertToAppFormat(doubleBalanceAmt.ToString(), "CURRENCYFORMAT"));
                            }
                        }
                        else
                        {
                            // With no positive total there is nothing to balance against, so the
                            // balance is forced to 0.
                            doubleBalanceAmt = 0;
                            CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["BALANCE_AMOUNT"] = (GSValidatation.ConvertToAppFormat(doubleBalanceAmt.ToString(), "CURRENCYFORMAT"));
                        }
                    }
                    else if (sender == txtAmountRecvd2 && txtAmountRecvd2.Text.Length > 0)
                    {
                        // Same balance rule as above, for the second received box used by the SO
                        // payment panel.
                        double.TryParse(txtTotalAmtCurrency.Text, out doubletotalamt);
                        double.TryParse(txtAmountRecvd2.Text, out doubleamtRecvd);
                        if (doubletotalamt > 0)
                        {
                            doubleBalanceAmt = doubleamtRecvd - doubletotalamt;
                            doubleBalanceAmt = System.Math.Round(doubleBalanceAmt, 2);
                            if (doubleBalanceAmt > 0)
                            {
                                CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["BALANCE_AMOUNT"] = (GSValidatation.ConvertToAppFormat(doubleBalanceAmt.ToString(), "CURRENCYFORMAT"));
                            }
                            else
                            {
                                doubleBalanceAmt = 0;
                                CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["BALANCE_AMOUNT"] = (GSValidatation.ConvertToAppFormat(doubleBalanceAmt.ToString(), "CURRENCYFORMAT"));
                            }
                        }
                        else
                        {
                            doubleBalanceAmt = 0;
                            CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["BALANCE_AMOUNT"] = (GSValidatation.ConvertToAppFormat(doubleBalanceAmt.ToString(), "CURRENCYFORMAT"));
                        }
                    }

                    //Business Logic for dicount calculation, amountrecieved and total amount recieved calculation
                    if (sender == txtCash || sender == txtNETS || sender == txtCreditCards || sender == txtCheque
                        || sender == txtVoucher || sender == txtDiscountPercentagePOS)
                    {
                        // POS tender block: each tender box is parsed into a window field
                        // (unparseable becomes 0) and then rewritten in currency format, including
                        // the discount box.
                        double doublecashReturn = 0, doublechange = 0, doubleAmounttobeRecv = 0, doubledefaultlvldisc = 0;
                        bool boolFocusDiscount = false;
                        double.TryParse(txtCash.Text, out doublecash);
                        double.TryParse(txtNETS.Text, out doubleNets);
                        double.TryParse(txtCheque.Text, out doubleCheque);
                        double.TryParse(txtCreditCards.Text, out doubleCreditCards);
                        double.TryParse(txtVoucher.Text, out doublevoucher);
                        double.TryParse(txtDiscountPercentagePOS.Text, out doubleDiscountPercentage);

                        txtCash.Text = GSValidatation.ConvertToAppFormat(doublecash.ToString(), "CURRENCYFORMAT");
                        txtNETS.Text = GSValidatation.ConvertToAppFormat(doubleNets.ToString(), "CURRENCYFORMAT");
                        txtCheque.Text = GSValidatation.ConvertToAppFormat(doubleCheque.ToString(), "CURRENCYFORMAT");
                        txtCreditCards.Text = GSValidatation.ConvertToAppFormat(doubleCreditCards.ToString(), "CURRENCYFORMAT");
                        txtVoucher.Text = GSValidatation.ConvertToAppFormat(doublevoucher.ToString(), "CURRENCYFORMAT");
                        txtDiscountPercentagePOS.Text = GSValidatation.ConvertToAppFormat(doubleDiscountPercentage.ToString(), "CURRENCYFORMAT");

                        // The amount to receive is TOTAL_AMT_1 less REFERENCE_NO_1. For example,
                        // 120 less a default discount of 20 gives 100 before any receipt discount.
                        double.TryParse(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["TOTAL_AMT_1"].ToString(), out doubleAmounttobeRecv);
                        double.TryParse(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["REFERENCE_NO_1"].ToString(), out doubledefaultlvldisc);
                        doubleAmounttobeRecv = doubleAmounttobeRecv - doubledefaultlvldisc;
                        // boolReceiptlvlDisc always sets boolFocusDiscount. Otherwise the flag is
                        // set only when the discount differs from the value kept in
                        // doubleDiscReceiptvalue, so leaving a tender box with the same discount
                        // does not trigger the cash refill again.
                        if (boolReceiptlvlDisc)
                        {
                            doubleDiscReceiptvalue = doubleDiscountPercentage;
                            boolFocusDiscount = true;
                        }
                        if (doubleDiscReceiptvalue != doubleDiscountPercentage)
                        {
                            boolFocusDiscount = true;
                            doubleDiscReceiptvalue = doubleDiscountPercentage;
                        }
                        if (doubleDiscountPercentage > 0)
                        {
                            // A discount is applied only when the discount box itself lost focus
                            // and its GsFieldType is not Both.
                            if (sender == txtDiscountPercentagePOS && txtDiscountPercentagePOS.GsFieldType != GsTextBox._FieldType.Both)
                            {
                                // In amount mode the typed value is the discount. In percentage
                                // mode, 10 on an amount of 100 becomes 10.00. If neither rule is
                                // "Y", doubleFinalDisc keeps its earlier value.
                                if (CommonFunctions.objDataRowRules["receipt_disc_by_amt"].ToString() == "Y")
                                {
                                    doubleFinalDisc = doubleDiscountPercentage;
                                }
                                else if (CommonFunctions.objDataRowRules["receipt_disc_by_percentage"].ToString() == "Y")
                                {
                                    doubleDiscountPercentage = doubleFinalDisc = System.Math.Round((doubleAmounttobeRecv / 100) * doubleDiscountPercentage, 2);
                                }
                                // A discount larger than the amount is dropped. With 100 to
                                // receive and 150 typed, REFERENCE_NO_2 keeps the reformatted
                                // typed text, REFERENCE_NO_3 and the discount amount box become 0,
                                // and t1 is recalculated.
                                if (doubleAmounttobeRecv < doubleDiscountPercentage)
                                {
                                    doubleFinalDisc = 0;
                                    doubleDiscountPercentage = 0;
                                    CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["REFERENCE_NO_2"] = (txtDiscountPercentagePOS.Text = GSValidatation.ConvertToAppFormat(txtDiscountPercentagePOS.Text.ToString(), "CURRENCYFORMAT"));
                                    CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["REFERENCE_NO_3"] = (txtDiscAmountPOS.Text = GSValidatation.ConvertToAppFormat(doubleDiscountPercentage.ToString(), "CURRENCYFORMAT"));
                                    AmountCalclutation(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0], true);
                                    // After the header recalculation, the amount to receive and
                                    // the rounded-down total are both taken from
                                    // txtTotalAmtCurrency.
                                    double.TryParse(txtTotalAmtCurrency.Text, out doubleAmounttobeRecv);
                                    txtAmountRecvd1.Text = (txtRoundDown1.Text = GSValidatation.ConvertToAppFormat(doubleAmounttobeRecv.ToString(), "CURRENCYFORMAT"));
                                }
                                else
                                {
                                    double doubleCashDown = 0;
                                    double doubTotalAmt = 0;
                                    // Subtracts the accepted discount. Cash round-down is then
                                    // applied only when the order control row has a positive
                                    // cash_down_config.
                                    doubleAmounttobeRecv = doubleAmounttobeRecv - doubleDiscountPercentage;
                                    if (CommonFunctions.objDataRowOrdCtrlVar != null && double.TryParse(CommonFunctions.objDataRowOrdCtrlVar["cash_down_config"].ToString(), out doubleCashDown) && doubleCashDown > 0)
                                    {
                                        decimal decTemp1 = new decimal(0);
                                        decimal decTemp2 = new decimal(0);
                                        decimal decCash = new decimal(0);
                                        // Only the fractional part is rounded down. With 10.33 and
                                        // a step of 0.10, the fraction 0.33 modulo 0.10 leaves
                                        // 0.03, so about 10.30 is kept. The modulo is taken in
                                        // decimal.
                                        double doubctlrounddown = Math.Round(doubleAmounttobeRecv - Math.Truncate(doubleAmounttobeRecv),2);
                                        decimal.TryParse(doubctlrounddown.ToString(), out decTemp1);
                                        decimal.TryParse(doubleCashDown.ToString(), out decCash);
                                        decTemp2 = decTemp1 % decCash;
                                        double doubleReminder = 0;
                                        double.TryParse(decTemp2.ToString(), out doubleReminder);
                                        doubTotalAmt = doubleAmounttobeRecv - doubleReminder;
                                        if (doubleAmounttobeRecv - doubTotalAmt > 0)
                                        {
                                            // The round-down is stored as a negative figure, for
                                            // example -0.03, in row 0 of the first table of the
                                            // save dataset.
                                            CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["ROUND_DOWN_AMT"] = GSValidatation.ConvertToAppFormat((doubTotalAmt - doubleAmounttobeRecv).ToString(), "CURRENCYFORMAT");
                                            doubleAmounttobeRecv = doubTotalAmt;
                                        }
                                    }
                                    // The amount received and the rounded-down total are set to
                                    // the same figure, so the balance shown right after this is 0.
                                    txtAmountRecvd1.Text = (txtRoundDown1.Text = GSValidatation.ConvertToAppFormat(doubleAmounttobeRecv.ToString(), "CURRENCYFORMAT"));
                                    boolRoundDown = true;
                                    // REFERENCE_NO_2 keeps the discount as typed, either a
                                    // percentage or an amount, and REFERENCE_NO_3 keeps the
                                    // computed discount amount.
                                    CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["REFERENCE_NO_2"] = GSValidatation.ConvertToAppFormat(txtDiscountPercentagePOS.Text.ToString(), "CURRENCYFORMAT");
                                    CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["REFERENCE_NO_3"] = (txtDiscAmountPOS.Text = GSValidatation.ConvertToAppFormat(doubleFinalDisc.ToString(), "CURRENCYFORMAT"));
                                }
                            }
                        }
                        else if (doubleDiscountPercentage == 0 && sender == txtDiscountPercentagePOS && txtDiscountPercentagePOS.GsFieldType != GsTextBox._FieldType.Both)
                        {
                            // A zero discount clears both stored discount values and recalculates
                            // the header, and then refreshes the amounts from txtTotalAmtCurrency.
                            doubleFinalDisc = 0;
                            doubleDiscountPercentage = 0;
                            CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["REFERENCE_NO_2"] = (txtDiscountPercentagePOS.Text = GSValidatation.ConvertToAppFormat(doubleDiscountPercentage.ToString(), "CURRENCYFORMAT"));
                            CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["REFERENCE_NO_3"] = (txtDiscAmountPOS.Text = GSValidatation.ConvertToAppFormat(doubleFinalDisc.ToString(), "CURRENCYFORMAT"));
                            AmountCalclutation(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0], true);
                            double.TryParse(txtTotalAmtCurrency.Text, out doubleAmounttobeRecv);
                            txtAmountRecvd1.Text = (txtRoundDown1.Text = GSValidatation.ConvertToAppFormat(doubleAmounttobeRecv.ToString(), "CURRENCYFORMAT"));
                        }

                        if (sender == txtDiscountPercentagePOS)
                        {
                            if (doubleDiscountPercentage > 0)
                            {
                                if ((boolFocusDiscount && txtDiscountPercentagePOS.GsFieldType != GsTextBox._FieldType.Both))
                                {
                                    // After a new discount, cash is refilled to cover what the
                                    // other tenders leave. With a total of 90 and 30 on NETS, cash
                                    // becomes 60, but only if cash was already above the discount.
                                    if(doublecash > 0 && doublecash > doubleDiscountPercentage)
                                    {
                                        double doubleOtherTender = 0, doubleTotal = 0;

                                        double.TryParse(txtNETS.Text, out doubleNets);
                                        double.TryParse(txtCheque.Text, out doubleCheque);
                                        double.TryParse(txtCreditCards.Text, out doubleCreditCards);
                                        double.TryParse(txtVoucher.Text, out doublevoucher);
                                        doubleOtherTender = doubleNets + doubleCheque + doubleCreditCards + doublevoucher;
                                        double.TryParse(txtRoundDown1.Text, out doubleTotalPayment);

                                        doubleTotal = System.Math.Round(doubleTotalPayment - doubleOtherTender,2);
                                        txtCash.Text = GSValidatation.ConvertToAppFormat(doubleTotal.ToString(), "CURRENCYFORMAT");
                                        double.TryParse(txtCash.Text, out doublecash);
                                    }
                                }
                            }
                        }

                        //When discount is done txtRoundDown1 will have the recalculated amount
                        double.TryParse(txtRoundDown1.Text, out doubleTotalPayment);
                        // Received 100 against 90 due gives a balance of 10 and a difference of 0.
                        // Received 80 gives a balance of 0 and a difference of -10.
                        double.TryParse(txtAmountRecvd1.Text, out doublecashReturn);
                        txtAmountRecvd1.Text = GSValidatation.ConvertToAppFormat(doublecashReturn.ToString(), "CURRENCYFORMAT");
                        double.TryParse(txtRoundDown1.Text, out doublechange);
                        txtBalanceAmt1.Text = doublecashReturn - doublechange > 0 ? GSValidatation.ConvertToAppFormat((doublecashReturn - doublechange).ToString(), "CURRENCYFORMAT") : GSValidatation.ConvertToAppFormat("0", "CURRENCYFORMAT");
                        txtDiffamt.Text = doublecashReturn - doublechange < 0 ? GSValidatation.ConvertToAppFormat((doublecashReturn - doublechange).ToString(), "CURRENCYFORMAT") : GSValidatation.ConvertToAppFormat("0", "CURRENCYFORMAT");

                        //functionality for other payment values deduction precedence will be cash
                        double doubletotalValue = 0;

                        double doublecashFrom = 0, doublecashAdjust = 0;

                        // Cash absorbs changes to the other POS tenders. The new box value is
                        // compared with CommonFunctions.stringPreviousValue, and only when cash is
                        // positive and the text has changed.
                        if (sender == txtNETS || sender == txtCreditCards || sender == txtCheque || sender == txtVoucher)
                        {
                            if (doublecash > 0)
                            {
                                if (sender != null && sender is GsTextBox && ((GsTextBox)sender).Text != CommonFunctions.stringPreviousValue && ((GsTextBox)sender).Text.Trim().Length > 0)
                                {
                                    double.TryParse(((GsTextBox)sender).Text, out doublecashFrom);
                                    if (doublecashFrom > 0)
                                    {
                                        double doublePrevTender = 0;
                                        double.TryParse(CommonFunctions.stringPreviousValue, out doublePrevTender);
                                        // With cash at 100 and NETS changed from 20 to 30, cash
                                        // drops by the difference of 10, to 90. A result of zero
                                        // or less sets cash to 0.
                                        doublecashAdjust = System.Math.Round(doublecash - (doublecashFrom - doublePrevTender), 2);
                                        if (doublecashAdjust > 0)
                                        {
                                            txtCash.Text = GSValidatation.ConvertToAppFormat(doublecashAdjust.ToString(), "CURRENCYFORMAT");
                                            doublecash = doublecashAdjust;
                                        }
                                        else
                                        {
                                            txtCash.Text = GSValidatation.ConvertToAppFormat("0", "CURRENCYFORMAT");
                                            double.TryParse(txtCash.Text, out doublecash);
                                        }
                                    }
                                    else
                                    {
                                        // When the tender is changed to zero or something
                                        // unparseable, its previous value goes back into cash.
                                        // With cash at 70 and NETS cleared from 30, cash returns
                                        // to 100.
                                        double.TryParse(CommonFunctions.stringPreviousValue, out doublecashFrom);
                                        doublecash = System.Math.Round(doublecash + doublecashFrom, 2);
                                        txtCash.Text = GSValidatation.ConvertToAppFormat(doublecash.ToString(), "CURRENCYFORMAT");
                                    }
                                }
                            }
                        }

                        // Only positive tenders count toward the remaining amount. With 90 due, 60
                        // cash and 20 NETS, 10 is shown as still to be received.
                        if (doublecash > 0 || doubleNets > 0 || doubleCheque > 0 || doubleCreditCards > 0 || doublevoucher > 0)
                        {
                            doubletotalValue = 0;
                            
                            if (doublecash > 0)
                            {
                                doubletotalValue = doubletotalValue + doublecash;
                            }
                            if (doubleNets > 0)
                            {
                                doubletotalValue = doubletotalValue + doubleNets;
                            }
                            if (doubleCheque > 0)
                            {
                                doubletotalValue = doubletotalValue + doubleCheque;
                            }
                            if (doubleCreditCards > 0)
                            {
                                doubletotalValue = doubletotalValue + doubleCreditCards;
                            }
                            if (doublevoucher > 0)
                            {
                                doubletotalValue = doubletotalValue + doublevoucher;
                            }
                            double.TryParse(txtCash.Text, out doublecash);
                            txtAmounttobeRecvd.Text = GSValidatation.ConvertToAppFormat((doublechange - doubletotalValue).ToString(), "CURRENCYFORMAT");
                        }
                        else
                        {
                            txtAmounttobeRecvd.Text = GSValidatation.ConvertToAppFormat(doublechange.ToString(), "CURRENCYFORMAT");
                        }
                        // Unlike the remaining-amount sum above, this total adds all five tenders,
                        // including any negative ones.
                        doubleTotalPayments = doublecash + doubleNets + doubleCheque + doubleCreditCards + doublevoucher;

                        txtChangeDue.Visibility = Visibility.Visible;
                        txtBalanceAmt1.Visibility = Visibility.Visible;
                        // Overpayment is shown as change only when cash alone covers the excess.
                        // With 90 due, 50 cash and 60 NETS, the excess of 20 is shown as the
                        // balance; with 10 cash and 100 NETS, change due shows 0.
                        if (doubleTotalPayment < doubleTotalPayments)
                        {
                            double doublerounddown = 0;

                            double.TryParse((doubleTotalPayments - doubleTotalPayment).ToString(), out doublerounddown);
                            if (doublerounddown > 0 && doublecash < doublerounddown)
                            {
                                txtChangeDue.Text = GSValidatation.ConvertToAppFormat("0", "CURRENCYFORMAT");
                                txtBalanceAmt1.Visibility = Visibility.Collapsed;
                            }
                            else
                            {
                                txtBalanceAmt1.Text = GSValidatation.ConvertToAppFormat((doubleTotalPayments - doubleTotalPayment).ToString(), "CURRENCYFORMAT");
                                txtChangeDue.Visibility = Visibility.Collapsed;
                            }
                        }
                        else
                        {
                            // If payments do not exceed the total, there is no change: change due
                            // is 0 and the balance box is hidden.
                            txtChangeDue.Text = GSValidatation.ConvertToAppFormat("0", "CURRENCYFORMAT");
                            txtBalanceAmt1.Visibility = Visibility.Collapsed;
                        }

                    }
                    else if (sender == txtCash1 || sender == txtNETS1 || sender == txtCreditCards1 || sender == txtCheque1
                        || sender == txtVoucher1 || sender == txtDiscountPercentageSO)
                    {
                        // SO tender block. It follows the POS block for parsing and discounts, but
                        // cash is recomputed from the other tenders, there is no previous-value
                        // comparison, and box visibility is not changed.
                        double doublecashReturn = 0, doublechange = 0, doubleAmounttobeRecv = 0, doubledefaultlvldisc = 0;
                        bool boolFocusDiscount = false;
                        double doubletotalValue = 0;
                        double.TryParse(txtCash1.Text, out doublecash);
                        double.TryParse(txtNETS1.Text, out doubleNets);
                        double.TryParse(txtCheque1.Text, out doubleCheque);
                        double.TryParse(txtCreditCards1.Text, out doubleCreditCards);
                        double.TryParse(txtVoucher1.Text, out doublevoucher);
                        double.TryParse(txtDiscountPercentageSO.Text, out doubleDiscountPercentage);

                        txtCash1.Text = GSValidatation.ConvertToAppFormat(doublecash.ToString(), "CURRENCYFORMAT");
                        txtNETS1.Text = GSValidatation.ConvertToAppFormat(doubleNets.ToString(), "CURRENCYFORMAT");
                        txtCheque1.Text = GSValidatation.ConvertToAppFormat(doubleCheque.ToString(), "CURRENCYFORMAT");
                        txtCreditCards1.Text = GSValidatation.ConvertToAppFormat(doubleCreditCards.ToString(), "CURRENCYFORMAT");
                        txtVoucher1.Text = GSValidatation.ConvertToAppFormat(doublevoucher.ToString(), "CURRENCYFORMAT");
                        txtDiscountPercentageSO.Text = GSValidatation.ConvertToAppFormat(doubleDiscountPercentage.ToString(), "CURRENCYFORMAT");

                        double.TryParse(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["TOTAL_AMT_1"].ToString(), out doubleAmounttobeRecv);
                        double.TryParse(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["REFERENCE_NO_1"].ToString(), out doubledefaultlvldisc);
                        doubleAmounttobeRecv = doubleAmounttobeRecv - doubledefaultlvldisc;

                        if (boolReceiptlvlDisc)
                        {
                            doubleDiscReceiptvalue = doubleDiscountPercentage;
                            boolFocusDiscount = true;
                        }
                        if (doubleDiscReceiptvalue != doubleDiscountPercentage)
                        {
                            boolFocusDiscount = true;
                            doubleDiscReceiptvalue = doubleDiscountPercentage;
                        }

                        if (doubleDiscountPercentage > 0)
                        {
                            if (sender == txtDiscountPercentageSO && txtDiscountPercentageSO.GsFieldType != GsTextBox._FieldType.Both)
                            {
                                if (CommonFunctions.objDataRowRules["receipt_disc_by_amt"].ToString() == "Y")
                                {
                                    doubleFinalDisc = doubleDiscountPercentage;
                                }
                                else if (CommonFunctions.objDataRowRules["receipt_disc_by_percentage"].ToString() == "Y")
                                {
                                    doubleDiscountPercentage = doubleFinalDisc = System.Math.Round((doubleAmounttobeRecv / 100) * doubleDiscountPercentage, 2);
                                }
                                if (doubleAmounttobeRecv < doubleDiscountPercentage)
                                {
                                    doubleFinalDisc = 0;
                                    doubleDiscountPercentage = 0;
                                    CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["REFERENCE_NO_2"] = (txtDiscountPercentageSO.Text = GSValidatation.ConvertToAppFormat(txtDiscountPercentageSO.Text.ToString(), "CURRENCYFORMAT"));
                                    CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["REFERENCE_NO_3"] = (txtDiscAmountSO.Text = GSValidatation.ConvertToAppFormat(doubleDiscountPercentage.ToString(), "CURRENCYFORMAT"));
                                    AmountCalclutation(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0], true);
                                    double.TryParse(txtTotalAmtCurrency.Text, out doubleAmounttobeRecv);
                                    txtAmountRecvd2.Text = (txtRoundDown2.Text = GSValidatation.ConvertToAppFormat(doubleAmounttobeRecv.ToString(), "CURRENCYFORMAT"));
                                }
                                else
                                {
                                    double doubleCashDown = 0;
                                    double doubTotalAmt = 0;
                                    doubleAmounttobeRecv = doubleAmounttobeRecv - doubleDiscountPercentage;
                                    if (CommonFunctions.objDataRowOrdCtrlVar != null && double.TryParse(CommonFunctions.objDataRowOrdCtrlVar["cash_down_config"].ToString(), out doubleCashDown) && doubleCashDown > 0)
                                    {
                                        // Uses decimal modulo, as on the POS side, so the remainder
                                        // is exact. For
                                        // example, 23.47 with 0.05 still aims at 23.45.
                                        doubleAmounttobeRecv = Math.Round(doubleAmounttobeRecv, 2);
                                        doubTotalAmt = doubleAmounttobeRecv - (double)(((decimal)doubleAmounttobeRecv - Math.Truncate((decimal)doubleAmounttobeRecv)) % (decimal)doubleCashDown);
                                        if (doubleAmounttobeRecv - doubTotalAmt > 0)
                                        {
                                            CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["ROUND_DOWN_AMT"] = GSValidatation.ConvertToAppFormat((doubTotalAmt - doubleAmounttobeRecv).ToString(), "CURRENCYFORMAT");
                                            // The rounded-down amount replaces the amount to
                                            // receive, and the negative difference has already
                                            // been stored as ROUND_DOWN_AMT.
                                            doubleAmounttobeRecv = doubTotalAmt;
                                        }
                                    }
                                    txtAmountRecvd2.Text = (txtRoundDown2.Text = GSValidatation.ConvertToAppFormat(doubleAmounttobeRecv.ToString(), "CURRENCYFORMAT"));
                                    boolRoundDown = true;
                                    CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["REFERENCE_NO_2"] = GSValidatation.ConvertToAppFormat(txtDiscountPercentageSO.Text.ToString(), "CURRENCYFORMAT");
                                    CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["REFERENCE_NO_3"] = (txtDiscAmountPOS.Text = GSValidatation.ConvertToAppFormat(doubleFinalDisc.ToString(), "CURRENCYFORMAT"));
                                }
                            }
                        }
                        else if (doubleDiscountPercentage == 0 && sender == txtDiscountPercentageSO && txtDiscountPercentageSO.GsFieldType != GsTextBox._FieldType.Both)
                        {
                            doubleFinalDisc = 0;
                            doubleDiscountPercentage = 0;
                            CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["REFERENCE_NO_2"] = (txtDiscountPercentageSO.Text = GSValidatation.ConvertToAppFormat(doubleDiscountPercentage.ToString(), "CURRENCYFORMAT"));
                            CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["REFERENCE_NO_3"] = (txtDiscAmountSO.Text = GSValidatation.ConvertToAppFormat(doubleFinalDisc.ToString(), "CURRENCYFORMAT"));
                            AmountCalclutation(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0], true);
                            double.TryParse(txtTotalAmtCurrency.Text, out doubleAmounttobeRecv);
                            txtAmountRecvd2.Text = (txtRoundDown2.Text = GSValidatation.ConvertToAppFormat(doubleAmounttobeRecv.ToString(), "CURRENCYFORMAT"));
                        }

                        if (sender == txtDiscountPercentageSO)
                        {
                            if (doubleDiscountPercentage > 0)
                            {
                                if ((boolFocusDiscount && txtDiscountPercentageSO.GsFieldType != GsTextBox._FieldType.Both))
                                {
                                    if (doublecash > 0 && doublecash > doubleDiscountPercentage)
                                    {
                                        // After an accepted discount, SO cash is set to the full
                                        // amount left to receive, not reduced by the other
                                        // tenders, when cash was above the discount.
                                        txtCash1.Text = GSValidatation.ConvertToAppFormat(doubleAmounttobeRecv.ToString(), "CURRENCYFORMAT");
                                        double.TryParse(txtCash1.Text, out doublecash);
                                    }
                                }
                            }
                        }

                        double.TryParse(txtRoundDown2.Text, out doubleTotalPayment);
                        double.TryParse(txtAmountRecvd2.Text, out doublecashReturn);
                        txtAmountRecvd2.Text = GSValidatation.ConvertToAppFormat(doublecashReturn.ToString(), "CURRENCYFORMAT");
                        double.TryParse(txtRoundDown2.Text, out doublechange);
                        txtBalanceAmt2.Text = doublecashReturn - doublechange > 0 ? GSValidatation.ConvertToAppFormat((doublecashReturn - doublechange).ToString(), "CURRENCYFORMAT") : GSValidatation.ConvertToAppFormat("0", "CURRENCYFORMAT");
                        txtDiffamt1.Text = doublecashReturn - doublechange < 0 ? GSValidatation.ConvertToAppFormat((doublecashReturn - doublechange).ToString(), "CURRENCYFORMAT") : GSValidatation.ConvertToAppFormat("0", "CURRENCYFORMAT");

                        // With any other SO tender present, cash becomes what is due minus those
                        // tenders, and never less than 0. With 90 due and 25 by card, cash is 65;
                        // with 100 by card, cash is 0.
                        if (doubleNets > 0 || doubleCheque > 0 || doubleCreditCards > 0 || doublevoucher > 0)
                        {
                            doubletotalValue = 0;
                            if (doubleNets > 0)
                            {
                                doubletotalValue = doubletotalValue + doubleNets;
                            }
                            if (doubleCheque > 0)
                            {
                                doubletotalValue = doubletotalValue + doubleCheque;
                            }
                            if (doubleCreditCards > 0)
                            {
                                doubletotalValue = doubletotalValue + doubleCreditCards;
                            }
                            if (doublevoucher > 0)
                            {
                                doubletotalValue = doubletotalValue + doublevoucher;
                            }
                            txtCash1.Text = doublechange - doubletotalValue > 0 ? GSValidatation.ConvertToAppFormat((doublechange - doubletotalValue).ToString(), "CURRENCYFORMAT") : GSValidatation.ConvertToAppFormat("0", "CURRENCYFORMAT");
                            double.TryParse(txtCash1.Text, out doublecash);
                        }
                        // This total is recomputed from the SO tender values after the cash
                        // adjustment above.
                        doubleTotalPayments = doublecash + doubleNets + doubleCheque + doubleCreditCards + doublevoucher;
                    }
                    // Leaving the POS received box refreshes the balance and the difference from
                    // the rounded-down total, using the same rule as the tender block.
                    if (sender == txtAmountRecvd1)
                    {
                        double doubleAmtRec1 = 0;
                        double doubleRoundDown1 = 0;
                        double.TryParse(txtAmountRecvd1.Text, out doubleAmtRec1);
                        txtAmountRecvd1.Text = GSValidatation.ConvertToAppFormat(doubleAmtRec1.ToString(), "CURRENCYFORMAT");
                        double.TryParse(txtRoundDown1.Text, out doubleRoundDown1);
                        txtBalanceAmt1.Text = doubleAmtRec1 - doubleRoundDown1 > 0 ? GSValidatation.ConvertToAppFormat((doubleAmtRec1 - doubleRoundDown1).ToString(), "CURRENCYFORMAT") : GSValidatation.ConvertToAppFormat("0", "CURRENCYFORMAT");
                        txtDiffamt.Text = doubleAmtRec1 - doubleRoundDown1 < 0 ? GSValidatation.ConvertToAppFormat((doubleAmtRec1 - doubleRoundDown1).ToString(), "CURRENCYFORMAT") : GSValidatation.ConvertToAppFormat("0", "CURRENCYFORMAT");
                        // Change is sent to the customer display only when the amount received
                        // covers the total. The balance box holds the change owed on that path.
                        if ((doubleAmtRec1 - doubleRoundDown1) >= 0)
                        {
                            if (objSerialPort != null && objSerialPort.IsOpen)
                            {
                                // The change line is padded through FillSpace after a padded blank
                                // line, and is written only if the serial port is set and open.
                                objSerialPort.Write(FillSpace(" ") + FillSpace("Change Due: $" + txtBalanceAmt1.Text.Trim().ToString()));
                            }

                        }

                    }
                    else if (sender == txtAmountRecvd2)
                    {
                        double doubleAmtRec1 = 0;
                        double doubleRoundDown1 = 0;
                        double.TryParse(txtAmountRecvd2.Text, out doubleAmtRec1);
                        txtAmountRecvd2.Text = GSValidatation.ConvertToAppFormat(doubleAmtRec1.ToString(), "CURRENCYFORMAT");
                        double.TryParse(txtRoundDown2.Text, out doubleRoundDown1);
                        txtBalanceAmt2.Text = doubleAmtRec1 - doubleRoundDown1 > 0 ? GSValidatation.ConvertToAppFormat((doubleAmtRec1 - doubleRoundDown1).ToString(), "CURRENCYFORMAT") : GSValidatation.ConvertToAppFormat("0", "CURRENCYFORMAT");
                        txtDiffamt1.Text = doubleAmtRec1 - doubleRoundDown1 < 0 ? GSValidatation.ConvertToAppFormat((doubleAmtRec1 - doubleRoundDown1).ToString(), "CURRENCYFORMAT") : GSValidatation.ConvertToAppFormat("0", "CURRENCYFORMAT");
                        // Same rule as above for the SO panel: the change is sent to the customer
                        // display only when the amount received is at least the total.
                        if ((doubleAmtRec1 - doubleRoundDown1) >= 0)
                        {
                            if (objSerialPort != null && objSerialPort.IsOpen)
                            {
                                objSerialPort.Write(FillSpace(" ") + FillSpace("Change Due: $" + txtBalanceAmt2.Text.Trim().ToString()));
                            }
                        }
                    }

                    // Runs once after either receipt discount path has set a new amount to
                    // receive, so the header totals match the rounded figure.
                    if (boolRoundDown)
                    {
                        //getting upate to total amount to be received.
                        AmountCalclutation(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0], true);

                    }

                    if (datagridLevel1.SelectedItem is DataRowView)
                    {
                        // Runs on every pass with a selected header row, so it follows any change
                        // to a tender, discount or balance.
                        CommonFunctions.VerifyPOSSOConfirmedR1V21(null, datagridLevel1, datagridLevel2, datagridLevel3, datagridLevel4, btnConfirm, btnSend, BtnPost, btnGeneratePO, btnReturn, btnAdd, btnDelete, btnSave, btnPrint, btnReportPreview, btnCorporateSO, btnHold);
                    }
                    // Called at the end of every pass that had a header row selected, after all
                    // the amounts above are written.
                    ClearAmountValues();
                }
            }
            catch (Exception ex)
            {
                // Every exception is shown and not rethrown. This method never sets e.Handled
                // itself, so losing focus is not blocked by an error here.
                CommonFunctions.ShowException(ex);
            }
            finally
            {
                // The cursor override is cleared on every exit, so the wait cursor never stays on
                // after this handler.
                Mouse.OverrideCursor = null;
            }


        }
        #endregion
                
    }

}//end of namespace
