/*
 * Handles the button clicks of a self-checkout sale window. The handlers open a colour picker for
 * a product and open the tender panel, filling it from the selected receipt row. They check the
 * entered tenders against the rounded total, write them into the shared dataset and confirm the
 * sale. Others close the card and voucher sub-panels, send keystrokes from an on-screen keypad,
 * show or hide detail columns, and print. State is shared through CommonFunctions.objDatasetTosave
 * (tables t1, t2, t4 and Tables[0]) and through fields such as stringCardName,
 * stringVoucherCardName, doubleFinalDisc and objSerialPort. The usual order is BtnPayment_Click to
 * show GrdPaymentWindow, then optionally btnCards_Click or btnVoucherCards_Click, then
 * btnPayAmount_Click, which writes the results and calls BtnConfirm_Click; the visibility of
 * GrdPaymentWindow, grdPaymentMode and grdVoucherMode is the state several handlers check.
 */
#pragma warning disable 1591

using System;
using System.Windows;
using Evtaren.G8CLS.ValidatationLibrary;

namespace Evtaren.G8CLS.Browser {
    
    
    /// <summary>
    /// FPS0101R1V21_POSSelfCheckout
    /// </summary>
    public partial class FPS0101R1V21_POSSelfCheckout : System.Windows.Window, System.Windows.Markup.IComponentConnector {
        
        
        #region Events
        #region Button Events
        /// <summary>
        /// Opens the colour window for the current product and connects its result back to this
        /// window through the POSColorsR2V1GetQty callback.
        /// </summary>
        private void btnColor_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            try
            {
                // Focus() runs first, so the colour window opens only if the button can take
                // focus. It also requires that ShowSingleWindow returns false for
                // "wndPOSColors" and that the sale is PENDING.
                if (btnColor.Focus() && !Evtaren.G8CLS.ClientLibrary.CommonFunctions.ShowSingleWindow("wndPOSColors") && txtProcessStatus.Text == "PENDING")
                {
                    // The wait cursor set here is put back to Arrow in the finally block, whether
                    // the window opens or an exception is raised.
                    this.Cursor = System.Windows.Input.Cursors.Wait;

                    // Remove(7) keeps only the first seven characters of the window's Tag; a Tag
                    // shorter than seven characters, or a null Tag, throws, and the catch shows
                    // the exception.
                    objPOSColorsR2V1 = new POSColors(this.Tag.ToString().Remove(7));

                    // Picks the product in priority order: typed text in txtProduct, else the
                    // BEI_ID of a DataRowView selected in datagridLevel2, else an empty string.
                    // Example: txtProduct empty and the selected row has BEI_ID "A1", so
                    // _stringProduct becomes "A1".
                    objPOSColorsR2V1._stringProduct = txtProduct.Text.Length > 0 ? txtProduct.Text : (datagridLevel2.SelectedItem != null ? (datagridLevel2.SelectedItem is System.Data.DataRowView ? (datagridLevel2.SelectedItem as System.Data.DataRowView).Row["BEI_ID"].ToString() : "") : "");
                    objPOSColorsR2V1._StringWarehouse = txtWarehouse.Text;
                    objPOSColorsR2V1._objSecLvlRow = null;
                    // Publishes datagridLevel2 through the shared
                    // CommonFunctions.objDataGridCurrent so code outside this class can reach the
                    // line grid while the colour window is open.
                    Evtaren.G8CLS.ClientLibrary.CommonFunctions.objDataGridCurrent= datagridLevel2;
                    // The colour window reports back by calling this delegate, which runs
                    // POSColorsR2V1GetQty on this window.
                    objPOSColorsR2V1.delPassDataRow = new Evtaren.G8CLS.Browser.POSColors.PassDataRowView(POSColorsR2V1GetQty);
                    Evtaren.G8CLS.ClientLibrary.CommonFunctions.ShowWindow(objPOSColorsR2V1);
                }
            }
            catch (Exception ex)
            {
                Evtaren.G8CLS.ClientLibrary.CommonFunctions.ShowException(ex);
            }
            finally
            {
                this.Cursor = System.Windows.Input.Cursors.Arrow;
                // The field is set back to null after ShowWindow returns or throws, so this window
                // keeps no reference to the colour window.
                objPOSColorsR2V1 = null;
            }
        }
        /// <summary>
        /// Opens the tender panel for the receipt selected in datagridLevel1. Receipts whose
        /// PROCESS_STATUS is CANCELLED or RETURNED are ignored. A non-blank corporate customer
        /// diverts to BtnCorporateSO_Click, and otherwise only a PENDING receipt is handled.
        /// </summary>
        private void BtnPayment_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            double doubleChangeDue = 0;
            try
            {
                    if (datagridLevel1.SelectedItem != null && datagridLevel1.SelectedItem is System.Data.DataRowView && (datagridLevel1.SelectedItem as System.Data.DataRowView).Row["PROCESS_STATUS"].ToString() != "CANCELLED" && (datagridLevel1.SelectedItem as System.Data.DataRowView).Row["PROCESS_STATUS"].ToString() != "RETURNED")
                    {
                        // Corporate customer text takes precedence over the PENDING path, so the
                        // tender panel is not opened for such a sale.
                        if (txtCorportateCustomer1.Text.Trim().Length > 0)
                        {
                            BtnCorporateSO_Click(null, null);
                        }
                        else if ((datagridLevel1.SelectedItem as System.Data.DataRowView).Row["PROCESS_STATUS"].ToString() == "PENDING")
                        {
                            if (Evtaren.G8CLS.ClientLibrary.CommonFunctions.objDatasetTosave != null && Evtaren.G8CLS.ClientLibrary.CommonFunctions.objDatasetTosave.Tables.Contains("t2") && Evtaren.G8CLS.ClientLibrary.CommonFunctions.objDatasetTosave.Tables["t2"].Rows.Count > 0)
                            {
                                // The receipt-level discount is loaded first. Then the rule
                                // receipt_disc_by_na decides the discount boxes: with "N" they are
                                // made mandatory, and any other value makes them read-only.
                                getReceiptLevelDisc();
                                if (Evtaren.G8CLS.ClientLibrary.CommonFunctions.objDataRowRules["receipt_disc_by_na"].ToString() == "N" && (datagridLevel1.SelectedItem as System.Data.DataRowView).Row["PROCESS_STATUS"].ToString() == "PENDING")
                                {
                                    Evtaren.G8CLS.ClientLibrary.CommonFunctions.SetMandatory(new object[] { txtDiscountPercentagePOS, txtDiscAmountPOS });
                                }
                                else
                                {
                                    Evtaren.G8CLS.ClientLibrary.CommonFunctions.SetReadOnly(new object[] { txtDiscountPercentagePOS, txtDiscAmountPOS });
                                }
                                // Whatever the rule gave, the discount amount box ends read-only,
                                // so under rule "N" only the percentage can be typed.
                                Evtaren.G8CLS.ClientLibrary.CommonFunctions.SetReadOnly(new object[] { txtDiscAmountPOS });
                                boolReceiptlvlDisc = true;
                                // Only the main tender grid is shown and both sub-panels start
                                // hidden, which is exactly the visibility btnPayAmount_Click
                                // requires before it acts.
                                GrdPaymentWindow.Visibility = Visibility.Visible;
                                grdPaymentMode.Visibility = Visibility.Collapsed;
                                grdVoucherMode.Visibility = Visibility.Collapsed;
                                // Header fields of the panel come straight from the selected row,
                                // each formatted with the CURRENCYFORMAT rule of GSValidatation.
                                txtbPOSID1.Text = (datagridLevel1.SelectedItem as System.Data.DataRowView).Row["PORD_ID"].ToString();
                                txtGrossAmount.Text = GSValidatation.ConvertToAppFormat((datagridLevel1.SelectedItem as System.Data.DataRowView).Row["GROSS_AMT"].ToString(), "CURRENCYFORMAT");
                                txtRoundDown1.Text = GSValidatation.ConvertToAppFormat((datagridLevel1.SelectedItem as System.Data.DataRowView).Row["ROUND_DOWN_TOL_AMT"].ToString(), "CURRENCYFORMAT");
                                txtBalanceAmt1.Text = GSValidatation.ConvertToAppFormat((datagridLevel1.SelectedItem as System.Data.DataRowView).Row["BALANCE_AMOUNT"].ToString(), "CURRENCYFORMAT");
                                txtReceiptNoPayment.Text = GSValidatation.ConvertToAppFormat((datagridLevel1.SelectedItem as System.Data.DataRowView).Row["RECEIPT_NO"].ToString(), "CURRENCYFORMAT");
                                (datagridLevel1.SelectedItem as System.Data.DataRowView).Row["AMOUNT_RECEIVED"] = txtAmounttobeRecvd.Text = txtAmountRecvd1.Text = txtCash.Text = GSValidatation.ConvertToAppFormat((datagridLevel1.SelectedItem as System.Data.DataRowView).Row["ROUND_DOWN_TOL_AMT"].ToString(), "CURRENCYFORMAT");
                                txtDiffamt.Text = GSValidatation.ConvertToAppFormat((datagridLevel1.SelectedItem as System.Data.DataRowView).Row["DIFF_AMT"].ToString(), "CURRENCYFORMAT");
                                double doubleRoundedOff, doubleReceiveAmt;
                                // TryParse leaves 0 in the target when the cell text does not
                                // parse, so the balance below then works from zero.
                                double.TryParse((datagridLevel1.SelectedItem as System.Data.DataRowView).Row["ROUND_DOWN_TOL_AMT"].ToString(), out doubleRoundedOff);
                                double.TryParse((datagridLevel1.SelectedItem as System.Data.DataRowView).Row["AMOUNT_RECEIVED"].ToString(), out doubleReceiveAmt);
                                txtChangeDue.Text = GSValidatation.ConvertToAppFormat("0", "CURRENCYFORMAT");
                                // The stored discount percentage and amount are read back from
                                // REFERENCE_NO_2 and REFERENCE_NO_3, the same columns
                                // btnPayAmount_Click writes them to.
                                txtDiscountPercentagePOS.Text = GSValidatation.ConvertToAppFormat((datagridLevel1.SelectedItem as System.Data.DataRowView).Row["REFERENCE_NO_2"].ToString(), "CURRENCYFORMAT");
                                txtDiscAmountPOS.Text = GSValidatation.ConvertToAppFormat((datagridLevel1.SelectedItem as System.Data.DataRowView).Row["REFERENCE_NO_3"].ToString(), "CURRENCYFORMAT");
                                txtNETS.Text = txtCheque.Text = txtCreditCards.Text = txtVoucher.Text = GSValidatation.ConvertToAppFormat(doubleChangeDue.ToString(), "CURRENCYFORMAT");
                                LoadPaymentLevelDetails();


                                /* Set DML_INDICATOR to I only if HOLD_STATUS is not HOLD */
                                if ((datagridLevel1.SelectedItem as System.Data.DataRowView).Row["DML_INDICATOR"].ToString() == "DEFAULT" && (datagridLevel1.SelectedItem as System.Data.DataRowView).Row["HOLD_STATUS"].ToString() != "HOLD")
                                {
                                    (datagridLevel1.SelectedItem as System.Data.DataRowView).Row["DML_INDICATOR"] = "I";
                                }
                                // When the status is not PENDING, received minus rounded total
                                // decides the display. Example: received 20 and rounded 18.50 give
                                // balance 1.50 and difference 0; received 15 gives difference
                                // -3.50 and balance 0.
                                if ((datagridLevel1.SelectedItem as System.Data.DataRowView).Row["PROCESS_STATUS"].ToString() != "PENDING")
                                {
                                    txtAmountRecvd1.Text = (datagridLevel1.SelectedItem as System.Data.DataRowView).Row["AMOUNT_RECEIVED"].ToString();
                                    double doubleBalanceAmt = doubleReceiveAmt - doubleRoundedOff;
                                    if (doubleBalanceAmt > 0)
                                    {
                                        txtBalanceAmt1.Text = GSValidatation.ConvertToAppFormat(doubleBalanceAmt.ToString(), "CURRENCYFORMAT");
                                        txtDiffamt.Text = GSValidatation.ConvertToAppFormat("0", "CURRENCYFORMAT");
                                    }
                                    else
                                    {
                                        txtDiffamt.Text = GSValidatation.ConvertToAppFormat(doubleBalanceAmt.ToString(), "CURRENCYFORMAT");
                                        txtBalanceAmt1.Text = GSValidatation.ConvertToAppFormat("0", "CURRENCYFORMAT");

                                    }


                                }
                                /* Display Total Amount on Payment Customer Display */
                                if (objSerialPort != null && objSerialPort.IsOpen)
                                {
                                    // The total is sent to the customer display over the serial
                                    // port only when the port exists and is open; otherwise
                                    // nothing is written.
                                    objSerialPort.Write(FillSpace(" ") + FillSpaceAmt("Total Amt $" + txtTotalAmtCurrency.Text.Trim().ToString(), 0));
                                }
                            }

                            // These steps run for every PENDING receipt even when t2 has no rows.
                            // The received box becomes read-only, the amount to receive, balance
                            // and difference go to zero, the reference is cleared, and the cash
                            // text is selected so typing replaces it.
                            Evtaren.G8CLS.ClientLibrary.CommonFunctions.SetReadOnly(new object[] { txtAmountRecvd1 });
                            // Setting txtAmounttobeRecvd to zero here matters later, because
                            // btnPayAmount_Click lets a payment through when this value is zero or
                            // less.
                            txtAmounttobeRecvd.Text = txtBalanceAmt1.Text = txtDiffamt.Text= GSValidatation.ConvertToAppFormat("0", "CURRENCYFORMAT");
                            txtPaymentRef.Text = "";
                            txtCash.Focus();
                            txtCash.SelectAll();
                        }
                    }
            }
            catch (Exception ex)
            {
                Evtaren.G8CLS.ClientLibrary.CommonFunctions.ShowException(ex);
            }
        }

        /// <summary>
        /// Checks the five tender boxes against the rounded total and the amount received. When
        /// both checks pass, it writes the results into the shared dataset, rebuilds the payment
        /// lines and confirms the sale. It acts only while the main tender grid is visible and both
        /// sub-panels are hidden.
        /// </summary>
        private void btnPayAmount_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            double doubleAmounttobeRecieved = 0, doubleCashAmount = 0, doubleNETS = 0, doubleCheque = 0, doubleCreditCards = 0, doubleVoucher = 0, doubleAmounttoAmountReceived = 0;
            
            double doubleDueAmtCheck = 0;
            double doubleTotalAmountWithRoundDownTol = 0;

            bool boolTotalEqual = false;
            try
            {
                // OverrideCursor applies to the whole application until it is set back to null in
                // the finally block.
                System.Windows.Input.Mouse.OverrideCursor = System.Windows.Input.Cursors.Wait;
                if (GrdPaymentWindow.Visibility == System.Windows.Visibility.Visible && grdPaymentMode.Visibility == System.Windows.Visibility.Collapsed && grdVoucherMode.Visibility == System.Windows.Visibility.Collapsed)
                {
                        // An unparsable value leaves 0, which passes the following guard just like
                        // any value of zero or less.
                        double.TryParse(txtAmounttobeRecvd.Text, out doubleAmounttobeRecieved);

                        /* Cash action is not allowed when the user is in voucher or other payment method and clicks save without cancelling the tender amount window */
                        if (doubleTotalPayment == doubleTotalPayments||doubleAmounttobeRecieved<=0)
                        {
                            // Each tender box parses to 0 when empty or not numeric, so blank
                            // tenders count as zero in the sums below.
                            double.TryParse(txtCash.Text.Trim().ToString(), out doubleCashAmount);
                            double.TryParse(txtNETS.Text.Trim().ToString(), out doubleNETS);
                            double.TryParse(txtCheque.Text.Trim().ToString(), out doubleCheque);
                            double.TryParse(txtCreditCards.Text.Trim().ToString(), out doubleCreditCards);
                            double.TryParse(txtVoucher.Text.Trim().ToString(), out doubleVoucher);
                            double.TryParse(txtAmountRecvd1.Text.Trim().ToString(), out doubleAmounttoAmountReceived);
                            // doubleDueAmtCheck is positive only when the amount to be received is
                            // negative; then cash that covers it is reduced by it. Example: amount
                            // to be received -2.00 and cash 10.00 give a check of 2.00, and cash
                            // becomes 8.00.
                            doubleDueAmtCheck = -doubleAmounttobeRecieved;
                            if (doubleCashAmount > 0 && doubleDueAmtCheck > 0 && doubleCashAmount >= doubleDueAmtCheck)
                            {
                                doubleCashAmount = System.Math.Round(doubleCashAmount - doubleDueAmtCheck, 2);
                            }

                            // The rounded total is read from the first row of the first table, not
                            // from the panel text, and it is the figure the tender sum is matched
                            // against.
                            double.TryParse(Evtaren.G8CLS.ClientLibrary.CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["ROUND_DOWN_TOL_AMT"].ToString(), out doubleTotalAmountWithRoundDownTol);
                            // This compares the rounded total against the sum of all five tenders,
                            // both rounded to two decimals. When it matches, the zero-tender check and
                            // the amount-received check below are both passed over.
                            if (System.Math.Round(doubleTotalAmountWithRoundDownTol, 2) == System.Math.Round(doubleCashAmount + doubleNETS + doubleCheque + doubleCreditCards + doubleVoucher, 2))
                            {
                                boolTotalEqual = true;
                            }
                            else
                            {
                                boolTotalEqual = false;
                            }
                            // When the tenders sum to zero and do not match the total, message
                            // 00738 is shown and focus goes to the cash box.
                            if ((doubleCashAmount + doubleNETS + doubleCheque + doubleCreditCards + doubleVoucher)
                                != 0 || boolTotalEqual)
                            {
                                // The amount received must be at least the tender sum unless the
                                // sum already matches the total. Example: received 50 with cash 30
                                // and NETS 20 passes; cash 40 and NETS 20 fails unless the total
                                // is 60.
                                if (doubleAmounttoAmountReceived >= (doubleCashAmount + doubleNETS + doubleCheque + doubleCreditCards + doubleVoucher) || boolTotalEqual)
                                {
                                    /* Results to Dataset */
                                    Evtaren.G8CLS.ClientLibrary.CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["AMOUNT_RECEIVED"] = doubleAmounttoAmountReceived.ToString();
                                    Evtaren.G8CLS.ClientLibrary.CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["ROUND_DOWN_TOL_AMT"] = txtRoundDown.Text = txtRoundDown1.Text;
                                    Evtaren.G8CLS.ClientLibrary.CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["BALANCE_AMOUNT"] = txtBalanceAmt.Text = txtBalanceAmt1.Text;
                                    Evtaren.G8CLS.ClientLibrary.CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["REFERENCE_NO_2"] = GSValidatation.ConvertToAppFormat(txtDiscountPercentagePOS.Text.ToString(), "CURRENCYFORMAT");
                                    Evtaren.G8CLS.ClientLibrary.CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["REFERENCE_NO_3"] = GSValidatation.ConvertToAppFormat(doubleFinalDisc.ToString(), "CURRENCYFORMAT");
                                    // An empty DML_INDICATOR on t1 becomes "U"; any other value,
                                    // such as the "I" set when the panel opened, is kept.
                                    if (Evtaren.G8CLS.ClientLibrary.CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["DML_INDICATOR"].ToString() == "")
                                    {
                                        Evtaren.G8CLS.ClientLibrary.CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["DML_INDICATOR"] = "U";
                                    }
                                    if (Evtaren.G8CLS.ClientLibrary.CommonFunctions.objDatasetTosave.Tables["t4"].Rows.Count > 0)
                                    {
                                        // Table t4 is emptied so that PaymentLevelDetails starts
                                        // from an empty table on every accepted payment.
                                        Evtaren.G8CLS.ClientLibrary.CommonFunctions.objDatasetTosave.Tables["t4"].Rows.Clear();
                                    }
                                    PaymentLevelDetails(doubleCashAmount, doubleNETS, doubleCheque, doubleCreditCards, doubleVoucher);
                                    if (Evtaren.G8CLS.ClientLibrary.CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["PROCESS_STATUS"].ToString() == "PENDING")
                                    {
                                        // CONFIRM_FLAG is set to "Y" only for a PENDING sale;
                                        // other statuses keep their flag.
                                        Evtaren.G8CLS.ClientLibrary.CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["CONFIRM_FLAG"] = "Y";
                                    }
                                    if (objSerialPort != null && objSerialPort.IsOpen)
                                    {
                                        objSerialPort.Write(FillSpaceAmt("Recv Amt $" + txtAmountRecvd1.Text.Trim().ToString(), 10) + FillSpaceAmt("Change $" + txtBalanceAmt.Text.Trim().ToString(), 8));
                                    }
                                    // The panel is hidden first, and then
                                    // EnableBorders("Processing") and EnableBorders("End") bracket
                                    // the call to BtnConfirm_Click.
                                    GrdPaymentWindow.Visibility = System.Windows.Visibility.Collapsed;

                                    EnableBorders("Processing");
                                    BtnConfirm_Click(null, null);

                                    // The card name, voucher name and final discount are reset
                                    // after confirmation so the next sale does not inherit them.
                                    stringCardName = ""; stringVoucherCardName = ""; doubleFinalDisc = 0;

                                    EnableBorders("End");
                                }
                                else
                                {
                                    // Message 00738 is shown when the amount received is below the
                                    // tender sum; focus returns to the received box only if the
                                    // panel is still visible.
                                    Evtaren.G8CLS.ClientLibrary.CommonFunctions.ShowSystemMessage("SYS_MSG_CLS_00738", "Payment Amount Should not be Greater than Total Amount.", System.Windows.MessageBoxImage.Asterisk, System.Windows.MessageBoxButton.OK);
                                    if (GrdPaymentWindow.Visibility == Visibility.Visible)
                                    {
                                        txtAmountRecvd1.Focus();
                                    }
                                }
                            }
                            else
                            {
                                Evtaren.G8CLS.ClientLibrary.CommonFunctions.ShowSystemMessage("SYS_MSG_CLS_00738", "Payment Amount Should not be Greater than Total Amount.", System.Windows.MessageBoxImage.Asterisk, System.Windows.MessageBoxButton.OK);
                                if (GrdPaymentWindow.Visibility == System.Windows.Visibility.Visible)
                                {
                                    txtCash.Focus();
                                }
                            }
                        }
                        else
                        {
                            // This branch runs when doubleTotalPayment differs from
                            // doubleTotalPayments and the amount to be received is positive. After
                            // the message, focus goes to the first tender box holding a positive
                            // amount, in the order cash, NETS, cheque, cards, voucher. If none is
                            // positive, focus is left where it is.
                            Evtaren.G8CLS.ClientLibrary.CommonFunctions.ShowSystemMessage("SYS_MSG_CLS_00738", "Payment Amount Should not be Greater than Total Amount.", System.Windows.MessageBoxImage.Asterisk, System.Windows.MessageBoxButton.OK);
                            /* Set focus in the tender amount window */
                            if (GrdPaymentWindow.Visibility == System.Windows.Visibility.Visible)
                            {
                                double.TryParse(txtCash.Text.Trim().ToString(), out doubleCashAmount);
                                double.TryParse(txtNETS.Text.Trim().ToString(), out doubleNETS);
                                double.TryParse(txtCheque.Text.Trim().ToString(), out doubleCheque);
                                double.TryParse(txtCreditCards.Text.Trim().ToString(), out doubleCreditCards);
                                double.TryParse(txtVoucher.Text.Trim().ToString(), out doubleVoucher);
                                if (doubleCashAmount > 0)
                                {
                                    txtCash.Focus();
                                }
                                else if(doubleNETS > 0)
                                {
                                    txtNETS.Focus();
                                }
                                else if(doubleCheque > 0)
                                {
                                    txtCheque.Focus();
                                }
                                else if(doubleCreditCards > 0)
                                {
                                    txtCreditCards.Focus();
                                }
                                else if(doubleVoucher > 0)
                                {
                                    txtVoucher.Focus();
                                }
                            }
                        }
               }
            }
            catch (Exception ex)
            {
                Evtaren.G8CLS.ClientLibrary.CommonFunctions.ShowException(ex);
            }
            finally
            {
                // The application-wide cursor override is cleared on every exit, including after
                // an exception.
                System.Windows.Input.Mouse.OverrideCursor = null;
            }
        }

        /// <summary>
        /// Closes the tender panel without saving and clears the chosen card name.
        /// </summary>
        private void btnCancel_Click(object sender, System.Windows.RoutedEventArgs e)
       
        {
            try
            {
                GrdPaymentWindow.Visibility = Visibility.Collapsed;
                stringCardName = "";
                // The percentage is set to zero and the lost-focus handler is called directly with
                // null event arguments, so its recalculation runs on the zero value; focus then
                // returns to product entry.
                txtDiscountPercentagePOS.Text = GSValidatation.ConvertToAppFormat("0", "CURRENCYFORMAT");
                TextBox_PreviewLostKeyboardFocus(txtDiscountPercentagePOS, null);
                txtProduct.Focus();
            }
            catch (Exception ex)
            {
                Evtaren.G8CLS.ClientLibrary.CommonFunctions.ShowException(ex);
            }
        }

        /// <summary>
        /// Closes the card sub-panel and drops the card tender: the card name, the credit card box
        /// and the doubleCreditCards field are all set back to empty or zero.
        /// </summary>
        private void btnCancel1_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            try
            {
                stringCardName = ""; grdPaymentMode.Visibility = Visibility.Collapsed;
                txtCreditCards.Text =  txtCreditCards.Text = GSValidatation.ConvertToAppFormat("0", "CURRENCYFORMAT");
                doubleCreditCards = 0;
                // The lost-focus handler is called directly so the cleared credit card amount goes
                // through the same handling as when the user leaves the box.
                TextBox_PreviewLostKeyboardFocus(txtCreditCards, null);
               
            }
            catch (Exception ex)
            {
                Evtaren.G8CLS.ClientLibrary.CommonFunctions.ShowException(ex);
            }
        }

        /// <summary>
        /// The card name is the sender's control Name with every "btn" removed. Example: a button
        /// named btnVisa gives "Visa". A sender that is not a GsButton throws, and the catch shows
        /// the exception.
        /// </summary>
        private void btnCards_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            try
            {
                stringCardName = (sender as Evtaren.UserControls.GsButton).Name.Replace("btn", "").ToString();
                grdPaymentMode.Visibility = System.Windows.Visibility.Collapsed;
                // Both sub-panels are hidden, which puts the tender panel back into the state
                // btnPayAmount_Click requires.
                grdVoucherMode.Visibility = System.Windows.Visibility.Collapsed;
            }
            catch (Exception ex)
            {
                Evtaren.G8CLS.ClientLibrary.CommonFunctions.ShowException(ex);
            }
        }

        /// <summary>
        /// boolHold is set before Save runs, and this handler does not set it back.
        /// </summary>
        private void BtnHold_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            try
            {
                System.Windows.Input.Mouse.OverrideCursor = System.Windows.Input.Cursors.Wait;
                boolHold = true;
                 Save();
            }
            catch (Exception ex)
            {
                Evtaren.G8CLS.ClientLibrary.CommonFunctions.ShowException(ex);
            }
            finally
            {
                System.Windows.Input.Mouse.OverrideCursor = null;
            }
        
        }

        /// <summary>
        /// Closes the voucher sub-panel and drops the voucher tender: the name, the voucher box and
        /// the doublevoucher field are set back to empty or zero.
        /// </summary>
        private void btnVoucherCancel1_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            try
            {
                stringVoucherCardName = ""; grdVoucherMode.Visibility = Visibility.Collapsed;
                txtVoucher.Text = GSValidatation.ConvertToAppFormat("0", "CURRENCYFORMAT");
                doublevoucher = 0;
                // Calling the lost-focus handler directly makes the zeroed voucher amount go
                // through the same handling as when the user leaves the box.
                TextBox_PreviewLostKeyboardFocus(txtVoucher, null);
            }
            catch (Exception ex)
            {
                Evtaren.G8CLS.ClientLibrary.CommonFunctions.ShowException(ex);
            }
        }

        /// <summary>
        /// Maps the pressed voucher button to a voucher name; only a button named btn2dollar gives
        /// "VOUCHER $2", and every other sender gives "VOUCHER $5/S10".
        /// </summary>
        private void btnVoucherCards_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            string btnName = "";
            try
            {
                btnName = (sender as Evtaren.UserControls.GsButton).Name.Replace("btn", "").ToString();
                if (btnName == "2dollar")
                {
                    stringVoucherCardName = "VOUCHER $2";
                }
                else
                {
                    stringVoucherCardName = "VOUCHER $5/S10";
                }
                grdVoucherMode.Visibility = System.Windows.Visibility.Collapsed;
                grdPaymentMode.Visibility = System.Windows.Visibility.Collapsed;

            }
            catch (Exception ex)
            {
                Evtaren.G8CLS.ClientLibrary.CommonFunctions.ShowException(ex);
            }
        }

        /// <summary>
        /// On-screen keypad: it acts only for a PENDING sale, a GsButton sender and a current text
        /// box whose field type is not UppperCase. The keystroke goes to whichever control has
        /// keyboard focus.
        /// </summary>
        private void BtnMainCalculator_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            
            try
            {
                if (txtProcessStatus.Text.Trim().Length > 0 && txtProcessStatus.Text.Trim().ToUpper() == "PENDING" && sender is Evtaren.UserControls.GsButton)
                {
                    if (Evtaren.G8CLS.ClientLibrary.CommonFunctions.objTextBoxCurrent != null && Evtaren.G8CLS.ClientLibrary.CommonFunctions.objTextBoxCurrent.GsFieldType != Evtaren.UserControls.GsTextBox._FieldType.UppperCase)
                    {
                        string stringContent = (sender as Evtaren.UserControls.GsButton).Content.ToString();
                        // Button content selects the key; content matching none of the cases sends
                        // nothing.
                        switch ((sender as System.Windows.Controls.Button).Content.ToString())
                        {
                            // Each case calls keybd_event twice with the same key code: flag 0
                            // presses the key and flag 2 releases it, so the focused box receives
                            // one keystroke.
                            case "0":
                                keybd_event(48, 0, 0, 0);
                                keybd_event(48, 0, 2, 0);
                                break;
                            case "1":
                                keybd_event(49, 0, 0, 0);
                                keybd_event(49, 0, 2, 0);
                                break;
                            case "2":
                                keybd_event(50, 0, 0, 0);
                                keybd_event(50, 0, 2, 0);
                                break;
                            case "3":
                                keybd_event(51, 0, 0, 0);
                                keybd_event(51, 0, 2, 0);
                                break;
                            case "4":
                                keybd_event(52, 0, 0, 0);
                                keybd_event(52, 0, 2, 0);
                                break;
                            case "5":
                                keybd_event(53, 0, 0, 0);
                                keybd_event(53, 0, 2, 0);
                                break;
                            case "6":
                                keybd_event(54, 0, 0, 0);
                                keybd_event(54, 0, 2, 0);
                                break;
                            case "7":
                                keybd_event(55, 0, 0, 0);
                                keybd_event(55, 0, 2, 0);
                                break;
                            case "8":
                                keybd_event(56, 0, 0, 0);
                                keybd_event(56, 0, 2, 0);
                                break;
                            case "9":
                                keybd_event(57, 0, 0, 0);
                                keybd_event(57, 0, 2, 0);
                                break;
                            case ".":
                                keybd_event(110, 0, 0, 0);
                                keybd_event(110, 0, 2, 0);
                                break;
                            case "C":
                                keybd_event(8, 0, 0, 0);
                                keybd_event(8, 0, 2, 0);
                                break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Evtaren.G8CLS.ClientLibrary.CommonFunctions.ShowException(ex);
            }
        }

        /// <summary>
        /// Touch input runs the same keypad logic with null click arguments. The event is then
        /// marked handled so it is not routed further.
        /// </summary>
        private void BtnMainCalculator_TouchDown(object sender, System.Windows.Input.TouchEventArgs e)
        {
            try
            {
                BtnMainCalculator_Click(sender, null);
                e.Handled = true;
            }
            catch (Exception ex)
            {
                Evtaren.G8CLS.ClientLibrary.CommonFunctions.ShowException(ex);
            }
        }

        /// <summary>
        /// Shows or hides the detail columns of datagridLevel2, matched by SortMemberPath. The
        /// label text is the toggle state, and a null sender always hides. Example: a label reading
        /// "Hide Detail" leads to those five columns being collapsed and the label changing to
        /// "Show Detail".
        /// </summary>
        private void BtnShowDetails_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            try
            {
                if (lblDetails.Content.ToString().Contains("Hide") || sender == null)
                {
                    foreach (System.Windows.Controls.DataGridColumn datagridCol in datagridLevel2.Columns)
                    {
                        if (datagridCol.SortMemberPath == "COLOR_NAME" || datagridCol.SortMemberPath == "DISC_AMT" || datagridCol.SortMemberPath == "REFERENCE_NO_1" || datagridCol.SortMemberPath == "TOTAL_AMT" || datagridCol.SortMemberPath == "RETURN_STATUS")
                        {
                            datagridCol.Visibility = System.Windows.Visibility.Collapsed;
                        }
                    }
                    lblDetails.Content = "Show Detail";
                }
                else
                {
                    foreach (System.Windows.Controls.DataGridColumn datagridCol in datagridLevel2.Columns)
                    {
                        if (datagridCol.SortMemberPath == "COLOR_NAME" || datagridCol.SortMemberPath == "DISC_AMT" || datagridCol.SortMemberPath == "REFERENCE_NO_1" || datagridCol.SortMemberPath == "TOTAL_AMT" || datagridCol.SortMemberPath == "RETURN_STATUS")
                        {
                            datagridCol.Visibility = System.Windows.Visibility.Visible;
                        }
                    }
                    lblDetails.Content = "Hide Detail";
                }
            }
            catch (Exception ex)
            {
                Evtaren.G8CLS.ClientLibrary.CommonFunctions.ShowException(ex);
            }
        }
        #endregion
        #region PrintPPD
        private void btnReportPreview_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            try
            {
                // Preview runs only when the line grid has more than one item and the tender panel
                // is closed.
                if (datagridLevel2.Items != null && datagridLevel2.Items.Count > 1 && GrdPaymentWindow.Visibility == System.Windows.Visibility.Collapsed)
                {
                    BtnPreview_Click(null, null);
                }
            }
            catch (Exception ex)
            {
                Evtaren.G8CLS.ClientLibrary.CommonFunctions.ShowException(ex);
            }
            finally
            {
                // The cursor override and the objReportingService field are cleared after every
                // attempt, including when no preview ran.
                System.Windows.Input.Mouse.OverrideCursor = null;
                objReportingService = null;
            }
        }
        /// <summary>
        /// Prints the receipt to PRINTER_NAME, with the page drawn by pdPrint_PrintPage. It runs
        /// only when t1 has a first row whose PROCESS_STATUS is not PENDING; otherwise it asks for
        /// payment first.
        /// </summary>
        private void cmdPrint_Click(object sender, System.EventArgs e)
        {
            System.Drawing.Printing.PrintDocument print = new System.Drawing.Printing.PrintDocument();
            print.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(pdPrint_PrintPage);
            print.PrinterSettings.PrinterName = PRINTER_NAME; 

            try
            {
                // A missing t1 table makes the indexer return null and the row access throw, which
                // ends in the catch's generic message box.
                if (Evtaren.G8CLS.ClientLibrary.CommonFunctions.objDatasetTosave != null && Evtaren.G8CLS.ClientLibrary.CommonFunctions.objDatasetTosave.Tables.Count > 0 && Evtaren.G8CLS.ClientLibrary.CommonFunctions.objDatasetTosave.Tables["t1"].Rows.Count != 0 && Evtaren.G8CLS.ClientLibrary.CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["PROCESS_STATUS"].ToString() != "PENDING")
                {
                    // isFinish and cancelErr are reset before each Print call.
                    isFinish = false;
                    cancelErr = false;

                    print.DocumentName = "";
                    print.Print();
                    // The print status is sent to the server only when it is not already "Y", so
                    // reprints skip the update.
                    if (Evtaren.G8CLS.ClientLibrary.CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["PRINT_STATUS"].ToString() != "Y")
                    {
                        if (objPOSOrders == null)
                        { objPOSOrders = new Evtaren.G8CLS.Proxy.POS.clsPOSOrders(Evtaren.G8CLS.ClientLibrary.CommonFunctions.ServiceSettings()); }

                        objPOSOrders.UpdatesPrintStatusR1V1(Evtaren.G8CLS.ClientLibrary.CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["PORD_ID"].ToString(), "Y", out stringStatus, out stringResult);
                    }
                }
                else
                {
                    Evtaren.G8CLS.ClientLibrary.CommonFunctions.ShowSystemMessage("SYS_MSG_CLS_00874", "Please make payment before Printing Receipt.");
                }
            }
            catch
            {
                // Every exception here, whether from printing or from the server call, ends in
                // this one warning box, and the exception detail is not shown.
                MessageBox.Show("Failed to open StatusAPI.", "Error", MessageBoxButton.OK, MessageBoxImage.Warning);
            }
        }
        /// <summary>
        /// Routes a WPF click to cmdPrint_Click, whose handler takes System.EventArgs, passing null
        /// for both arguments.
        /// </summary>
        private void cmdPrint1_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            try
            {        
              cmdPrint_Click(null, null);
            }
            catch(Exception ex)
            {
                Evtaren.G8CLS.ClientLibrary.CommonFunctions.ShowException(ex);
            }
        }
        #endregion
        #endregion

    }
}

#pragma warning restore 1591
