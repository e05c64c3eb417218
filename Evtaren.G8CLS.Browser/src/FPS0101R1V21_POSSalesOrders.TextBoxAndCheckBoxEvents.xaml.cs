/*
 * Handles text box, check box and grid selection events for the POS sales order window, keeping
 * the shared save dataset in CommonFunctions in step with what the user enters. Typing or leaving
 * an amount-received box computes the change due and writes it to BALANCE_AMOUNT on the first row
 * of table t1, with negatives stored as zero. Ticking a REFERENCE_6 box on a level-2 line checks
 * the line against the return order in txtReturnPOSID, flips the sign of quantity and total,
 * copies discounts from the original sale and reruns AmountCalclutation. Level-4 boxes clear
 * REFERENCE_15 on every t4 row before setting it on the selected one. Most paths end by calling
 * VerifyPOSSOConfirmedR1V21 to reset the toolbar buttons, and edited rows that are not inserts are
 * marked "U" in DML_INDICATOR.
 */
#region Namespaces

using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using Evtaren.UserControls;
using Evtaren.G8CLS.Proxy.Admin;
using Evtaren.G8CLS.Proxy.POS;
using System.Data;
using Evtaren.G8CLS.ClientLibrary;
using Evtaren.G8CLS.ValidatationLibrary;
using System.Data.SqlClient;
using System.Data.Sql;
using Evtaren.G8CLS.Proxy.ListOfValues;
using Evtaren.G8CLS.Browser;

using Evtaren.G8CLS.Proxy.Reporting;
using Evtaren.G8CLS.Proxy.Sales;
#endregion
namespace Evtaren.G8CLS.Browser
{
    public partial class FPS0101R1V21_POSSalesOrders : Window
    {
        #region TextBox Events
        /// <summary>
        /// Does nothing; the balance work for the amount boxes is done in
        /// TextBox_PreviewLostKeyboardFocus_1 and TextBox_TextChanged.
        /// </summary>
        private void TextBox_LostFocus(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// Returns a bool rather than handling an event, so a caller decides what to do with the
        /// answer. The balance is recalculated first, and then the validation library's result for
        /// the same sender is passed back.
        /// </summary>
        private bool TextBox_PreviewLostKeyboardFocus_1(object sender)
        {
            // Balance logic runs only while a level-1 header row is selected, because
            // BALANCE_AMOUNT lives on row 0 of t1.
            try
            {
                if (datagridLevel1.SelectedItem is DataRowView)
                {
                    if (sender == txtAmountRecvd && txtAmountRecvd.Text.Length > 0)
                    {
                        // TryParse leaves 0 when the text does not parse, so an empty or invalid
                        // total takes the else branch and stores a zero balance. The results go
                        // into form fields that TextBox_TextChanged also writes.
                        double.TryParse(txtTotalAmtCurrency.Text, out doubletotalamt);
                        double.TryParse(txtAmountRecvd.Text, out doubleamtRecvd);
                        if (doubletotalamt > 0)
                        {
                            // Change due is received minus total, rounded to two places; for
                            // example 50 received against 47.30 gives 2.70.
                            doubleBalanceAmt = doubleamtRecvd - doubletotalamt;
                            // Rounding happens before the sign test, so a tiny floating-point
                            // remainder such as 0.0000001 becomes 0 and takes the zero branch.
                            doubleBalanceAmt = Math.Round(doubleBalanceAmt, 2);
                            if (doubleBalanceAmt > 0)
                            {
                                // The value is stored as text in the application's currency
                                // format, not as a raw double.
                                CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["BALANCE_AMOUNT"] = GSValidatation.ConvertToAppFormat(doubleBalanceAmt.ToString(), "CURRENCYFORMAT");
                            }
                            else
                            {
                                // Underpayment or exact payment is stored as zero change; 40
                                // received against 47.30 gives -7.30, which is replaced by 0.
                                doubleBalanceAmt = 0;
                                CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["BALANCE_AMOUNT"] = GSValidatation.ConvertToAppFormat(doubleBalanceAmt.ToString(), "CURRENCYFORMAT");
                            }
                        }
                        else
                        {
                            // With no positive total there is nothing to take change from, so the
                            // balance is zero.
                            doubleBalanceAmt = 0;
                            CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["BALANCE_AMOUNT"] = GSValidatation.ConvertToAppFormat(doubleBalanceAmt.ToString(), "CURRENCYFORMAT");
                        }
                    }
                    else if (sender == txtAmountRecvd1 && txtAmountRecvd1.Text.Length > 0)
                    {
                        // The second received-amount box is measured against the same
                        // txtTotalAmtCurrency total and writes the same BALANCE_AMOUNT, so
                        // whichever box lost focus last sets the value.
                        double.TryParse(txtTotalAmtCurrency.Text, out doubletotalamt);
                        double.TryParse(txtAmountRecvd1.Text, out doubleamtRecvd);
                        if (doubletotalamt > 0)
                        {
                            // Same calculation as for txtAmountRecvd; for example 100 received
                            // against 62.45 gives 37.55.
                            doubleBalanceAmt = doubleamtRecvd - doubletotalamt;
                            doubleBalanceAmt = Math.Round(doubleBalanceAmt, 2);
                            if (doubleBalanceAmt > 0)
                            {
                                CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["BALANCE_AMOUNT"] = GSValidatation.ConvertToAppFormat(doubleBalanceAmt.ToString(), "CURRENCYFORMAT");
                            }
                            else
                            {
                                // Zero or negative change is stored as zero, as for the first box.
                                doubleBalanceAmt = 0;
                                CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["BALANCE_AMOUNT"] = GSValidatation.ConvertToAppFormat(doubleBalanceAmt.ToString(), "CURRENCYFORMAT");
                            }
                        }
                        else
                        {
                            // No positive total means a zero balance.
                            doubleBalanceAmt = 0;
                            CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["BALANCE_AMOUNT"] = GSValidatation.ConvertToAppFormat(doubleBalanceAmt.ToString(), "CURRENCYFORMAT");
                        }
                    }
                    // Buttons are refreshed for any sender that loses focus while a header row is
                    // selected, not only the amount boxes.
                    if (datagridLevel1.SelectedItem is DataRowView)
                    {
                        CommonFunctions.VerifyPOSSOConfirmedR1V21(null, datagridLevel1, datagridLevel2,
                                                                datagridLevel3, datagridLevel4, btnConfirm,
                                                               btnSend, BtnPost, btnGeneratePO, btnReturn,btnAdd,btnDelete,btnSave,btnPrint,btnReportPreview,btnCorporateSO,btnHold);
                    }

                }
                // Returned only when no exception occurred; the null second argument means the
                // validation library gets no event data.
                return GSValidatation.GsvTextBox_PreviewLostKeyboardFocus(sender, null);

            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                // After an exception is shown, true is returned in place of the validation result.
                return true;
            }
        }

        /// <summary>
        /// On a QTY or BEI_ID box a double-click looks up discounts for the current row; other tags
        /// only get the validation library's double-click handling.
        /// </summary>
        private void TextBox_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // The flag is set for the length of this handler and cleared in finally, so code
                // that reads boolDoubleclick sees it only while the double-click is being
                // processed, even when an exception is thrown.
                boolDoubleclick = true;
                // Runs before the checks below; if it marks the event handled, the discount lookup
                // is skipped.
                GSValidatation.GsvTextBox_MouseDoubleClick(sender, e);
                // Guards against a missing header row, handled or null events, senders that are
                // not GsTextBox and boxes with no Tag, because the Tag text is used as a column
                // name next.
                if (datagridLevel1.SelectedItem is DataRowView && e != null && !e.Handled && sender != null && sender is GsTextBox && ((GsTextBox)sender).Tag != null)
                {
                    if (((GsTextBox)sender).Tag.ToString() == "QTY" || ((GsTextBox)sender).Tag.ToString() == "BEI_ID")
                    {
                        if (boolDoubleclick == true)
                        {
                            // The row comes from CommonFunctions.objDataGridCurrent, the grid with
                            // current focus, not from datagridLevel1, and the Tag tells the lookup
                            // which field triggered it. GsControlUpdated.boolUpdate is then set so
                            // the change is recorded.
                            GSValidatation.RetrieveDiscAmt_SolveFastMoving((((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row), ((GsTextBox)sender).Tag.ToString());
                            GsControlUpdated.boolUpdate = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are shown to the user; the finally block still clears boolDoubleclick.
                CommonFunctions.ShowException(ex);
            }
            finally
            {
                boolDoubleclick = false;
            }
        }

        void TextBox_ValueChanges(object sender, RoutedPropertyChangedEventArgs<DateTime?> e)
        {
        }

        /// <summary>
        /// Unlike the lost-focus version, this runs on every keystroke and only for txtAmountRecvd,
        /// so the balance follows the typed value live. txtAmountRecvd1 is updated only on focus
        /// loss.
        /// </summary>
        private void TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            try
            {
                if (datagridLevel1.SelectedItem is DataRowView)
                {
                    if (sender == txtAmountRecvd && txtAmountRecvd.Text.Length > 0)
                    {
                        // Parse failures leave 0, so clearing the total box mid-edit resets the
                        // balance to zero.
                        double.TryParse(txtTotalAmtCurrency.Text, out doubletotalamt);
                        double.TryParse(txtAmountRecvd.Text, out doubleamtRecvd);
                        if (doubletotalamt > 0)
                        {
                            // Example: a total of 19.99 with 20 typed gives 0.01 after rounding.
                            doubleBalanceAmt = doubleamtRecvd - doubletotalamt;
                            doubleBalanceAmt = Math.Round(doubleBalanceAmt, 2);
                            if (doubleBalanceAmt > 0)
                            {
                                CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["BALANCE_AMOUNT"] = GSValidatation.ConvertToAppFormat(doubleBalanceAmt.ToString(), "CURRENCYFORMAT");
                            }
                            else
                            {
                                // A negative or zero difference is stored as zero change.
                                doubleBalanceAmt = 0;
                                CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["BALANCE_AMOUNT"] = GSValidatation.ConvertToAppFormat(doubleBalanceAmt.ToString(), "CURRENCYFORMAT");
                            }
                        }
                        else
                        {
                            // Without a positive total the stored balance is zero.
                            doubleBalanceAmt = 0;
                            CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["BALANCE_AMOUNT"] = GSValidatation.ConvertToAppFormat(doubleBalanceAmt.ToString(), "CURRENCYFORMAT");
                        }
                    }
                    // Buttons are refreshed on every text change of any box wired here while a
                    // header row is selected.
                    CommonFunctions.VerifyPOSSOConfirmedR1V21(null, datagridLevel1, datagridLevel2,
                                                                datagridLevel3, datagridLevel4, btnConfirm,
                                                               btnSend, BtnPost, btnGeneratePO, btnReturn, btnAdd, btnDelete, btnSave, btnPrint, btnReportPreview, btnCorporateSO, btnHold);
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }

        /// <summary>
        /// The first click on an AMOUNT_RECEIVED or DISC_AMT box only moves focus there, and the
        /// click is marked handled so it goes no further. Later clicks, with focus already inside,
        /// pass through.
        /// </summary>
        private void TextBox_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // The sender is cast straight to GsTextBox; any other sender type throws in the
                // cast and ends in the catch block.
                if (datagridLevel1.SelectedItem is DataRowView && !e.Handled && sender != null && ((GsTextBox)sender).Tag != null)
                {
                    if (((GsTextBox)sender).Tag.ToString() == "AMOUNT_RECEIVED" || ((GsTextBox)sender).Tag.ToString() == "DISC_AMT")
                    {
                        GsTextBox objTextBox = sender as GsTextBox;
                        if (!objTextBox.IsKeyboardFocusWithin)
                        {
                            objTextBox.Focus();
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

        /// <summary>
        /// Before resetting quantity, a pending colour-window request (boolColorWND) is cleared. If
        /// the window is flagged open, btnColor_Click is called once and the open flag is dropped.
        /// </summary>
        private void txtProduct_LostFocus(object sender, RoutedEventArgs e)
        {
            try
            {
                if (boolColorWND == true)
                {
                    boolColorWND = false;
                    if (boolColorWndOpen)
                    {
                        btnColor_Click(null, null);
                        boolColorWndOpen = false;
                    }
                }
                // Quantity is reset to 1, in the application's quantity format, every time the
                // product box loses focus, even when the product did not change.
                txtQty.Text = GSValidatation.ConvertToAppFormat("1", "QTYFORMAT");
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }

        /// <summary>
        /// A card count greater than zero swaps the voucher grid for the payment-mode grid and
        /// focuses btnVISA so the card type can be picked next.
        /// </summary>
        private void txtCreditCards_LostFocus(object sender, RoutedEventArgs e)
        {
            double douCount = 0;

            try
            {

                // Only acts when the text differs from CommonFunctions.stringPreviousValue, so
                // leaving the box with its value unchanged does not switch grids.
                if (e != null && !e.Handled && CommonFunctions.stringPreviousValue != txtCreditCards.Text)
                {

                    // An unparsable count stays 0 and leaves the grids as they are.
                    double.TryParse(txtCreditCards.Text, out douCount);

                    if (douCount > 0)
                    {
                        grdVoucherMode.Visibility = Visibility.Collapsed;
                        grdPaymentMode.Visibility = Visibility.Visible;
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
        /// Mirror of the card handler: a voucher count above zero shows the voucher grid instead of
        /// the payment grid and focuses btn2dollar.
        /// </summary>
        private void txtVoucher_LostFocus(object sender, RoutedEventArgs e)
        {
            double douCount = 0;

            try
            {
                // Skipped when the voucher text matches CommonFunctions.stringPreviousValue, the
                // same test the card box uses.
                if (e != null && !e.Handled && CommonFunctions.stringPreviousValue != txtVoucher.Text)
                {
                    double.TryParse(txtVoucher.Text, out douCount);

                    if (douCount > 0)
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
        /// Branches on which grid is current: REFERENCE_6 return ticks on level-2 lines,
        /// REFERENCE_15 single-choice ticks on level-4 rows, and resetting a box on the new-row
        /// placeholder. Buttons are refreshed at the end while a header row is selected.
        /// </summary>
        private void CheckBox_Click(object sender, RoutedEventArgs e)
        {
            GsCheckBox objGsCheckBox;
            double doubleQty = 0;
            double doubleUnitPrice = 0;
            DataSet ObjDataset = null;
            try
            {
                objGsCheckBox = sender as GsCheckBox;
                // The Tag is read with ToString, so a GsCheckBox with no Tag on level 2 throws and
                // ends in the catch block.
                if (objGsCheckBox != null && datagridLevel2.SelectedItem is DataRowView && CommonFunctions.objDataGridCurrent == datagridLevel2 && objGsCheckBox != null && e != null && !e.Handled && sender != null && sender is GsCheckBox && (((GsCheckBox)sender).Tag.ToString() == "REFERENCE_6"))
                {
                    // The form is marked changed before any checks, so a click that is later
                    // reverted still sets the flag.
                    GsControlUpdated.boolUpdate = true;
                    DataRow objDataRowCurrent2ndlvl = (((DataRowView)datagridLevel2.SelectedItem).Row);
                    // QTY and UNIT_PRICE are parsed once here; blanks become 0, and the later sign
                    // changes use these values, not what is written back.
                    double.TryParse(objDataRowCurrent2ndlvl["QTY"].ToString(), out doubleQty);
                    double.TryParse(objDataRowCurrent2ndlvl["UNIT_PRICE"].ToString(), out doubleUnitPrice);

                    // GsInputValue already holds the state after the click, so "Y" means the user
                    // just ticked the line for return.
                    if (objGsCheckBox.GsInputValue == "Y")
                    {
                        // Ticking is allowed only with a return POS ID, an item (BEI_ID), a
                        // quantity, a line not already RETURNED and a PENDING process status;
                        // otherwise the else branch unticks it.
                        if (txtReturnPOSID.Text.Trim().Length > 0 && objDataRowCurrent2ndlvl["BEI_ID"].ToString().Trim().Length > 0 && objDataRowCurrent2ndlvl["QTY"].ToString().Trim().Length > 0 && objDataRowCurrent2ndlvl["RETURN_STATUS"].ToString() != "RETURNED" && txtProcessStatus.Text.Trim() == "PENDING")
                        {
                            // The server checks the item, quantity and colour against the return
                            // order, and its answer goes into the shared stringStatus and
                            // stringResult fields.
                            objPOSOrders.ValidateReturnOrdersR1V21(txtReturnPOSID.Text.Trim(), objDataRowCurrent2ndlvl["BEI_ID"].ToString(), doubleQty, objDataRowCurrent2ndlvl["COLOR_ID"].ToString(), out stringStatus, out stringResult);

                            if (stringStatus != "SUCCESS")
                            {
                                // On rejection the row and the box are both reset to "N", so grid
                                // data and control agree before the error is shown.
                                objDataRowCurrent2ndlvl["REFERENCE_6"] = "N";
                                objGsCheckBox.GsInputValue = "N";
                                CommonFunctions.ShowErrorMessage(stringResult);
                            }
                            else
                            {
                                // The sign of the line is flipped to book a return; a QTY of 2 at
                                // UNIT_PRICE 15 becomes -2 with TOTAL_AMT "-30".
                                objDataRowCurrent2ndlvl["QTY"] = -doubleQty;
                                objDataRowCurrent2ndlvl["TOTAL_AMT"] = (doubleUnitPrice * -doubleQty).ToString();
                                objDataRowCurrent2ndlvl["REFERENCE_6"] = "Y";

                                // Fetches the original sale lines for this item and colour so
                                // their discounts can be carried onto the return line.
                                ObjDataset = objPOSOrders.RetrievePOSItemListR1V1(txtReturnPOSID.Text, objDataRowCurrent2ndlvl["BEI_ID"].ToString(), objDataRowCurrent2ndlvl["COLOR_ID"].ToString(), out stringStatus, out stringResult);
                                decimal decHeaderDiscountPresentage, decRefNo6, decRefNo1 = 0, decHeaderDiscountAmount, decDiscAmt;
                                if (stringStatus == "SUCCESS" && ObjDataset != null && ObjDataset.Tables[0].Rows.Count > 0)
                                {
                                    // If several rows match, each pass overwrites the same
                                    // columns, so the values from the last row remain.
                                    foreach (DataRow dr in ObjDataset.Tables[0].Select())
                                    {
                                        // Amount mode adds the line discount (REFERENCE_NO_1) to
                                        // the header discount amount and adds that sum to the
                                        // negative total. For example, -30 with 1.50 and 0.50
                                        // gives REFERENCE_NO_1 2.00 and TOTAL_AMT -28.00.
                                        if (CommonFunctions.objDataRowRules["ITEM_DISC_BY_AMT"].ToString() == "Y")
                                        {
                                            objDataRowCurrent2ndlvl["DISC_AMT"] = dr["DISC_AMT"].ToString();
                                            objDataRowCurrent2ndlvl["REFERENCE_NO_1"] = dr["REFERENCE_NO_1"].ToString();
                                            decDiscAmt = 0;
                                            decRefNo1 = 0;
                                            decimal.TryParse(objDataRowCurrent2ndlvl["REFERENCE_NO_1"].ToString(), out decRefNo1);//Discount Amt
                                            decimal.TryParse(dr["HEADER_DISC_AMT"].ToString(), out decHeaderDiscountAmount);
                                            decimal.TryParse((doubleUnitPrice * -doubleQty).ToString(), out decDiscAmt);
                                            decRefNo6 = Math.Round((decRefNo1 + decHeaderDiscountAmount), 2);
                                            decDiscAmt = Math.Round(decDiscAmt, 2);
                                            objDataRowCurrent2ndlvl["REFERENCE_NO_1"] = Math.Round(decRefNo6, 2);
                                            objDataRowCurrent2ndlvl["TOTAL_AMT"] = Math.Round((decDiscAmt + decRefNo6), 2);
                                        }
                                        else if (CommonFunctions.objDataRowRules["ITEM_DISC_BY_PERCENTAGE"].ToString() == "Y")
                                        {
                                            // Percentage mode stores line percent plus header
                                            // percent in DISC_AMT; 5 and 10 give 15.00.
                                            objDataRowCurrent2ndlvl["DISC_AMT"] = dr["DISC_AMT"].ToString();
                                            objDataRowCurrent2ndlvl["REFERENCE_NO_1"] = dr["REFERENCE_NO_1"].ToString();
                                            decDiscAmt = 0;
                                            decimal decDiscPer = 0;
                                            decimal.TryParse(objDataRowCurrent2ndlvl["DISC_AMT"].ToString(), out decDiscPer);//Discount Amt
                                            decimal.TryParse(dr["HEADER_DISC_PER"].ToString(), out decHeaderDiscountPresentage);
                                            decimal.TryParse(objDataRowCurrent2ndlvl["TOTAL_AMT"].ToString(), out decDiscAmt);
                                            decimal decTotalDisc = Math.Round((decDiscPer + decHeaderDiscountPresentage), 2);
                                            decDiscAmt = Math.Round(decDiscAmt, 2);
                                            objDataRowCurrent2ndlvl["DISC_AMT"] = Math.Round(decTotalDisc, 2);
                                        }
                                    }
                                }
                                // The line totals are recalculated after the quantity and discount
                                // changes, whether or not any original rows were found.
                                AmountCalclutation(objDataRowCurrent2ndlvl, false);
                                objGsCheckBox.GsInputValue = "Y";

                            }
                        }
                        else
                        {
                            // Conditions not met: the tick is undone on the row and the box. The
                            // message and focus jump appear only when the return ID is blank on a
                            // PENDING order.
                            objDataRowCurrent2ndlvl["REFERENCE_6"] = "N";
                            objGsCheckBox.GsInputValue = "N";
                            if (txtReturnPOSID.Text.Trim().Length == 0 && txtProcessStatus.Text.Trim() == "PENDING")
                            {
                                CommonFunctions.ShowSystemMessage("SYS_MSG_CLS_00681", "Please Enter Valid Return POS ID");
                                txtReturnPOSID.Focus();
                            }
                        }
                        // Rows already marked "I" (insert) or "DEFAULT" keep their marker; any
                        // other row becomes "U" so the change is saved as an update.
                        if (((DataRowView)datagridLevel2.SelectedItem)["DML_INDICATOR"].ToString() != "I" && ((DataRowView)datagridLevel2.SelectedItem)["DML_INDICATOR"].ToString() != "DEFAULT")
                        {
                            ((DataRowView)datagridLevel2.SelectedItem)["DML_INDICATOR"] = "U";
                        }

                    }
                    else if (objGsCheckBox.GsInputValue == "N")
                    {
                        // Unticking is honoured only for a line whose row still shows "Y", with a
                        // return ID, not RETURNED and PENDING.
                        if (txtReturnPOSID.Text.Trim().Length > 0 && objDataRowCurrent2ndlvl["REFERENCE_6"].ToString() == "Y" && objDataRowCurrent2ndlvl["RETURN_STATUS"].ToString() != "RETURNED" && txtProcessStatus.Text.Trim() == "PENDING")
                        {
                            objDataRowCurrent2ndlvl["REFERENCE_6"] = "N";
                            // Negating again restores the sale sign; a QTY of -2 at 15 returns to
                            // 2 with TOTAL_AMT "30", and both discount columns are zeroed before
                            // recalculation.
                            objDataRowCurrent2ndlvl["QTY"] = -doubleQty;
                            objDataRowCurrent2ndlvl["TOTAL_AMT"] = (doubleUnitPrice * -doubleQty).ToString();
                            objDataRowCurrent2ndlvl["DISC_AMT"] = GSValidatation.ConvertToAppFormat("0", "CURRENCYFORMAT");
                            objDataRowCurrent2ndlvl["REFERENCE_NO_1"] = GSValidatation.ConvertToAppFormat("0", "CURRENCYFORMAT");
                            AmountCalclutation(objDataRowCurrent2ndlvl, false);
                            objGsCheckBox.GsInputValue = "N";
                        }
                        else
                        {
                            // Otherwise the row keeps REFERENCE_6 "Y".
                            objDataRowCurrent2ndlvl["REFERENCE_6"] = "Y";
                        }
                        // Same DML_INDICATOR rule as for ticking: "I" and "DEFAULT" stay, anything
                        // else becomes "U".
                        if (((DataRowView)datagridLevel2.SelectedItem)["DML_INDICATOR"].ToString() != "I" && ((DataRowView)datagridLevel2.SelectedItem)["DML_INDICATOR"].ToString() != "DEFAULT")
                        {
                            ((DataRowView)datagridLevel2.SelectedItem)["DML_INDICATOR"] = "U";
                        }

                    }
                }
                else if (datagridLevel4.SelectedItem is DataRowView && CommonFunctions.objDataGridCurrent == datagridLevel4)
                {
                    // Repeats the outer test with a null check on the box; with a null box control
                    // falls to the final else, which clears REFERENCE_15 on the selected row.
                    if (objGsCheckBox != null && datagridLevel4.SelectedItem is DataRowView && CommonFunctions.objDataGridCurrent == datagridLevel4)
                    {
                        if (objGsCheckBox.GsInputValue == "Y")
                        {
                            // Every t4 row is cleared before the selected row is set, so ticking
                            // one row unticks any other.
                            foreach (DataRow objDataRowCurrent4thlvl in CommonFunctions.objDatasetTosave.Tables["t4"].Rows)
                            {
                                if (objDataRowCurrent4thlvl["REFERENCE_15"].ToString() == "Y")
                                {
                                    objDataRowCurrent4thlvl["REFERENCE_15"] = "N";
                                }
                            }
                            ((DataRowView)datagridLevel4.SelectedItem)["REFERENCE_15"] = "Y";
                            // Only inserted rows keep their marker here; unlike level 2, "DEFAULT"
                            // rows become "U".
                            if (((DataRowView)datagridLevel4.SelectedItem)["DML_INDICATOR"].ToString() != "I")
                            {
                                ((DataRowView)datagridLevel4.SelectedItem)["DML_INDICATOR"] = "U";
                            }
                        }
                        else if (objGsCheckBox.GsInputValue == "N")
                        {
                            // Unticking clears REFERENCE_15 on all t4 rows, not just the selected
                            // one.
                            foreach (DataRow objDataRowCurrent4thlvl in CommonFunctions.objDatasetTosave.Tables["t4"].Rows)
                            {
                                objDataRowCurrent4thlvl["REFERENCE_15"] = "N";
                            }
                            // The selected level-4 row is marked "U" unless it is an insert.
                            if (((DataRowView)datagridLevel4.SelectedItem)["DML_INDICATOR"].ToString() != "I")
                            {
                                ((DataRowView)datagridLevel4.SelectedItem)["DML_INDICATOR"] = "U";
                            }
                        }
                    }
                    else if (objGsCheckBox != null)
                    {
                        if (datagridLevel4.SelectedItem is DataRowView && CommonFunctions.objDataGridCurrent == datagridLevel4)
                        {
                            ((DataRowView)datagridLevel4.SelectedItem)["REFERENCE_15"] = "Y";
                        }
                        else
                        {
                            objGsCheckBox.GsInputValue = "N";
                        }
                    }
                    else
                    {
                        ((DataRowView)datagridLevel4.SelectedItem)["REFERENCE_15"] = "N";
                    }
                }


                else if (CommonFunctions.objDataGridCurrent.SelectedItem != null && CommonFunctions.objDataGridCurrent.SelectedItem == CollectionView.NewItemPlaceholder)
                {
                    // A click on the new-row placeholder has no row to store into, so the box is
                    // reset to "N".
                    objGsCheckBox.GsInputValue = "N";
                }
                // Buttons are refreshed after any check-box change while a header row is selected.
                if (datagridLevel1.SelectedItem is DataRowView)
                {
                    CommonFunctions.VerifyPOSSOConfirmedR1V21(null, datagridLevel1, datagridLevel2,
                                                            datagridLevel3, datagridLevel4, btnConfirm,
                                                           btnSend, BtnPost, btnGeneratePO, btnReturn, btnAdd, btnDelete, btnSave, btnPrint, btnReportPreview, btnCorporateSO, btnHold);
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }
        /// <summary>
        /// Toggles a level-2 line's return state using the row's own REFERENCE_6 rather than the
        /// box value, so it works with a null check box. Qty and doubleUnitPrice are supplied by
        /// the caller. The DML_INDICATOR update at the end uses datagridLevel2.SelectedItem, so
        /// that grid must have a row selected.
        /// </summary>
        void ChkboxvalBulletDecorator(GsCheckBox objGsCheckBox, DataRow objDataRowCurrent2ndlvl, double Qty, double doubleUnitPrice)
        {
            try
            {
                // The same five preconditions as the click handler: return ID, item, quantity, not
                // RETURNED, and PENDING status.
                if (txtReturnPOSID.Text.Trim().Length > 0 && objDataRowCurrent2ndlvl["BEI_ID"].ToString().Trim().Length > 0 && objDataRowCurrent2ndlvl["QTY"].ToString().Trim().Length > 0 && objDataRowCurrent2ndlvl["RETURN_STATUS"].ToString() != "RETURNED" && txtProcessStatus.Text.Trim() == "PENDING")
                {
                    // Server validation runs for both ticking and unticking, and a failure leaves
                    // the row as "N".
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
                        decimal decHeaderDiscountPresentage, decRefNo6, decRefNo1 = 0, decHeaderDiscountAmount, decDiscAmt;
                        // A row already at "Y" is reversed: the sign of Qty is flipped, discounts
                        // are zeroed and the row is unticked. For example, a Qty of -3 at 10
                        // becomes QTY 3 with TOTAL_AMT "30".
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
                            // A row not yet ticked becomes a return line; a Qty of 3 at 10 gives
                            // QTY -3 and TOTAL_AMT "-30".
                            objDataRowCurrent2ndlvl["QTY"] = -Qty;
                            objDataRowCurrent2ndlvl["TOTAL_AMT"] = (doubleUnitPrice * -Qty).ToString();
                            objDataRowCurrent2ndlvl["REFERENCE_6"] = "Y";

                            // The result is kept in the form-level objDataset field, not a local,
                            // so it stays there after this method returns.
                            objDataset = objPOSOrders.RetrievePOSItemListR1V1(txtReturnPOSID.Text, objDataRowCurrent2ndlvl["BEI_ID"].ToString(), objDataRowCurrent2ndlvl["COLOR_ID"].ToString(), out stringStatus, out stringResult);
                            if (stringStatus == "SUCCESS" && objDataset != null && objDataset.Tables[0].Rows.Count > 0)
                            {
                                foreach (DataRow dr in objDataset.Tables[0].Select())
                                {
                                    // Same discount carry-over as in CheckBox_Click: the amount
                                    // rule adds line and header amounts into REFERENCE_NO_1 and
                                    // TOTAL_AMT, and the percentage rule adds percents into
                                    // DISC_AMT.
                                    if (CommonFunctions.objDataRowRules["ITEM_DISC_BY_AMT"].ToString() == "Y")
                                    {
                                        objDataRowCurrent2ndlvl["DISC_AMT"] = dr["DISC_AMT"].ToString();
                                        objDataRowCurrent2ndlvl["REFERENCE_NO_1"] = dr["REFERENCE_NO_1"].ToString();
                                        decDiscAmt = 0;
                                        decRefNo1 = 0;
                                        decimal.TryParse(objDataRowCurrent2ndlvl["REFERENCE_NO_1"].ToString(), out decRefNo1);//Discount Amt
                                        decimal.TryParse(dr["HEADER_DISC_AMT"].ToString(), out decHeaderDiscountAmount);
                                        decimal.TryParse((doubleUnitPrice * -Qty).ToString(), out decDiscAmt);
                                        decRefNo6 = Math.Round((decRefNo1 + decHeaderDiscountAmount), 2);
                                        decDiscAmt = Math.Round(decDiscAmt, 2);
                                        objDataRowCurrent2ndlvl["REFERENCE_NO_1"] = Math.Round(decRefNo6, 2);
                                        objDataRowCurrent2ndlvl["TOTAL_AMT"] = Math.Round((decDiscAmt + decRefNo6), 2);
                                    }
                                    else if (CommonFunctions.objDataRowRules["ITEM_DISC_BY_PERCENTAGE"].ToString() == "Y")
                                    {
                                        objDataRowCurrent2ndlvl["DISC_AMT"] = dr["DISC_AMT"].ToString();
                                        objDataRowCurrent2ndlvl["REFERENCE_NO_1"] = dr["REFERENCE_NO_1"].ToString();
                                        decDiscAmt = 0;
                                        decimal decDiscPer = 0;
                                        decimal.TryParse(objDataRowCurrent2ndlvl["DISC_AMT"].ToString(), out decDiscPer);//Discount Amt
                                        decimal.TryParse(dr["HEADER_DISC_PER"].ToString(), out decHeaderDiscountPresentage);
                                        decimal.TryParse(objDataRowCurrent2ndlvl["TOTAL_AMT"].ToString(), out decDiscAmt);
                                        decimal decTotalDisc = Math.Round((decDiscPer + decHeaderDiscountPresentage), 2);
                                        decDiscAmt = Math.Round(decDiscAmt, 2);
                                        objDataRowCurrent2ndlvl["DISC_AMT"] = Math.Round(decTotalDisc, 2);
                                    }
                                }
                            }

                            if (objGsCheckBox != null)
                            {
                                objGsCheckBox.GsInputValue = "Y";
                            }
                        }

                        // Recalculation runs after a successful check, whether the line was
                        // reversed or made a return.
                        AmountCalclutation(objDataRowCurrent2ndlvl, false);
                    }
                }
                else
                {
                    // Preconditions failed, so the line is left unticked, with a prompt only when
                    // the return ID is missing on a PENDING order.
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
                // Inserted and DEFAULT rows keep their marker; other selected level-2 rows are
                // flagged "U".
                if (((DataRowView)datagridLevel2.SelectedItem)["DML_INDICATOR"].ToString() != "I" && ((DataRowView)datagridLevel2.SelectedItem)["DML_INDICATOR"].ToString() != "DEFAULT")
                {
                    ((DataRowView)datagridLevel2.SelectedItem)["DML_INDICATOR"] = "U";
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }
        /// <summary>
        /// Shared selection handling in CommonFunctions runs first. Default values are then loaded
        /// only when the current item of CommonFunctions.objDataGridCurrent is a real row, not the
        /// blank placeholder for a new one.
        /// </summary>
        private void DataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                CommonFunctions.DataGrid_SelectionChanged();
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
