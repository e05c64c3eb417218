/*
 * Runs the button events of a tablet point-of-sale order window: picking product colours, taking
 * payment, holding an order, an on-screen number pad, showing or hiding detail columns, previewing
 * and printing the receipt. BtnPayment_Click fills the payment panel from the selected order row.
 * btnPayAmount_Click runs only while that panel is showing. It checks the tender amounts, writes
 * them into the shared CommonFunctions.objDatasetTosave tables, and confirms the order. The card
 * and voucher handlers set stringCardName and stringVoucherCardName, which are cleared again after
 * payment or cancel. Totals are also sent to a serial-port display when one is open.
 */
using System;
using System.Drawing.Printing;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Evtaren.G8CLS.ClientLibrary;
using Evtaren.G8CLS.ValidatationLibrary;

namespace Evtaren.G8CLS.Browser
{
    /// <summary>
    /// Interaction logic for FPS0101R1V21_POSOrdersNewTabletUI.xaml
    /// </summary>
    public partial class FPS0101R1V21_POSOrdersNewTabletUI : Window
    {
        #region Color Clicked
        /// <summary>
        /// To Show all color
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnColor_Click(object sender, RoutedEventArgs e)
        {
            
            // The colour picker opens only if the colour button can take focus and no window named
            // "wndPOSColors" is already showing.
            try
            {
                if (btnColor.Focus() && !CommonFunctions.ShowSingleWindow("wndPOSColors"))
                {
                    // Colours can be picked only while the order is still PENDING.
                    if (txtProcessStatus.Text == "PENDING")
                    {
                        this.Cursor = Cursors.Wait;
                        // The window is built from only the first seven characters of this
                        // window's Tag.
                        objPOSColorsR2V1 = new POSColors(Tag.ToString().Remove(7));
                        // The product comes from the product box when it has text. Otherwise it
                        // comes from the BEI_ID of the selected level-2 row, or is empty when
                        // nothing or a non-row item is selected.
                        objPOSColorsR2V1._stringProduct = txtProduct.Text.Length > 0 ? txtProduct.Text : datagridLevel2.SelectedItem != null ? datagridLevel2.SelectedItem is System.Data.DataRowView ? (datagridLevel2.SelectedItem as System.Data.DataRowView).Row["BEI_ID"].ToString() : "" : "";
                        objPOSColorsR2V1._StringWarehouse = txtWarehouse.Text;
                        objPOSColorsR2V1._objSecLvlRow = null;
                      
                        // Sets the level-2 grid as the shared current grid before the window
                        // opens. POSColorsR2V1GetQty is attached as the delegate that receives the
                        // row passed back.
                        CommonFunctions.objDataGridCurrent = datagridLevel2;
                        objPOSColorsR2V1.delPassDataRow = POSColorsR2V1GetQty;
                        CommonFunctions.ShowWindow(objPOSColorsR2V1);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure while building or showing the colour window is reported here rather
                // than thrown to WPF.
                CommonFunctions.ShowException(ex);
            }
            finally
            {
                // The cursor is reset and the field cleared on every exit path, including when no
                // window was opened.
                this.Cursor = Cursors.Arrow;
                objPOSColorsR2V1 = null;
            }
        }
        #endregion

        #region Payment Button
        /// <summary>
        /// Opens the payment panel for the order selected in the level-1 grid and fills it from
        /// that row's columns. The order must not be CANCELLED or RETURNED.
        /// </summary>
        private void BtnPayment_Click(object sender, RoutedEventArgs e)
        {
            // Stays 0 and is only used to write a formatted zero into the NETS, cheque, card and
            // voucher boxes.
            double round = 0;
            try
            {
                // Ignores a missing or non-row selection and any order whose status is CANCELLED
                // or RETURNED.
                if (datagridLevel1.SelectedItem != null && datagridLevel1.SelectedItem is System.Data.DataRowView && (((System.Data.DataRowView)datagridLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() != "CANCELLED" && ((System.Data.DataRowView)datagridLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() != "RETURNED"))
                {
                    // Orders with a corporate customer are passed to the corporate sales-order
                    // handler instead of the payment panel.
                    if (((TextBox)txtCorportateCustomer1).Text.Trim().Length > 0)
                    {
                        BtnCorporateSO_Click(null, null);
                    }
                    else if (((System.Data.DataRowView)datagridLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() == "PENDING")
                    {
                        // The panel is filled only when table t2 exists and has rows. The later
                        // reset of the amount fields runs either way.
                        if (CommonFunctions.objDatasetTosave != null && CommonFunctions.objDatasetTosave.Tables.Contains("t2") && CommonFunctions.objDatasetTosave.Tables["t2"].Rows.Count > 0)
                        {
                            // Gets the receipt-level discount before the discount boxes are made
                            // editable or locked.
                            getReceiptLevelDisc();
                            // With rule receipt_disc_by_na set to "N", both discount boxes are
                            // marked mandatory; any other value makes them read-only. The next
                            // line then locks the discount amount box in both cases.
                            if (CommonFunctions.objDataRowRules["receipt_disc_by_na"].ToString() == "N" && ((System.Data.DataRowView)datagridLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() == "PENDING")
                            {
                                CommonFunctions.SetMandatory(new object[] { txtDiscountPercentagePOS, txtDiscAmountPOS });
                            }
                            else
                            {
                                CommonFunctions.SetReadOnly(new object[] { txtDiscountPercentagePOS, txtDiscAmountPOS, });
                            }
                            CommonFunctions.SetReadOnly(new object[] { txtDiscAmountPOS });
                            boolReceiptlvlDisc = true;
                            // Shows the main payment panel and hides the card and voucher
                            // sub-panels. btnPayAmount_Click checks for exactly this state.
                            GrdPaymentWindow.Visibility = Visibility.Visible;
                            grdPaymentMode.Visibility = Visibility.Collapsed;
                            grdVoucherMode.Visibility = Visibility.Collapsed;
                            // The receipt number box is passed through CURRENCYFORMAT like the
                            // money fields.
                            txtbPOSID1.Text = ((System.Data.DataRowView)datagridLevel1.SelectedItem).Row["PORD_ID"].ToString();
                            ((TextBox)txtGrossAmount).Text = GSValidatation.ConvertToAppFormat(((System.Data.DataRowView)datagridLevel1.SelectedItem).Row["GROSS_AMT"].ToString(), "CURRENCYFORMAT");
                            ((TextBox)txtRoundDown1).Text = GSValidatation.ConvertToAppFormat(((System.Data.DataRowView)datagridLevel1.SelectedItem).Row["ROUND_DOWN_TOL_AMT"].ToString(), "CURRENCYFORMAT");
                            ((TextBox)txtBalanceAmt1).Text = GSValidatation.ConvertToAppFormat(((System.Data.DataRowView)datagridLevel1.SelectedItem).Row["BALANCE_AMOUNT"].ToString(), "CURRENCYFORMAT");
                            ((TextBox)txtReceiptNoPayment).Text = GSValidatation.ConvertToAppFormat(((System.Data.DataRowView)datagridLevel1.SelectedItem).Row["RECEIPT_NO"].ToString(), "CURRENCYFORMAT");
                            ((System.Data.DataRowView)datagridLevel1.SelectedItem).Row["AMOUNT_RECEIVED"] = ((TextBox)txtAmounttobeRecvd).Text = ((TextBox)txtAmountRecvd1).Text = ((TextBox)txtCash).Text = GSValidatation.ConvertToAppFormat(((System.Data.DataRowView)datagridLevel1.SelectedItem).Row["ROUND_DOWN_TOL_AMT"].ToString(), "CURRENCYFORMAT");
                            ((TextBox)txtDiffamt).Text = GSValidatation.ConvertToAppFormat(((System.Data.DataRowView)datagridLevel1.SelectedItem).Row["DIFF_AMT"].ToString(), "CURRENCYFORMAT");
                            // Both values stay 0 when the column text does not parse.
                            double doubleRound = 0;
                            double doubleAmtRecvd = 0;
                            double.TryParse(((System.Data.DataRowView)datagridLevel1.SelectedItem).Row["ROUND_DOWN_TOL_AMT"].ToString(), out doubleRound);
                            double.TryParse(((System.Data.DataRowView)datagridLevel1.SelectedItem).Row["AMOUNT_RECEIVED"].ToString(), out doubleAmtRecvd);
                            ((TextBox)txtChangeDue).Text = GSValidatation.ConvertToAppFormat("0", "CURRENCYFORMAT");
                            ((TextBox)txtDiscountPercentagePOS).Text = GSValidatation.ConvertToAppFormat(((System.Data.DataRowView)datagridLevel1.SelectedItem).Row["REFERENCE_NO_2"].ToString(), "CURRENCYFORMAT");
                            ((TextBox)txtDiscAmountPOS).Text = GSValidatation.ConvertToAppFormat(((System.Data.DataRowView)datagridLevel1.SelectedItem).Row["REFERENCE_NO_3"].ToString(), "CURRENCYFORMAT");
                            ((TextBox)txtNETS).Text = ((TextBox)txtCheque).Text = ((TextBox)txtCreditCards).Text = ((TextBox)txtVoucher).Text = GSValidatation.ConvertToAppFormat(round.ToString(), "CURRENCYFORMAT");
                            // Loads any existing payment detail lines before the row's indicators
                            // are adjusted.
                            LoadPaymentLevelDetails();
                            // A row still marked DEFAULT and not on hold is switched to "I".
                            if ((((System.Data.DataRowView)datagridLevel1.SelectedItem).Row["DML_INDICATOR"].ToString() == "DEFAULT") && ((System.Data.DataRowView)datagridLevel1.SelectedItem).Row["HOLD_STATUS"].ToString() != "HOLD")
                            {
                                ((System.Data.DataRowView)datagridLevel1.SelectedItem).Row["DML_INDICATOR"] = "I";
                            }
                            // The balance is received minus the rounded total. For example, 50.00
                            // received on 42.30 gives a balance of 7.70 and a difference of 0.
                            // Received 40.00 gives a difference of -2.30 and a balance of 0.
                            if (((System.Data.DataRowView)datagridLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() != "PENDING")
                            {
                                ((TextBox)txtAmountRecvd1).Text = ((System.Data.DataRowView)datagridLevel1.SelectedItem).Row["AMOUNT_RECEIVED"].ToString();
                                double doubleBal = doubleAmtRecvd - doubleRound;
                                if (doubleBal > 0)
                                {
                                    ((TextBox)txtBalanceAmt1).Text = GSValidatation.ConvertToAppFormat(doubleBal.ToString(), "CURRENCYFORMAT");
                                    ((TextBox)txtDiffamt).Text = GSValidatation.ConvertToAppFormat("0", "CURRENCYFORMAT");
                                }
                                else
                                {
                                    ((TextBox)txtDiffamt).Text = GSValidatation.ConvertToAppFormat(doubleBal.ToString(), "CURRENCYFORMAT");
                                    ((TextBox)txtBalanceAmt1).Text = GSValidatation.ConvertToAppFormat("0", "CURRENCYFORMAT");
                                }

                            }
                            // When the serial display port is open, the total amount is written to
                            // it.
                            if (objSerialPort != null && objSerialPort.IsOpen)
                            {
                                objSerialPort.Write(FillSpace(" ") + FillSpaceAmt("Total Amt $" + ((TextBox)txtTotalAmtCurrency).Text.Trim().ToString(), 0));
                            }
                        }
                        // After either branch, amount received is locked and the to-receive,
                        // balance and difference boxes are zeroed. Cash gets focus with its text
                        // selected, so the first keypress replaces it.
                        CommonFunctions.SetReadOnly(new object[] { txtAmountRecvd1 });
                        ((TextBox)txtAmounttobeRecvd).Text = ((TextBox)txtBalanceAmt1).Text = ((TextBox)txtDiffamt).Text = GSValidatation.ConvertToAppFormat("0", "CURRENCYFORMAT");
                        ((TextBox)txtPaymentRef).Text = "";
                        ((TextBox)txtCash).Focus();
                        ((TextBox)txtCash).SelectAll();
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions from reading the row or formatting values are shown to the user, and
                // the panel may be left partly filled.
                CommonFunctions.ShowException(ex);
            }
        }
        #endregion

        #region For Payments
        /// <summary>
        /// Checks the tendered amounts against the order and writes them into the dataset. It then
        /// records the payment details and calls BtnConfirm_Click.
        /// </summary>
        private void btnPayAmount_Click(object sender, RoutedEventArgs e)
        {
            // The wait cursor is forced for the whole method and cleared in finally.
            Mouse.OverrideCursor = (Cursors.Wait);

            try
            {
                // boolROundDwnNA marks that the tenders add up exactly to the bill's round-down
                // total.
                double doubleTotAmount = 0, doubleForBillRound = 0;
                bool boolROundDwnNA = false;
                // Runs only while the main payment panel is showing and both the card and voucher
                // sub-panels are collapsed.
                if (GrdPaymentWindow.Visibility == Visibility.Visible && grdPaymentMode.Visibility == System.Windows.Visibility.Collapsed && grdVoucherMode.Visibility == System.Windows.Visibility.Collapsed)
                {
                    // A negative amount to be received means change is due. An unparsable value
                    // counts as 0.
                    double.TryParse(((Evtaren.UserControls.GsTextBox)txtAmounttobeRecvd).Text, out doubleTotAmount);
                    // Goes ahead when the two payment totals match or nothing is left to receive;
                    // otherwise the error branch below runs.
                    if ((doubleTotalPayments == doubleTotalPayment || doubleTotAmount <= 0))
                    {
                        // Each tender box that does not parse counts as 0.
                        double doubleCash = 0, doubleNets = 0, doubleCheque = 0, doubleCrCards = 0, doubleVouchers = 0, dbleRecvdAmt = 0;
                        double.TryParse(((Evtaren.UserControls.GsTextBox)txtCash).Text.Trim().ToString(), out doubleCash);
                        double.TryParse(((Evtaren.UserControls.GsTextBox)txtNETS).Text.Trim().ToString(), out doubleNets);
                        double.TryParse(((Evtaren.UserControls.GsTextBox)txtCheque).Text.Trim().ToString(), out doubleCheque);
                        double.TryParse(((Evtaren.UserControls.GsTextBox)txtCreditCards).Text.Trim().ToString(), out doubleCrCards);
                        double.TryParse(((Evtaren.UserControls.GsTextBox)txtVoucher).Text.Trim().ToString(), out doubleVouchers);
                        double.TryParse(((Evtaren.UserControls.GsTextBox)txtAmountRecvd1).Text.Trim().ToString(), out dbleRecvdAmt);
                        // The change due is removed from cash so that only the amount kept is
                        // recorded. For example, with -3.50 to be received and 20.00 cash, cash
                        // becomes 16.50.
                        double doubleROundChange = -doubleTotAmount;
                        // Change is taken off only when there is cash, change is due, and the cash
                        // covers it.
                        if (doubleCash > 0 && doubleROundChange > 0 && doubleCash >= doubleROundChange)
                        {
                            doubleCash = Math.Round(doubleCash - doubleROundChange, 2);
                        }
                        // Reads the bill's round-down total from row 0 of the first table.
                        double.TryParse(CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["ROUND_DOWN_TOL_AMT"].ToString(), out doubleForBillRound);
                        // The sum is compared with exact double equality, so any floating-point
                        // difference makes this false.
                        if (doubleForBillRound == doubleCash + doubleNets + doubleCheque + doubleCrCards + doubleVouchers)
                        {
                            boolROundDwnNA = true;
                        }
                        else
                        {
                            boolROundDwnNA = false;
                        }
                        // A zero tender sum is still accepted when it equals the round-down total,
                        // as with a zero bill.
                        if ((doubleCash + doubleNets + doubleCheque + doubleCrCards + doubleVouchers != 0) || (boolROundDwnNA == true))
                        {
                            // Amount received must cover the sum of tenders unless the tenders
                            // match the bill total exactly.
                            if (dbleRecvdAmt >= doubleCash + doubleNets + doubleCheque + doubleCrCards + doubleVouchers || boolROundDwnNA == true)
                            {
                                // Copies the received, round-down, balance and discount values
                                // into row 0 of the first table and the matching boxes on the main
                                // form.
                                CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["AMOUNT_RECEIVED"] = dbleRecvdAmt.ToString();
                                CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["ROUND_DOWN_TOL_AMT"] = ((TextBox)txtRoundDown).Text = ((TextBox)txtRoundDown1).Text;
                                CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["BALANCE_AMOUNT"] = ((TextBox)txtBalanceAmt).Text = ((TextBox)txtBalanceAmt1).Text;
                                CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["REFERENCE_NO_2"] = GSValidatation.ConvertToAppFormat(((TextBox)txtDiscountPercentagePOS).Text.ToString(), "CURRENCYFORMAT");
                                // Stores doubleFinalDisc formatted as currency; it is reset to 0
                                // after confirmation below.
                                CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["REFERENCE_NO_3"] = GSValidatation.ConvertToAppFormat(doubleFinalDisc.ToString(), "CURRENCYFORMAT");
                                // An empty DML indicator is set to "U".
                                if (CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["DML_INDICATOR"].ToString() == "")
                                {
                                    CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["DML_INDICATOR"] = "U";
                                }
                                // Table t4 is cleared before PaymentLevelDetails gets the tender
                                // amounts.
                                if (CommonFunctions.objDatasetTosave.Tables["t4"].Rows.Count > 0)
                                {
                                    CommonFunctions.objDatasetTosave.Tables["t4"].Rows.Clear();
                                }
                                PaymentLevelDetails(doubleCash, doubleNets, doubleCheque, doubleCrCards, doubleVouchers);
                                // Only a PENDING order gets CONFIRM_FLAG "Y" here.
                                if (CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["PROCESS_STATUS"].ToString() == "PENDING")
                                {
                                    CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["CONFIRM_FLAG"] = "Y";
                                }
                                // The received amount and the change are written to the serial
                                // display when its port is open.
                                if (objSerialPort != null && objSerialPort.IsOpen)
                                {
                                    objSerialPort.Write(FillSpaceAmt("Recv Amt $" + ((TextBox)txtAmountRecvd1).Text.Trim().ToString(), 10) + FillSpaceAmt("Change $" + ((TextBox)txtBalanceAmt).Text.Trim().ToString(), 8));
                                }
                                // Confirms the order, then clears the card name, voucher name and
                                // final discount so the next payment starts empty.
                                BtnConfirm_Click(null, null);
                                stringCardName = "";
                                stringVoucherCardName = "";
                                doubleFinalDisc = 0;
                            }
                            else
                            {
                                // Received amount is less than the tenders, so amount received
                                // gets focus while the panel is showing.
                                CommonFunctions.ShowSystemMessage("SYS_MSG_CLS_00738", "Payment Amount Should not be Greater than Total Amount.", MessageBoxImage.Asterisk, MessageBoxButton.OK);
                                if (GrdPaymentWindow.Visibility == Visibility.Visible)
                                {
                                    ((TextBox)txtAmountRecvd1).Focus();
                                }
                            }
                        }
                        else
                        {

                            // No tender was entered and the sum does not equal the bill total, so
                            // cash gets focus.
                            CommonFunctions.ShowSystemMessage("SYS_MSG_CLS_00738", "Payment Amount Should not be Greater than Total Amount.", MessageBoxImage.Asterisk, MessageBoxButton.OK);
                            if (GrdPaymentWindow.Visibility == Visibility.Visible)
                            {
                                ((TextBox)txtCash).Focus();
                            }
                        }

                    }
                    else
                    {
                        // Reached when the totals differ and an amount is still due.
                        CommonFunctions.ShowSystemMessage("SYS_MSG_CLS_00738", "Payment Amount Should not be Greater than Total Amount.", MessageBoxImage.Asterisk, MessageBoxButton.OK);
                        if (GrdPaymentWindow.Visibility == Visibility.Visible)
                        {
                            // Focus goes to the first non-zero tender box, checked in the order
                            // cash, NETS, cheque, cards, vouchers. If all are zero, focus stays
                            // where it was.
                            double doubleCash = 0, doubleNets = 0, doubleCheque = 0, doubleCrCards = 0, doubleVouchers = 0;
                            double.TryParse(((Evtaren.UserControls.GsTextBox)txtCash).Text.Trim().ToString(), out doubleCash);
                            double.TryParse(((Evtaren.UserControls.GsTextBox)txtNETS).Text.Trim().ToString(), out doubleNets);
                            double.TryParse(((Evtaren.UserControls.GsTextBox)txtCheque).Text.Trim().ToString(), out doubleCheque);
                            double.TryParse(((Evtaren.UserControls.GsTextBox)txtCreditCards).Text.Trim().ToString(), out doubleCrCards);
                            double.TryParse(((Evtaren.UserControls.GsTextBox)txtVoucher).Text.Trim().ToString(), out doubleVouchers);
                            if (doubleCash > 0)
                            {
                                ((TextBox)txtCash).Focus();
                            }
                            else if (doubleNets > 0)
                            {
                                ((TextBox)txtNETS).Focus();
                            }
                            else if (doubleCheque > 0)
                            {
                                ((TextBox)txtCheque).Focus();
                            }
                            else if (doubleCrCards > 0)
                            {
                                ((TextBox)txtCreditCards).Focus();
                            }
                            else if (doubleVouchers > 0)
                            {
                                ((TextBox)txtVoucher).Focus();
                            }
                        }
                    }
                }
            }

            catch (Exception ex)
            {
                // Errors, such as a missing table or row in the dataset, are reported; the cursor
                // is still reset in finally.
                CommonFunctions.ShowException(ex);
            }
            finally
            {
                Mouse.OverrideCursor = null;
            }
        }
        #endregion

        #region For Cancel Payments window
        /// <summary>
        /// Closes the payment panel and clears the card name. It resets the discount percentage to
        /// 0 and returns focus to the product box.
        /// </summary>
        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                GrdPaymentWindow.Visibility = Visibility.Collapsed;
                stringCardName = "";
                ((TextBox)txtDiscountPercentagePOS).Text = GSValidatation.ConvertToAppFormat("0", "CURRENCYFORMAT");
                // Runs the same handler the box uses when it loses focus, with null event args, so
                // the reset value is treated like typed input.
                TextBox_PreviewLostKeyboardFocus(txtDiscountPercentagePOS, null);
                txtProduct.Focus();
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }
        #endregion

        #region For Cancel Credit Cards
        /// <summary>
        /// Closes the card sub-panel and clears both the card name and the card amount.
        /// </summary>
        private void btnCancel1_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                stringCardName = "";
                grdPaymentMode.Visibility = System.Windows.Visibility.Collapsed;
                ((TextBox)txtCreditCards).Text = ((TextBox)txtCreditCards).Text = GSValidatation.ConvertToAppFormat("0", "CURRENCYFORMAT");
                doubleCreditCards = 0;
                // Runs the lost-focus handler for the card box so the zeroed amount is handled
                // like typed input.
                TextBox_PreviewLostKeyboardFocus(txtCreditCards, null);
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }
        #endregion

        #region For Credit Cards
        /// <summary>
        /// The card name is the clicked button's Name with every "btn" removed. For example,
        /// "btnVisa" gives "Visa". A sender that is not a GsButton reaches the catch.
        /// </summary>
        private void btnCards_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                stringCardName = ((System.Windows.FrameworkElement)(sender as Evtaren.UserControls.GsButton)).Name.Replace("btn", "").ToString();
                // Both sub-panels are collapsed after a card is picked, which brings back the
                // state btnPayAmount_Click needs.
                grdPaymentMode.Visibility = System.Windows.Visibility.Collapsed;
                grdVoucherMode.Visibility = System.Windows.Visibility.Collapsed;
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }
        #endregion

        #region Order Hold
        /// <summary>
        /// Sets boolHold before calling Save.
        /// </summary>
        private void BtnHold_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Mouse.OverrideCursor = (Cursors.Wait);
                boolHold = true;
                Save();
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
            finally
            {
                Mouse.OverrideCursor = null;
            }
        }
        #endregion

        #region Voucher Cancel
        /// <summary>
        /// Closes the voucher sub-panel, clears the voucher name and zeroes the voucher amount.
        /// </summary>
        private void btnVoucherCancel1_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                stringVoucherCardName = "";
                grdVoucherMode.Visibility = System.Windows.Visibility.Collapsed;
                ((TextBox)txtVoucher).Text = GSValidatation.ConvertToAppFormat("0", "CURRENCYFORMAT");
                doublevoucher = 0;
                // Runs the lost-focus handler for the voucher box so the zeroed amount is handled
                // like typed input.
                TextBox_PreviewLostKeyboardFocus(txtVoucher, null);
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }
        #endregion

        #region Voucher
        /// <summary>
        /// A button named "btn2dollar" gives "VOUCHER $2". Every other voucher button gives
        /// "VOUCHER $5/S10".
        /// </summary>
        private void btnVoucherCards_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                string btnvalue = ((System.Windows.FrameworkElement)(sender as Evtaren.UserControls.GsButton)).Name.Replace("btn", "").ToString();
                if (btnvalue == "2dollar")
                {
                    stringVoucherCardName = "VOUCHER $2";
                }
                else
                {
                    stringVoucherCardName = "VOUCHER $5/S10";
                }
                // Both sub-panels are collapsed so payment can go on.
                grdVoucherMode.Visibility = System.Windows.Visibility.Collapsed;
                grdPaymentMode.Visibility = System.Windows.Visibility.Collapsed;
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }
        #endregion

        #region Calculator key event
        /// <summary>
        /// Turns on-screen keypad presses into real keystrokes through keybd_event. They go to
        /// whatever element has keyboard focus.
        /// </summary>
        private void BtnMainCalculator_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Keys are sent only while the order is PENDING, the sender is a GsButton, and the
                // current shared text box exists and is not a Code field.
                if (txtProcessStatus.Text.Trim().Length > 0 && txtProcessStatus.Text.Trim().ToUpper() == "PENDING" && sender is Evtaren.UserControls.GsButton && CommonFunctions.objTextBoxCurrent != null && CommonFunctions.objTextBoxCurrent.GsFieldType != Evtaren.UserControls.GsTextBox._FieldType.Code)
                {
                    // Picks the key from the button's Content. Content outside the twelve cases
                    // sends nothing.
                    switch ((sender as Button).Content.ToString())
                    {
                        // Each case sends a key-down (flag 0) and then a key-up (flag 2) for the
                        // Win32 virtual-key code.
                        case "0":
                            keybd_event(48, 0, 0, 0); //0
                            keybd_event(48, 0, 2, 0);
                            break;
                        case "1":
                            keybd_event(49, 0, 0, 0); //1
                            keybd_event(49, 0, 2, 0);
                            break;
                        case "2":
                            keybd_event(50, 0, 0, 0); //2
                            keybd_event(50, 0, 2, 0);
                            break;
                        case "3":
                            keybd_event(51, 0, 0, 0); //3
                            keybd_event(51, 0, 2, 0);
                            break;
                        case "4":
                            keybd_event(52, 0, 0, 0); //4
                            keybd_event(52, 0, 2, 0);
                            break;
                        case "5":
                            keybd_event(53, 0, 0, 0); //5
                            keybd_event(53, 0, 2, 0);
                            break;
                        case "6":
                            keybd_event(54, 0, 0, 0); //6
                            keybd_event(54, 0, 2, 0);
                            break;
                        case "7":
                            keybd_event(55, 0, 0, 0); //7
                            keybd_event(55, 0, 2, 0);
                            break;
                        case "8":
                            keybd_event(56, 0, 0, 0); //8
                            keybd_event(56, 0, 2, 0);
                            break;
                        case "9":
                            keybd_event(57, 0, 0, 0); //9
                            keybd_event(57, 0, 2, 0);
                            break;
                        // Uses virtual key 110, the numeric keypad decimal key, instead of the
                        // main keyboard period.
                        case ".":
                            keybd_event(110, 0, 0, 0); //.
                            keybd_event(110, 0, 2, 0);
                            break;
                        // "C" sends virtual key 8, Backspace, so it deletes one character instead
                        // of clearing the box.
                        case "C":
                            keybd_event(8, 0, 0, 0); //BackSpace
                            keybd_event(8, 0, 2, 0);
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures while sending keys are reported, and no keys are sent after the failing
                // one.
                CommonFunctions.ShowException(ex);
            }
        }
        #endregion

        /// <summary>
        /// Runs the keypad handler on touch. It marks the touch handled so WPF does not promote it
        /// to mouse input, which would raise Click a second time.
        /// </summary>
        private void BtnMainCalculator_TouchDown(object sender, TouchEventArgs e)
        {
            try
            {
                // The keypad handler reads only the sender, so passing null event args is fine.
                BtnMainCalculator_Click(sender, null);
                e.Handled = true;
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }

        #region Show And Hide Details
        /// <summary>
        /// Hides the detail columns when the label says "Hide", or when called with a null sender.
        /// Otherwise it shows them, and the label is flipped each time.
        /// </summary>
        private void BtnShowDetails_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (lblDetails.Content.ToString().Contains("Hide") || sender == null)
                {
                    foreach (var item in datagridLevel2.Columns)
                    {
                        // Only the five columns whose SortMemberPath is listed here are toggled;
                        // every other column keeps its visibility.
                        if (item.SortMemberPath == "COLOR_NAME" || item.SortMemberPath == "DISC_AMT" || item.SortMemberPath == "REFERENCE_NO_1" || item.SortMemberPath == "TOTAL_AMT" || item.SortMemberPath == "RETURN_STATUS")
                        {
                            item.Visibility = Visibility.Collapsed;
                        }
                    }
                    lblDetails.Content = "Show Detail";
                }
                else
                {
                    foreach (var item in datagridLevel2.Columns)
                    {
                        if (item.SortMemberPath == "COLOR_NAME" || item.SortMemberPath == "DISC_AMT" || item.SortMemberPath == "REFERENCE_NO_1" || item.SortMemberPath == "TOTAL_AMT" || item.SortMemberPath == "RETURN_STATUS")
                        {
                            item.Visibility = Visibility.Visible;
                        }
                    }
                    lblDetails.Content = "Hide Detail";
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }
        #endregion

        #region Report Preview
        /// <summary>
        /// Opens the report preview only when the line grid has more than one item and the payment
        /// panel is closed.
        /// </summary>
        private void btnReportPreview_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (datagridLevel2.Items != null && datagridLevel2.Items.Count > 1 && GrdPaymentWindow.Visibility == System.Windows.Visibility.Collapsed)
                {
                    BtnPreview_Click(null, null);
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
            finally
            {
                // Clears the wait cursor and objReportingService on every path, including when the
                // preview did not run.
                Mouse.OverrideCursor = null;
                objReportingService = null;
            }
        }
        #endregion

        //Epson Printer
        #region  cmdPrint_Click 
        /// <summary>
        /// Prints the receipt of a paid order on the configured receipt printer
        /// and opens the cash drawer when cash was received
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdPrint_Click(System.Object sender, System.EventArgs e)
        {
            // Opens the printer status monitor and prints through PrintDocument. It waits for the
            // status callback to report the end of the job before closing the monitor.
            com.epson.pos.driver.ErrorCode ClsErrStat;
            bool boolMonOpen = false;
            // pdPrint_PrintPage draws each page, and the printer is chosen by PRINTER_NAME.
            PrintDocument pdPrint = new PrintDocument();

            pdPrint.PrintPage += new PrintPageEventHandler(pdPrint_PrintPage);
            pdPrint.PrinterSettings.PrinterName = PRINTER_NAME;
            try
            {
                // A receipt is printed only for an order in t1 whose status is no longer PENDING;
                // otherwise the user is asked to pay first.
                if (CommonFunctions.objDatasetTosave != null && CommonFunctions.objDatasetTosave.Tables.Count > 0 && CommonFunctions.objDatasetTosave.Tables["t1"].Rows.Count > 0 && CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["PROCESS_STATUS"].ToString() != "PENDING")
                {
                    ClsErrStat = m_objAPI.OpenMonPrinter(com.epson.pos.driver.OpenType.Receipt, pdPrint.PrinterSettings.PrinterName);

                    if (ClsErrStat == com.epson.pos.driver.ErrorCode.SUCCESS)
                    {
                        // boolMonOpen records that the monitor is open, so the catch block knows
                        // to close it.
                        boolMonOpen = true;
                        // isFinish and cancelErr are reset before printing; the wait loop below
                        // watches isFinish.
                        isFinish = false;
                        cancelErr = false;
                        //Set callback function
                        ClsErrStat = m_objAPI.SetStatusBack();
                        if (ClsErrStat == com.epson.pos.driver.ErrorCode.SUCCESS)
                        {
                            //Start Print
                            if (pdPrint.PrinterSettings.IsValid)
                            {
                                pdPrint.DocumentName = "";
                                // The cash drawer opens before printing, and only when doublecash
                                // is greater than 0.
                                if (doublecash > 0)
                                {
                                    OpenDrawer(pdPrint.PrinterSettings.PrinterName);
                                }
                                pdPrint.Print();
                                //Wait for finish completion
                                do
                                {
                                    // On the pass where isFinish is true, the status callback is
                                    // cancelled and the loop ends.
                                    if (isFinish)
                                    {
                                        //Cancel Callback function
                                        m_objAPI.CancelStatusBack();
                                    }
                                    else
                                    {
                                        Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Background, new Action(delegate { }));
                                        System.Threading.Thread.Sleep(10);
                                    }
                                } while (isFinish == false);
                                //Confirm error
                                if (cancelErr)
                                {
                                    // If cancelErr was set during printing, the printer error is
                                    // cleared after the wait.
                                    m_objAPI.CancelError();
                                }
                                // The server print status is set to "Y" only if it is not already
                                // "Y". The orders proxy is created on first use.
                                if (CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["PRINT_STATUS"].ToString() != "Y")
                                {
                                    if (objPOSOrders == null)
                                    {
                                        objPOSOrders = new Evtaren.G8CLS.Proxy.POS.clsPOSOrders(CommonFunctions.ServiceSettings());
                                    }
                                    objPOSOrders.UpdatesPrintStatusR1V1(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["PORD_ID"].ToString(), "Y", out stringStatus, out stringResult);
                                }
                            }
                            else //Printer is not available
                            {
                                MessageBox.Show("Printer is not available.", "Error", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                            }
                        }
                        else
                        {
                            MessageBox.Show("Failed to set callback function.", "Error", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                        }
                        // boolMonOpen is cleared before closing, so an exception after this point
                        // does not close the monitor a second time.
                        boolMonOpen = false;
                        ClsErrStat = m_objAPI.CloseMonPrinter();
                        if (ClsErrStat != com.epson.pos.driver.ErrorCode.SUCCESS)
                        {
                            MessageBox.Show("Failed to close printer status monitor.", "Error", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Failed to open printer status monitor.", "Error", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    }
                }
                else
                {
                    CommonFunctions.ShowSystemMessage("SYS_MSG_CLS_00874", "Please make payment before Printing Receipt.");
                }
            }
            catch (Exception)
            {
                // Any exception is reported as a StatusAPI failure, and the monitor is closed only
                // if it was opened.
                MessageBox.Show("Failed to open StatusAPI.", "Error", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                if (boolMonOpen)
                {
                    m_objAPI.CloseMonPrinter();
                }
            }
        }


        #endregion
    }
}
