/*
 * Toolbar handlers of the POS sales order window: clearing a keyed-in amount, voiding or returning
 * an order, showing the audit window, refreshing, picking colours and opening the payment panel.
 * Most handlers work on the shared dataset in CommonFunctions.objDatasetTosave, whose tables t1,
 * t2 and t4 back datagridLevel1, datagridLevel2 and datagridLevel4. The header row selected in
 * datagridLevel1 decides what is allowed, through its PROCESS_STATUS and DML_INDICATOR columns.
 * Several handlers first check that a button takes focus, and handlers that change data end by
 * reloading with LoadData(true) and re-applying button and control states.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Data;
using System.Windows.Media;
using System.Collections.Generic;
using Evtaren.UserControls;
using Evtaren.G8CLS.ValidatationLibrary;

namespace Evtaren.G8CLS.Browser
{
    public partial class FPS0101R1V21_POSSalesOrders : Window
    {
        /// <summary>
        /// Writes zero into the column whose name is held in stringCurrentTextBoxValue, then resets
        /// the keypad state. A real click must come from btnClear and be able to take focus. A null
        /// sender only resets the entry state (previous value, dot flag and dot text) and writes no
        /// cell. Nothing happens when no column name is held.
        /// </summary>
        private void BtnClear_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Decimal zero is the value written into the cleared cell.
                decimal decCount = 0;   

                if (sender is GsButton && (sender as GsButton).Focus())
                {
                    if (sender != null && sender == btnClear && stringCurrentTextBoxValue != "")
                    {
                        // GROSS_AMOUNT lives on the level 4 rows; any other column name is taken
                        // from the selected level 2 row. If the grid has no selected row, the cast
                        // yields null and reading Row throws, so the catch below shows the
                        // exception.
                        if (stringCurrentTextBoxValue == "GROSS_AMOUNT")
                        {
                            ((DataRowView)datagridLevel4.SelectedItem).Row[stringCurrentTextBoxValue] = decCount;
                        }
                        else
                        {
                            ((DataRowView)datagridLevel2.SelectedItem).Row[stringCurrentTextBoxValue] = decCount;
                        }

                        // Clearing the previous keypad value makes the next key start a new entry.
                        // Setting the shared update flag marks the screen as edited.
                        stringPreviousButtonValue = "";
                        Evtaren.UserControls.GsControlUpdated.boolUpdate = true;

                    }
                }
                else if (sender == null && stringCurrentTextBoxValue != "")
                {
                    stringPreviousButtonValue = "";
                    Evtaren.UserControls.GsControlUpdated.boolUpdate = true;
                    boolDotPressed = false;
                    stringDotValue = null;
                }
            }
            catch (Exception ex)
            {
                // Errors from either path are shown to the user and not rethrown.
                Evtaren.G8CLS.ClientLibrary.CommonFunctions.ShowException(ex);
            }
        }

        /// <summary>
        /// Event Generated on click of Return Button.
        /// It will mark the Order as Void.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReturnClick(object sender, RoutedEventArgs e)
        {
            // Voids the selected order. A DELIVERED order is turned into a full return through
            // ProcessPosOrdersToCusretR1V1, and any other status is cancelled through
            // CancelPOSOrdersR1V1 by its PORD_ID. Both routes show the same success message and
            // refresh the screen the same way.
            stringResult = new String[7];
            DataSet objds;
            DataTable objdt;
            DataRow[] objFilteredRow;
            MessageBoxResult result;
            try
            {
                // The confirm-empty flag and the wait cursor stay set for the whole handler and
                // are always reset in the finally block, even when a step throws.
                Evtaren.G8CLS.ClientLibrary.CommonFunctions.boolConfirmEmptyVerification = true;
                Mouse.OverrideCursor = Cursors.Wait;
                // Orders already CANCELLED or RETURNED cannot be voided again, and nothing happens
                // when no header row is selected.
                if (datagridLevel1.SelectedItem != null && datagridLevel1.SelectedItem is DataRowView && ((DataRowView)datagridLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() != "CANCELLED" && ((DataRowView)datagridLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() != "RETURNED")
                {
                    if (btnReturn.Focus() || btnReturn.Focus())
                    {
                        // The && chain short-circuits. Empty-field checks on t1, t2 and t4 run
                        // only after ConfirmSaveChanges returns true, and any check that fails
                        // stops the void before the confirmation prompt.
                        if (Evtaren.G8CLS.ClientLibrary.CommonFunctions.ConfirmSaveChanges() && Evtaren.G8CLS.ClientLibrary.CommonFunctions.EmptyVerificationPOSR1V1(Evtaren.G8CLS.ClientLibrary.CommonFunctions.objDatasetTosave.Tables["t1"], stringValidateArrayColumns1stlvl, datagridLevel1, LayoutRoot) && Evtaren.G8CLS.ClientLibrary.CommonFunctions.EmptyVerificationPOSR1V1(Evtaren.G8CLS.ClientLibrary.CommonFunctions.objDatasetTosave.Tables["t2"], stringValidateArrayColumns2ndlvl, datagridLevel2, LayoutRoot) && Evtaren.G8CLS.ClientLibrary.CommonFunctions.EmptyVerificationPOSR1V1(Evtaren.G8CLS.ClientLibrary.CommonFunctions.objDatasetTosave.Tables["t4"], stringValidateArrayColumns4thlvl, datagridLevel4, LayoutRoot) && datagridLevel1.SelectedItem is DataRowView)
                        {
                            result = Evtaren.G8CLS.ClientLibrary.CommonFunctions.ShowConfirmMessage("SYS_MSG_CLS_00678");//Are you sure you want to Mark this POS SO as Void?
                            if (result == MessageBoxResult.Yes)
                            {
                                if (((DataRowView)datagridLevel1.SelectedItem).Row["DML_INDICATOR"].ToString() == "DEFAULT")
                                {
                                    // An untouched header (DEFAULT) is flagged "U" so it is sent
                                    // as an update. The flag is written to the first row of t1,
                                    // not to the grid row itself.
                                    Evtaren.G8CLS.ClientLibrary.CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["DML_INDICATOR"] = "U";
                                }
                                if (((DataRowView)datagridLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() == "DELIVERED")
                                {
                                    // For a delivered order every line in t2 is flagged as
                                    // returned, its RETURN_QTY is set to its QTY and it is marked
                                    // "U". For example, a line with QTY 3 gets RETURN_QTY 3.
                                    // SaveData is called before the lines are copied below.
                                    DataRow[] objdtFilter = Evtaren.G8CLS.ClientLibrary.CommonFunctions.objDatasetTosave.Tables["t2"].Select();
                                    if (objdtFilter != null)
                                    {
                                        foreach (DataRow objDataRowTemp in objdtFilter)
                                        {
                                            objDataRowTemp["RETURN_FLAG"] = "Y";
                                            objDataRowTemp["REFERENCE_6"] = "Y";
                                            objDataRowTemp["RETURN_QTY"] = objDataRowTemp["QTY"];
                                            objDataRowTemp["DML_INDICATOR"] = "U";
                                        }
                                        SaveData();
                                    }
                                    // CopyToDataTable throws on an empty row set, so the copy and
                                    // the return call only happen when t2 has lines. The copy goes
                                    // into its own new DataSet for the call.
                                    if (Evtaren.G8CLS.ClientLibrary.CommonFunctions.objDatasetTosave.Tables["t2"].Rows.Count > 0)
                                    {
                                        objdt = Evtaren.G8CLS.ClientLibrary.CommonFunctions.objDatasetTosave.Tables["t2"].Select().CopyToDataTable();
                                        objds = new DataSet();
                                        objds.Tables.Add(objdt);

                                        // stringStatus and stringResult are outputs of the call.
                                        // Any status other than SUCCESS shows stringResult as an
                                        // error.
                                        objPOSOrders.ProcessPosOrdersToCusretR1V1(objds, out stringStatus, out stringResult);
                                        if (stringStatus == "SUCCESS")
                                        {
                                            Evtaren.G8CLS.ClientLibrary.CommonFunctions.ShowSystemMessage("SYS_MSG_CLS_00679", "POS Order Voided Successfully.");
                                            Evtaren.G8CLS.ClientLibrary.CommonFunctions.TransactionStatusControl();
                                            // The reload runs before the return-quantity reset, so
                                            // the reset works on freshly loaded rows.
                                            LoadData(true);
                                            // Lines already returned get RETURN_QTY "0".
                                            // AcceptChanges on the whole dataset then marks these
                                            // edits, and all other rows, as unchanged, so they are
                                            // not picked up as pending changes.
                                            objFilteredRow = Evtaren.G8CLS.ClientLibrary.CommonFunctions.objDatasetTosave.Tables["t2"].Select("RETURN_STATUS ='RETURNED'");
                                            if (objFilteredRow != null && objFilteredRow.Length > 0)
                                            {
                                                foreach (DataRow objDataRowTemp in objFilteredRow)
                                                {
                                                    objDataRowTemp["RETURN_QTY"] = "0";
                                                }
                                            }
                                            Evtaren.G8CLS.ClientLibrary.CommonFunctions.objDatasetTosave.AcceptChanges();
                                            // Re-applies button states for the refreshed order.
                                            // CtrlsEnabled(0) is applied on top of CtrlsEnabled(4)
                                            // only when datagridLevel1 is the current grid.
                                            Evtaren.G8CLS.ClientLibrary.CommonFunctions.VerifyPOSSOConfirmedR1V21(null, datagridLevel1, datagridLevel2, datagridLevel3, datagridLevel4, btnConfirm, btnSend, BtnPost, btnGeneratePO, btnReturn, btnAdd, btnDelete, btnSave, btnPrint, btnReportPreview, btnCorporateSO, btnHold);
                                            Evtaren.G8CLS.ClientLibrary.CommonFunctions.CtrlsEnabled(4);
                                            if (Evtaren.G8CLS.ClientLibrary.CommonFunctions.objDataGridCurrent == datagridLevel1)
                                            {
                                                Evtaren.G8CLS.ClientLibrary.CommonFunctions.CtrlsEnabled(0);
                                            }
                                        }
                                        else
                                        {
                                            Evtaren.G8CLS.ClientLibrary.CommonFunctions.ShowErrorMessage(stringResult);
                                        }
                                    }
                                }
                                else if (((DataRowView)datagridLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() != "DELIVERED" || ((DataRowView)datagridLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() != "RETURNED" || ((DataRowView)datagridLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() != "CANCELLED")
                                {
                                    // Reached for every status other than DELIVERED. The whole
                                    // order is cancelled by its PORD_ID with no line-level return
                                    // flags, and on success the same reload and button refresh as
                                    // above runs, without the return-quantity reset.
                                    objPOSOrders.CancelPOSOrdersR1V1(((DataRowView)datagridLevel1.SelectedItem).Row["PORD_ID"].ToString(), out stringStatus, out stringResult);
                                    if (stringStatus == "SUCCESS")
                                    {
                                        Evtaren.G8CLS.ClientLibrary.CommonFunctions.ShowSystemMessage("SYS_MSG_CLS_00679", "POS Order Voided Successfully.");
                                        Evtaren.G8CLS.ClientLibrary.CommonFunctions.TransactionStatusControl();
                                        LoadData(true);
                                        Evtaren.G8CLS.ClientLibrary.CommonFunctions.VerifyPOSSOConfirmedR1V21(null, datagridLevel1, datagridLevel2, datagridLevel3, datagridLevel4, btnConfirm, btnSend, BtnPost, btnGeneratePO, btnReturn, btnAdd, btnDelete, btnSave, btnPrint, btnReportPreview, btnCorporateSO, btnHold);
                                        Evtaren.G8CLS.ClientLibrary.CommonFunctions.CtrlsEnabled(4);
                                        if (Evtaren.G8CLS.ClientLibrary.CommonFunctions.objDataGridCurrent == datagridLevel1)
                                        {
                                            Evtaren.G8CLS.ClientLibrary.CommonFunctions.CtrlsEnabled(0);
                                        }
                                    }
                                    else
                                    {
                                        Evtaren.G8CLS.ClientLibrary.CommonFunctions.ShowErrorMessage(stringResult);
                                    }
                                }
                                // After either route, focus goes back to the element
                                // CommonFunctions last recorded, if there is one.
                                if (Evtaren.G8CLS.ClientLibrary.CommonFunctions.objFrameworkElementFocus != null)
                                {
                                    Evtaren.G8CLS.ClientLibrary.CommonFunctions.objFrameworkElementFocus.Focus();
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions are shown. The finally block still restores the cursor and the
                // confirm flag.
                Evtaren.G8CLS.ClientLibrary.CommonFunctions.ShowException(ex);
                ex = null;  
            }
            finally
            {
                Evtaren.G8CLS.ClientLibrary.CommonFunctions.boolConfirmEmptyVerification = false;
                Mouse.OverrideCursor = null;
                objFilteredRow = null;
            }
        }
        /// <summary>
        /// To show the Records in the Audit Table in Column where the Audit Icon is displayed on the Title Bar.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnAudit_Click(object sender, RoutedEventArgs e)
        {
            // Opens the audit window for the row selected in whichever grid is current.
            try
            {
                if (sender is GsButton && (sender as GsButton).Focus())
                {
                    this.Cursor = Cursors.Wait;
                    // Nothing opens when no grid is current or it has no selection. It also does
                    // not open when ShowSingleWindow("wndAudit") returns true.
                    if (Evtaren.G8CLS.ClientLibrary.CommonFunctions.objDataGridCurrent != null &&
                        Evtaren.G8CLS.ClientLibrary.CommonFunctions.objDataGridCurrent.SelectedIndex >= 0 && !Evtaren.G8CLS.ClientLibrary.CommonFunctions.ShowSingleWindow("wndAudit"))
                    {
                        objAudit1 = new Evtaren.G8CLS.ClientLibrary.Audit1();
                        // The selected row view is handed to the audit window, which reads its
                        // data from that row.
                        objAudit1._objDataRowView = (DataRowView)Evtaren.G8CLS.ClientLibrary.CommonFunctions.objDataGridCurrent.SelectedItem;
                        Evtaren.G8CLS.ClientLibrary.CommonFunctions.ShowWindow(objAudit1);
                    }
                }

            }
            catch (Exception ex)
            {
                Evtaren.G8CLS.ClientLibrary.CommonFunctions.ShowException(ex);
            }
            finally
            {
                // The window cursor is reset in finally, so it returns to an arrow even after an
                // error.
                this.Cursor = Cursors.Arrow;
            }
        }
        /// <summary>
        /// To Refresh particular screen. Alert Message for unsaved data is provided.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnRefresh_Click(object sender, RoutedEventArgs e)
        {
            // Refreshes the screen. When there are unsaved changes the user is asked to save them
            // instead of reloading.
            try
            {
                Mouse.OverrideCursor = Cursors.Wait;
                // The empty-field checks on t1, t2 and t4 run only when the shared dataset exists,
                // and a failed check skips both the save prompt and the reload.
                if (Evtaren.G8CLS.ClientLibrary.CommonFunctions.objDatasetTosave != null && Evtaren.G8CLS.ClientLibrary.CommonFunctions.EmptyVerificationPOSR1V1(Evtaren.G8CLS.ClientLibrary.CommonFunctions.objDatasetTosave.Tables["t1"], stringValidateArrayColumns1stlvl, datagridLevel1, LayoutRoot) && Evtaren.G8CLS.ClientLibrary.CommonFunctions.EmptyVerificationPOSR1V1(Evtaren.G8CLS.ClientLibrary.CommonFunctions.objDatasetTosave.Tables["t2"], stringValidateArrayColumns2ndlvl, datagridLevel2, LayoutRoot) && Evtaren.G8CLS.ClientLibrary.CommonFunctions.EmptyVerificationPOSR1V1(Evtaren.G8CLS.ClientLibrary.CommonFunctions.objDatasetTosave.Tables["t4"], stringValidateArrayColumns4thlvl, datagridLevel4, LayoutRoot))
                {
                    // With pending updates, Yes saves and No does nothing, so no reload happens in
                    // either case. Without updates the screen is reloaded straight away.
                    if (Evtaren.G8CLS.ClientLibrary.CommonFunctions.CheckForUpdates())
                    {
                        var messageBoxResult = MessageBox.Show(Evtaren.G8CLS.ClientLibrary.CommonFunctions.ShowSystemMessage("SYS_MSG_CLS_00261"), "Confirmation", MessageBoxButton.YesNo, MessageBoxImage.Question);
                        if (messageBoxResult == MessageBoxResult.Yes)
                        {
                            SaveData();
                        }
                    }
                    else
                    {
                        LoadData(true);
                    }

                }
                // The override cursor is cleared here at the end of the try block.
                Mouse.OverrideCursor = null;
            }
            catch (Exception ex)
            {
                Evtaren.G8CLS.ClientLibrary.CommonFunctions.ShowException(ex);
                ex = null;
            }
        }
        #region color

        /// <summary>
        /// Opens the colour picker for the current product, only while the order is PENDING, the
        /// button takes focus and ShowSingleWindow("wndPOSColors") returns false.
        /// </summary>
        private void btnColor_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (btnColor.Focus() && !Evtaren.G8CLS.ClientLibrary.CommonFunctions.ShowSingleWindow("wndPOSColors") &&  txtProcessStatus.Text == "PENDING")//Color Removal when POS SO is Ready for Delivery or confirmed and not allowed to edit.
                {
                    this.Cursor = Cursors.Wait;
                    // The picker gets the first seven characters of the window Tag. A null Tag
                    // throws and is shown by the catch.
                    objPOSColors = new POSColors(Tag.ToString().Remove(7));
                    // The product is the typed product code when there is one, otherwise the
                    // BEI_ID of the selected level 2 row, otherwise an empty string.
                    objPOSColors._stringProduct = txtProduct.Text.Length > 0 ? txtProduct.Text : (datagridLevel2.SelectedItem != null ? (datagridLevel2.SelectedItem is DataRowView ? (datagridLevel2.SelectedItem as DataRowView).Row["BEI_ID"].ToString() : "") : "");
                    objPOSColors._StringWarehouse = txtWarehouse.Text;
                    //POS does not hv uom so passing null
                    objPOSColors._objSecLvlRow = null;
                    // The current grid is switched to datagridLevel2 before the window opens, and
                    // POSColorsGetQty is registered as the callback the picker uses to pass a row
                    // back.
                    Evtaren.G8CLS.ClientLibrary.CommonFunctions.objDataGridCurrent = datagridLevel2;
                    objPOSColors.delPassDataRow = new POSColors.PassDataRowView(POSColorsGetQty);
                    Evtaren.G8CLS.ClientLibrary.CommonFunctions.ShowWindow(objPOSColors);
                }
            }
            catch (Exception ex)
            {
                Evtaren.G8CLS.ClientLibrary.CommonFunctions.ShowException(ex);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
                // Only this window's field is cleared. The picker shown above keeps its own
                // delegate to POSColorsGetQty.
                objPOSColors = null;
            }
        }
        #endregion
        #region payment Mode
        /// <summary>
        /// Populates respective datagrid and associated grid on Payment click.
        /// </summary>
        private void BtnPayment_Click(object sender, RoutedEventArgs e)
        {
            // Zero, formatted as currency, is used to clear the NETS, cheque, credit card and
            // voucher amounts.
            double decCount = 0;
            try
            {
                // Payment is blocked for CANCELLED and RETURNED orders and when no header row is
                // selected.
                if (datagridLevel1.SelectedItem != null && datagridLevel1.SelectedItem is DataRowView && ((DataRowView)datagridLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() != "CANCELLED" && ((DataRowView)datagridLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() != "RETURNED")
                {

                    if (txtCorportateCustomer1.Text.Trim().Length > 0)//Corpoate SO Customer payed after the delivery mode so the payment need to happen in the corporate SO ui
                    {
                        // A corporate customer is handed to the corporate SO handler, and the
                        // payment panel is not opened here.
                        BtnCorporateSO_Click(null, null);
                    }

                    else if (((DataRowView)datagridLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() == "PENDING")
                    {
                        // The payment panel is filled only for a PENDING order that has at least
                        // one line in t2.
                        if (Evtaren.G8CLS.ClientLibrary.CommonFunctions.objDatasetTosave != null && Evtaren.G8CLS.ClientLibrary.CommonFunctions.objDatasetTosave.Tables.Contains("t2") && Evtaren.G8CLS.ClientLibrary.CommonFunctions.objDatasetTosave.Tables["t2"].Rows.Count > 0)
                        {
                            // The receipt-level discount is fetched before the rule row is read.
                            // When the receipt_disc_by_na rule is anything other than "N", both
                            // discount boxes become read-only; otherwise they are mandatory. The
                            // discount amount box is then set read-only in either case.
                            getReceiptLevelDisc();
                            if (Evtaren.G8CLS.ClientLibrary.CommonFunctions.objDataRowRules["receipt_disc_by_na"].ToString() != "N" || ((DataRowView)datagridLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() != "PENDING")
                            {
                                Evtaren.G8CLS.ClientLibrary.CommonFunctions.SetReadOnly(txtDiscountPercentagePOS, txtDiscAmountPOS);
                            }
                            else
                            {
                                Evtaren.G8CLS.ClientLibrary.CommonFunctions.SetMandatory(txtDiscountPercentagePOS, txtDiscAmountPOS);
                            }
                            Evtaren.G8CLS.ClientLibrary.CommonFunctions.SetReadOnly(txtDiscAmountPOS);
                            boolReceiptlvlDisc = true;
                            // Shows the payment window grid and hides the payment-mode and voucher
                            // sub-grids, so the panel always opens on its main view.
                            GrdPaymentWindow.Visibility = Visibility.Visible;
                            grdPaymentMode.Visibility = Visibility.Collapsed;
                            grdVoucherMode.Visibility = Visibility.Collapsed;
                            txtbPOSID1.Text = ((DataRowView)datagridLevel1.SelectedItem).Row["PORD_ID"].ToString();
                            txtGrossAmount.Text = GSValidatation.ConvertToAppFormat(((DataRowView)datagridLevel1.SelectedItem).Row["GROSS_AMT"].ToString(), "CURRENCYFORMAT");
                            txtRoundDown1.Text = GSValidatation.ConvertToAppFormat(((DataRowView)datagridLevel1.SelectedItem).Row["ROUND_DOWN_TOL_AMT"].ToString(), "CURRENCYFORMAT");
                            txtBalanceAmt1.Text = GSValidatation.ConvertToAppFormat(((DataRowView)datagridLevel1.SelectedItem).Row["BALANCE_AMOUNT"].ToString(), "CURRENCYFORMAT");
                            // In the chained assignment that follows, the formatted
                            // ROUND_DOWN_TOL_AMT string is written into the AMOUNT_RECEIVED column
                            // and into the to-be-received, received and cash boxes. The order
                            // starts as if the rounded total were paid in cash.
                            txtReceiptNoPayment.Text = GSValidatation.ConvertToAppFormat(((DataRowView)datagridLevel1.SelectedItem).Row["RECEIPT_NO"].ToString(), "CURRENCYFORMAT");
                            ((DataRowView)datagridLevel1.SelectedItem).Row["AMOUNT_RECEIVED"] =
                            txtAmounttobeRecvd.Text = txtAmountRecvd1.Text = txtCash.Text = GSValidatation.ConvertToAppFormat(((DataRowView)datagridLevel1.SelectedItem).Row["ROUND_DOWN_TOL_AMT"].ToString(), "CURRENCYFORMAT");

                            txtDiffamt.Text = GSValidatation.ConvertToAppFormat(((DataRowView)datagridLevel1.SelectedItem).Row["DIFF_AMT"].ToString(), "CURRENCYFORMAT");
                            double dblAmtToBeReceived;
                            // The parses run after AMOUNT_RECEIVED is set, so both numbers come
                            // from the rounded total. A value that fails to parse leaves 0.
                            double.TryParse(((DataRowView)datagridLevel1.SelectedItem).Row["ROUND_DOWN_TOL_AMT"].ToString(), out dblAmtToBeReceived);
                            double dblAmtReceived;
                            double.TryParse(((DataRowView)datagridLevel1.SelectedItem).Row["AMOUNT_RECEIVED"].ToString(), out dblAmtReceived);
                            txtChangeDue.Text = GSValidatation.ConvertToAppFormat("0", "CURRENCYFORMAT");
                            txtDiscountPercentagePOS.Text = GSValidatation.ConvertToAppFormat(((DataRowView)datagridLevel1.SelectedItem).Row["REFERENCE_NO_2"].ToString(), "CURRENCYFORMAT");
                            txtDiscAmountPOS.Text = GSValidatation.ConvertToAppFormat(((DataRowView)datagridLevel1.SelectedItem).Row["REFERENCE_NO_3"].ToString(), "CURRENCYFORMAT");
                            txtNETS.Text = txtCheque.Text = txtCreditCards.Text = txtVoucher.Text = GSValidatation.ConvertToAppFormat(decCount.ToString(), "CURRENCYFORMAT");

                            // Payment line details are loaded after the summary boxes are filled.
                            LoadPaymentLevelDetails();

                            // An untouched header that is not on hold is flagged "I" so it is
                            // saved as an insert.
                            if (((DataRowView)datagridLevel1.SelectedItem).Row["DML_INDICATOR"].ToString() == "DEFAULT" && ((DataRowView)datagridLevel1.SelectedItem).Row["HOLD_STATUS"].ToString() != "HOLD")
                            {
                                ((DataRowView)datagridLevel1.SelectedItem).Row["DML_INDICATOR"] = "I";
                            }
                            if (((DataRowView)datagridLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() != "PENDING")
                            {
                                txtAmountRecvd1.Text = ((DataRowView)datagridLevel1.SelectedItem).Row["AMOUNT_RECEIVED"].ToString();
                                // Received minus expected: 12 received against 10 gives 2, which
                                // goes to the balance box with the difference shown as 0. 8
                                // received gives -2, which goes to the difference box with the
                                // balance shown as 0.
                                double Difference = dblAmtReceived - dblAmtToBeReceived;
                                if (Difference > 0)
                                {
                                    txtBalanceAmt1.Text = GSValidatation.ConvertToAppFormat(Difference.ToString(), "CURRENCYFORMAT");
                                    txtDiffamt.Text = GSValidatation.ConvertToAppFormat("0", "CURRENCYFORMAT");
                                }
                                else
                                {
                                    txtDiffamt.Text = GSValidatation.ConvertToAppFormat(Difference.ToString(), "CURRENCYFORMAT");
                                    txtBalanceAmt1.Text = GSValidatation.ConvertToAppFormat("0", "CURRENCYFORMAT");

                                }

                            }
                            // When the serial port is open, a line with the formatted total amount
                            // is written to it.
                            if (objSerialPort != null && objSerialPort.IsOpen)
                            {
                                objSerialPort.Write(FillSpace(" ") + FillSpaceAmt("Total Amt $" + txtTotalAmtCurrency.Text.Trim().ToString(), 0));
                            }
                        }
                        // These steps run for every PENDING order, even one with no lines. The
                        // received amount is made read-only and the to-be-received, balance and
                        // difference boxes are set to zero, overwriting values set above.
                        Evtaren.G8CLS.ClientLibrary.CommonFunctions.SetReadOnly(txtAmountRecvd1);
                        txtAmounttobeRecvd.Text = txtBalanceAmt1.Text = txtDiffamt.Text = GSValidatation.ConvertToAppFormat("0", "CURRENCYFORMAT");
                        txtPaymentRef.Text = "";
                        // Cash gets focus with its text selected, so the next key press replaces
                        // the prefilled amount.
                        txtCash.Focus();
                        txtCash.SelectAll();
                    }
                }
            }
            catch (Exception ex)
            {

                // Exceptions while filling the panel are shown to the user and not rethrown.
                Evtaren.G8CLS.ClientLibrary.CommonFunctions.ShowException(ex);
            }
        }
        #endregion
    }
}
