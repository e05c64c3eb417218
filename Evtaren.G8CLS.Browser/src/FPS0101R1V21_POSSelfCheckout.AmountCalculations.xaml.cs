/*
 * Recalculates amounts for the self-checkout window on the shared dataset
 * CommonFunctions.objDatasetTosave, whose "T1"/"t1" table holds the invoice header and "T2" the
 * lines. AmountCalclutation sets a line's gross, discount, net, tax, taxable and total amounts
 * from the flags in CommonFunctions.objDataRowRules. It then rounds the header selected in
 * datagridLevel1 down by the cash_down_config step of CommonFunctions.objDataRowOrdCtrlVar and
 * writes amounts to objSerialPort. Helpers working on the first "t1" row store rounded copies,
 * exchange-rate amounts, and the header tax with its rounding adjustment. The remaining members
 * fetch sequence numbers, add the grid's image columns once, map card names to codes and delete a
 * pending line; every method catches its exceptions and shows them through
 * CommonFunctions.ShowException.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using Evtaren.UserControls;
using System.Windows.Controls.Primitives;
using System.Resources;
using System.Data;
using System.Linq;
using System.IO.Ports;
using Evtaren.G8CLS.ClientLibrary;
using Evtaren.G8CLS.Proxy.Admin;
using Evtaren.G8CLS.Proxy.ListOfValues;
using Evtaren.G8CLS.Proxy.Operation;
using Evtaren.G8CLS.Proxy.POS;
using Evtaren.G8CLS.Proxy.Reporting;
using Evtaren.G8CLS.Proxy.Sales;
using Evtaren.G8CLS.Proxy.WMS;
using Microsoft.Win32;

namespace Evtaren.G8CLS.Browser
{
    /// <summary>
    /// Interaction logic for FPS0101R1V21_POSSelfCheckout.xaml
    /// </summary>
    public partial class FPS0101R1V21_POSSelfCheckout : Window
    {
        /// <summary>
        /// 1. By default the line level dicsount and Invoice level discount values will configure based on the "rules" setups
        /// </summary>
        /// <param name="objDataRowToProcess"></param>
        /// <param name="boolHeader"></param>
        public void AmountCalclutation(DataRow objDataRowToProcess,bool boolHeader)
        {
            // Once a discount branch has run, this holds the line discount as an amount: worked
            // out from a percentage, or copied from the entered amount. It stays 0 when no
            // discount applies, and the tax formulas further down read it.
            decimal decDiscAmt = 0;
            // Reused for two things: the entered discount amount in the amount branch, and the
            // header total in both rounding blocks.
            decimal decTempDiscAmt = 0;
            decimal decQty = 0;
            decimal decUnitPrice = 0;
            decimal decGrossAmt = 0;
            decimal decTaxableAmt = 0;
            decimal decTaxAmt = 0;
            decimal decTaxPercentage = 0;
            decimal decTempTaxPercentage = 0;
            // Receives cash_down_config, the step the header total is rounded down to;
            // decOldRoundDwAmt then receives the rounded total.
            decimal decRoundDwAmt = 0;
            decimal decOldRoundDwAmt = 0;

            try
            {

                // Without the shared dataset nothing is calculated, but the finally block still
                // writes to the serial port.
                if (CommonFunctions.objDatasetTosave != null)
                {

                    DataRow objDataRowHeader;

                    // A true boolHeader only re-rounds the selected header. A false one first
                    // recalculates the given line, then re-rounds the header.
                    if (boolHeader)
                    {
                        // The header row is taken from the grid selection; if the selection is not
                        // a DataRowView, no rounding happens.
                        if (datagridLevel1.SelectedItem is DataRowView)
                        {
                            if (objDataRowToProcess != null)
                            {
                                // Commits the pending edits on the passed row before the header
                                // total is read.
                                objDataRowToProcess.EndEdit();
                            }

                            objDataRowHeader = (datagridLevel1.SelectedItem as DataRowView).Row;

                            if (CommonFunctions.objDataRowOrdCtrlVar != null)
                            {

                                // Rounding only applies when cash_down_config parses to a positive
                                // step; otherwise the branch below keeps the total unchanged.
                                if (Decimal.TryParse(CommonFunctions.objDataRowOrdCtrlVar["cash_down_config"].ToString(), out decRoundDwAmt) && decRoundDwAmt > 0)
                                {
                                    if (Decimal.TryParse(objDataRowHeader["total_amt"].ToString(), out decTempDiscAmt))
                                    {
                                        decTempDiscAmt = Math.Round(decTempDiscAmt, 2);
                                        // The total is already rounded to two places, so the inner
                                        // Math.Round term is zero and the result is total minus
                                        // (total % step). With total 12.37 and step 0.05: 12.37 %
                                        // 0.05 = 0.02, so round_down_tol_amt becomes 12.35.
                                        objDataRowHeader["round_down_tol_amt"] = decOldRoundDwAmt = decTempDiscAmt - (Math.Truncate((decTempDiscAmt * 100)) / 100 - Math.Round(decTempDiscAmt * 100 - Math.Truncate(decTempDiscAmt * 100))) % decRoundDwAmt;
                                        // Stores the change made by the rounding: -0.02 in the
                                        // example above, and zero or negative for a positive
                                        // total.
                                        objDataRowHeader["round_down_amt"] = decOldRoundDwAmt - decTempDiscAmt;
                                    }
                                }
                                else if (Decimal.TryParse(objDataRowHeader["total_amt"].ToString(), out decTempDiscAmt))
                                {
                                    // With no usable step, the rounded total is kept as it is and
                                    // round_down_amt is set to zero.
                                    decTempDiscAmt = Math.Round(decTempDiscAmt, 2);
                                    objDataRowHeader["round_down_tol_amt"] = decOldRoundDwAmt = decTempDiscAmt;

                                    objDataRowHeader["round_down_amt"] = 0;
                                }
                            }

                        }

                    }
                    else
                    {
                        // Line rows are only recalculated when the row is not from a table whose
                        // name starts with "T1", is neither detached nor deleted, has a "qty"
                        // column, and both qty and unit_price parse as decimals. Otherwise the
                        // method goes straight to the header rounding.
                        if (objDataRowToProcess != null && !objDataRowToProcess.Table.TableName.StartsWith("T1") && objDataRowToProcess.RowState != DataRowState.Detached && objDataRowToProcess.RowState != DataRowState.Deleted && objDataRowToProcess.Table.Columns.Contains("qty") && Decimal.TryParse(objDataRowToProcess["qty"].ToString(), out decQty) && Decimal.TryParse(objDataRowToProcess["unit_price"].ToString(), out decUnitPrice))
                        {
                            // Math.Round uses banker's rounding by default. So 2 × 1.2525 = 2.505
                            // becomes 2.50, while 3 × 2.499 = 7.497 becomes 7.50.
                            objDataRowToProcess["gross_amt"] = decGrossAmt = Math.Round(decQty * decUnitPrice, 2);

                            // Item discounts apply only when item_disc_by_na is exactly "N". Any
                            // other value gives the line a zero discount amount and a net equal to
                            // gross.
                            if (CommonFunctions.objDataRowRules["item_disc_by_na"].ToString() == "N")
                            {
                                // The percentage rule is checked first, so it wins when both
                                // discount rules are "Y".
                                if (CommonFunctions.objDataRowRules["ITEM_DISC_BY_PERCENTAGE"].ToString() == "Y")
                                {
                                    // In this branch DISC_AMT holds a percentage. If it does not
                                    // parse, REFERENCE_NO_1 and NET_AMT are left as they were and
                                    // decDiscAmt stays 0.
                                    if (Decimal.TryParse(objDataRowToProcess["DISC_AMT"].ToString(), out decDiscAmt))
                                    {
                                        // For flagged rows the tax step further down can store the
                                        // percentage negated. Taking the absolute value here lets
                                        // every recalculation start from the positive figure.
                                        if (objDataRowToProcess["REFERENCE_6"].ToString() == "Y")
                                            decDiscAmt = Math.Abs(decDiscAmt);
                                        if (decDiscAmt > 0)
                                        {
                                            if (objDataRowToProcess["REFERENCE_6"].ToString() == "Y")
                                            {
                                                // Turns the percentage into an amount: gross 50 at
                                                // 10 gives REFERENCE_NO_1 = 5.00 and NET_AMT =
                                                // 45.00. From here on decDiscAmt holds 5.00, not 10.
                                                objDataRowToProcess["REFERENCE_NO_1"] = decDiscAmt = Math.Round(decGrossAmt / 100 * decDiscAmt, 2);
                                                objDataRowToProcess["NET_AMT"] = Math.Round(decGrossAmt + (-decDiscAmt), 2);
                                            }
                                            else
                                            {
                                                objDataRowToProcess["REFERENCE_NO_1"] = decDiscAmt = Math.Round(decGrossAmt / 100 * decDiscAmt, 2);
                                                objDataRowToProcess["NET_AMT"] = Math.Round(decGrossAmt - decDiscAmt, 2);
                                            }

                                        }
                                        else
                                        {
                                            // A zero percentage gives no discount, and so does a
                                            // negative one on an unflagged row; for flagged rows a
                                            // negative value was already made positive above.
                                            objDataRowToProcess["REFERENCE_NO_1"] = 0;
                                            objDataRowToProcess["NET_AMT"] = Math.Round(decGrossAmt, 2);
                                        }
                                    }
                                }
                                else if (CommonFunctions.objDataRowRules["ITEM_DISC_BY_AMT"].ToString() == "Y")
                                {
                                    // In this branch REFERENCE_NO_1 holds the entered discount
                                    // amount. Flagged rows store it back as a negative, and the
                                    // absolute value taken here keeps repeated runs consistent.
                                    if (Decimal.TryParse(objDataRowToProcess["REFERENCE_NO_1"].ToString(), out decTempDiscAmt))
                                    {
                                        if (objDataRowToProcess["REFERENCE_6"].ToString() == "Y")
                                            decTempDiscAmt = Math.Abs(decTempDiscAmt);
                                        if (decTempDiscAmt > 0)
                                        {
                                            if (objDataRowToProcess["REFERENCE_6"].ToString() == "Y")
                                            {
                                                objDataRowToProcess["REFERENCE_NO_1"] = (-decTempDiscAmt);
                                            }
                                            else
                                            {
                                                objDataRowToProcess["REFERENCE_NO_1"] = decTempDiscAmt;
                                            }
                                            
                                            // Derives the percentage from the amount: 5 off a
                                            // gross of 50 gives DISC_AMT = 10.00. decDiscAmt is
                                            // then reset to the positive amount 5 for the tax
                                            // step.
                                            objDataRowToProcess["DISC_AMT"] = decDiscAmt = Math.Round(((decTempDiscAmt * 100) / decGrossAmt), 2);
                                            objDataRowToProcess["NET_AMT"] = Math.Round(decGrossAmt + (-decTempDiscAmt), 2);
                                            decDiscAmt = decTempDiscAmt;
                                        }
                                        else
                                        {
                                            // A zero amount clears the percentage, the amount and
                                            // the discount from the net.
                                            objDataRowToProcess["DISC_AMT"] = 0;
                                            objDataRowToProcess["REFERENCE_NO_1"] = 0;
                                            objDataRowToProcess["NET_AMT"] = Math.Round(decGrossAmt, 2);
                                        }

                                    }
                                }
                            }
                            else
                            {
                                // With item discounts off, DISC_AMT is left untouched and
                                // decDiscAmt stays 0, so the tax step works on the full gross.
                                objDataRowToProcess["REFERENCE_NO_1"] = 0;
                                objDataRowToProcess["NET_AMT"] = Math.Round(decGrossAmt, 2);
                            }

                            if (CommonFunctions.objDataRowRules != null)
                            {
                                // Tax is only calculated when tax_allowed is exactly "Y";
                                // otherwise the last branch writes zero tax.
                                if (CommonFunctions.objDataRowRules["tax_allowed"].ToString() == "Y")
                                {
                                    // tax_pct must parse and be greater than zero; a zero or
                                    // unparsable rate falls through to the zero-tax branch.
                                    if (Decimal.TryParse(CommonFunctions.objDataRowRules["tax_pct"].ToString(), out decTaxPercentage) && decTaxPercentage > 0)
                                    {
                                        // When the rules row's REFERENCE_6 is "Y", the tax is
                                        // taken out of the discounted amount (divided by 1 +
                                        // rate/100) instead of added on top of it.
                                        if (CommonFunctions.objDataRowRules["REFERENCE_6"].ToString() == "Y")
                                        {
                                            // For flagged rows the formula is chosen by the active
                                            // discount rule. If neither discount rule is "Y", none
                                            // of tax_amt, taxable_amt or total_amt is written for
                                            // the row.
                                            if (objDataRowToProcess["REFERENCE_6"].ToString() == "Y")
                                            {
                                                if (CommonFunctions.objDataRowRules["ITEM_DISC_BY_AMT"].ToString() == "Y")
                                                {
                                                    decTempTaxPercentage = Math.Round((decGrossAmt + decDiscAmt) / (1 + (decTaxPercentage / 100)), 2);
                                                    objDataRowToProcess["tax_amt"] = decTaxAmt = Math.Round((decGrossAmt + decDiscAmt - decTempTaxPercentage), 2);
                                                    objDataRowToProcess["taxable_amt"] = decTempTaxPercentage;
                                                    objDataRowToProcess["total_amt"] = Math.Round(decGrossAmt + decDiscAmt, 2);
                                                }
                                                else if (CommonFunctions.objDataRowRules["ITEM_DISC_BY_PERCENTAGE"].ToString() == "Y")
                                                {
                                                    // Adding the negated amount is the same as
                                                    // subtracting it, so this matches the unflagged
                                                    // formula below.
                                                    decTempTaxPercentage = Math.Round((decGrossAmt + (-decDiscAmt)) / (1 + (decTaxPercentage / 100)), 2);
                                                    objDataRowToProcess["tax_amt"] = decTaxAmt = Math.Round((decGrossAmt + (-decDiscAmt) - decTempTaxPercentage), 2);
                                                    objDataRowToProcess["taxable_amt"] = decTempTaxPercentage;
                                                    objDataRowToProcess["total_amt"] = Math.Round(decGrossAmt + (-decDiscAmt), 2);

                                                    // Stores the line's percentage negated, for example
                                                    // 10 becomes -10; the Math.Abs at the start of the
                                                    // next run turns it positive again.
                                                    Decimal decTemp = 0;
                                                    Decimal.TryParse(objDataRowToProcess["DISC_AMT"].ToString(), out decTemp);
                                                    objDataRowToProcess["DISC_AMT"] = -Math.Round(decTemp, 2);
                                                }
                                            }
                                            else
                                            {
                                                // Worked case: gross 107, no discount, 7% gives
                                                // taxable 107 / 1.07 = 100.00, tax 7.00 and total
                                                // 107.00, so the total does not grow.
                                                decTempTaxPercentage = Math.Round((decGrossAmt - decDiscAmt) / (1 + (decTaxPercentage / 100)), 2);
                                                objDataRowToProcess["tax_amt"] = decTaxAmt = Math.Round((decGrossAmt - decDiscAmt - decTempTaxPercentage), 2);
                                                objDataRowToProcess["taxable_amt"] = decTempTaxPercentage;
                                                objDataRowToProcess["total_amt"] = Math.Round(decGrossAmt - decDiscAmt, 2);

                                            }


                                        }
                                        else
                                        {

                                            // Here the tax is added on top of the discounted
                                            // amount.
                                            if (objDataRowToProcess["REFERENCE_6"].ToString() == "Y")
                                            {
                                                if (CommonFunctions.objDataRowRules["ITEM_DISC_BY_AMT"].ToString() == "Y")
                                                {
                                                    objDataRowToProcess["tax_amt"] = decTaxAmt = Math.Round((decGrossAmt + decDiscAmt) / 100 * decTaxPercentage, 2);
                                                    objDataRowToProcess["taxable_amt"] = Math.Round(decGrossAmt + decDiscAmt, 2);
                                                    objDataRowToProcess["total_amt"] = Math.Round(decGrossAmt + decTaxAmt + decDiscAmt, 2);
                                                }
                                                else if (CommonFunctions.objDataRowRules["ITEM_DISC_BY_PERCENTAGE"].ToString() == "Y")
                                                {
                                                    objDataRowToProcess["tax_amt"] = decTaxAmt = Math.Round((decGrossAmt + (-decDiscAmt)) / 100 * decTaxPercentage, 2);
                                                    objDataRowToProcess["taxable_amt"] = Math.Round(decGrossAmt + (-decDiscAmt), 2);
                                                    objDataRowToProcess["total_amt"] = Math.Round(decGrossAmt + decTaxAmt + (-decDiscAmt), 2);
                                                }
                                            }
                                            else
                                            {
                                                // Worked case: gross 100, discount 10, 7% gives
                                                // taxable 90.00, tax 90 / 100 × 7 = 6.30 and total
                                                // 96.30.
                                                objDataRowToProcess["tax_amt"] = decTaxAmt = Math.Round((decGrossAmt - decDiscAmt) / 100 * decTaxPercentage, 2);
                                                objDataRowToProcess["taxable_amt"] = Math.Round(decGrossAmt - decDiscAmt, 2);
                                                objDataRowToProcess["total_amt"] = Math.Round((decGrossAmt) + decTaxAmt - decDiscAmt, 2);

                                            }
                                        }

                                    }
                                    else
                                    {
                                        // With no usable rate the tax is zero. decTaxAmt is still
                                        // 0, so the total equals the taxable amount.
                                        if (objDataRowToProcess["REFERENCE_6"].ToString() == "Y")
                                        {
                                            if (CommonFunctions.objDataRowRules["ITEM_DISC_BY_AMT"].ToString() == "Y")
                                            {
                                                objDataRowToProcess["tax_amt"] = 0;
                                                objDataRowToProcess["taxable_amt"] = Math.Round(decGrossAmt + decDiscAmt, 2);
                                                objDataRowToProcess["total_amt"] = Math.Round(decGrossAmt + decTaxAmt + decDiscAmt, 2);
                                            }
                                            else if (CommonFunctions.objDataRowRules["ITEM_DISC_BY_PERCENTAGE"].ToString() == "Y")
                                            {
                                                objDataRowToProcess["tax_amt"] = 0;
                                                objDataRowToProcess["taxable_amt"] = Math.Round(decGrossAmt + (-decDiscAmt), 2);
                                                objDataRowToProcess["total_amt"] = Math.Round(decGrossAmt + decTaxAmt + (-decDiscAmt), 2);
                                            }
                                        }
                                        else
                                        {
                                            objDataRowToProcess["tax_amt"] = 0;
                                            objDataRowToProcess["taxable_amt"] = Math.Round(decGrossAmt - decDiscAmt, 2);
                                            objDataRowToProcess["total_amt"] = Math.Round(decGrossAmt + decTaxAmt - decDiscAmt, 2);

                                        }

                                    }


                                }
                                else
                                {
                                    // Tax not allowed: the same zero-tax results as when there is
                                    // no usable rate.
                                    if (objDataRowToProcess["REFERENCE_6"].ToString() == "Y")
                                    {
                                        if (CommonFunctions.objDataRowRules["ITEM_DISC_BY_AMT"].ToString() == "Y")
                                        {
                                            objDataRowToProcess["tax_amt"] = 0;
                                            objDataRowToProcess["taxable_amt"] = Math.Round(decGrossAmt + decDiscAmt, 2);
                                            objDataRowToProcess["total_amt"] = Math.Round(decGrossAmt + decTaxAmt + decDiscAmt, 2);

                                        }
                                        else if (CommonFunctions.objDataRowRules["ITEM_DISC_BY_PERCENTAGE"].ToString() == "Y")
                                        {
                                            objDataRowToProcess["tax_amt"] = 0;
                                            objDataRowToProcess["taxable_amt"] = Math.Round(decGrossAmt + (-decDiscAmt), 2);
                                            objDataRowToProcess["total_amt"] = Math.Round(decGrossAmt + decTaxAmt + (-decDiscAmt), 2);

                                        }
                                    }
                                    else
                                    {
                                        objDataRowToProcess["tax_amt"] = 0;
                                        objDataRowToProcess["taxable_amt"] = Math.Round(decGrossAmt - decDiscAmt, 2);
                                        objDataRowToProcess["total_amt"] = Math.Round(decGrossAmt + decTaxAmt - decDiscAmt, 2);

                                    }

                                }
                            }
                        }
                        // The header is re-rounded after every line call, even when the line row
                        // failed the checks above and was not recalculated.
                        if (datagridLevel1.SelectedItem is DataRowView)
                        {
                            if (objDataRowToProcess != null)
                            {
                                objDataRowToProcess.EndEdit();
                            }

                            objDataRowHeader = (datagridLevel1.SelectedItem as DataRowView).Row;

                            if (CommonFunctions.objDataRowOrdCtrlVar != null)
                            {
                                if (Decimal.TryParse(CommonFunctions.objDataRowOrdCtrlVar["cash_down_config"].ToString(), out decRoundDwAmt) && decRoundDwAmt > 0)
                                {
                                    if (Decimal.TryParse(objDataRowHeader["total_amt"].ToString(), out decTempDiscAmt))
                                    {
                                        decTempDiscAmt = Math.Round(decTempDiscAmt, 2);
                                        objDataRowHeader["round_down_tol_amt"] = decOldRoundDwAmt = decTempDiscAmt - (Math.Truncate((decTempDiscAmt * 100)) / 100 - Math.Round(decTempDiscAmt * 100 - Math.Truncate(decTempDiscAmt * 100))) % decRoundDwAmt;
                                        objDataRowHeader["round_down_amt"] = decOldRoundDwAmt - decTempDiscAmt;
                                    }
                                }
                                else if (Decimal.TryParse(objDataRowHeader["total_amt"].ToString(), out decTempDiscAmt))
                                {
                                    decTempDiscAmt = Math.Round(decTempDiscAmt, 2);
                                    objDataRowHeader["round_down_tol_amt"] = decOldRoundDwAmt = decTempDiscAmt;

                                    objDataRowHeader["round_down_amt"] = 0;
                                }
                            }
                        }

                        // After the line path, objDataSetToSaveLevel2_RowChanged is attached to
                        // the RowChanged event of the "T2" table; the header path does not attach
                        // it.
                        CommonFunctions.objDatasetTosave.Tables["T2"].RowChanged += new DataRowChangeEventHandler(objDataSetToSaveLevel2_RowChanged);

                    }
                }
            }
            catch (Exception e)
            {
                // Exceptions are shown and not rethrown, so a failure part way through can leave
                // some amount fields updated and others not.
                CommonFunctions.ShowException(e);
            }
            finally
            {
                // Runs on every exit, including after an exception or when there is no dataset;
                // nothing is written when the port is null or closed.
                if (objSerialPort != null)
                {
                    if (objSerialPort.IsOpen)
                    {
                        objSerialPort.Write(FillSpace(" ") + FillSpace(" "));
                        // Line rows that have a UNIT_PRICE column send the unit price and line
                        // total, each prefixed "$ ". Header calls and a null row send the text of
                        // txtTotalAmtCurrency instead.
                        if (objDataRowToProcess != null && !objDataRowToProcess.Table.TableName.StartsWith("T1") && objDataRowToProcess.Table.Columns.Contains("UNIT_PRICE"))
                            objSerialPort.Write(FillSpaceAmt("$ " + objDataRowToProcess["UNIT_PRICE"].ToString(), 0) + FillSpaceAmt("$ " + objDataRowToProcess["total_amt"].ToString(), 0));
                        else
                        {
                            objSerialPort.Write( FillSpace(" ") + FillSpace("$ " + txtTotalAmtCurrency.Text.Trim().ToString()) );
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// 1. Store the Invoice Header Calculations form 't1' values of instance dataset for expreesion values
        /// </summary>
        public void RoundOffCalculationforExpressionValues()
        {
            // Works only on the first row of "t1"; an empty table makes Rows[0] throw, and the
            // catch below shows the error.
            try
            {

                double dblGrossAmt, dblDiscAmt, dblNetAmt, dblTaxableAmt, dblTaxAmt, dblTotalAmt;
                // TryParse leaves a value at 0 when the text does not parse, so the matching R_
                // column receives 0.
                double.TryParse(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["GROSS_AMT"].ToString(), out dblGrossAmt);
                double.TryParse(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["DISC_AMT"].ToString(), out dblDiscAmt);
                double.TryParse(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["NET_AMT"].ToString(), out dblNetAmt);
                double.TryParse(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["TAXABLE_AMT"].ToString(), out dblTaxableAmt);
                double.TryParse(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["TAX_AMT"].ToString(), out dblTaxAmt);
                double.TryParse(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["TOTAL_AMT"].ToString(), out dblTotalAmt);

                // Rounding is done on doubles, so a value such as 2.675, held in binary slightly
                // below that, can come out as 2.67.
                CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["R_GROSS_AMT"] = Math.Round(dblGrossAmt, 2);
                CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["R_DISC_AMT"] = Math.Round(dblDiscAmt, 2);
                CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["R_NET_AMT"] = Math.Round(dblNetAmt, 2);
                CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["R_TAXABLE_AMT"] = Math.Round(dblTaxableAmt, 2);
                CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["R_TAX_AMT"] = Math.Round(dblTaxAmt, 2);
                CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["R_TOTAL_AMT"] = Math.Round(dblTotalAmt, 2);
            }
            catch (Exception e)
            {
                CommonFunctions.ShowException(e);
            }
        }      

        /// <summary>
        /// Calls DeleteRecord for the selected datagridLevel2 row only while txtProcessStatus reads
        /// exactly "PENDING". Focus returns to txtProduct whether or not a row was deleted.
        /// </summary>
        private void ButtonDataGrid_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (datagridLevel2.SelectedItem != null && datagridLevel2.SelectedItem is DataRowView && txtProcessStatus.Text == "PENDING")
                {
                    DeleteRecord();                   
                }
                txtProduct.Focus();
            }
            catch (Exception e1)
            {
                CommonFunctions.ShowException(e1);
            }
        }

        /// <summary>
        /// 1. by default add the actions or status images in the datagridLevel2 image columns for every record to edit or delete the records
        /// on frequecy click
        /// </summary>
        private void CreateActionButtonColumn()
        {
            GsDataGridTemplateColumn objDGTemplateColumn = null;

            try
            {
                #region Delete Image Column

                // The boolDeleteIconAdded flag ensures the two columns are added only once,
                // however many times this is called.
                if (!boolDeleteIconAdded)
                {

                    // The first column is placed at DisplayIndex 0; the second sets no
                    // DisplayIndex and keeps its position from the order it is added.
                    objDGTemplateColumn = new GsDataGridTemplateColumn();
                    objDGTemplateColumn.CanUserReorder = false;
                    objDGTemplateColumn.Width = new DataGridLength(20);
                    objDGTemplateColumn.CanUserSort = false;
                    objDGTemplateColumn.DisplayIndex = 0;
                    objDGTemplateColumn.CanUserResize = false;              
                    // Both columns use the "StatusImage" resource. If FindResource cannot find it,
                    // it throws before anything is added, so the flag stays false and a later call
                    // tries again.
                    objDGTemplateColumn.CellTemplate = (DataTemplate)(this.FindResource("StatusImage"));                   
                    datagridLevel2.Columns.Add(objDGTemplateColumn);

                    objDGTemplateColumn = new GsDataGridTemplateColumn();
                    objDGTemplateColumn.CanUserReorder = false;
                    objDGTemplateColumn.Width = new DataGridLength(20);
                    objDGTemplateColumn.CanUserSort = false;
                    objDGTemplateColumn.CanUserResize = false;                    
                    objDGTemplateColumn.CellTemplate = (DataTemplate)(this.FindResource("StatusImage"));                    
                    datagridLevel2.Columns.Add(objDGTemplateColumn);
                    boolDeleteIconAdded = true;
                }
                #endregion
            }
            catch (Exception error)
            {
                CommonFunctions.ShowException(error);
            }
            finally
            {
                objDGTemplateColumn = null;
            }
        }

        /// <summary>
        /// 1. get the sequence numbers for POS and Ecommerce and store the same in 't1' instance datset as well as
        /// in textbox cntrls
        /// </summary>
        private void sequence()
        {
            try
            {
               
                // Requests the sequence numbers for the header's BEDC_ID with the fixed code
                // "DIY". Status and results land in the fields stringStatus and stringResult, so
                // they remain set after this call.
                objPOSOrders.GetPOSOrderWarehouseSequenceR1V1(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["BEDC_ID"].ToString(),
                                                                "DIY", out stringStatus, out stringResult);
                if (stringStatus == "SUCCESS" && stringResult != null && stringResult.Length > 0)
                {
                    // Element 0 becomes PORD_ID and is shown in both transaction id text boxes; a
                    // null or empty value is skipped.
                    if (stringResult[0] != null && stringResult[0] != "")
                    {

                        CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["PORD_ID"] = stringResult[0];
                        txtTransID.Text = txtTransID_Copy.Text = stringResult[0];
                    }
                    // Element 1 becomes RECEIPT_NO, also only when it is not null or empty.
                    if (stringResult[1] != null && stringResult[1] != "")
                    {
                        CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["RECEIPT_NO"] = stringResult[1];
                    }
                }
            }
            catch (Exception e)
            {
                CommonFunctions.ShowException(e);
            }
        }


        private void ClearAmountValues()
        {
            
        }

        private void getReceiptLevelDisc()
        {
               
        }


        /// <summary>
        /// 1. function to get the order number of the given credit card name
        /// </summary>
        public string GetCreditCardsOrder(string StringCardName)
        {
            // The match is case-sensitive. "VISA" gives "3", "MASTER" gives "4", "AMEX" gives "5";
            // any other name, including null, gives "0".
            string returnstr = "";
            try
            {
                switch (StringCardName)
                {
                    case "VISA":
                        returnstr = "3";
                        break;
                    case "MASTER":
                        returnstr = "4";
                        break;
                    case "AMEX":
                        returnstr = "5";
                        break;
                    default:
                        returnstr = "0";
                        break;
                }
            }
            catch (Exception e)
            {
                CommonFunctions.ShowException(e);
            }
            return returnstr;
        }

        #region "Invoice Header Currency Values"
       
        /// <summary>
        /// 1.store the amount calculation based on 't1' instance datset values
        /// </summary>
        public void InvLocalCurrencyCalculationforPOS()
        {
            try
            {

                double dblGrossAmt, dblDiscAmt, dblTaxableAmt, dblTaxAmt, dblTotalAmt, dblExchangeRate;
                // If EXRATE does not parse, the rate is 0 and every local amount below is written
                // as 0.
                double.TryParse(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["EXRATE"].ToString(), out dblExchangeRate);
                double.TryParse(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["GROSS_AMT"].ToString(), out dblGrossAmt);
                double.TryParse(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["DISC_AMT"].ToString(), out dblDiscAmt);
                double.TryParse(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["TAXABLE_AMT"].ToString(), out dblTaxableAmt);
                double.TryParse(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["TAX_AMT"].ToString(), out dblTaxAmt);
                double.TryParse(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["TOTAL_AMT"].ToString(), out dblTotalAmt);

                // Each amount is multiplied by the rate and rounded to two places: gross 100 at
                // rate 1.35 gives LOCAL_AMT 135.00. The discount goes to OTHER_DISC_AMT.
                CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["LOCAL_AMT"] = Math.Round((dblGrossAmt * dblExchangeRate), 2);
                CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["OTHER_DISC_AMT"] = Math.Round((dblDiscAmt * dblExchangeRate), 2);
                CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["LOCAL_TAXABLE_AMT"] = Math.Round((dblTaxableAmt * dblExchangeRate), 2);
                CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["LOCAL_TAX_AMT"] = Math.Round((dblTaxAmt * dblExchangeRate), 2);
                CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["LOCAL_TOTAL_AMT"] = Math.Round((dblTotalAmt * dblExchangeRate), 2);
            }
            catch (Exception e)
            {
                CommonFunctions.ShowException(e);
            }
        }

        #endregion

        #region Generic Function Calling
        #region Generic Functions

        #region "G8 Common functions"

        /// <summary>
        /// 1.function to calculate the invoice level tax and taxable amount
        /// </summary>
        public void Calculate1stlvlGSTAmount()
        {
            Decimal decTaxPercentage = 0;
            Decimal decTempTaxPercentage = 0;
            Decimal decTaxAmt = 0;
            Decimal decGrossAmt = 0;
            Decimal decDiscAmt = 0;
            Decimal decTempTaxAmt = 0;
            Decimal decTaxableAmt = 0;
            Decimal decRoundDwAmt = 0;
            Decimal decOldRoundDwAmt = 0;


            try
            {
                // Without a rules row nothing on the header is changed.
                if (CommonFunctions.objDataRowRules != null)
                {
                    Decimal.TryParse(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["GROSS_AMT"].ToString(), out decGrossAmt);
                    Decimal.TryParse(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["DISC_AMT"].ToString(), out decDiscAmt);
                    // ROUND_DOWN_AMT, the zero-or-negative adjustment written by the rounding in
                    // AmountCalclutation, is read into decTempTaxAmt and added to the taxable base
                    // below.
                    Decimal.TryParse(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["ROUND_DOWN_AMT"].ToString(), out decTempTaxAmt);
                    Decimal.TryParse(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["TAX_AMT"].ToString(), out decTaxAmt);
                    Decimal.TryParse(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["ROUND_DOWN_TOL_AMT"].ToString(), out decOldRoundDwAmt);
                    decGrossAmt = Math.Round(decGrossAmt, 2);
                    decDiscAmt = Math.Round(decDiscAmt, 2);
                    decTaxAmt = Math.Round(decTaxAmt, 2);
                    decOldRoundDwAmt = Math.Round(decOldRoundDwAmt, 2);
                    if (CommonFunctions.objDataRowRules != null)
                    {
                        if (CommonFunctions.objDataRowRules["tax_allowed"].ToString() == "Y")
                        {
                            if (Decimal.TryParse(CommonFunctions.objDataRowRules["tax_pct"].ToString(), out decTaxPercentage) && decTaxPercentage > 0)
                            {
                                // The expression is cleared before ReadOnly is reset, because a
                                // column with an expression cannot be written. From then on
                                // TAX_AMT is a plain column and changes only when this method runs
                                // again.
                                CommonFunctions.objDatasetTosave.Tables["t1"].Columns["TAX_AMT"].Expression = "";
                                    CommonFunctions.objDatasetTosave.Tables["t1"].Columns["TAX_AMT"].ReadOnly = false;
                                    // Worked case: gross 100, discount 10, adjustment -0.02 and 7%
                                    // give a base of 89.98, tax 0.8998 × 7 = 6.2986, stored as
                                    // 6.30.
                                    CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["TAX_AMT"] = decTaxAmt = Math.Round(((decGrossAmt - decDiscAmt + decTempTaxAmt) / 100) * decTaxPercentage, 2);
                                    CommonFunctions.objDatasetTosave.Tables["t1"].Columns["TAXABLE_AMT"].Expression = "";
                                    CommonFunctions.objDatasetTosave.Tables["t1"].Columns["TAXABLE_AMT"].ReadOnly = false;
                                    CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["TAXABLE_AMT"] = Math.Round(decGrossAmt - decDiscAmt + decTempTaxAmt, 2);

                            }
                            else
                            {
                                // A zero or unparsable rate stores zero tax but still writes the
                                // taxable amount, including the rounding adjustment.
                                CommonFunctions.objDatasetTosave.Tables["t1"].Columns["TAX_AMT"].Expression = "";
                                CommonFunctions.objDatasetTosave.Tables["t1"].Columns["TAX_AMT"].ReadOnly = false;
                                CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["TAX_AMT"] = decTaxAmt = 0;
                                CommonFunctions.objDatasetTosave.Tables["t1"].Columns["TAXABLE_AMT"].Expression = "";
                                CommonFunctions.objDatasetTosave.Tables["t1"].Columns["TAXABLE_AMT"].ReadOnly = false;
                                CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["TAXABLE_AMT"] = Math.Round(decGrossAmt - decDiscAmt + decTempTaxAmt, 2);
                            }
                        }
                        else
                        {
                            // Tax not allowed: handled the same way as a zero rate.
                            CommonFunctions.objDatasetTosave.Tables["t1"].Columns["TAX_AMT"].Expression = "";
                            CommonFunctions.objDatasetTosave.Tables["t1"].Columns["TAX_AMT"].ReadOnly = false;
                            CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["TAX_AMT"] = decTaxAmt = 0;
                            CommonFunctions.objDatasetTosave.Tables["t1"].Columns["TAXABLE_AMT"].Expression = "";
                            CommonFunctions.objDatasetTosave.Tables["t1"].Columns["TAXABLE_AMT"].ReadOnly = false;
                            CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["TAXABLE_AMT"] = Math.Round(decGrossAmt - decDiscAmt + decTempTaxAmt, 2);

                        }
                    }
                }
            }
            catch (Exception e)
            {
                CommonFunctions.ShowException(e);
            }
        }

        #endregion 

        #endregion 
        #endregion 
    }
}
