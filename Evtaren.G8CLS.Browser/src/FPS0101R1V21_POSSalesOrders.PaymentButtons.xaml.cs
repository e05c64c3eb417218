/*
 * Handles the buttons of the point-of-sale order window's payment panel, working on row 0 of the
 * shared tables in CommonFunctions.objDatasetTosave. The pay handler reads the five tender boxes
 * and checks them against the amount received and the round-down tolerance. It then writes the
 * amounts back to the dataset, rebuilds table t4 through PaymentLevelDetails, shows the amounts on
 * the serial display if it is open, and confirms through BtnConfirm_Click. The card and voucher
 * buttons set stringCardName or stringVoucherCardName and close their selection grids, which the
 * pay handler requires to be collapsed. The print handlers print a receipt while polling the
 * printer status monitor until isFinish is set, then mark the order printed through clsPOSOrders.
 */
using System;
using System.IO.Ports;

using Evtaren.G8CLS.ClientLibrary;
using Evtaren.G8CLS.Proxy.POS;
using System.Windows.Input;
using System.Windows;
using Evtaren.G8CLS.Proxy.Reporting;
using System.Windows.Controls;
using Evtaren.G8CLS.ValidatationLibrary;


namespace Evtaren.G8CLS.Browser
{
    /// <summary>
    /// Interaction logic for FPS0101R1V21_POSSalesOrders.xaml
    /// </summary>

    public partial class FPS0101R1V21_POSSalesOrders : Window
    {
        /// <summary>
        /// Handles the Click event of the btnPayAmount control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void btnPayAmount_Click(object sender, RoutedEventArgs e)
        {
            // TryParse writes 0 to its out argument when the text does not parse, so an empty or
            // non-numeric tender box counts as zero in every sum below.
            double doubleAmtRecd = 0;
            double balAmtPayable = 0;
            double doubleCash;
            double doubleNets;
            double doubleCheque;
            double doubleCredit;
            double doubleVoucher;
            // Holds the size of an overpayment, which is later taken off the cash amount.
            double roundAmount = 0;
            // Receives the round-down tolerance read from the dataset row.
            double checkConditionToSave = 0;
            // When true, lets the payment through even if the tender sum is zero or above the
            // amount received.
            bool booBalPay = false;
            try
            {
                // The finally block clears this wait cursor on every path, including exceptions.
                Mouse.OverrideCursor = Cursors.Wait;
                // Acts only while the payment window is open and neither the card nor the voucher
                // selection grid is showing, so a click during card or voucher selection does
                // nothing.
                if (GrdPaymentWindow.Visibility == Visibility.Visible && grdPaymentMode.Visibility == Visibility.Collapsed && grdVoucherMode.Visibility == Visibility.Collapsed)
                {
                    // A zero or negative remaining balance means the order is fully paid or
                    // overpaid.
                    double.TryParse(txtAmounttobeRecvd.Text, out balAmtPayable);
                    // Proceeds when the two payment totals agree or nothing is left to pay;
                    // otherwise the outer else shows the message and focuses the first nonzero
                    // tender box.
                    if (doubleTotalPayments == doubleTotalPayment || balAmtPayable <=0)
                    {
                        double.TryParse(txtCash.Text.Trim().ToString(), out doubleCash);
                        double.TryParse(txtNETS.Text.Trim().ToString(), out doubleNets);
                        double.TryParse(txtCheque.Text.Trim().ToString(), out doubleCheque);
                        double.TryParse(txtCreditCards.Text.Trim().ToString(), out doubleCredit);
                        double.TryParse(txtVoucher.Text.Trim().ToString(), out doubleVoucher);
                        double.TryParse(txtAmountRecvd1.Text.Trim().ToString(), out doubleAmtRecd);
                        
                        // A negative balance is an overpayment, so its magnitude becomes
                        // roundAmount; a balance of -0.05 gives 0.05, and a positive balance gives
                        // a negative value that the next check ignores.
                        roundAmount = -balAmtPayable;

                        // The overpayment is taken off cash only when cash alone covers it: cash
                        // 20.05 with roundAmount 0.05 becomes 20.00, while cash 0.03 stays
                        // unchanged.
                        if (doubleCash > 0 && roundAmount > 0 && (doubleCash >= roundAmount))
                        {
                            doubleCash = Math.Round((doubleCash - roundAmount), 2);
                        }

                        // If the column text does not parse, the tolerance is 0.
                        double.TryParse(CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["ROUND_DOWN_TOL_AMT"].ToString(), out checkConditionToSave);
                        // Exact double comparison against the sum that uses the adjusted cash;
                        // with all tenders empty and a tolerance of 0 this also sets booBalPay.
                        if (checkConditionToSave == (doubleCash + doubleNets + doubleCheque + doubleCredit + doubleVoucher))
                        {
                            booBalPay = true;
                        }
                        else
                        {
                            booBalPay = false;
                        }

                        // A zero tender total is rejected unless it matched the tolerance above.
                        if (((doubleCash + doubleNets + doubleCheque + doubleCredit + doubleVoucher)) != 0 ||booBalPay)
                        {
                            // The amount received must cover the tender total: received 50 with
                            // cash 20 and NETS 30 passes, while received 40 against the same
                            // tenders shows the message instead.
                            if (doubleAmtRecd >= (doubleCash + doubleNets + doubleCheque + doubleCredit + doubleVoucher)|| booBalPay )
                            {
                                // From here the accepted payment is copied into row 0 of the first
                                // table before confirmation.
                                CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["AMOUNT_RECEIVED"] = doubleAmtRecd.ToString();
                                
                                // Chained assignment: the text of txtRoundDown1 is copied into
                                // txtRoundDown, and the same string is stored in the dataset.
                                CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["ROUND_DOWN_TOL_AMT"] = txtRoundDown.Text = txtRoundDown1.Text;
                                // Same pattern for the balance: txtBalanceAmt1's text goes to
                                // txtBalanceAmt and into BALANCE_AMOUNT.
                                CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["BALANCE_AMOUNT"] = txtBalanceAmt.Text = txtBalanceAmt1.Text;
                                // The discount percentage is stored as text in the application's
                                // currency format.
                                CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["REFERENCE_NO_2"] = GSValidatation.ConvertToAppFormat(txtDiscountPercentagePOS.Text.ToString(), "CURRENCYFORMAT");
                                
                                //To Record How much amount has been discounted for this order
                                CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["REFERENCE_NO_3"] = GSValidatation.ConvertToAppFormat(doubleFinalDisc.ToString(), "CURRENCYFORMAT");
                                
                                // An empty DML_INDICATOR on t1 is set to "U"; any value already
                                // present is left as it is.
                                if (CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["DML_INDICATOR"].ToString() == "")
                                {
                                    CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["DML_INDICATOR"] = "U";
                                }
                                // Table t4 is emptied before PaymentLevelDetails is called, so no
                                // rows from an earlier attempt remain in it.
                                if (CommonFunctions.objDatasetTosave.Tables["t4"].Rows.Count > 0)
                                {
                                    CommonFunctions.objDatasetTosave.Tables["t4"].Rows.Clear();
                                }
                                // Receives the cash amount after the overpayment adjustment, not
                                // the raw box value.
                                PaymentLevelDetails(doubleCash, doubleNets, doubleCheque, doubleCredit, doubleVoucher);
                                // Only a PENDING order has its confirm flag set here; other
                                // statuses keep their flag.
                                if (CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["PROCESS_STATUS"].ToString() == "PENDING")
                                {
                                    CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["CONFIRM_FLAG"] = "Y";
                                }
                                // The customer display line is written only if the port exists and
                                // is open; each part is passed through FillSpaceAmt with widths 10
                                // and 8.
                                if ((objSerialPort != null && objSerialPort.IsOpen))
                                {
                                    objSerialPort.Write(FillSpaceAmt("Recv Amt $" + txtAmountRecvd1.Text.Trim().ToString(), 10)
                                    + FillSpaceAmt("Change $" +  txtBalanceAmt.Text.Trim().ToString(), 8));
                                }
                                // BtnConfirm_Click is called directly with null arguments; the
                                // card name, voucher name and final discount are cleared only if
                                // it returns without throwing, because a throw jumps to the catch.
                                BtnConfirm_Click(null, null);
                                stringCardName = "";
                                stringVoucherCardName = "";
                                doubleFinalDisc = 0;
                            }
                            else
                            {
                                // The three rejection paths all show this same message id and
                                // text.
                                CommonFunctions.ShowSystemMessage("SYS_MSG_CLS_00738", "Payment Amount Should not be Greater than Total Amount.", MessageBoxImage.Information, MessageBoxButton.OK);
                                if (GrdPaymentWindow.Visibility == Visibility.Visible)
                                {
                                    // Sends focus to the amount received, since it fell short of
                                    // the tender total.
                                    txtAmountRecvd1.Focus();
                                }
                            }
                        }
                        else
                        {
                            CommonFunctions.ShowSystemMessage("SYS_MSG_CLS_00738", "Payment Amount Should not be Greater than Total Amount.", MessageBoxImage.Information, MessageBoxButton.OK);
                            if (GrdPaymentWindow.Visibility == Visibility.Visible)
                            {
                                // Sends focus to the cash box, since no tender amount was entered.
                                txtCash.Focus();
                            }
                        }
                    }
                    else
                    {
                        // Reached when the totals disagree and a positive balance remains.
                        CommonFunctions.ShowSystemMessage("SYS_MSG_CLS_00738", "Payment Amount Should not be Greater than Total Amount.", MessageBoxImage.Information, MessageBoxButton.OK);
                        if (GrdPaymentWindow.Visibility == Visibility.Visible)
                        {
                            // The tenders are parsed again only to pick which box gets focus,
                            // checked in the order cash, NETS, cheque, credit, voucher; if all are
                            // zero, focus does not move.
                            double.TryParse(txtCash.Text.Trim().ToString(), out doubleCash);
                            double.TryParse(txtNETS.Text.Trim().ToString(), out doubleNets);
                            double.TryParse(txtCheque.Text.Trim().ToString(), out doubleCheque);
                            double.TryParse(txtCreditCards.Text.Trim().ToString(), out doubleCredit);
                            double.TryParse(txtVoucher.Text.Trim().ToString(), out doubleVoucher);

                            if (doubleCash > 0)
                            {
                                txtCash.Focus();
                            }
                            else if (doubleNets > 0)
                            {
                                txtNETS.Focus();
                            }
                            else if (doubleCheque > 0)
                            {
                                txtCheque.Focus();
                            }
                            else if (doubleCredit > 0)
                            {
                                txtCreditCards.Focus();
                            }
                            else if (doubleVoucher > 0)
                            {
                                txtVoucher.Focus();
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // Any exception from the steps above is shown here, and the cursor is still reset
                // by the finally block.
                CommonFunctions.ShowException(ex);
            }
            finally
            {
                Mouse.OverrideCursor = null;
            }
       }

        /// <summary>
        /// Handles the Click event of the btnCancel control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Closes the payment panel and clears the selected card before the discount is
                // reset.
                GrdPaymentWindow.Visibility = Visibility.Collapsed;
                stringCardName = "";
                // The discount percentage is reset to zero in currency format.
                txtDiscountPercentagePOS.Text = GSValidatation.ConvertToAppFormat("0", "CURRENCYFORMAT");
                // The lost-focus handler is called directly with null event args, so it runs the
                // same path as when the user leaves the discount box.
                TextBox_PreviewLostKeyboardFocus(txtDiscountPercentagePOS, null);
                // Returns the cursor to product entry for the next item.
                txtProduct.Focus();
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }

        /// <summary>
        /// Handles the Click event of the btnCancel1 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void btnCancel1_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Cancelling card selection clears the chosen card and zeroes the credit amount in
                // both the box and doubleCreditCards.
                stringCardName = "";
                grdPaymentMode.Visibility = Visibility.Collapsed;
                txtCreditCards.Text = txtCreditCards.Text = GSValidatation.ConvertToAppFormat("0", "CURRENCYFORMAT");
                doubleCreditCards = 0;
                // The lost-focus handler is run on the credit box, as if the user had just left it
                // with the zero value.
                TextBox_PreviewLostKeyboardFocus(txtCreditCards, null);
            }

            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }

        /// <summary>
        /// Handles the Click event of the btnCards control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void btnCards_Click(object sender, RoutedEventArgs e)
        {
            // The card name is the sender's Name with "btn" removed, so a button named btnVisa
            // gives "Visa"; a sender that is not a GsButton makes the cast null, and the resulting
            // exception is shown by the catch.
            try
            {
                //To Which Card Button Clicked-Visa,Amex,Master,UOB                
                stringCardName = (sender as Evtaren.UserControls.GsButton).Name.Replace("btn", "").ToString();
                // Collapsing both selection grids is what lets btnPayAmount_Click pass its
                // visibility check afterwards.
                grdPaymentMode.Visibility = Visibility.Collapsed;
                grdVoucherMode.Visibility = Visibility.Collapsed;
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }

        /// <summary>
        /// Handles the Click event of the BtnHold control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void BtnHold_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Mouse.OverrideCursor = Cursors.Wait;
                // The hold flag is set to true before Save is called and is not reset in this
                // handler.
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

        /// <summary>
        /// Handles the Click event of the btnVoucherCancel1 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void btnVoucherCancel1_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Cancelling voucher selection clears the voucher name and zeroes the voucher
                // amount in both the box and doublevoucher.
                stringVoucherCardName = "";
                grdVoucherMode.Visibility = Visibility.Collapsed;
                txtVoucher.Text = GSValidatation.ConvertToAppFormat("0", "CURRENCYFORMAT");
                doublevoucher = 0;
                // The lost-focus handler is run on the voucher box with the zero value, as if the
                // user had left it.
                TextBox_PreviewLostKeyboardFocus(txtVoucher, null);
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }

        /// <summary>
        /// Handles the Click event of the btnVoucherCards control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void btnVoucherCards_Click(object sender, RoutedEventArgs e)
        {
            string stringVoucherType = "";
            try
            {
                // The voucher type comes from the button name without "btn", following the same
                // naming rule as the card buttons.
                stringVoucherType = (sender as Evtaren.UserControls.GsButton).Name.Replace("btn", "").ToString();
                // Only a button named btn2dollar maps to "VOUCHER $2"; every other voucher button
                // maps to "VOUCHER $5/S10".
                if (stringVoucherType == "2dollar")
                {
                    stringVoucherCardName = "VOUCHER $2";
                }
                else
                {
                    stringVoucherCardName = "VOUCHER $5/S10";
                }

                // Both selection grids are closed so the pay button's visibility check can pass.
                grdVoucherMode.Visibility = Visibility.Collapsed;
                grdPaymentMode.Visibility = Visibility.Collapsed;
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }

        /// <summary>
        /// Handles the Click event of the btnReportPreview control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void btnReportPreview_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Preview runs only when the grid holds more than one item and the payment panel
                // is closed.
                if (datagridLevel2.Items != null && datagridLevel2.Items.Count > 1 && GrdPaymentWindow.Visibility == Visibility.Collapsed)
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
                // The finally block resets the cursor and drops objReportingService after every
                // click, whether or not the preview ran.
                Mouse.OverrideCursor = null;
                objReportingService = null;
            }
        }

        /// <summary>
        /// Handles the Click event of the cmdPrint control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void cmdPrint_Click(object sender, EventArgs e)
        {
            //Create Print Document
            System.Drawing.Printing.PrintDocument pd = new System.Drawing.Printing.PrintDocument();
            //Creating PrintPage Event
            pd.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(pdPrint_PrintPage);
            
            // Receipts go to the printer named by PRINTER_NAME; the status monitor below is opened
            // on that same name.
            pd.PrinterSettings.PrinterName = PRINTER_NAME;
            // Records whether the status monitor is open, so the catch knows whether it must close
            // it.
            bool boolMonOpen = false;
            try
            {
                // A receipt is printed only for a saved order whose t1 status is not PENDING;
                // otherwise the user is asked to pay first.
                if (CommonFunctions.objDatasetTosave != null &&
                CommonFunctions.objDatasetTosave.Tables.Count > 0 &&
                CommonFunctions.objDatasetTosave.Tables["t1"].Rows.Count != 0
                && CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["PROCESS_STATUS"].ToString() != "PENDING"
                )
                {
                    //Open Monitoring of Printer Status
                    if (m_objAPI.OpenMonPrinter(com.epson.pos.driver.OpenType.TYPE_PRINTER, pd.PrinterSettings.PrinterName) == com.epson.pos.driver.ErrorCode.SUCCESS)
                    {
                        // Both flags are cleared before the callback is registered; the wait loop
                        // below ends only when isFinish becomes true.
                        boolMonOpen = true;
                        isFinish = false;
                        cancelErr = false;
                        //Set Printer Monitoring CallBack Function
                        if (m_objAPI.SetStatusBack() == com.epson.pos.driver.ErrorCode.SUCCESS)
                        {
                            if (pd.PrinterSettings.IsValid)
                            {
                                pd.DocumentName = "";
                                // The drawer is opened only when the doublecash field is positive,
                                // before the receipt is printed.
                                if (doublecash > 0)
                                {
                                    OpenDrawer(pd.PrinterSettings.PrinterName);
                                }
                                // Sends the document to the printer; the page content comes from
                                // pdPrint_PrintPage.
                                pd.Print();

                                // This loop waits on the UI thread until the status callback sets
                                // isFinish, running pending window messages meanwhile. The
                                // status callback is cancelled once the flag is seen.
                                do
                                {
                                    //Check Monitoring of Printer Status
                                    if (isFinish)
                                    {
                                        //Cancel the Receive of Printer Monitoring
                                        m_objAPI.CancelStatusBack();
                                    }
                                    else
                                    {
                                        // Invoking an empty delegate at Background priority lets
                                        // the dispatcher process pending higher-priority work
                                        // first, keeping the window responsive; the 10 ms sleep
                                        // limits how often the loop polls the flag.
                                        Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Background, new Action(delegate { }));
                                        System.Threading.Thread.Sleep(10);
                                    }

                                } while (!isFinish);

                                // The error-monitoring receive is cancelled only when cancelErr
                                // was set during the wait.
                                if (cancelErr)
                                {
                                    //Cancel the Receive of Error Monitoring
                                   m_objAPI.CancelError();
                                }
                                
                                //Update Print Status after Printing
                                if (CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["PRINT_STATUS"].ToString() != "Y")
                                {
                                    // The order service proxy is created on first use and then
                                    // reused for later prints.
                                    if (objPOSOrders == null)
                                    {
                                        objPOSOrders = new clsPOSOrders(CommonFunctions.ServiceSettings());
                                    }
                                    // The print status is written once per order: when
                                    // PRINT_STATUS is already "Y", reprints skip this call, and
                                    // stringStatus and stringResult are not checked here.
                                    objPOSOrders.UpdatesPrintStatusR1V1(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["PORD_ID"].ToString(), "Y", out stringStatus, out stringResult);
                                }
                            }
                            else
                            {
                                // Shown when the configured printer name is not valid; nothing is
                                // printed.
                                MessageBox.Show("Printer is not available.", "Error", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                            }
                        }
                        else
                        {
                            // Shown when the status callback could not be registered; nothing is
                            // printed.
                            MessageBox.Show("Failed to set callback function.", "Error", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                        }

                        //Close Monitoring of Printer Status
                        boolMonOpen = false;
                        // The monitor is closed after any successful open; boolMonOpen is cleared
                        // first, so if this call throws, the catch does not try to close it again.
                        if (m_objAPI.CloseMonPrinter() != com.epson.pos.driver.ErrorCode.SUCCESS)
                        {
                            MessageBox.Show("Failed to close printer status monitor.", "Error", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                        }
                    }
                    else
                    {
                        // Shown when the status monitor could not be opened; nothing is printed.
                        MessageBox.Show("Failed to open printer status monitor.", "Error", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    }
                }
                else
                {
                    // Reached when there is no saved order row or the order is still PENDING.
                    CommonFunctions.ShowSystemMessage("SYS_MSG_CLS_00874", "Please make payment before Printing Receipt.");
                }
            }

            catch
            {
                // Every exception inside the try shows this same message, including failures in
                // printing or in the status update, and the monitor is closed if it is still open.
                MessageBox.Show("Failed to open StatusAPI.", "Error", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                if (boolMonOpen)
                {
                    m_objAPI.CloseMonPrinter();
                }
            }
        }

        /// <summary>
        /// Handles the Click event of the cmdPrint1 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void cmdPrint1_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Forwards to cmdPrint_Click, whose own catch handles everything in its try; only
                // the PrintDocument setup before that try can raise an exception that reaches this
                // catch.
                cmdPrint_Click(null, null);
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        } 
    }
}
