/*
 * Builds an on-screen receipt preview for a POS sales order from the shared dataset
 * CommonFunctions.objDatasetTosave, and moves focus between the product and quantity text boxes
 * during entry. The preview takes header and totals from the first row of table t1, line items
 * from t2 and payments from t4. It fills fixed TextBlocks, generates UniformGrid rows into two
 * stack panels, and then reveals gridReportPreview; the close handler only hides that grid again.
 * The key and focus handlers use boolean fields of this partial class to decide when focus returns
 * to txtProduct. All handlers catch exceptions and report them through
 * CommonFunctions.ShowException instead of rethrowing.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Media;
using Evtaren.G8CLS.ClientLibrary;
using Evtaren.UserControls;
using System.Windows.Threading;
using Evtaren.G8CLS.ValidatationLibrary;


namespace Evtaren.G8CLS.Browser
{
    /// <summary>
    /// Interaction logic for FPS0101R1V21_POSSalesOrders.xaml
    /// </summary>
    public partial class FPS0101R1V21_POSSalesOrders : Window
    {
        // This function display preview
        private void BtnPreview_Click(object sender, RoutedEventArgs e)
        {
            DataTable DataTableToPrint;
            UniformGrid objUnigrid;
            TextBlock txtbSendToPrint;
            String stringTelNo = "";
            String stringFaxNo = "";
            String stringAddress = "";
            String stringWHName = "";
            String stringFooter = "";
            try
            {
                #region Preview Settings
                // Nothing is built when there is no dataset, no tables, or no row in t1, because
                // every header field below reads Rows[0] of t1.
                if (CommonFunctions.objDatasetTosave == null || CommonFunctions.objDatasetTosave.Tables.Count == 0 || CommonFunctions.objDatasetTosave.Tables["t1"].Rows.Count == 0) return;
                // Runs before the header fields below read the CommonFunctions warehouse, GST and
                // login values.
                GetWhseFaxTelEmailDetails();
                CommonFunctions.ControlForTotal(datagridLevel2, gridGroupValue1, "2");

                // A DBNull address gives an empty string from ToString, so an empty
                // WAREHOUSE_ADDRESS falls back to the logged-in warehouse address.
                stringAddress = CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["WAREHOUSE_ADDRESS"].ToString();
                if (stringAddress == "" || stringAddress == null)
                {
                    if (stringAddress.Length == 0)
                        stringAddress = CommonFunctions.stringLoginWarehouseAddress;
                }
                stringTelNo = CommonFunctions.stringLoginWarehouseTelNo;
                stringFaxNo = CommonFunctions.stringLoginWarehouseFax;
                stringWHName = CommonFunctions.stringBOName;
                stringFooter ="GOODS SOLD ARE NOT RETURNABLE AND NOT REFUNDABLE";
                int iCount = 1;
                #region GST REg No
                // Called before txtbCORegNo and txtbGSTReport read stringRptRegistrationNo and
                // stringRptTaxRefNo.
                CommonFunctions.GetGSTRegNO();
                #endregion
                txtbHeader.Text = stringWHName;
                txtbBEReport.Text = CommonFunctions.stringBOName;
                txtbLocationReport.Text = CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["WAREHOUSE_DESC"].ToString();
                txtbAddressReport.Text = stringAddress;
                txtbTelReport.Text = "Tel :" + stringTelNo;
                txtbFaxReport.Text = "Fax :" + stringFaxNo;
                txtbCORegNo.Text = "CO REG NO  :" + CommonFunctions.stringRptRegistrationNo;
                txtbGSTReport.Text = "GST REG NO  :" + CommonFunctions.stringRptTaxRefNo;
                txtbEmailID.Text = "Email:" + CommonFunctions.stringLoginWarehouseEmailID;
                txtbUserWebSite.Text = CommonFunctions.stringUserWebSite;
                lblGST.Text = "GST " + GetTaxPresentage().ToString();

                if (CommonFunctions.objDatasetTosave != null && CommonFunctions.objDatasetTosave.Tables.Contains("t1") &&
                    CommonFunctions.objDatasetTosave.Tables["t1"].Rows.Count > 0)
                {
                    //Register Info
                    txtbPOSID.Text = CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["PORD_ID"].ToString();
                    // TRANS_DATE is parsed twice: once for the day as dd/MM/yyyy and once for a
                    // 12-hour time with an AM/PM designator, joined by a tab.
                    txtbTransDateReport.Text = System.Convert.ToDateTime(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["TRANS_DATE"].ToString()).ToString("dd/MM/yyyy") + "\t" +
                                System.Convert.ToDateTime(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["TRANS_DATE"].ToString()).ToString("h:mm:ss tt");
                    txtbCurrency.Text = CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["BECUR_ID"].ToString();
                    // A blank or whitespace-only CREATED_BY falls back to the current user name,
                    // so the cashier line is never left empty for that reason.
                    txtbCashier.Text = CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["CREATED_BY"].ToString().Trim().Length > 0 ?
                        CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["CREATED_BY"].ToString() : CommonFunctions.stringUserName;

                    if (CommonFunctions.objDatasetTosave != null && CommonFunctions.objDatasetTosave.Tables.Contains("t2") &&
                                CommonFunctions.objDatasetTosave.Tables["t2"].Rows.Count > 0)
                    {
                        txtbItemsPurchased.Text = GetTotalItemsPurchased().ToString();
                    }

                    // A PRINT_STATUS of "Y" marks the receipt as printed before, so the "Duplicate
                    // Copy" label is shown. Any other value collapses it.
                    if (CommonFunctions.objDatasetTosave != null && CommonFunctions.objDatasetTosave.Tables.Contains("t1") &&
                        CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["PRINT_STATUS"].ToString() == "Y")
                    {
                        txtbtxtbPrintedStatus.Visibility = System.Windows.Visibility.Visible;
                        txtbtxtbPrintedStatus.Text = "Duplicate Copy";
                    }
                    else
                    {
                        txtbtxtbPrintedStatus.Visibility = System.Windows.Visibility.Collapsed;
                    }



                    if (CommonFunctions.objDatasetTosave.Tables.Contains("t2") &&
                       CommonFunctions.objDatasetTosave.Tables["t2"].Rows.Count > 0)
                    {

                        // Select("") returns every row, and CopyToDataTable copies them into a
                        // separate table. It throws on an empty sequence, which the Rows.Count
                        // check above prevents.
                        DataTableToPrint = CommonFunctions.objDatasetTosave.Tables["t2"].Select("").CopyToDataTable();
                        // Clearing first keeps item rows from an earlier preview out of the
                        // rebuilt list.
                        stkpnlReportData.Children.Clear();
                        // Each item becomes one four-column UniformGrid holding eight TextBlocks,
                        // so it wraps into two visual lines. The first line holds name, discount,
                        // BEI_ID and COLOR_ID. The second holds a blank cell, quantity, unit price
                        // and amount.
                        foreach (DataRow DataRowPayment in DataTableToPrint.Rows)
                        {
                            //Create Uni grid
                            objUnigrid = new UniformGrid();
                            objUnigrid.HorizontalAlignment = System.Windows.HorizontalAlignment.Stretch;
                            objUnigrid.Margin = new Thickness(2);
                            objUnigrid.Columns = 4;


                            txtbSendToPrint = new TextBlock();
                            txtbSendToPrint.HorizontalAlignment = System.Windows.HorizontalAlignment.Left;
                            txtbSendToPrint.Margin = new Thickness(0, 0, 0, 0);
                            txtbSendToPrint.Text = DataRowPayment["ITEM_NAME"].ToString();
                            objUnigrid.Children.Add(txtbSendToPrint);


                            txtbSendToPrint = new TextBlock();
                            txtbSendToPrint.HorizontalAlignment = System.Windows.HorizontalAlignment.Left;
                            txtbSendToPrint.Margin = new Thickness(50, 0, 0, 0);
                            // The line discount is shown with a "%" suffix only when it is above
                            // zero. Otherwise the cell stays empty so the columns still line up.
                            if (System.Convert.ToDouble(DataRowPayment["DISC_AMT"].ToString()) > 0)
                            {
                                txtbSendToPrint.Text = DataRowPayment["DISC_AMT"].ToString() + "%";
                            }
                            else
                            {
                                txtbSendToPrint.Text = "";
                            }
                            objUnigrid.Children.Add(txtbSendToPrint);



                            txtbSendToPrint = new TextBlock();
                            txtbSendToPrint.HorizontalAlignment = System.Windows.HorizontalAlignment.Left;
                            txtbSendToPrint.Margin = new Thickness(20, 0, 0, 0);
                            txtbSendToPrint.Text = DataRowPayment["BEI_ID"].ToString();
                            objUnigrid.Children.Add(txtbSendToPrint);



                            txtbSendToPrint = new TextBlock();
                            txtbSendToPrint.HorizontalAlignment = System.Windows.HorizontalAlignment.Right;
                            txtbSendToPrint.Margin = new Thickness(60, 0, 0, 10);
                            txtbSendToPrint.Text = DataRowPayment["COLOR_ID"].ToString();
                            objUnigrid.Children.Add(txtbSendToPrint);




                            // This empty cell fills the first column of the second line, so
                            // quantity, unit price and amount sit under the columns to its right.
                            txtbSendToPrint = new TextBlock();
                            txtbSendToPrint.HorizontalAlignment = System.Windows.HorizontalAlignment.Left;
                            txtbSendToPrint.Text = "";
                            objUnigrid.Children.Add(txtbSendToPrint);


                            txtbSendToPrint = new TextBlock();
                            txtbSendToPrint.HorizontalAlignment = System.Windows.HorizontalAlignment.Left;
                            // The quantity is followed by " X " so that the line reads quantity
                            // times unit price, with the line amount in the last column.
                            txtbSendToPrint.Text = GSValidatation.ConvertToAppFormat(DataRowPayment["QTY"].ToString(), "QTYFORMAT") + " X ";
                            txtbSendToPrint.Margin = new Thickness(20, 0, 0, 0);
                            objUnigrid.Children.Add(txtbSendToPrint);


                            txtbSendToPrint = new TextBlock();
                            txtbSendToPrint.HorizontalAlignment = System.Windows.HorizontalAlignment.Left;
                            txtbSendToPrint.Margin = new Thickness(20, 0, 0, 0);
                            txtbSendToPrint.Text = GSValidatation.ConvertToAppFormat(DataRowPayment["UNIT_PRICE"].ToString(), "UNITFORMAT");
                            objUnigrid.Children.Add(txtbSendToPrint);

                            //Amount
                            txtbSendToPrint = new TextBlock();
                            txtbSendToPrint.HorizontalAlignment = System.Windows.HorizontalAlignment.Right;
                            txtbSendToPrint.Margin = new Thickness(60, 0, 0, 10);
                            txtbSendToPrint.Text = GSValidatation.ConvertToAppFormat(DataRowPayment["TOTAL_AMT"].ToString(), "CURRENCYFORMAT");
                            objUnigrid.Children.Add(txtbSendToPrint);


                            //Add to stack
                            stkpnlReportData.Children.Add(objUnigrid);

                            iCount++;
                        }

                    }

                }


                // Totals always come from the first row of t1, whatever item and payment rows were
                // built above.
                txtbGrossAmountReport.Text = GSValidatation.ConvertToAppFormat(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["GROSS_AMT"].ToString()
                    , "CURRENCYFORMAT");

                txtbAfterGST.Text = GSValidatation.ConvertToAppFormat(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["TAXABLE_AMT"].ToString(), "CURRENCYFORMAT");
                txtbIncludeGST.Text = GSValidatation.ConvertToAppFormat(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["TAX_AMT"].ToString(), "CURRENCYFORMAT");


                // The discount row appears only for a positive DISC_AMT and is prefixed with "-".
                // Zero or a negative value hides the row.
                if (Convert.ToDouble(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["DISC_AMT"].ToString()) > 0)
                {
                    UniformGrdDiscAmount.Visibility = System.Windows.Visibility.Visible;
                    txtbDiscAmountReport.Text = "-" + GSValidatation.ConvertToAppFormat(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["DISC_AMT"].ToString(), "CURRENCYFORMAT");

                }
                else
                {
                    UniformGrdDiscAmount.Visibility = System.Windows.Visibility.Collapsed;
                }


                // Unlike the discount, the round-down row shows for any nonzero value, positive or
                // negative, and gets no added sign.
                if (Convert.ToDouble(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["ROUND_DOWN_AMT"].ToString()) != 0)
                {
                    UniformGrdRoundDownAmount.Visibility = System.Windows.Visibility.Visible;
                    txtbRoubdDownAmountReport.Text = GSValidatation.ConvertToAppFormat(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["ROUND_DOWN_AMT"].ToString(), "CURRENCYFORMAT");
                }
                else
                {
                    UniformGrdRoundDownAmount.Visibility = System.Windows.Visibility.Collapsed;
                }

                txtbTotalAmountReport.Text = GSValidatation.ConvertToAppFormat(GetTotalAmount().ToString().ToString(), "CURRENCYFORMAT");


                //Payment
                if (CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["PROCESS_STATUS"].ToString() != "PENDING" &&
                   CommonFunctions.objDatasetTosave.Tables.Contains("t4") &&
                   CommonFunctions.objDatasetTosave.Tables["t4"].Rows.Count > 0)
                {
                    // Reset so that an order with no CASH payment leaves doubleActualCash at zero
                    // rather than at the value from a previous preview.
                    doubleActualCash = 0;
                    DataTableToPrint = CommonFunctions.objDatasetTosave.Tables["t4"].Select("").CopyToDataTable();
                    // Setting the sort on DefaultView does not reorder the table itself. The loop
                    // iterates DefaultView.ToTable() so that rows come out in REFERENCE_NO_1
                    // order.
                    DataTableToPrint.DefaultView.Sort = "REFERENCE_NO_1 ASC";


                    stkpnlReportPayment.Children.Clear();
                    foreach (DataRow DataRowPayment in DataTableToPrint.DefaultView.ToTable().Rows)
                    {
                        // Each payment is a two-column grid with three cells. The third, empty
                        // cell wraps onto a second line beneath the payment type.
                        objUnigrid = new UniformGrid();
                        objUnigrid.HorizontalAlignment = System.Windows.HorizontalAlignment.Stretch;
                        objUnigrid.Margin = new Thickness(20, 0, 20, 0);
                        objUnigrid.Columns = 2;

                        //Payment Type 
                        txtbSendToPrint = new TextBlock();
                        txtbSendToPrint.HorizontalAlignment = System.Windows.HorizontalAlignment.Left;
                        txtbSendToPrint.Margin = new Thickness(50, 0, 0, 0);
                        txtbSendToPrint.Text = DataRowPayment["bepytt_id"].ToString();
                        objUnigrid.Children.Add(txtbSendToPrint);

                        //Amount
                        txtbSendToPrint = new TextBlock();
                        txtbSendToPrint.HorizontalAlignment = System.Windows.HorizontalAlignment.Right;

                        // CASH payments display REFERENCE_NO_2 as their amount; every other
                        // payment type displays GROSS_AMOUNT.
                        if (DataRowPayment["bepytt_id"].ToString()== "CASH")
                        {
                            txtbSendToPrint.Text = GSValidatation.ConvertToAppFormat(DataRowPayment["REFERENCE_NO_2"].ToString(), "CURRENCYFORMAT");
                        }
                        else
                        {
                            txtbSendToPrint.Text = GSValidatation.ConvertToAppFormat(DataRowPayment["GROSS_AMOUNT"].ToString(), "CURRENCYFORMAT");
                        }
                        objUnigrid.Children.Add(txtbSendToPrint);

                        //Change 
                        txtbSendToPrint = new TextBlock();
                        txtbSendToPrint.HorizontalAlignment = System.Windows.HorizontalAlignment.Left;
                        txtbSendToPrint.Text = "";
                        objUnigrid.Children.Add(txtbSendToPrint);


                        //Add to stack
                        stkpnlReportPayment.Children.Add(objUnigrid);

                        iCount++;
                        // When several CASH rows exist, each one overwrites doubleActualCash, so
                        // the last one in sorted order wins.
                        if (DataRowPayment["bepytt_id"].ToString() == "CASH")
                        {
                            // TryParse sets the out value to 0 when REFERENCE_NO_2 is not a
                            // number, so unparsable cash gives zero rather than an exception.
                            double.TryParse(DataRowPayment["REFERENCE_NO_2"].ToString(), out doubleActualCash);
                            // Rounds to two decimals; for example, 12.3456 becomes 12.35.
                            doubleActualCash = Math.Round(doubleActualCash, 2);
                        }
                    }
                }
                else
                {
                    // Without payments the panel is still cleared, so rows from an earlier preview
                    // do not remain under this order.
                    doubleActualCash = 0;
                    stkpnlReportPayment.Children.Clear();
                }

                // Change is shown only when the order is not RETURNED and BALANCE_AMOUNT is
                // nonzero, and it is displayed with a leading "-".
                if (CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["PROCESS_STATUS"].ToString() != "RETURNED" &&  Convert.ToDouble(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["BALANCE_AMOUNT"].ToString()) != 0)
                {
                    UniformGrdChangeGiven.Visibility = System.Windows.Visibility.Visible;
                    txtbChangeGivenAmount.Text = "-" + GSValidatation.ConvertToAppFormat(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["BALANCE_AMOUNT"].ToString(), "CURRENCYFORMAT");
                }
                else
                {
                    UniformGrdChangeGiven.Visibility = System.Windows.Visibility.Collapsed;
                }


                // This is set just before the preview grid is made visible. An exception anywhere
                // above jumps straight to the catch, so in that case this method never makes the
                // grid visible.
                txtbFooter.Text = stringFooter;

                //Show report
                gridReportPreview.Visibility = System.Windows.Visibility.Visible;

                #endregion


            }
            catch (Exception ex)
            {
                // The error is reported to the user and not rethrown, so a failed preview leaves
                // the form usable.
                CommonFunctions.ShowException(ex);
                ex = null;
            }
            finally
            {
                // All locals are released whether or not building the preview failed.
                DataTableToPrint = null;
                objUnigrid = null;
                txtbSendToPrint = null;
                stringTelNo = null;
                stringFaxNo = null;
                stringAddress = null;
                stringWHName = null;
                stringFooter = null;
                

            }




        }

        // This function hide the preview
        private void BtnPreviewClose_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Only hides the preview grid. The generated rows stay in the stack panels until
                // the next preview clears and rebuilds them.
                gridReportPreview.Visibility = System.Windows.Visibility.Collapsed;

            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }


        private void TextBox_GotFocus(object sender, RoutedEventArgs e)
        {
            try
            {
                // The shared handler runs first and can set e.Handled, which then stops the
                // redirect below.
                CommonFunctions.GsTextBox_GotFocus(sender, e);

                if (e != null && (!e.Handled) && sender != null && sender is Evtaren.UserControls.GsTextBox)
                {
                    // Only the txttab box, and only when its Tag is "TAB_FOCUS", forwards focus.
                    // This happens when a product-focus request or a product error is pending.
                    if (sender == txttab)
                    {
                        if (((sender as GsTextBox).Tag.ToString() == "TAB_FOCUS"))
                        {
                            if (booltxtProductFocus || boolProductError == true)
                            {
                                // Both flags are cleared before focusing txtProduct, so landing on
                                // txttab redirects only once per request.
                                booltxtProductFocus = false;
                                boolProductError = false;
                                txtProduct.Focus();
                            }

                        }
                    }

                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }
        private void txtProduct_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Only the Enter key acts here; any other key passes through without handling.
                if (e.Key == Key.Return)
                {
                    // The lost-focus handler is called directly with txtProduct and null event
                    // arguments, so the product entry is handled on Enter without focus actually
                    // leaving the box.
                    TextBox_PreviewLostKeyboardFocus(txtProduct, null);
                    // The colour window opens only when both flags are set. Each flag is cleared
                    // as it is checked, so one Enter opens it at most once.
                    if (boolColorWND == true)
                    {
                        boolColorWND = false;
                        if (boolColorWndOpen)
                        {
                            btnColor_Click(null, null);
                            boolColorWndOpen = false;
                        }
                    }
                    // After each product entry, the quantity goes back to a formatted 1 and the
                    // product box is emptied and refocused for the next item.
                    txtQty.Text = GSValidatation.ConvertToAppFormat("1", "QTYFORMAT");
                    txtProduct.Text = "";
                    txtProduct.Focus();

                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }
        private void txtQty_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter in the quantity box returns focus to txtProduct only while boolqtyval is
                // false. Otherwise focus stays on the quantity.
                if (e.Key == Key.Return && !boolqtyval)
                {
                    txtProduct.Focus();
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }
        private void TextBox_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Key-up processing is delegated entirely to the shared CommonFunctions handler;
                // this method only adds the exception reporting.
                CommonFunctions.TextBox_KeyUp(sender, e);
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }
    }
}
