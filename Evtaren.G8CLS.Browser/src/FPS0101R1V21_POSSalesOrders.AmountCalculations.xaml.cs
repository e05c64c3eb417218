/*
 * Computes the money amounts for a point-of-sale order held in the shared
 * CommonFunctions.objDatasetTosave dataset. Line rows get gross, discount, net, tax, taxable and
 * total values, and the header row selected in datagridLevel1 gets a total rounded down to a cash
 * step. Header-level tax is recalculated from the first "t1" row, and that row's amounts are
 * copied into rounded and local-currency columns. The rules come from the shared rows
 * CommonFunctions.objDataRowRules and CommonFunctions.objDataRowOrdCtrlVar, and errors go to
 * CommonFunctions.ShowException instead of propagating. Calculate1stlvlGSTAmount reads the
 * ROUND_DOWN_AMT and ROUND_DOWN_TOL_AMT column names that AmountCalclutation fills, so those
 * values need to be in place before it runs.
 */
using System;
using System.Data;
using System.IO.Ports;
using System.Windows;
using System.Windows.Controls;
using Evtaren.G8CLS.ClientLibrary;
using Evtaren.G8CLS.Proxy.POS;
using Evtaren.UserControls;

namespace Evtaren.G8CLS.Browser
{
    /// <summary>
    /// Interaction logic for POSSalesOrders.xaml
    /// </summary>
    public partial class FPS0101R1V21_POSSalesOrders : Window
    {
        /// <summary>
        /// Recalculates amounts for one row. With boolHeader true, only the header rounding runs.
        /// With it false, the line amounts of objDataRowToProcess are computed first. In both modes
        /// the header rounding then runs (again), the T2 RowChanged handler is attached, and the
        /// finally block writes prices to the serial port if it is open.
        /// </summary>
        public void AmountCalclutation(DataRow objDataRowToProcess,bool boolHeader)
        {
            decimal decimalDiscAmt = new decimal(0);
            decimal decimalNetAmtPercentage = new decimal(0);
            decimal decimalNetAmtLine = new decimal(0);
            decimal decimalQty = new decimal(0);
            decimal decimalUnitPrice = new decimal(0);
            decimal decimalGrossAmt = new decimal(0);
            decimal decimalTaxAmt = new decimal(0);
            decimal decimalTax = new decimal(0);
            decimal decimalTaxableAmt = new decimal(0);
            decimal decimalRoundDownAmt= new decimal(0);
            decimal decimalCashDownConfig = new decimal(0);
            decimal decimalroundDownTolAmt= new decimal(0);

            try
            {
                // With no dataset nothing is calculated, but the finally block still writes to the
                // serial port.
                if (CommonFunctions.objDatasetTosave != null)
                {
                    DataRow objDataRowToGetValue;
                    if (boolHeader)
                    {
                        if (datagridLevel1.SelectedItem is DataRowView)
                        {
                            if (objDataRowToProcess != null)
                            {
                                // Commits the processed row's pending edit before the header's
                                // total_amt is read.
                                objDataRowToProcess.EndEdit();
                            }

                            objDataRowToGetValue = (datagridLevel1.SelectedItem as DataRowView).Row;

                            if (CommonFunctions.objDataRowOrdCtrlVar != null)
                            {
                                // A cash_down_config that is missing, unparsable or not above zero
                                // sends control to the else branch, where no rounding is applied.
                                if (decimal.TryParse(CommonFunctions.objDataRowOrdCtrlVar["cash_down_config"].ToString(), out decimalCashDownConfig) && decimalCashDownConfig > 0)
                                {
                                    if (decimal.TryParse(objDataRowToGetValue["total_amt"].ToString(), out decimalUnitPrice))
                                    {
                                        decimalUnitPrice = Math.Round(decimalUnitPrice, 2);
                                        // Only the cents part is reduced by the step: total 12.37
                                        // with step 0.05 gives fraction 0.37, 0.37 % 0.05 = 0.02,
                                        // so round_down_tol_amt becomes 12.35.
                                        objDataRowToGetValue["round_down_tol_amt"] = decimalroundDownTolAmt = decimalUnitPrice - ((decimalUnitPrice - Math.Truncate(decimalUnitPrice)) % decimalCashDownConfig);
                                        // The difference is stored as a non-positive adjustment
                                        // for non-negative totals: 12.35 - 12.37 = -0.02.
                                        objDataRowToGetValue["round_down_amt"] = decimalroundDownTolAmt - decimalUnitPrice;
                                    }
                                }
                                else
                                {
                                    // Without a cash step the rounded total is used as it is and
                                    // the adjustment is zero.
                                    if (decimal.TryParse(objDataRowToGetValue["total_amt"].ToString(), out decimalUnitPrice))
                                    {
                                        decimalUnitPrice = Math.Round(decimalUnitPrice, 2);
                                        objDataRowToGetValue["round_down_tol_amt"] = decimalroundDownTolAmt = decimalUnitPrice;
                                        objDataRowToGetValue["round_down_amt"] = 0;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // Line math runs only for an attached, undeleted row from a table whose
                        // name does not start with "T1", that has a qty column, and whose qty and
                        // unit_price both parse. Otherwise no line column is written.
                        if (objDataRowToProcess != null && !objDataRowToProcess.Table.TableName.StartsWith("T1") && objDataRowToProcess.RowState != DataRowState.Detached && objDataRowToProcess.RowState != DataRowState.Deleted && objDataRowToProcess.Table.Columns.Contains("qty") && decimal.TryParse(objDataRowToProcess["qty"].ToString(), out decimalQty) && decimal.TryParse(objDataRowToProcess["unit_price"].ToString(), out decimalUnitPrice))
                        {
                            // Math.Round on decimal rounds midpoints to even by default: qty 3 ×
                            // 0.835 = 2.505 is stored as 2.50, not 2.51.
                            objDataRowToProcess["gross_amt"] = decimalGrossAmt = Math.Round(decimalQty * decimalUnitPrice, 2);


                            // Item discounts apply only when item_disc_by_na is "N". In any other
                            // case the line gets no discount and net equals gross. decimalDiscAmt
                            // stays 0 when neither discount flag is "Y".
                            if (CommonFunctions.objDataRowRules["item_disc_by_na"].ToString() == "N")
                            {
                                if (CommonFunctions.objDataRowRules["ITEM_DISC_BY_PERCENTAGE"].ToString() == "Y")
                                {
                                    // In percentage mode, DISC_AMT holds the percent. When the
                                    // row's REFERENCE_6 is "Y", the percent is made positive
                                    // inside the condition itself, so only a positive percent
                                    // reaches the discount branch.
                                    if (decimal.TryParse(objDataRowToProcess["DISC_AMT"].ToString(), out decimalDiscAmt) && (objDataRowToProcess["REFERENCE_6"].ToString() == "Y" ? (decimalDiscAmt = Math.Abs(decimalDiscAmt)) : decimalDiscAmt) > 0)
                                    {
                                        if (objDataRowToProcess["REFERENCE_6"].ToString() == "Y")
                                        {
                                            // The percent becomes a currency amount in
                                            // REFERENCE_NO_1: gross 13.50 at 10 gives 1.35, and
                                            // from here on decimalDiscAmt holds 1.35 instead of
                                            // 10.
                                            objDataRowToProcess["REFERENCE_NO_1"] = decimalDiscAmt = Math.Round((decimalGrossAmt / 100) * decimalDiscAmt, 2);
                                            // Adding the negated discount gives the same net as
                                            // the else branch: 13.50 + (-1.35) = 12.15.
                                            objDataRowToProcess["NET_AMT"] = Math.Round(decimalGrossAmt + (-decimalDiscAmt), 2);
                                        }
                                        else
                                        {
                                            objDataRowToProcess["REFERENCE_NO_1"] = decimalDiscAmt = Math.Round((decimalGrossAmt / 100) * decimalDiscAmt, 2);
                                            objDataRowToProcess["NET_AMT"] = Math.Round(decimalGrossAmt - decimalDiscAmt, 2);
                                        }
                                    }
                                    else
                                    {
                                        // A zero, negative or unparsable percent clears the
                                        // discount amount and leaves net equal to gross.
                                        objDataRowToProcess["REFERENCE_NO_1"] = 0;
                                        objDataRowToProcess["NET_AMT"] = Math.Round(decimalGrossAmt, 2);
                                    }
                                }
                                else if (CommonFunctions.objDataRowRules["ITEM_DISC_BY_AMT"].ToString() == "Y")
                                {
                                    // In amount mode, REFERENCE_NO_1 holds the currency discount.
                                    // The percent in DISC_AMT is derived from it, the reverse of
                                    // percentage mode.
                                    if (decimal.TryParse(objDataRowToProcess["REFERENCE_NO_1"].ToString(), out decimalNetAmtPercentage) && (objDataRowToProcess["REFERENCE_6"].ToString() == "Y" ? (decimalNetAmtPercentage = Math.Abs(decimalNetAmtPercentage)) : decimalNetAmtPercentage) > 0)
                                    {
                                        if (objDataRowToProcess["REFERENCE_6"].ToString() == "Y")
                                        {
                                            // A REFERENCE_6 row keeps its discount amount stored
                                            // as a negative number, while the positive value is
                                            // used in the calculations below.
                                            objDataRowToProcess["REFERENCE_NO_1"] = -decimalNetAmtPercentage;
                                        }
                                        else
                                        {
                                            objDataRowToProcess["REFERENCE_NO_1"] = decimalNetAmtPercentage;
                                        }
                                        // Back-computes the percent: a discount of 2.00 on gross
                                        // 13.50 gives 200 / 13.50 = 14.81. A gross of zero throws
                                        // DivideByZeroException, which the catch block reports.
                                        objDataRowToProcess["DISC_AMT"] = decimalDiscAmt = Math.Round((decimalNetAmtPercentage * 100) / decimalGrossAmt, 2);
                                        objDataRowToProcess["NET_AMT"] = Math.Round(decimalGrossAmt - decimalNetAmtPercentage, 2);
                                        // Resets decimalDiscAmt to the currency amount (2.00, not
                                        // 14.81), which is the value the tax step below uses.
                                        decimalDiscAmt = decimalNetAmtPercentage;
                                    }
                                    else
                                    {
                                        objDataRowToProcess["DISC_AMT"] = 0;
                                        objDataRowToProcess["REFERENCE_NO_1"] = 0;
                                        objDataRowToProcess["NET_AMT"] = Math.Round(decimalGrossAmt, 2);
                                    }
                                }
                            }
                            else
                            {
                                // Discounts are disabled, so any earlier discount amount is
                                // cleared and net equals gross.
                                objDataRowToProcess["REFERENCE_NO_1"] = 0;
                                objDataRowToProcess["NET_AMT"] = Math.Round(decimalGrossAmt, 2);
                            }




                            if (CommonFunctions.objDataRowRules != null)
                            {
                                // Tax is charged only when tax_allowed is "Y" and tax_pct parses
                                // to a value above zero. Otherwise tax_amt is 0, but taxable_amt
                                // and total_amt are still written.
                                if (CommonFunctions.objDataRowRules["tax_allowed"].ToString() == "Y")
                                {
                                    if (decimal.TryParse(CommonFunctions.objDataRowRules["tax_pct"].ToString(), out decimalTax) && decimalTax > 0)
                                    {

                                        // A rules REFERENCE_6 of "Y" treats prices as
                                        // tax-inclusive, so tax is taken out of the amount instead
                                        // of added to it: 107.00 at 7% gives taxable 107.00 / 1.07
                                        // = 100.00 and tax 7.00, with total staying 107.00.
                                        if (CommonFunctions.objDataRowRules["REFERENCE_6"].ToString() == "Y")
                                        {
                                            // For rows flagged REFERENCE_6, the discount is added
                                            // to gross rather than subtracted. If neither
                                            // ITEM_DISC_BY_AMT nor ITEM_DISC_BY_PERCENTAGE is "Y",
                                            // no tax columns are written on this path.
                                            if (objDataRowToProcess["REFERENCE_6"].ToString() == "Y")
                                            {
                                                if (CommonFunctions.objDataRowRules["ITEM_DISC_BY_AMT"].ToString() == "Y")
                                                {
                                                    decimalTaxableAmt = Math.Round((decimalGrossAmt + decimalDiscAmt) / ((decimalTax / 100) + 1), 2);
                                                    objDataRowToProcess["tax_amt"] = decimalTaxAmt = Math.Round(decimalGrossAmt + decimalDiscAmt - decimalTaxableAmt, 2);
                                                    objDataRowToProcess["taxable_amt"] = decimalTaxableAmt;
                                                    objDataRowToProcess["total_amt"] = Math.Round(decimalGrossAmt + decimalDiscAmt, 2);
                                                }
                                                else if (CommonFunctions.objDataRowRules["ITEM_DISC_BY_PERCENTAGE"].ToString() == "Y")
                                                {
                                                    decimalTaxableAmt = Math.Round((decimalGrossAmt + (-decimalDiscAmt)) / ((decimalTax / 100) + 1), 2);
                                                    objDataRowToProcess["tax_amt"] = decimalTaxAmt = Math.Round(decimalGrossAmt + (-decimalDiscAmt) - decimalTaxableAmt, 2);
                                                    objDataRowToProcess["taxable_amt"] = decimalTaxableAmt;
                                                    objDataRowToProcess["total_amt"] = Math.Round(decimalGrossAmt + (-decimalDiscAmt), 2);
                                                    // After the tax split, the row's DISC_AMT percent is
                                                    // stored again as a negative value rounded to two
                                                    // places: 10 becomes -10.
                                                    decimal percamt = 0;
                                                    decimal.TryParse(objDataRowToProcess["DISC_AMT"].ToString(), out percamt);
                                                    objDataRowToProcess["DISC_AMT"] = -Math.Abs(Math.Round(percamt, 2));
                                                }
                                            }
                                            else
                                            {
                                                // Tax-inclusive split for unflagged rows: gross
                                                // 13.50 less discount 1.35 gives 12.15, taxable
                                                // 12.15 / 1.07 = 11.36 and tax 0.79.
                                                decimalTaxableAmt = Math.Round((decimalGrossAmt - decimalDiscAmt) / ((decimalTax / 100) + 1), 2);
                                                objDataRowToProcess["tax_amt"] = decimalTaxAmt = Math.Round(decimalGrossAmt - decimalDiscAmt - decimalTaxableAmt, 2);
                                                objDataRowToProcess["taxable_amt"] = decimalTaxableAmt;
                                                objDataRowToProcess["total_amt"] = Math.Round(decimalGrossAmt - decimalDiscAmt, 2);
                                            }
                                        }
                                        else if (objDataRowToProcess["REFERENCE_6"].ToString() == "Y")
                                        {
                                            // Exclusive tax for flagged rows: the tax is computed
                                            // on gross plus discount and added on top of it.
                                            if (CommonFunctions.objDataRowRules["ITEM_DISC_BY_AMT"].ToString() == "Y")
                                            {
                                                // Gross 13.50 plus discount 2.00 at 7% gives tax
                                                // 15.50 / 100 × 7 = 1.085, stored as 1.08 under
                                                // midpoint-to-even rounding, and total 16.58.
                                                objDataRowToProcess["tax_amt"] = decimalTaxAmt = Math.Round(((decimalGrossAmt + decimalDiscAmt) / 100) * decimalTax, 2);
                                                objDataRowToProcess["taxable_amt"] = Math.Round(decimalGrossAmt + decimalDiscAmt, 2);
                                                objDataRowToProcess["total_amt"] = Math.Round(decimalGrossAmt + decimalTaxAmt + decimalDiscAmt, 2);
                                            }
                                            else if (CommonFunctions.objDataRowRules["ITEM_DISC_BY_PERCENTAGE"].ToString() == "Y")
                                            {
                                                objDataRowToProcess["tax_amt"] = decimalTaxAmt = Math.Round(((decimalGrossAmt + (-decimalDiscAmt)) / 100) * decimalTax, 2);
                                                objDataRowToProcess["taxable_amt"] = Math.Round(decimalGrossAmt + (-decimalDiscAmt), 2);
                                                objDataRowToProcess["total_amt"] = Math.Round(decimalGrossAmt + decimalTaxAmt + (-decimalDiscAmt), 2);
                                            }
                                        }
                                        else
                                        {
                                            // Exclusive tax for unflagged rows: gross 100 less
                                            // discount 10 at 7% gives taxable 90.00, tax 6.30 and
                                            // total 96.30.
                                            objDataRowToProcess["tax_amt"] = decimalTaxAmt = Math.Round(((decimalGrossAmt - decimalDiscAmt) / 100) * decimalTax, 2);
                                            objDataRowToProcess["taxable_amt"] = Math.Round(decimalGrossAmt - decimalDiscAmt, 2);
                                            objDataRowToProcess["total_amt"] = Math.Round(decimalGrossAmt + decimalTaxAmt - decimalDiscAmt, 2);
                                        }
                                    }
                                    else
                                    {
                                        // A zero or unparsable rate keeps the same taxable and
                                        // total formulas as the taxed paths, with tax fixed at 0.
                                        if (objDataRowToProcess["REFERENCE_6"].ToString() == "Y")
                                        {
                                            if (CommonFunctions.objDataRowRules["ITEM_DISC_BY_AMT"].ToString() == "Y")
                                            {
                                                objDataRowToProcess["tax_amt"] = decimalTaxAmt = 0;
                                                objDataRowToProcess["taxable_amt"] = Math.Round(decimalGrossAmt + decimalDiscAmt, 2);
                                                objDataRowToProcess["total_amt"] = Math.Round(decimalGrossAmt + decimalTaxAmt + decimalDiscAmt, 2);
                                            }
                                            else if (CommonFunctions.objDataRowRules["ITEM_DISC_BY_PERCENTAGE"].ToString() == "Y")
                                            {
                                                objDataRowToProcess["tax_amt"] = decimalTaxAmt = 0;
                                                objDataRowToProcess["taxable_amt"] = Math.Round(decimalGrossAmt + (-decimalDiscAmt), 2);
                                                objDataRowToProcess["total_amt"] = Math.Round(decimalGrossAmt + decimalTaxAmt + (-decimalDiscAmt), 2);
                                            }
                                        }
                                        else
                                        {
                                            objDataRowToProcess["tax_amt"] = decimalTaxAmt = 0;
                                            objDataRowToProcess["taxable_amt"] = Math.Round(decimalGrossAmt - decimalDiscAmt, 2);
                                            objDataRowToProcess["total_amt"] = Math.Round(decimalGrossAmt + decimalTaxAmt - decimalDiscAmt, 2);
                                        }
                                    }
                                }
                                else
                                {
                                    // When tax is not allowed, these branches mirror the zero-rate
                                    // case above, so taxable_amt equals total_amt.
                                    if (objDataRowToProcess["REFERENCE_6"].ToString() == "Y")
                                    {

                                        if (CommonFunctions.objDataRowRules["ITEM_DISC_BY_AMT"].ToString() == "Y")
                                        {
                                            objDataRowToProcess["tax_amt"] = decimalTaxAmt = 0;
                                            objDataRowToProcess["taxable_amt"] = Math.Round(decimalGrossAmt + decimalDiscAmt, 2);
                                            objDataRowToProcess["total_amt"] = Math.Round(decimalGrossAmt + decimalTaxAmt + decimalDiscAmt, 2);
                                        }
                                        else if (CommonFunctions.objDataRowRules["ITEM_DISC_BY_PERCENTAGE"].ToString() == "Y")
                                        {
                                            objDataRowToProcess["tax_amt"] = decimalTaxAmt = 0;
                                            objDataRowToProcess["taxable_amt"] = Math.Round(decimalGrossAmt + (-decimalDiscAmt), 2);
                                            objDataRowToProcess["total_amt"] = Math.Round(decimalGrossAmt + decimalTaxAmt + (-decimalDiscAmt), 2);
                                        }
                                    }
                                    else
                                    {
                                        objDataRowToProcess["tax_amt"] = decimalTaxAmt = 0;
                                        objDataRowToProcess["taxable_amt"] = Math.Round(decimalGrossAmt - decimalDiscAmt, 2);
                                        objDataRowToProcess["total_amt"] = Math.Round(decimalGrossAmt + decimalTaxAmt - decimalDiscAmt, 2);
                                    }
                                }
                            }

                        }
                    }

                    ////header
                    if (datagridLevel1.SelectedItem is DataRowView)
                    {
                        if (objDataRowToProcess != null)
                        {
                            objDataRowToProcess.EndEdit();
                        }

                        // This repeats the header rounding after any line recalculation, so the
                        // rounded header total is refreshed in both modes.
                        objDataRowToGetValue = (datagridLevel1.SelectedItem as DataRowView).Row;

                        if (CommonFunctions.objDataRowOrdCtrlVar != null)
                        {
                            if (decimal.TryParse(CommonFunctions.objDataRowOrdCtrlVar["cash_down_config"].ToString(), out decimalCashDownConfig) && decimalCashDownConfig > 0)
                            {
                                if (decimal.TryParse(objDataRowToGetValue["total_amt"].ToString(), out decimalUnitPrice))
                                {
                                    decimalUnitPrice = Math.Round(decimalUnitPrice, 2);
                                    objDataRowToGetValue["round_down_tol_amt"] = decimalroundDownTolAmt = decimalUnitPrice - ((decimalUnitPrice - Math.Truncate(decimalUnitPrice)) % decimalCashDownConfig);
                                    objDataRowToGetValue["round_down_amt"] = decimalroundDownTolAmt - decimalUnitPrice;
                                }
                            }
                            else
                            {
                                if (decimal.TryParse(objDataRowToGetValue["total_amt"].ToString(), out decimalUnitPrice))
                                {
                                    decimalUnitPrice = Math.Round(decimalUnitPrice, 2);
                                    objDataRowToGetValue["round_down_tol_amt"] = decimalroundDownTolAmt = decimalUnitPrice;
                                    objDataRowToGetValue["round_down_amt"] = 0;
                                }
                            }
                        }
                    }
                    // Tables["T2"] has to exist. Otherwise the subscription throws a null
                    // reference, which the catch below reports.
                    CommonFunctions.objDatasetTosave.Tables["T2"].RowChanged += objDataSetToSaveLevel2_RowChanged;

                }
            }
            catch (Exception ex)
            {
                // Errors are shown to the user and not rethrown, so callers carry on with whatever
                // columns had already been written.
                CommonFunctions.ShowException(ex);
            }
            finally
            {
                // Runs after success, failure or an empty dataset alike, but only while the port
                // is open.
                if (objSerialPort != null && objSerialPort.IsOpen)
                {
                    objSerialPort.Write(FillSpace(" ") + FillSpace(" "));
                    // For a line row, the display gets its unit price and total. For the header or
                    // any other case, it gets the text of txtTotalAmtCurrency. Each amount is
                    // prefixed with "$ ".
                    if (objDataRowToProcess != null && !objDataRowToProcess.Table.TableName.StartsWith("T1") && objDataRowToProcess.Table.Columns.Contains("UNIT_PRICE"))
                    {
                        objSerialPort.Write(FillSpaceAmt("$ " + objDataRowToProcess["UNIT_PRICE"].ToString(),0) + FillSpaceAmt("$ " + objDataRowToProcess["total_amt"].ToString(),0));
                    }
                    else
                    {
                        objSerialPort.Write(FillSpace(" ") + FillSpace("$ " + txtTotalAmtCurrency.Text.Trim().ToString()));
                    }


                }
            }
        }

        /// <summary>
        /// Copies the GROSS, DISC, NET, TAXABLE, TAX and TOTAL amounts of the first "t1" row into
        /// matching R_ columns, rounded to two places. A row that is missing makes the indexer
        /// throw, and ShowException reports it.
        /// </summary>
        public void RoundOffCalculationforExpressionValues()
        {
            try
            {
                double doubleGrossAmt;
                double doubleDiscAmt;
                double doubleNetAmt;
                double doubleTaxableAmt;
                double doubleTaxAmt;
                double doubleTotalAmt;

                // An unparsable or empty value leaves the out variable at 0, so that R_ column is
                // written as 0.
                double.TryParse(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["GROSS_AMT"].ToString(), out doubleGrossAmt);
                double.TryParse(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["DISC_AMT"].ToString(), out doubleDiscAmt);
                double.TryParse(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["NET_AMT"].ToString(), out doubleNetAmt);
                double.TryParse(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["TAXABLE_AMT"].ToString(), out doubleTaxableAmt);
                double.TryParse(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["TAX_AMT"].ToString(),out doubleTaxAmt);
                double.TryParse(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["TOTAL_AMT"].ToString(), out doubleTotalAmt);

                // Rounding on double uses midpoint-to-even, and binary representation can tip
                // values that look like midpoints, so results may differ by a cent from the
                // decimal math above.
                CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["R_GROSS_AMT"] = Math.Round(doubleGrossAmt,2);
                CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["R_DISC_AMT"] = Math.Round(doubleDiscAmt,2);
                CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["R_NET_AMT"] = Math.Round(doubleNetAmt,2);
                CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["R_TAXABLE_AMT"] = Math.Round(doubleTaxableAmt,2);
                CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["R_TAX_AMT"] = Math.Round(doubleTaxAmt,2);
                CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["R_TOTAL_AMT"] = Math.Round(doubleTotalAmt,2);

            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }

        /// <summary>
        /// Delete button handler for the line grid. Input focus returns to the product field
        /// whether or not anything was deleted.
        /// </summary>
        private void ButtonDataGrid_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (datagridLevel2.SelectedItem != null)
                {
                    // Deletion is allowed only while txtProcessStatus reads "PENDING" and the
                    // selection is a bound data row.
                    if (datagridLevel2.SelectedItem is DataRowView && txtProcessStatus.Text == "PENDING")
                    {
                        DeleteRecord();
                    }
                }

                txtProduct.Focus();

            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                return;
            }
        }

        /// <summary>
        /// Adds two fixed-width, non-sortable, non-resizable template columns to datagridLevel2,
        /// both using the "StatusImage" template. The first is pinned to display position 0, and
        /// the second goes at the end.
        /// </summary>
        private void CreateActionButtonColumn()
        {
            GsDataGridTemplateColumn objGsDataGridTemplateColumn = null;
            try
            {
                // boolDeleteIconAdded makes repeat calls add nothing, so the columns are not
                // duplicated. A missing "StatusImage" resource makes FindResource throw before the
                // flag is set.
                if (!boolDeleteIconAdded)
                {
                    objGsDataGridTemplateColumn = new GsDataGridTemplateColumn() { CanUserReorder = false, Width = 20, CanUserSort = false, DisplayIndex = 0, CanUserResize = false, CellTemplate = (DataTemplate)FindResource("StatusImage") };
                    datagridLevel2.Columns.Add(objGsDataGridTemplateColumn);

                    objGsDataGridTemplateColumn = new GsDataGridTemplateColumn() { CanUserReorder = false, Width = 20, CanUserSort = false, CanUserResize = false, CellTemplate = (DataTemplate)FindResource("StatusImage") };
                    datagridLevel2.Columns.Add(objGsDataGridTemplateColumn);

                    boolDeleteIconAdded = true;
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                return;
            }
            finally
            {
                objGsDataGridTemplateColumn = null;
            }
        }

        /// <summary>
        /// Fetches order and receipt numbers for the header's BEDC_ID through objPOSOrders, and
        /// writes them into the first "t1" row and the two transaction ID text boxes.
        /// </summary>
        void sequence()
        {
            try
            {
                objPOSOrders.GetPOSOrderWarehouseSequenceR1V1(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["BEDC_ID"].ToString(), "DIY", out stringStatus, out stringResult);


                // Results are used only on status "SUCCESS" with a non-empty array. An empty or
                // null entry is skipped and the existing value is left in place.
                if (stringStatus == "SUCCESS" && stringResult != null && stringResult.Length > 0)
                {
                    if (stringResult[0] != null && stringResult[0] != "")
                    {

                        CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["PORD_ID"] = stringResult[0];
                        txtTransID.Text = txtTransID_Copy.Text = stringResult[0];
                    }
                    // A result holding only one element has no index 1. The exception then raised
                    // is reported after PORD_ID has already been set.
                    if (stringResult[1] != null && stringResult[1] != "")
                    {
                        CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["RECEIPT_NO"] = stringResult[1];
                    }
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                return;
            }
        }

        void ClearAmountValues()
        {
        }

              
        void getReceiptLevelDisc()
        {
        }

        /// <summary>
        /// Maps a card name to a fixed code string: "VISA" to "3", "MASTER" to "4", "AMEX" to "5".
        /// </summary>
        public string GetCreditCardsOrder(string StringCardName)
        {
            string stringOrder = "";
            try
            {
                // The match is exact and case-sensitive, so "visa", null or any other name falls
                // to the default code "0".
                switch (StringCardName)
                {
                    case "VISA":
                        stringOrder = "3";
                        break;
                    case "MASTER":
                        stringOrder = "4";
                        break;
                    case "AMEX":
                        stringOrder = "5";
                        break;
                    default:
                        stringOrder = "0";
                        break;

                }
                return stringOrder;
            }
            catch (Exception ex)
            {

                CommonFunctions.ShowException(ex);
                return stringOrder;
            }
        }

        /// <summary>
        /// Converts the first "t1" row's amounts into local-currency columns by multiplying each
        /// one by EXRATE and rounding to two places.
        /// </summary>
        public void InvLocalCurrencyCalculationforPOS()
        {
            try
            {
                double doubleGrossAmt;
                double doubleDiscAmt;
                double doubleTaxableAmt;
                double doubleTaxAmt;
                double doubleTotalAmt;
                double doubleExRate;

                // A missing or unparsable EXRATE becomes 0, which makes every local amount 0.
                double.TryParse(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["EXRATE"].ToString(), out doubleExRate);
                double.TryParse(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["GROSS_AMT"].ToString(), out doubleGrossAmt);
                double.TryParse(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["DISC_AMT"].ToString(), out doubleDiscAmt);
                double.TryParse(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["TAXABLE_AMT"].ToString(), out doubleTaxableAmt);
                double.TryParse(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["TAX_AMT"].ToString(), out doubleTaxAmt);
                double.TryParse(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["TOTAL_AMT"].ToString(), out doubleTotalAmt);

                    // Gross 100.00 at rate 1.35 gives LOCAL_AMT 135.00. The discount is stored
                    // under OTHER_DISC_AMT, and the other amounts go to their LOCAL_ counterparts.
                    CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["LOCAL_AMT"] = Math.Round(doubleGrossAmt * doubleExRate, 2);
                    CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["OTHER_DISC_AMT"] = Math.Round(doubleDiscAmt * doubleExRate, 2);
                    CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["LOCAL_TAXABLE_AMT"] = Math.Round(doubleTaxableAmt * doubleExRate, 2);
                    CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["LOCAL_TAX_AMT"] = Math.Round(doubleTaxAmt * doubleExRate, 2);
                    CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["LOCAL_TOTAL_AMT"] = Math.Round(doubleTotalAmt * doubleExRate, 2);
      

            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }

        /// <summary>
        /// Recalculates header tax and taxable amounts from the first "t1" row's gross, discount
        /// and round-down values. The results are written directly into TAX_AMT and TAXABLE_AMT of
        /// the first table, after those columns are freed from their expressions.
        /// </summary>
        public void Calculate1stlvlGSTAmount()
        {
            decimal decimalTax = new decimal(0);
            decimal taxableAmount = new decimal(0);
            decimal GrossAmount = new decimal(0);
            decimal DiscAmount = new decimal(0);
            decimal RoundDownAmount = new decimal(0);
            decimal TaxAmount;
            decimal ToatalAmount = new decimal(0);
            decimal RoundDownTolAmount = new decimal(0);

            try
            {
                if (CommonFunctions.objDataRowRules != null)
                {
                    // An unparsable value becomes 0. Each amount is then rounded to two places
                    // before use.
                    decimal.TryParse(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["GROSS_AMT"].ToString(), out GrossAmount);
                    decimal.TryParse(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["DISC_AMT"].ToString(), out DiscAmount);
                    decimal.TryParse(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["ROUND_DOWN_AMT"].ToString(), out RoundDownAmount);
                    decimal.TryParse(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["TAX_AMT"].ToString(), out TaxAmount);
                    decimal.TryParse(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["ROUND_DOWN_TOL_AMT"].ToString(), out RoundDownTolAmount);

                    GrossAmount = Math.Round(GrossAmount, 2);
                    DiscAmount = Math.Round(DiscAmount, 2);
                    TaxAmount = Math.Round(TaxAmount, 2);
                    RoundDownTolAmount = Math.Round(RoundDownTolAmount, 2);

                    if (CommonFunctions.objDataRowRules != null)
                    {
                        if (CommonFunctions.objDataRowRules["tax_allowed"].ToString() == "Y")
                        {
                            if (decimal.TryParse(CommonFunctions.objDataRowRules["tax_pct"].ToString(), out decimalTax) && decimalTax > 0)
                            {

                                if (CommonFunctions.objDataRowRules["REFERENCE_6"].ToString() == "Y")
                                {
                                    // The base is gross minus discount plus ROUND_DOWN_AMT,
                                    // because subtracting the negated value adds it. Gross 107.02,
                                    // discount 0 and round-down -0.02 give a base of 107.00, and
                                    // at 7% the taxable amount is 107.00 / 1.07 = 100.00.
                                    taxableAmount = Math.Round(((GrossAmount - DiscAmount - (-RoundDownAmount)) / ((decimalTax / 100) + 1)), 2);

                                    // ToatalAmount holds the tax portion here: 107.00 - 100.00 =
                                    // 7.00.
                                    ToatalAmount = ((GrossAmount - DiscAmount - (-RoundDownAmount)) - taxableAmount);

                                    // A DataColumn with an expression cannot take assigned values.
                                    // Clearing the expression and the read-only flag turns it into
                                    // a plain column, so the write below succeeds, and the
                                    // expression is not restored afterwards.
                                    CommonFunctions.objDatasetTosave.Tables[0].Columns["TAX_AMT"].Expression = "";
                                    CommonFunctions.objDatasetTosave.Tables[0].Columns["TAX_AMT"].ReadOnly = false;
                                    CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["TAX_AMT"] = Math.Round(ToatalAmount, 2);

                                    CommonFunctions.objDatasetTosave.Tables[0].Columns["TAXABLE_AMT"].Expression = "";
                                    CommonFunctions.objDatasetTosave.Tables[0].Columns["TAXABLE_AMT"].ReadOnly = false;
                                    // Taxable is taken from the rounded-down total minus the tax:
                                    // 107.00 - 7.00 = 100.00.
                                    CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["TAXABLE_AMT"] = Math.Round(RoundDownTolAmount - ToatalAmount, 2) ;


                                }
                                else
                                {
                                    CommonFunctions.objDatasetTosave.Tables[0].Columns["TAX_AMT"].Expression = "";
                                    CommonFunctions.objDatasetTosave.Tables[0].Columns["TAX_AMT"].ReadOnly = false;
                                    // Exclusive tax is charged on the adjusted base: 100.00 at 7%
                                    // gives TAX_AMT 7.00, and the base itself becomes TAXABLE_AMT.
                                    CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["TAX_AMT"] = TaxAmount = Math.Round(((GrossAmount - DiscAmount - (-RoundDownAmount)) / 100) * decimalTax, 2);
                                    CommonFunctions.objDatasetTosave.Tables[0].Columns["TAXABLE_AMT"].Expression = "";
                                    CommonFunctions.objDatasetTosave.Tables[0].Columns["TAXABLE_AMT"].ReadOnly = false;
                                    CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["TAXABLE_AMT"] = Math.Round(GrossAmount - DiscAmount - (-RoundDownAmount),2);
                                }
                            }
                            else
                            {
                                // A zero or unparsable rate stores tax 0 and keeps the adjusted
                                // base as the taxable amount.
                                CommonFunctions.objDatasetTosave.Tables[0].Columns["TAX_AMT"].Expression = "";
                                CommonFunctions.objDatasetTosave.Tables[0].Columns["TAX_AMT"].ReadOnly = false;
                                CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["TAX_AMT"] = TaxAmount = 0;
                                CommonFunctions.objDatasetTosave.Tables[0].Columns["TAXABLE_AMT"].Expression = "";
                                CommonFunctions.objDatasetTosave.Tables[0].Columns["TAXABLE_AMT"].ReadOnly = false;
                                CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["TAXABLE_AMT"] = Math.Round(GrossAmount - DiscAmount - (-RoundDownAmount), 2);
                            }
                        }
                        else
                        {
                            // When tax is not allowed, the result matches the zero-rate case: tax
                            // 0 and taxable equal to the adjusted base.
                            CommonFunctions.objDatasetTosave.Tables[0].Columns["TAX_AMT"].Expression = "";
                            CommonFunctions.objDatasetTosave.Tables[0].Columns["TAX_AMT"].ReadOnly = false;
                            CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["TAX_AMT"] = TaxAmount = 0;
                            CommonFunctions.objDatasetTosave.Tables[0].Columns["TAXABLE_AMT"].Expression = "";
                            CommonFunctions.objDatasetTosave.Tables[0].Columns["TAXABLE_AMT"].ReadOnly = false;
                            CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["TAXABLE_AMT"] = Math.Round(GrossAmount - DiscAmount - (-RoundDownAmount), 2);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);

            }

        }
    }
}
