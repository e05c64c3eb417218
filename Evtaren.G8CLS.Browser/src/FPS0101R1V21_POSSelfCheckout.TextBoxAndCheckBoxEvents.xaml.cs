/*
 * Reacts to input on the self-checkout window in several ways: it recalculates the change due when
 * an amount-received box loses focus or changes, it switches between the card and voucher payment
 * panels, and it marks or unmarks line items for return when their checkbox is clicked. The
 * balance is written to row 0 of table t1 in CommonFunctions.objDatasetTosave. Return marking
 * calls objPOSOrders to validate the item and fetch its discounts, then hands the row to
 * AmountCalclutation. Most handlers act only while datagridLevel1 has a DataRowView selected.
 * After a change, they pass the four grids and the toolbar buttons to
 * CommonFunctions.VerifyPOSSOConfirmedR1V21. Form fields such as doubleBalanceAmt,
 * boolDoubleclick, stringStatus, stringResult and objDataset are shared across these handlers, and
 * each handler sends its exceptions to CommonFunctions.ShowException.
 */
using System;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

using Evtaren.G8CLS.ValidatationLibrary;
using Evtaren.G8CLS.ClientLibrary;
using Evtaren.G8CLS.Proxy.POS;

namespace Evtaren.G8CLS.Browser
{
    /// <summary>
    /// Interaction logic for FPS0101R1V21_POSSelfCheckout
    /// </summary>
    public partial class FPS0101R1V21_POSSelfCheckout : Window
    {    
        /// <summary>
        /// The following are the event handlers used for all controls.
        /// </summary>
        private void TextBox_LostFocus(object sender, RoutedEventArgs e)
        {


        }

        /// <summary>
        /// Event Handler for The lost focus event of the textboxes in the form
        /// 
        /// lost focus event is used for 
        /// triggering date/validation/business rules
        /// 
        /// </summary>
        private bool TextBox_PreviewLostKeyboardFocus_1(object sender)
        {
            // Takes only the sender, with no event args, and returns whatever the generic library
            // handler decides at the end. A balance update and a button-state check run first, but
            // only when a header row is selected.
            try
            {
                // With no header row selected, nothing is recalculated and control goes straight
                // to the generic validation call below.
                if (datagridLevel1.SelectedItem is DataRowView)
                {
                    // Empty text in txtAmountRecvd skips the recalculation, so BALANCE_AMOUNT
                    // keeps its previous value.
                    if (sender == txtAmountRecvd && txtAmountRecvd.Text.Length > 0)
                    {
                        // The TryParse results are ignored. Text that fails to parse leaves the
                        // field at 0, which sends an unparsable total into the zero-balance branch
                        // below.
                        Double.TryParse(txtTotalAmtCurrency.Text, out doubletotalamt);
                        Double.TryParse(txtAmountRecvd.Text, out doubleamtRecvd);
                        // A balance is only calculated against a positive total. A zero or
                        // unparsable total always stores a balance of 0.
                        if (doubletotalamt > 0)
                        {
                            // The change is the amount received minus the total, rounded to two
                            // places. For example, 50 received against a total of 42.30 gives
                            // 7.70.
                            doubleBalanceAmt = doubleamtRecvd - doubletotalamt;
                            doubleBalanceAmt = Math.Round(doubleBalanceAmt, 2);
                            // Only a positive balance is stored as calculated, formatted with
                            // CURRENCYFORMAT. Underpayment, where the received amount is not more
                            // than the total, is clamped to 0 below, so BALANCE_AMOUNT is never
                            // negative.
                            if (doubleBalanceAmt > 0)
                                CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["BALANCE_AMOUNT"] = GSValidatation.ConvertToAppFormat(Convert.ToString(doubleBalanceAmt), "CURRENCYFORMAT");
                            else
                            {
                                // The field itself is reset to 0 as well as the stored value, so
                                // later readers of doubleBalanceAmt see the clamped figure.
                                doubleBalanceAmt = 0;
                                CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["BALANCE_AMOUNT"] = GSValidatation.ConvertToAppFormat(Convert.ToString(doubleBalanceAmt), "CURRENCYFORMAT");
                            }
                        }
                        else
                        {
                            // A zero total leaves nothing to give change on, so the balance is
                            // forced to 0.
                            doubleBalanceAmt = 0;
                            CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["BALANCE_AMOUNT"] = GSValidatation.ConvertToAppFormat(Convert.ToString(doubleBalanceAmt), "CURRENCYFORMAT");
                        }
                    }
                    else if (sender == txtAmountRecvd1 && txtAmountRecvd1.Text.Length > 0)
                    {
                        // The second amount-received box follows the same rules as the first,
                        // against the same txtTotalAmtCurrency total.
                        Double.TryParse(txtTotalAmtCurrency.Text,out doubletotalamt);
                        Double.TryParse(txtAmountRecvd1.Text, out doubleamtRecvd);
                        if (doubletotalamt > 0)
                        {
                            doubleBalanceAmt = doubleamtRecvd - doubletotalamt;
                            doubleBalanceAmt = Math.Round(doubleBalanceAmt, 2);
                            if (doubleBalanceAmt > 0)
                                CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["BALANCE_AMOUNT"] = GSValidatation.ConvertToAppFormat(Convert.ToString(doubleBalanceAmt), "CURRENCYFORMAT");
                            else
                            {
                                doubleBalanceAmt = 0;
                                CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["BALANCE_AMOUNT"] = GSValidatation.ConvertToAppFormat(Convert.ToString(doubleBalanceAmt), "CURRENCYFORMAT");
                            }
                        }
                        else
                        {
                            doubleBalanceAmt = 0;
                            CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["BALANCE_AMOUNT"] = GSValidatation.ConvertToAppFormat(Convert.ToString(doubleBalanceAmt), "CURRENCYFORMAT");
                        }
                    }                    
                    // This runs whichever box the sender was, so leaving any text box with a
                    // header selected rechecks the confirmed state.
                    if (datagridLevel1.SelectedItem is DataRowView)
                    {                        
                        // The first argument is passed as null. The four grids and every toolbar
                        // button are handed over together.
                        CommonFunctions.VerifyPOSSOConfirmedR1V21(null, datagridLevel1, datagridLevel2, datagridLevel3, datagridLevel4, btnConfirm, btnSend, BtnPost, btnGeneratePO, btnReturn, btnAdd, btnDelete, btnSave, btnPrint, btnReportPreview, btnCorporateSO, btnHold);
                    }
                }               
                // The generic handler receives a null KeyboardFocusChangedEventArgs, because this
                // method is called without the original event.
                return GSValidatation.GsvTextBox_PreviewLostKeyboardFocus(sender, (System.Windows.Input.KeyboardFocusChangedEventArgs)null);
            }
            catch (Exception PreviewLostKeyboardFocus)
            {
                //Shows the exception to the user using the messagebox
                //or by propagating the exception to the upper layer  
                CommonFunctions.ShowException(PreviewLostKeyboardFocus);
                // An exception is reported and true is returned, so the caller gets a result even
                // after a failure.
                return true;
            }
        }

        private void TextBox_MouseDoubleClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // boolDoubleclick stays true for the whole handler and is cleared in finally, even
            // when an exception is thrown.
            try
            {
                boolDoubleclick = true;
                // The library's double-click handling runs first. If it sets e.Handled, the
                // QTY/BEI_ID branch below is skipped.
                GSValidatation.GsvTextBox_MouseDoubleClick(sender, e);
                if (datagridLevel1.SelectedItem is DataRowView && e != null && !e.Handled && sender != null && sender is Evtaren.UserControls.GsTextBox && (sender as Evtaren.UserControls.GsTextBox).Tag != null)
                {
                    // Only text boxes tagged QTY or BEI_ID trigger the discount lookup.
                    if ((sender as Evtaren.UserControls.GsTextBox).Tag.ToString() == "QTY" || (sender as Evtaren.UserControls.GsTextBox).Tag.ToString() == "BEI_ID")
                    {
                        if (boolDoubleclick)
                        {
                            // The row comes from the selection in
                            // CommonFunctions.objDataGridCurrent, not from datagridLevel1. The
                            // box's Tag is passed along as the field that was double-clicked.
                            GSValidatation.RetrieveDiscAmt_SolveFastMoving((CommonFunctions.objDataGridCurrent.SelectedItem as DataRowView).Row, (sender as Evtaren.UserControls.GsTextBox).Tag.ToString());
                            // Sets the shared static GsControlUpdated.boolUpdate flag after the
                            // lookup.
                            Evtaren.UserControls.GsControlUpdated.boolUpdate = true;
                        }
                    }
                }
            }
            catch (Exception MouseDoubleClick)
            {
                CommonFunctions.ShowException(MouseDoubleClick);
            }
            finally
            {
                // Reset here so the flag never outlives one double-click.
                boolDoubleclick = false;
            }
        }


        /// <summary>
        /// Event Handler for Value Change event of the datepicker controls
        /// </summary>
        private void TextBox_ValueChanges(object sender, RoutedPropertyChangedEventArgs<DateTime?> e)
        {

        }

        /// <summary>
        /// Event Handler for Text Change event of the textbox controls
        /// </summary>
        private void TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Uses the same balance rules as the lost-focus handler, but only for txtAmountRecvd,
            // not txtAmountRecvd1. Because it runs on every keystroke, the balance follows the
            // text as it is typed.
            try
            {
                if (datagridLevel1.SelectedItem is DataRowView)
                {
                    if (sender == txtAmountRecvd && txtAmountRecvd.Text.Length > 0)
                    {
                        // Unparsable text reads as 0. A partly typed number is parsed as far as it
                        // stands, so typing "4" then "45" stores a balance for 4 and then for 45.
                        Double.TryParse(txtTotalAmtCurrency.Text, out doubletotalamt);
                        Double.TryParse(txtAmountRecvd.Text, out doubleamtRecvd);
                        if (doubletotalamt > 0)
                        {
                            doubleBalanceAmt = doubleamtRecvd - doubletotalamt;
                            doubleBalanceAmt = Math.Round(doubleBalanceAmt, 2);
                            // As in the lost-focus handler, a non-positive difference is stored as
                            // 0. For example, 40 received against a total of 42.30 stores 0, not
                            // -2.30.
                            if (doubleBalanceAmt > 0)
                                CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["BALANCE_AMOUNT"] = GSValidatation.ConvertToAppFormat(Convert.ToString(doubleBalanceAmt), "CURRENCYFORMAT");
                            else
                            {
                                doubleBalanceAmt = 0;
                                CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["BALANCE_AMOUNT"] = GSValidatation.ConvertToAppFormat(Convert.ToString(doubleBalanceAmt), "CURRENCYFORMAT");
                            }
                        }
                        else
                        {
                            doubleBalanceAmt = 0;
                            CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["BALANCE_AMOUNT"] = GSValidatation.ConvertToAppFormat(Convert.ToString(doubleBalanceAmt), "CURRENCYFORMAT");
                        }
                    }
                    // Runs on any text change while a header row is selected, including changes to
                    // boxes other than the amount-received ones.
                    CommonFunctions.VerifyPOSSOConfirmedR1V21(null, datagridLevel1, datagridLevel2, datagridLevel3, datagridLevel4, btnConfirm, btnSend, BtnPost, btnGeneratePO, btnReturn, btnAdd, btnDelete, btnSave, btnPrint, btnReportPreview, btnCorporateSO, btnHold);
                }
            }
            catch (Exception TextChanged)
            {
                CommonFunctions.ShowException(TextChanged);
            }
        }

        private void TextBox_PreviewMouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // For AMOUNT_RECEIVED and DISC_AMT boxes, a click on an unfocused box only moves focus
            // there and the click is consumed. Clicks on a box that already has focus pass through
            // unchanged.
            try
            {
                if (datagridLevel1.SelectedItem is DataRowView && !e.Handled && sender != null && (sender as Evtaren.UserControls.GsTextBox).Tag != null)
                {
                    // Only these two Tag values get the focus-first behaviour. Other GsTextBox
                    // tags are left alone.
                    if ((sender as Evtaren.UserControls.GsTextBox).Tag.ToString() == "AMOUNT_RECEIVED" || (sender as Evtaren.UserControls.GsTextBox).Tag.ToString() == "DISC_AMT")
                    {
                        Evtaren.UserControls.GsTextBox textbox = (sender as Evtaren.UserControls.GsTextBox);
                        if (!textbox.IsKeyboardFocusWithin)
                        {
                            textbox.Focus();
                            // Marking the event handled stops the mouse-down from reaching the
                            // text box itself once focus has been set here.
                            e.Handled = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }

        private void txtProduct_LostFocus(object sender, RoutedEventArgs e)
        {
            try
            {
                // The colour-window flags are checked as a pair. btnColor_Click is replayed only
                // when both boolColorWND and boolColorWndOpen are set, and both flags are cleared
                // afterwards.
                if (boolColorWND)
                {
                    boolColorWND = false;
                    if (boolColorWndOpen)
                    {
                        // The click handler is called with a null sender and null args.
                        btnColor_Click(null, null);
                        boolColorWndOpen = false;
                    }


                }
                // Runs every time the product box loses focus, whether or not the colour window
                // was handled. It overwrites any typed quantity with 1 in QTYFORMAT.
                txtQty.Text = GSValidatation.ConvertToAppFormat("1", "QTYFORMAT");
            }
            catch (Exception exception)
            {
                CommonFunctions.ShowException(exception);
            }
        }

        private void txtCreditCards_LostFocus(object sender, RoutedEventArgs e)
        {
            double AmtReceived = 0;
            try
            {
                // Does nothing when e is null or already handled.
                if (e != null && !e.Handled)
                {
                    // Only acts when the text differs from CommonFunctions.stringPreviousValue, so
                    // leaving the box without editing it keeps the current panel.
                    if (CommonFunctions.stringPreviousValue != txtCreditCards.Text)
                    {

                        // A zero, negative or unparsable amount leaves both panels as they are.
                        Double.TryParse(txtCreditCards.Text, out AmtReceived);
                        if (AmtReceived > 0)
                        {
                            // Shows the card payment panel instead of the voucher panel and moves
                            // focus to btnVISA.
                            grdVoucherMode.Visibility = Visibility.Collapsed;
                            grdPaymentMode.Visibility = Visibility.Visible;
                            btnVISA.Focus();

                        }
                    }
                }
            }
            catch (Exception exception)
            {
                CommonFunctions.ShowException(exception);
            }
        }

        private void txtVoucher_LostFocus(object sender, RoutedEventArgs e)
        {
            double AmtReceived = 0;
            try
            {
                // Mirrors the credit-card handler, with the panels reversed.
                if (e != null && !e.Handled)
                {
                    if (CommonFunctions.stringPreviousValue != txtVoucher.Text)
                    {

                        // A positive voucher amount that differs from stringPreviousValue swaps to
                        // the voucher panel and focuses btn2dollar. Any other value changes
                        // nothing.
                        Double.TryParse(txtVoucher.Text, out AmtReceived);
                        if (AmtReceived > 0)
                        {
                            grdPaymentMode.Visibility = Visibility.Collapsed;
                            grdVoucherMode.Visibility = Visibility.Visible;
                            btn2dollar.Focus();

                        }
                    }
                }
            }
            catch (Exception exception)
            {
                CommonFunctions.ShowException(exception);
            }
        }

        private void CheckBox_Click(object sender, RoutedEventArgs e)
        {
            // Handles three cases in order. The first is a REFERENCE_6 checkbox on a level-2 row,
            // which marks or unmarks the item for return. The second is a checkbox on a level-4
            // row, which selects at most one REFERENCE_15 row. The third is a click on the
            // new-item placeholder, which is forced back to N.
            Evtaren.UserControls.GsCheckBox objGsCheckBox;
            double Qty = 0;
            double doubleUnitPrice = 0;
            DataSet objDataset = null;
            try
            {
                objGsCheckBox = sender as Evtaren.UserControls.GsCheckBox;
                // The return branch needs all of the following: the sender is a GsCheckBox tagged
                // REFERENCE_6, datagridLevel2 is the current grid, its selection is a DataRowView,
                // and the event is not yet handled.
                if (objGsCheckBox != null && datagridLevel2.SelectedItem is DataRowView && CommonFunctions.objDataGridCurrent == datagridLevel2 && objGsCheckBox != null && e != null && !e.Handled && sender != null && sender is Evtaren.UserControls.GsCheckBox && (sender as Evtaren.UserControls.GsCheckBox).Tag.ToString() == "REFERENCE_6")
                {
                    Evtaren.UserControls.GsControlUpdated.boolUpdate = true;

                    // Qty and unit price come from the selected level-2 row. A value that fails to
                    // parse becomes 0, which makes the negated quantity and total 0 too.
                    DataRow objDataRowCurrent2ndlvl = (datagridLevel2.SelectedItem as DataRowView).Row;
                    Double.TryParse(Convert.ToString(objDataRowCurrent2ndlvl["QTY"]), out Qty);
                    Double.TryParse(Convert.ToString(objDataRowCurrent2ndlvl["UNIT_PRICE"]), out doubleUnitPrice);

                    // GsInputValue is read after the click. Y takes the marking path and N takes
                    // the unmarking path.
                    if (objGsCheckBox.GsInputValue == "Y")
                    {
                        // Marking is only attempted when every one of these holds: a return POS ID
                        // is entered, BEI_ID and QTY are non-empty, the row is not already
                        // RETURNED, and the process status is PENDING.
                        if (txtReturnPOSID.Text.Trim().Length > 0 && objDataRowCurrent2ndlvl["BEI_ID"].ToString().Trim().Length > 0 && objDataRowCurrent2ndlvl["QTY"].ToString().Trim().Length > 0 && objDataRowCurrent2ndlvl["RETURN_STATUS"].ToString() != "RETURNED" == true && txtProcessStatus.Text.Trim() == "PENDING" == true)
                        {
                            // The server checks the item against the entered return POS ID and
                            // writes into the shared stringStatus and stringResult fields.
                            objPOSOrders.ValidateReturnOrdersR1V21(txtReturnPOSID.Text.Trim(), objDataRowCurrent2ndlvl["BEI_ID"].ToString(), Qty, objDataRowCurrent2ndlvl["COLOR_ID"].ToString(), out stringStatus, out stringResult);
                            // Any status other than SUCCESS reverts the row and the checkbox to N
                            // and shows the server's message.
                            if (stringStatus != "SUCCESS")
                            {
                                objDataRowCurrent2ndlvl["REFERENCE_6"] = "N";
                                objGsCheckBox.GsInputValue = "N";
                                CommonFunctions.ShowErrorMessage(stringResult);
                            }
                            else
                            {
                                // The quantity is negated in place. For example, QTY 2 at unit
                                // price 10 becomes QTY -2 and TOTAL_AMT "-20". Unmarking negates
                                // it again below.
                                objDataRowCurrent2ndlvl["QTY"] = -Qty;
                                objDataRowCurrent2ndlvl["TOTAL_AMT"] = (doubleUnitPrice * -Qty).ToString();
                                objDataRowCurrent2ndlvl["REFERENCE_6"] = "Y";

                                // Fetches the item's lines from the original sale. Every returned
                                // row is applied in turn to the same level-2 row.
                                objDataset = objPOSOrders.RetrievePOSItemListR1V1(txtReturnPOSID.Text, objDataRowCurrent2ndlvl["BEI_ID"].ToString(), objDataRowCurrent2ndlvl["COLOR_ID"].ToString(), out stringStatus, out stringResult);
                                if ((stringStatus == "SUCCESS") && objDataset != null && objDataset.Tables[0].Rows.Count > 0)
                                {
                                    foreach (DataRow row in objDataset.Tables[0].Select())
                                    {

                                        // When both discount rules are Y, the amount rule takes
                                        // precedence.
                                        if (CommonFunctions.objDataRowRules["ITEM_DISC_BY_AMT"].ToString() == "Y")
                                        {
                                            objDataRowCurrent2ndlvl["DISC_AMT"] = row["DISC_AMT"].ToString();
                                            objDataRowCurrent2ndlvl["REFERENCE_NO_1"] = row["REFERENCE_NO_1"].ToString();
                                            decimal decimalArticleTotalAmt = 0;
                                            decimal decimalArticlediscAmt = 0;
                                            // REFERENCE_NO_1, just copied from the fetched row, is
                                            // combined with the header discount amount.
                                            decimal.TryParse(Convert.ToString(objDataRowCurrent2ndlvl["REFERENCE_NO_1"]), out decimalArticlediscAmt);
                                            decimal.TryParse(row["HEADER_DISC_AMT"].ToString(), out decimal decimalDiscAmt);
                                            decimal.TryParse(Convert.ToString(objDataRowCurrent2ndlvl["TOTAL_AMT"]), out decimalArticleTotalAmt);
                                            // For example, REFERENCE_NO_1 1.50 plus
                                            // HEADER_DISC_AMT 0.50 gives 2.00, and a TOTAL_AMT of
                                            // -20 becomes -20 + 2.00 = -18.00.
                                            decimal decimalDiscAmtV = Math.Round(decimalArticlediscAmt + decimalDiscAmt, 2);
                                            decimalArticleTotalAmt = Math.Round(decimalArticleTotalAmt, 2);
                                            objDataRowCurrent2ndlvl["REFERENCE_NO_1"] = Math.Round(decimalDiscAmtV, 2);
                                            // The discount is added rather than subtracted because
                                            // TOTAL_AMT is already negative at this point, so the
                                            // refund shrinks.
                                            objDataRowCurrent2ndlvl["TOTAL_AMT"] = Math.Round((decimalArticleTotalAmt + decimalDiscAmtV), 2);
                                        }
                                        else if (CommonFunctions.objDataRowRules["ITEM_DISC_BY_PERCENTAGE"].ToString() == "Y")
                                        {
                                            objDataRowCurrent2ndlvl["DISC_AMT"] = row["DISC_AMT"].ToString();
                                            objDataRowCurrent2ndlvl["REFERENCE_NO_1"] = row["REFERENCE_NO_1"].ToString();
                                            decimal decimalArticleTotalAmt = 0;
                                            decimal decimalArticlediscAmt = 0;
                                            // In the percentage branch, DISC_AMT is summed with
                                            // HEADER_DISC_PER. For example, 5 plus 10 gives 15.
                                            // TOTAL_AMT is not changed in this branch.
                                            decimal.TryParse(Convert.ToString(objDataRowCurrent2ndlvl["DISC_AMT"]), out decimalArticlediscAmt);
                                            decimal.TryParse(row["HEADER_DISC_PER"].ToString(), out decimal decimalDiscPer);
                                            decimal.TryParse(Convert.ToString(objDataRowCurrent2ndlvl["TOTAL_AMT"]), out decimalArticleTotalAmt);
                                            decimal decimalDiscPerV = Math.Round(decimalArticlediscAmt + decimalDiscPer, 2);
                                            decimalArticleTotalAmt = Math.Round(decimalArticleTotalAmt, 2);
                                            objDataRowCurrent2ndlvl["DISC_AMT"] = Math.Round(decimalDiscPerV, 2);
                                        }
                                    }
                                }
                                // The row goes to AmountCalclutation with false only after a
                                // successful validation. The checkbox is then set to Y.
                                AmountCalclutation(objDataRowCurrent2ndlvl, false);
                                objGsCheckBox.GsInputValue = "Y";
                            }
                        }
                        else
                        {
                            // When the guard fails, the row and the checkbox are forced back to N.
                            objDataRowCurrent2ndlvl["REFERENCE_6"] = "N";
                            objGsCheckBox.GsInputValue = "N";

                            // A message is shown only when the return POS ID is empty and the
                            // status is PENDING. Other guard failures revert silently.
                            if (txtReturnPOSID.Text.Trim().Length == 0 && txtProcessStatus.Text.Trim() == "PENDING")
                            {
                                CommonFunctions.ShowSystemMessage("SYS_MSG_CLS_00681", "Please Enter Valid Return POS ID");
                                txtReturnPOSID.Focus();
                            }
                        }
                        if ((datagridLevel2.SelectedItem as DataRowView)["DML_INDICATOR"].ToString() != "I" && (datagridLevel2.SelectedItem as DataRowView)["DML_INDICATOR"].ToString() != "DEFAULT")
                        {
                            (datagridLevel2.SelectedItem as DataRowView)["DML_INDICATOR"] = "U";
                        }

                    }
                    else if (objGsCheckBox.GsInputValue == "N")
                    {
                        // Unmarking is only undone for a row that is currently Y and meets the
                        // same ID, status and return-state conditions.
                        if (txtReturnPOSID.Text.Trim().Length > 0 && objDataRowCurrent2ndlvl["REFERENCE_6"].ToString() == "Y" && objDataRowCurrent2ndlvl["RETURN_STATUS"].ToString() != "RETURNED" == true && txtProcessStatus.Text.Trim() == "PENDING" == true)
                        {
                            objDataRowCurrent2ndlvl["REFERENCE_6"] = "N";
                            // Negating again restores the sign. For example, QTY -2 becomes 2 and
                            // TOTAL_AMT becomes "20". Both discount fields are reset to a
                            // formatted 0 before the totals are recalculated.
                            objDataRowCurrent2ndlvl["QTY"] = -Qty;
                            objDataRowCurrent2ndlvl["TOTAL_AMT"] = (doubleUnitPrice * -Qty).ToString();
                            objDataRowCurrent2ndlvl["DISC_AMT"] = GSValidatation.ConvertToAppFormat("0", "CURRENCYFORMAT");
                            objDataRowCurrent2ndlvl["REFERENCE_NO_1"] = GSValidatation.ConvertToAppFormat("0", "CURRENCYFORMAT");
                            AmountCalclutation(objDataRowCurrent2ndlvl, false);
                            objGsCheckBox.GsInputValue = "N";
                        }
                        else
                        {
                            // When the guard fails, the row's REFERENCE_6 is set to Y while the
                            // checkbox itself keeps N.
                            objDataRowCurrent2ndlvl["REFERENCE_6"] = "Y";
                        }
                        if ((datagridLevel2.SelectedItem as DataRowView)["DML_INDICATOR"].ToString() != "I" && (datagridLevel2.SelectedItem as DataRowView)["DML_INDICATOR"].ToString() != "DEFAULT")
                        {
                            (datagridLevel2.SelectedItem as DataRowView)["DML_INDICATOR"] = "U";
                        }
                    }
                }
                else if (datagridLevel4.SelectedItem is DataRowView && CommonFunctions.objDataGridCurrent == datagridLevel4)
                {
                    //When dollar is selected after scanning the barcode while rung the sales
                    if (objGsCheckBox != null && datagridLevel4.SelectedItem is DataRowView && CommonFunctions.objDataGridCurrent == datagridLevel4)
                    {
                        // Selecting a level-4 row first clears every Y in table t4 of the shared
                        // dataset and then marks the selected row, so the click leaves at most one
                        // REFERENCE_15 row set to Y.
                        if (objGsCheckBox.GsInputValue == "Y")
                        {
                            foreach (DataRow row in CommonFunctions.objDatasetTosave.Tables["t4"].Rows)
                            {
                                if (row["REFERENCE_15"].ToString() == "Y")
                                {
                                    row["REFERENCE_15"] = "N";
                                }
                            }
                            (datagridLevel4.SelectedItem as DataRowView)["REFERENCE_15"] = "Y";
                            if ((datagridLevel4.SelectedItem as DataRowView)["DML_INDICATOR"].ToString() != "I")
                            {
                                (datagridLevel4.SelectedItem as DataRowView)["DML_INDICATOR"] = "U";
                            }

                        }
                        else if (objGsCheckBox.GsInputValue == "N")
                        {
                            // Unchecking clears REFERENCE_15 on every row in t4, not just the
                            // selected one.
                            foreach (DataRow row in CommonFunctions.objDatasetTosave.Tables["t4"].Rows)
                            {
                                row["REFERENCE_15"] = "N";
                            }
                            if ((datagridLevel4.SelectedItem as DataRowView)["DML_INDICATOR"].ToString() != "I")
                            {
                                (datagridLevel4.SelectedItem as DataRowView)["DML_INDICATOR"] = "U";
                            }
                        }
                    }
                    // set selected as Y on validation of dollar conditions while new item at datagrid4 else set the checkbox value as N
                    else if (objGsCheckBox != null)
                    {
                        if (datagridLevel4.SelectedItem is DataRowView && CommonFunctions.objDataGridCurrent == datagridLevel4)
                        {
                            (datagridLevel4.SelectedItem as DataRowView)["REFERENCE_15"] = "Y";
                        }
                        else
                        {
                            objGsCheckBox.GsInputValue = "N";
                        }
                    }
                    else
                    {
                        (datagridLevel4.SelectedItem as DataRowView)["REFERENCE_15"] = "N";
                    }
                }
                else if (CommonFunctions.objDataGridCurrent.SelectedItem != null && CommonFunctions.objDataGridCurrent.SelectedItem == System.Windows.Data.CollectionView.NewItemPlaceholder)
                {
                    // A click while the current grid sits on the new-item placeholder is reverted
                    // to N.
                    objGsCheckBox.GsInputValue = "N";
                }
                if (datagridLevel1.SelectedItem is DataRowView)
                {
                    // Runs after any branch, or none, as long as a header row is selected.
                    CommonFunctions.VerifyPOSSOConfirmedR1V21(null, datagridLevel1, datagridLevel2, datagridLevel3, datagridLevel4, btnConfirm, btnSend, BtnPost, btnGeneratePO, btnReturn, btnAdd, btnDelete, btnSave, btnPrint, btnReportPreview, btnCorporateSO, btnHold);
                }
            }
            catch (Exception exception)
            {
                CommonFunctions.ShowException(exception);
            }
        }

        private void ChkboxvalBulletDecorator(Evtaren.UserControls.GsCheckBox objGsCheckBox, DataRow objDataRowCurrent2ndlvl, double Qty, double doubleUnitPrice)
        {
            // Does the same return marking as the REFERENCE_6 path in CheckBox_Click, but it
            // toggles based on the row's current REFERENCE_6 instead of the checkbox. It also
            // works with a null checkbox.
            try
            {
                // Uses the same guard as CheckBox_Click. Server validation runs before both
                // marking and unmarking.
                if (txtReturnPOSID.Text.Trim().Length > 0 && objDataRowCurrent2ndlvl["BEI_ID"].ToString().Trim().Length > 0 && objDataRowCurrent2ndlvl["QTY"].ToString().Trim().Length > 0 && objDataRowCurrent2ndlvl["RETURN_STATUS"].ToString() != "RETURNED" == true && txtProcessStatus.Text.Trim() == "PENDING" == true)
                {
                    // Status and result go into the shared fields, and a failure reverts the row
                    // to N.
                    objPOSOrders.ValidateReturnOrdersR1V21(txtReturnPOSID.Text.Trim(), objDataRowCurrent2ndlvl["BEI_ID"].ToString(), Qty, objDataRowCurrent2ndlvl["COLOR_ID"].ToString(), out stringStatus, out stringResult);
                    if (stringStatus != "SUCCESS")
                    {
                        objDataRowCurrent2ndlvl["REFERENCE_6"] = "N";
                        if (objGsCheckBox != null)
                        {
                            objGsCheckBox.GsInputValue = "N";
                        }
                        CommonFunctions.ShowErrorMessage(stringResult);
                    }
                    else
                    {
                        // A row already marked Y is unmarked. The quantity is negated back, for
                        // example -2 to 2, and DISC_AMT and REFERENCE_NO_1 keep their values.
                        if (objDataRowCurrent2ndlvl["REFERENCE_6"].ToString() == "Y")
                        {
                            objDataRowCurrent2ndlvl["QTY"] = -Qty;
                            objDataRowCurrent2ndlvl["TOTAL_AMT"] = (doubleUnitPrice * -Qty).ToString();
                            objDataRowCurrent2ndlvl["REFERENCE_6"] = "N";
                            if (objGsCheckBox != null)
                            {
                                objGsCheckBox.GsInputValue = "N";
                            }
                        }
                        else
                        {
                            // An unmarked row is negated and set to Y, for example QTY 2 to -2
                            // with TOTAL_AMT -20. The original sale's discounts are then fetched
                            // into the form's objDataset field.
                            objDataRowCurrent2ndlvl["QTY"] = -Qty;
                            objDataRowCurrent2ndlvl["TOTAL_AMT"] = (doubleUnitPrice * -Qty).ToString();

                            objDataRowCurrent2ndlvl["REFERENCE_6"] = "Y";
                            objDataset = objPOSOrders.RetrievePOSItemListR1V1(txtReturnPOSID.Text, objDataRowCurrent2ndlvl["BEI_ID"].ToString(), objDataRowCurrent2ndlvl["COLOR_ID"].ToString(), out stringStatus, out stringResult);
                            if ((stringStatus == "SUCCESS") && objDataset != null && objDataset.Tables[0].Rows.Count > 0)
                            {
                                foreach (DataRow row in objDataset.Tables[0].Select())
                                {

                                    if (CommonFunctions.objDataRowRules["ITEM_DISC_BY_AMT"].ToString() == "Y")
                                    {
                                        objDataRowCurrent2ndlvl["DISC_AMT"] = row["DISC_AMT"].ToString();
                                        objDataRowCurrent2ndlvl["REFERENCE_NO_1"] = row["REFERENCE_NO_1"].ToString();
                                        decimal decimalArticleTotalAmt = 0;
                                        decimal decimalArticlediscAmt = 0;
                                        decimal.TryParse(Convert.ToString(objDataRowCurrent2ndlvl["REFERENCE_NO_1"]), out decimalArticlediscAmt);
                                        decimal.TryParse(row["HEADER_DISC_AMT"].ToString(), out decimal decimalDiscAmt);
                                        decimal.TryParse(Convert.ToString(objDataRowCurrent2ndlvl["TOTAL_AMT"]), out decimalArticleTotalAmt);
                                        // For example, REFERENCE_NO_1 1.50 plus HEADER_DISC_AMT
                                        // 0.50 gives a discount of 2.00, and a TOTAL_AMT of -20
                                        // becomes -18.00.
                                        decimal decimalDiscAmtV = Math.Round(decimalArticlediscAmt + decimalDiscAmt, 2);
                                        decimalArticleTotalAmt = Math.Round(decimalArticleTotalAmt, 2);
                                        objDataRowCurrent2ndlvl["REFERENCE_NO_1"] = Math.Round(decimalDiscAmtV, 2);
                                        objDataRowCurrent2ndlvl["TOTAL_AMT"] = Math.Round((decimalArticleTotalAmt + decimalDiscAmtV), 2);
                                    }
                                    else if (CommonFunctions.objDataRowRules["ITEM_DISC_BY_PERCENTAGE"].ToString() == "Y")
                                    {
                                        objDataRowCurrent2ndlvl["DISC_AMT"] = row["DISC_AMT"].ToString();
                                        objDataRowCurrent2ndlvl["REFERENCE_NO_1"] = row["REFERENCE_NO_1"].ToString();
                                        decimal decimalArticleTotalAmt = 0;
                                        decimal decimalArticlediscAmt = 0;
                                        decimal.TryParse(Convert.ToString(objDataRowCurrent2ndlvl["DISC_AMT"]), out decimalArticlediscAmt);
                                        decimal.TryParse(row["HEADER_DISC_PER"].ToString(), out decimal decimalDiscPer);
                                        decimal.TryParse(Convert.ToString(objDataRowCurrent2ndlvl["TOTAL_AMT"]), out decimalArticleTotalAmt);
                                        // For example, DISC_AMT 5 plus HEADER_DISC_PER 10 gives
                                        // 15. TOTAL_AMT is left for AmountCalclutation.
                                        decimal decimalDiscPerV = Math.Round(decimalArticlediscAmt + decimalDiscPer, 2);
                                        decimalArticleTotalAmt = Math.Round(decimalArticleTotalAmt, 2);
                                        objDataRowCurrent2ndlvl["DISC_AMT"] = Math.Round(decimalDiscPerV, 2);
                                    }
                                }
                            }
                            if (objGsCheckBox != null)
                            {
                                objGsCheckBox.GsInputValue = "Y";
                            }
                        }
                        // Runs after a successful validation in either direction. It is skipped
                        // when validation fails.
                        AmountCalclutation(objDataRowCurrent2ndlvl, false);
                    }
                }
                else
                {
                    // Guard failure forces N. The message and the refocus happen only when the
                    // return POS ID is blank and the status is PENDING.
                    objDataRowCurrent2ndlvl["REFERENCE_6"] = "N";
                    if (objGsCheckBox != null)
                    {
                        objGsCheckBox.GsInputValue = "N";
                    }

                    if (txtReturnPOSID.Text.Trim().Length == 0 && txtProcessStatus.Text.Trim() == "PENDING")
                    {
                        CommonFunctions.ShowSystemMessage("SYS_MSG_CLS_00681", "Please Enter Valid Return POS ID");
                        txtReturnPOSID.Focus();
                    }
                }
                // The DML_INDICATOR flag is read from and written to datagridLevel2's selected
                // row, not the row passed in as a parameter.
                if ((datagridLevel2.SelectedItem as DataRowView)["DML_INDICATOR"].ToString() != "I" && (datagridLevel2.SelectedItem as DataRowView)["DML_INDICATOR"].ToString() != "DEFAULT")
                {
                    (datagridLevel2.SelectedItem as DataRowView)["DML_INDICATOR"] = "U";
                }
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
            }
        }

        private void DataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                // Runs first, before CommonFunctions.objDataGridCurrent is read below.
                CommonFunctions.DataGrid_SelectionChanged();
                //while tab through the items in sales page the data must not be added to the grid
                if (CommonFunctions.objDataGridCurrent.CurrentItem != CollectionView.NewItemPlaceholder)
                {                    
                    // Default values are loaded only for real rows. The new-item placeholder is
                    // skipped.
                    CommonFunctions.LoadDefaultValues();                   
                }
            }
            catch (Exception objException)
            {
                // Reports failures from either CommonFunctions call without rethrowing.
                CommonFunctions.ShowException(objException);

            }
        }
    }
}
