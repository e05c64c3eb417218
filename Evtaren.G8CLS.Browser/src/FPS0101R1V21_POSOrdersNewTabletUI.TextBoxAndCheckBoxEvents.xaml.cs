/*
 * Handles the text box, check box and grid-selection events of the POS order window, working on
 * the shared CommonFunctions.objDatasetTosave and on fields such as doubletotalamt,
 * doubleamtRecvd, doubleBalanceAmt, stringStatus and stringResult. The amount-received handlers
 * recompute BALANCE_AMOUNT in the first row of table t1 from the received and total amounts. Other
 * handlers move focus on tagged boxes and switch between the card and voucher button panels. The
 * check-box logic marks level-2 item rows as returns against a return POS ID, or keeps a single
 * REFERENCE_15 choice among level-4 rows. The balance and check-box handlers finish by calling
 * VerifyPOSSOConfirmedR1V21 with the four grids and the action buttons. Each method with a body
 * catches its own exceptions and shows them through CommonFunctions.ShowException instead of
 * letting them escape.
 */
using Evtaren.G8CLS.ClientLibrary;
using Evtaren.G8CLS.Proxy.POS;
using Evtaren.G8CLS.ValidatationLibrary;
using System;
using System.Data;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows;
using System.Windows.Data;
using Evtaren.UserControls;

namespace Evtaren.G8CLS.Browser
{
    /// <summary>
    /// Interaction logic for FPS0101R1V21_POSOrdersNewTabletUI.xaml
    /// </summary>
    public partial class FPS0101R1V21_POSOrdersNewTabletUI : System.Windows.Window
    {
        #region LostFocus logic

        private void TextBox_LostFocus(object sender, RoutedEventArgs e)
        {
        }
        /// <summary>
        /// Takes only the sender, not event arguments, and returns a bool. On the normal path the
        /// result comes from GSValidatation.GsvTextBox_PreviewLostKeyboardFocus, which runs after
        /// the balance has been refreshed.
        /// </summary>
        private bool TextBox_PreviewLostKeyboardFocus_1(object sender)
        {
            try
            {
                // Nothing is recalculated unless a real data row (not the new-item placeholder or
                // nothing) is selected in the level-1 grid.
                if (datagridLevel1.SelectedItem is DataRowView)
                {
                    // Two amount-received boxes feed the same balance rule, and each is matched by
                    // reference to sender. An empty box is skipped, so clearing it leaves the last
                    // stored balance in place.
                    if (sender == txtAmountRecvd && ((TextBox)txtAmountRecvd).Text.Length > 0)
                    {
                        // TryParse writes 0 into the shared field when the text does not parse, so
                        // an unreadable total behaves like a zero total and falls into the
                        // zero-balance branch below.
                        double.TryParse(((TextBox)txtTotalAmtCurrency).Text, out doubletotalamt);
                        double.TryParse(((TextBox)txtAmountRecvd).Text, out doubleamtRecvd);
                        if (doubletotalamt > 0)
                        {
                            // Balance is change due: received minus total, rounded to two places.
                            // With a total of 45.50 and 50 received the result is 4.50, which is
                            // stored formatted with CURRENCYFORMAT.
                            doubleBalanceAmt = doubleamtRecvd - doubletotalamt;
                            doubleBalanceAmt = Math.Round(doubleBalanceAmt, 2);
                            if (doubleBalanceAmt > 0)
                            {
                                CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["BALANCE_AMOUNT"] = GSValidatation.ConvertToAppFormat(doubleBalanceAmt.ToString(), "CURRENCYFORMAT");
                            }
                            else
                            {
                                // A negative difference means the customer paid too little. It is
                                // clamped to 0, so with 40 received against 45.50 the stored
                                // balance is 0 rather than -5.50.
                                doubleBalanceAmt = 0;
                                CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["BALANCE_AMOUNT"] = GSValidatation.ConvertToAppFormat(doubleBalanceAmt.ToString(), "CURRENCYFORMAT");
                            }
                        }
                        else
                        {
                            // With no positive total there is nothing to give change against, so
                            // the balance is forced to 0 whatever was received.
                            doubleBalanceAmt = 0;
                            CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["BALANCE_AMOUNT"] = GSValidatation.ConvertToAppFormat(doubleBalanceAmt.ToString(), "CURRENCYFORMAT");
                        }
                    }
                    else if (sender == txtAmountRecvd1 && txtAmountRecvd1.Text.Length > 0)
                    {
                        double.TryParse(txtTotalAmtCurrency.Text, out doubletotalamt);
                        double.TryParse(txtAmountRecvd1.Text, out doubleamtRecvd);
                        if (doubletotalamt > 0)
                        {
                            doubleBalanceAmt = doubleamtRecvd - doubletotalamt;
                            doubleBalanceAmt = Math.Round(doubleBalanceAmt, 2);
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
                    // Runs for any sender while a level-1 row is selected, not only for the amount
                    // boxes, so every box that loses focus passes through this call.
                    if (datagridLevel1.SelectedItem is DataRowView)
                        CommonFunctions.VerifyPOSSOConfirmedR1V21(null, datagridLevel1, datagridLevel2, datagridLevel3, datagridLevel4, btnConfirm, btnSend, BtnPost, btnGeneratePO, btnReturn, btnAdd, btnDelete, btnSave, btnPrint, btnReportPreview, btnCorporateSO, btnHold);
                }
                // The event arguments are passed as null, and the helper gets only the sender.
                return GSValidatation.GsvTextBox_PreviewLostKeyboardFocus(sender, null);
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                // On an exception the error is shown and true is returned to the caller instead of
                // the helper's result.
                return true;
            }

        }

        #endregion LostFocus logic

        #region "Double Click"

        /// <summary>
        /// Runs the shared GSValidatation double-click logic first. For boxes tagged QTY or BEI_ID
        /// it then asks GSValidatation.RetrieveDiscAmt_SolveFastMoving to work on the current row.
        /// </summary>
        private void TextBox_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {

            try
            {
                // boolDoubleclick is set before any other work and cleared in finally, so it reads
                // true only while this handler is running.
                boolDoubleclick = true;
                GSValidatation.GsvTextBox_MouseDoubleClick(sender, e);
                // e.Handled is checked after the shared helper ran, so if that helper marked the
                // event handled, the discount lookup is skipped. The sender must be a GsTextBox
                // with a Tag, since the tag picks the column.
                if (datagridLevel1.SelectedItem is DataRowView && e != null && !e.Handled && sender != null && sender is GsTextBox && (sender as GsTextBox).Tag != null)
                {
                    if ((sender as GsTextBox).Tag.ToString() == "QTY" || (sender as GsTextBox).Tag.ToString() == "BEI_ID")
                    {
                        if (boolDoubleclick)
                        {

                            // The row comes from CommonFunctions.objDataGridCurrent, the grid the
                            // shared code treats as current, and not from the grid that holds the
                            // box. GsControlUpdated.boolUpdate is then raised to record that a
                            // value changed.
                            GSValidatation.RetrieveDiscAmt_SolveFastMoving((CommonFunctions.objDataGridCurrent.SelectedItem as DataRowView).Row, (sender as GsTextBox).Tag.ToString());
                            GsControlUpdated.boolUpdate = true;


                        }
                    }

                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
            finally
            {
                // Placed in finally so the flag is reset even when the helper or the lookup
                // throws.
                boolDoubleclick = false;
            }
        }
        #endregion

        #region NONLOSTFOCUS Evnts
        private void TextBox_ValueChanges(object sender, RoutedPropertyChangedEventArgs<DateTime?> e)
        {
        }

        /// <summary>
        /// Recomputes the balance on every text change of txtAmountRecvd, so BALANCE_AMOUNT follows
        /// the typing one keystroke at a time. Unlike the lost-focus path, txtAmountRecvd1 is not
        /// handled here.
        /// </summary>
        private void TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            try
            {
                if (datagridLevel1.SelectedItem is DataRowView)
                {
                    if (sender == txtAmountRecvd && ((TextBox)txtAmountRecvd).Text.Length > 0)
                    {
                        double.TryParse(((TextBox)txtTotalAmtCurrency).Text, out doubletotalamt);
                        double.TryParse(((TextBox)txtAmountRecvd).Text, out doubleamtRecvd);
                        // The zero-total and negative-difference cases store 0 exactly as in the
                        // lost-focus logic. For example, total 20 with received 25 gives 5, and
                        // received 15 gives 0.
                        if (doubletotalamt > 0)
                        {
                            doubleBalanceAmt = doubleamtRecvd - doubletotalamt;
                            doubleBalanceAmt = Math.Round(doubleBalanceAmt, 2);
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
                    // Called on every text change of any box wired here while a level-1 row is
                    // selected, even when the balance was not touched.
                    CommonFunctions.VerifyPOSSOConfirmedR1V21(null, datagridLevel1, datagridLevel2, datagridLevel3, datagridLevel4, btnConfirm, btnSend, BtnPost, btnGeneratePO, btnReturn, btnAdd, btnDelete, btnSave, btnPrint, btnReportPreview, btnCorporateSO, btnHold);
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }

        /// <summary>
        /// For boxes tagged AMOUNT_RECEIVED or DISC_AMT, the first click only gives the box focus.
        /// </summary>
        private void TextBox_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                if (datagridLevel1.SelectedItem is DataRowView && !e.Handled && sender != null && (sender as GsTextBox).Tag != null)
                {
                    if ((sender as GsTextBox).Tag.ToString() == "AMOUNT_RECEIVED" || (sender as GsTextBox).Tag.ToString() == "DISC_AMT")
                    {
                        GsTextBox _textbox = sender as GsTextBox;
                        // Only a box without keyboard focus is affected. Once it has focus, later
                        // clicks pass through normally, so the caret can be placed.
                        if (!_textbox.IsKeyboardFocusWithin)
                        {
                            _textbox.Focus();
                            // Marking the preview event handled stops the normal mouse-down
                            // handling from reaching the box, so the first click does not also
                            // move the caret.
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
        #endregion NONLOSTFOCUS Evnts

        /// <summary>
        /// Closes the color window through btnColor_Click when both color flags are set, then
        /// resets the quantity box to 1 in QTYFORMAT every time the product box loses focus.
        /// </summary>
        private void txtProduct_LostFocus(object sender, RoutedEventArgs e)
        {

            try
            {
                if (boolColorWND)
                {

                    // boolColorWND is cleared before btnColor_Click is called, so it is already
                    // false while that handler runs.
                    boolColorWND = false;
                    if (boolColorWndOpen)
                    {
                        // btnColor_Click receives null for both sender and arguments.
                        // boolColorWndOpen is cleared only after that call returns without
                        // throwing.
                        btnColor_Click(null, null);
                        boolColorWndOpen = false;
                    }
                }
                txtQty.Text = GSValidatation.ConvertToAppFormat("1", "QTYFORMAT");
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }

        /// <summary>
        /// Switches to the card payment buttons when a positive credit-card amount has been
        /// entered.
        /// </summary>
        private void txtCreditCards_LostFocus(object sender, RoutedEventArgs e)
        {
            try
            {
                double i = 0;
                // Reacts only when the text differs from CommonFunctions.stringPreviousValue, so
                // leaving the box with its value unchanged does nothing.
                if (e != null && !e.Handled && CommonFunctions.stringPreviousValue != txtCreditCards.Text)
                {
                    // A zero, negative or unparsable value (TryParse leaves 0) leaves the panels
                    // as they are. A value such as 25 shows the payment panel.
                    double.TryParse(txtCreditCards.Text, out i);
                    if (i > 0)
                    {
                        grdVoucherMode.Visibility = Visibility.Collapsed;
                        grdPaymentMode.Visibility = Visibility.Visible;

                        // The voucher panel is hidden and the payment panel shown before focus
                        // moves, so btnVISA is visible when it receives focus.
                        btnVISA.Focus();
                    }
                }

            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }

        /// <summary>
        /// Mirror of the credit-card handler: a positive voucher amount hides the payment panel,
        /// shows the voucher panel and moves focus to btn2dollar.
        /// </summary>
        private void txtVoucher_LostFocus(object sender, RoutedEventArgs e)
        {
            try
            {
                double i = 0;
                // As for credit cards, an unchanged value compared with
                // CommonFunctions.stringPreviousValue does nothing.
                if (e != null && !e.Handled && CommonFunctions.stringPreviousValue != txtVoucher.Text)
                {
                    double.TryParse(txtVoucher.Text, out i);
                    if (i > 0)
                    {
                        grdPaymentMode.Visibility = Visibility.Collapsed;
                        grdVoucherMode.Visibility = Visibility.Visible;

                        btn2dollar.Focus();
                    }
                }

            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }

        /// <summary>
        /// Three cases, checked in order. A REFERENCE_6 box on a level-2 row marks or unmarks that
        /// row as a return. A box on the level-4 grid keeps a single REFERENCE_15 choice. A click
        /// on the new-item placeholder of the current grid forces the box back to N.
        /// </summary>
        private void CheckBox_Click(object sender, RoutedEventArgs e)
        {
            GsCheckBox objGsCheckBox;
            double doubleQty = 0;
            double doubleUnitPrice = 0;
            DataSet dataSetItems = null;
            try
            {
                objGsCheckBox = sender as GsCheckBox;
                // The return logic needs all of these: a GsCheckBox sender, a real row selected in
                // level 2, level 2 being the shared current grid, an unhandled event, and the tag
                // REFERENCE_6.
                if (objGsCheckBox != null && datagridLevel2.SelectedItem is DataRowView && CommonFunctions.objDataGridCurrent == datagridLevel2 && e != null && !e.Handled && objGsCheckBox.Tag.ToString() == "REFERENCE_6")
                {
                    GsControlUpdated.boolUpdate = true;
                    DataRow objDataRowCurrent2ndlvl = (datagridLevel2.SelectedItem as DataRowView).Row;
                    // QTY and UNIT_PRICE are parsed once here, and both check-box states use these
                    // values. An unparsable value becomes 0.
                    double.TryParse(objDataRowCurrent2ndlvl["QTY"].ToString(), out doubleQty);
                    double.TryParse(objDataRowCurrent2ndlvl["UNIT_PRICE"].ToString(), out doubleUnitPrice);
                    if (objGsCheckBox.GsInputValue == "Y")
                    {
                        // A row can be returned only with a non-empty return POS ID, BEI_ID and
                        // QTY, a RETURN_STATUS other than RETURNED, and process status PENDING.
                        if (txtReturnPOSID.Text.Trim().Length > 0 && objDataRowCurrent2ndlvl["BEI_ID"].ToString().Trim().Length > 0 && objDataRowCurrent2ndlvl["QTY"].ToString().Trim().Length > 0 && objDataRowCurrent2ndlvl["RETURN_STATUS"].ToString() != "RETURNED" && txtProcessStatus.Text.Trim() == "PENDING")
                        {
                            // The server check fills the shared stringStatus and stringResult
                            // fields. Any status other than SUCCESS unticks the row and the box
                            // and shows stringResult as the error.
                            objPOSOrders.ValidateReturnOrdersR1V21(txtReturnPOSID.Text.Trim(), objDataRowCurrent2ndlvl["BEI_ID"].ToString(), doubleQty, objDataRowCurrent2ndlvl["COLOR_ID"].ToString(), out stringStatus, out stringResult);
                            if (stringStatus != "SUCCESS")
                            {
                                objDataRowCurrent2ndlvl["REFERENCE_6"] = "N";
                                objGsCheckBox.GsInputValue = "N";
                                CommonFunctions.ShowErrorMessage(stringResult);
                            }
                            else
                            {
                                // The quantity is negated, not forced negative. With QTY 2 and
                                // UNIT_PRICE 10 the row becomes QTY -2 and TOTAL_AMT -20.
                                objDataRowCurrent2ndlvl["QTY"] = -doubleQty;
                                objDataRowCurrent2ndlvl["TOTAL_AMT"] = (doubleUnitPrice * -doubleQty).ToString();
                                objDataRowCurrent2ndlvl["REFERENCE_6"] = "Y";
                                // Fetches the matching item from the return POS by BEI_ID and
                                // COLOR_ID, so the discounts of the original sale can be carried
                                // onto the return row.
                                dataSetItems = objPOSOrders.RetrievePOSItemListR1V1(txtReturnPOSID.Text, objDataRowCurrent2ndlvl["BEI_ID"].ToString(), objDataRowCurrent2ndlvl["COLOR_ID"].ToString(), out stringStatus, out stringResult);
                                if (stringStatus == "SUCCESS" && dataSetItems != null && dataSetItems.Tables[0].Rows.Count > 0)
                                {
                                    // Each fetched row overwrites the same fields, so with several
                                    // matches the last row's discounts are the ones kept.
                                    foreach (DataRow objItem in dataSetItems.Tables[0].Select())
                                    {
                                        // Discount by amount is checked before discount by
                                        // percentage, so if both rules are Y, only the amount
                                        // branch runs.
                                        if (CommonFunctions.objDataRowRules["ITEM_DISC_BY_AMT"].ToString() == "Y")
                                        {
                                            objDataRowCurrent2ndlvl["DISC_AMT"] = objItem["DISC_AMT"].ToString();
                                            objDataRowCurrent2ndlvl["REFERENCE_NO_1"] = objItem["REFERENCE_NO_1"].ToString();
                                            decimal totalAmount = new decimal(0);
                                            decimal productDisc = new decimal(0);
                                            decimal discount;

                                            decimal.TryParse(objDataRowCurrent2ndlvl["REFERENCE_NO_1"].ToString(), out productDisc);
                                            decimal.TryParse(objItem["HEADER_DISC_AMT"].ToString(), out discount);
                                            decimal.TryParse((doubleUnitPrice * -doubleQty).ToString(), out totalAmount);

                                            // The item discount and the header discount are summed
                                            // and added to the negative total. With REFERENCE_NO_1
                                            // 1.50, HEADER_DISC_AMT 0.50 and a total of -20,
                                            // REFERENCE_NO_1 becomes 2.00 and TOTAL_AMT becomes
                                            // -18.00.
                                            decimal sumDiscount = Math.Round(productDisc + discount, 2);
                                            totalAmount = Math.Round(totalAmount, 2);
                                            objDataRowCurrent2ndlvl["REFERENCE_NO_1"] = Math.Round(sumDiscount, 2);
                                            objDataRowCurrent2ndlvl["TOTAL_AMT"] = Math.Round(totalAmount + sumDiscount, 2);
                                        }
                                        else if (CommonFunctions.objDataRowRules["ITEM_DISC_BY_PERCENTAGE"].ToString() == "Y")
                                        {
                                            objDataRowCurrent2ndlvl["DISC_AMT"] = objItem["DISC_AMT"].ToString();
                                            objDataRowCurrent2ndlvl["REFERENCE_NO_1"] = objItem["REFERENCE_NO_1"].ToString();
                                            decimal totalAmount = new decimal(0);
                                            decimal productDisc = new decimal(0);
                                            decimal discount;

                                            decimal.TryParse(objDataRowCurrent2ndlvl["DISC_AMT"].ToString(), out productDisc);
                                            decimal.TryParse(objItem["HEADER_DISC_PER"].ToString(), out discount);
                                            decimal.TryParse(objDataRowCurrent2ndlvl["TOTAL_AMT"].ToString(), out totalAmount);

                                            // In the percentage case only DISC_AMT is replaced, by
                                            // item discount plus header percent. For example 5 and
                                            // 3 give 8, while TOTAL_AMT keeps the negated value.
                                            decimal sumDiscount = Math.Round(productDisc + discount, 2);
                                            totalAmount = Math.Round(totalAmount, 2);
                                            objDataRowCurrent2ndlvl["DISC_AMT"] = Math.Round(sumDiscount, 2);
                                        }
                                    }
                                }
                                // The row's amounts are recalculated only on the validated path,
                                // and the box is confirmed as Y afterwards.
                                AmountCalclutation(objDataRowCurrent2ndlvl, false);
                                objGsCheckBox.GsInputValue = "Y";
                            }
                        }
                        else
                        {
                            // When the preconditions fail the row is unticked. The message appears
                            // only when the return POS ID is empty and the status is PENDING, so a
                            // failure for any other reason (for example RETURN_STATUS RETURNED)
                            // unticks without a message.
                            objDataRowCurrent2ndlvl["REFERENCE_6"] = "N";
                            objGsCheckBox.GsInputValue = "N";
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
                        // Unticking needs the row to still hold REFERENCE_6 Y, along with the same
                        // return POS ID, status and PENDING conditions.
                        if (txtReturnPOSID.Text.Trim().Length > 0 && objDataRowCurrent2ndlvl["REFERENCE_6"].ToString() == "Y" && objDataRowCurrent2ndlvl["RETURN_STATUS"].ToString() != "RETURNED" && txtProcessStatus.Text.Trim() == "PENDING")
                        {
                            objDataRowCurrent2ndlvl["REFERENCE_6"] = "N";
                            // Negating again restores the sign, so a row returned as QTY -2 goes
                            // back to 2 with TOTAL_AMT 20. Both discount fields are reset to a
                            // formatted zero before the recalculation.
                            objDataRowCurrent2ndlvl["QTY"] = -doubleQty;
                            objDataRowCurrent2ndlvl["TOTAL_AMT"] = (doubleUnitPrice * -doubleQty).ToString();
                            objDataRowCurrent2ndlvl["DISC_AMT"] = GSValidatation.ConvertToAppFormat("0", "CURRENCYFORMAT");
                            objDataRowCurrent2ndlvl["REFERENCE_NO_1"] = GSValidatation.ConvertToAppFormat("0", "CURRENCYFORMAT");
                            AmountCalclutation(objDataRowCurrent2ndlvl, false);
                            objGsCheckBox.GsInputValue = "N";
                        }
                        else
                        {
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
                    // When the sender is not a GsCheckBox, the selected level-4 row is simply set
                    // to N.
                    if (objGsCheckBox != null)
                    {
                        if (objGsCheckBox.GsInputValue == "Y")
                        {
                            // REFERENCE_15 acts as a single choice across table t4. Every row
                            // holding Y is cleared first, then only the selected row is set to Y.
                            foreach (DataRow objPaymentRow in CommonFunctions.objDatasetTosave.Tables["t4"].Rows)
                            {
                                if (objPaymentRow["REFERENCE_15"].ToString() == "Y")
                                {
                                    objPaymentRow["REFERENCE_15"] = "N";
                                }
                            }
                            (datagridLevel4.SelectedItem as DataRowView)["REFERENCE_15"] = "Y";
                            // Only the selected row is marked U here, and only if it is not I.
                            // Rows cleared in the loop keep their own markers.
                            if ((datagridLevel4.SelectedItem as DataRowView)["DML_INDICATOR"].ToString() != "I")
                            {
                                (datagridLevel4.SelectedItem as DataRowView)["DML_INDICATOR"] = "U";
                            }
                        }
                        else if (objGsCheckBox.GsInputValue == "N")
                        {
                            // Unticking clears REFERENCE_15 on every row of t4, not just on the
                            // selected one.
                            foreach (DataRow objPaymentRow in CommonFunctions.objDatasetTosave.Tables["t4"].Rows)
                            {
                                objPaymentRow["REFERENCE_15"] = "N";
                            }
                            if ((datagridLevel4.SelectedItem as DataRowView)["DML_INDICATOR"].ToString() != "I")
                            {
                                (datagridLevel4.SelectedItem as DataRowView)["DML_INDICATOR"] = "U";
                            }
                        }
                    }
                    else
                    {
                        (datagridLevel4.SelectedItem as DataRowView)["REFERENCE_15"] = "N";
                    }
                }
                else if (CommonFunctions.objDataGridCurrent.SelectedItem != null && CommonFunctions.objDataGridCurrent.SelectedItem == CollectionView.NewItemPlaceholder)
                {
                    objGsCheckBox.GsInputValue = "N";
                }
                // After any of the branches, the grids and buttons are passed to
                // VerifyPOSSOConfirmedR1V21 whenever a level-1 row is selected.
                if (datagridLevel1.SelectedItem is DataRowView)
                    CommonFunctions.VerifyPOSSOConfirmedR1V21(null, datagridLevel1, datagridLevel2, datagridLevel3, datagridLevel4, btnConfirm, btnSend, BtnPost, btnGeneratePO, btnReturn, btnAdd, btnDelete, btnSave, btnPrint, btnReportPreview, btnCorporateSO, btnHold);
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }

        /// <summary>
        /// Toggles a level-2 row's return mark based on the row's own REFERENCE_6 value rather than
        /// on a check-box state. The caller supplies the quantity and unit price. The box may be
        /// null, and every update to it is guarded for that.
        /// </summary>
        private void ChkboxvalBulletDecorator(GsCheckBox objGsCheckBox, DataRow objDataRowCurrent2ndlvl, double Qty, double doubleUnitPrice)
        {
            try
            {

                if (txtReturnPOSID.Text.Trim().Length > 0 && objDataRowCurrent2ndlvl["BEI_ID"].ToString().Trim().Length > 0 && objDataRowCurrent2ndlvl["QTY"].ToString().Trim().Length > 0 && objDataRowCurrent2ndlvl["RETURN_STATUS"].ToString() != "RETURNED" && txtProcessStatus.Text.Trim() == "PENDING")
                {
                    // The server validation runs in both directions, even when an already returned
                    // row is being reverted, and a failure always leaves the row at N.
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
                        // A row already marked Y is reverted: its quantity is negated back, both
                        // discounts are zeroed and the mark is cleared.
                        if (objDataRowCurrent2ndlvl["REFERENCE_6"].ToString() == "Y")
                        {
                            objDataRowCurrent2ndlvl["QTY"] = -Qty;
                            objDataRowCurrent2ndlvl["TOTAL_AMT"] = (doubleUnitPrice * -Qty).ToString();
                            objDataRowCurrent2ndlvl["DISC_AMT"] = GSValidatation.ConvertToAppFormat("0", "CURRENCYFORMAT");
                            objDataRowCurrent2ndlvl["REFERENCE_NO_1"] = GSValidatation.ConvertToAppFormat("0", "CURRENCYFORMAT");
                            objDataRowCurrent2ndlvl["REFERENCE_6"] = "N";
                            if (objGsCheckBox != null)
                            {
                                objGsCheckBox.GsInputValue = "N";
                            }
                        }
                        else
                        {
                            // An unmarked row is turned into a return, with the same negation and
                            // discount carry-over as CheckBox_Click, for example Qty 3 at 4.00
                            // giving QTY -3 and TOTAL_AMT -12.
                            objDataRowCurrent2ndlvl["QTY"] = -Qty;
                            objDataRowCurrent2ndlvl["TOTAL_AMT"] = (doubleUnitPrice * -Qty).ToString();
                            objDataRowCurrent2ndlvl["REFERENCE_6"] = "Y";
                            // The result goes into the objDataset field rather than a local, so
                            // this call replaces whatever that field held before.
                            objDataset = objPOSOrders.RetrievePOSItemListR1V1(txtReturnPOSID.Text, objDataRowCurrent2ndlvl["BEI_ID"].ToString(), objDataRowCurrent2ndlvl["COLOR_ID"].ToString(), out stringStatus, out stringResult);
                            if (stringStatus == "SUCCESS" && objDataset != null && objDataset.Tables[0].Rows.Count > 0)
                            {
                                foreach (DataRow objItem in objDataset.Tables[0].Select())
                                {
                                    if (CommonFunctions.objDataRowRules["ITEM_DISC_BY_AMT"].ToString() == "Y")
                                    {
                                        objDataRowCurrent2ndlvl["DISC_AMT"] = objItem["DISC_AMT"].ToString();
                                        objDataRowCurrent2ndlvl["REFERENCE_NO_1"] = objItem["REFERENCE_NO_1"].ToString();
                                        decimal totalAmount = new decimal(0);
                                        decimal productDisc = new decimal(0);
                                        decimal discount;

                                        decimal.TryParse(objDataRowCurrent2ndlvl["REFERENCE_NO_1"].ToString(), out productDisc);
                                        decimal.TryParse(objItem["HEADER_DISC_AMT"].ToString(), out discount);
                                        decimal.TryParse((doubleUnitPrice * -Qty).ToString(), out totalAmount);

                                        decimal sumDiscount = Math.Round(productDisc + discount, 2);
                                        totalAmount = Math.Round(totalAmount, 2);
                                        objDataRowCurrent2ndlvl["REFERENCE_NO_1"] = Math.Round(sumDiscount, 2);
                                        objDataRowCurrent2ndlvl["TOTAL_AMT"] = Math.Round(totalAmount + sumDiscount, 2);
                                    }
                                    else if (CommonFunctions.objDataRowRules["ITEM_DISC_BY_PERCENTAGE"].ToString() == "Y")
                                    {
                                        objDataRowCurrent2ndlvl["DISC_AMT"] = objItem["DISC_AMT"].ToString();
                                        objDataRowCurrent2ndlvl["REFERENCE_NO_1"] = objItem["REFERENCE_NO_1"].ToString();
                                        decimal totalAmount = new decimal(0);
                                        decimal productDisc = new decimal(0);
                                        decimal discount;

                                        decimal.TryParse(objDataRowCurrent2ndlvl["DISC_AMT"].ToString(), out productDisc);
                                        decimal.TryParse(objItem["HEADER_DISC_PER"].ToString(), out discount);
                                        decimal.TryParse(objDataRowCurrent2ndlvl["TOTAL_AMT"].ToString(), out totalAmount);

                                        decimal sumDiscount = Math.Round(productDisc + discount, 2);
                                        totalAmount = Math.Round(totalAmount, 2);
                                        objDataRowCurrent2ndlvl["DISC_AMT"] = Math.Round(sumDiscount, 2);
                                    }
                                }
                            }
                            if (objGsCheckBox != null)
                            {
                                objGsCheckBox.GsInputValue = "Y";
                            }
                        }
                        // Unlike CheckBox_Click, the amounts are recalculated after both the
                        // revert and the new return, but not after a failed validation.
                        AmountCalclutation(objDataRowCurrent2ndlvl, false);
                    }

                }
                else
                {
                    // Same precondition failure handling as in CheckBox_Click: the row and the box
                    // drop to N, and only an empty return POS ID under PENDING brings up the
                    // message and focuses txtReturnPOSID.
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
                // The DML marker is read from and written to whatever row is selected in
                // datagridLevel2, not to the row passed in.
                if ((datagridLevel2.SelectedItem as DataRowView)["DML_INDICATOR"].ToString() != "I" && (datagridLevel2.SelectedItem as DataRowView)["DML_INDICATOR"].ToString() != "DEFAULT")
                {
                    (datagridLevel2.SelectedItem as DataRowView)["DML_INDICATOR"] = "U";
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }

        #region Selection Changed
        /// <summary>
        /// Lets the shared CommonFunctions selection logic run first, then loads default values
        /// unless the current item of the current grid is the new-item placeholder row.
        /// </summary>
        private void DataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                CommonFunctions.DataGrid_SelectionChanged();

                // The placeholder test uses CurrentItem of CommonFunctions.objDataGridCurrent as
                // set by the shared call just before, not the sender grid.
                if (CommonFunctions.objDataGridCurrent.CurrentItem != CollectionView.NewItemPlaceholder)
                {
                    CommonFunctions.LoadDefaultValues();
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }
        #endregion
    }
}
