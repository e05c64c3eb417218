/*
 * Computes order amounts for a point-of-sale window and writes them into rows of the shared
 * CommonFunctions.objDatasetTosave dataset. Per line, it computes gross, discount, net, tax and
 * total. Per header, it computes round-down, tax, rounded and local-currency figures.
 * AmountCalclutation works either on the header selected in datagridLevel1 or on one line row, and
 * after a line change it refreshes that selected header's rounded-down total. Settings come from
 * CommonFunctions.objDataRowRules and objDataRowOrdCtrlVar. The header methods read the first row
 * of table "t1" and need it to exist. Every method with a body reports exceptions through
 * CommonFunctions.ShowException instead of rethrowing, so values written before a failure stay in
 * place.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Data;
using Evtaren.UserControls;
using Evtaren.G8CLS.Proxy.POS;
using Evtaren.G8Proxy;
using Evtaren.G8CLS.Proxy.ListOfValues;
using Evtaren.G8CLS.ClientLibrary;
using System.Drawing.Printing;
using System.IO.Ports;
using System.Windows.Media.Animation;
using System.Data.SqlClient;

namespace Evtaren.G8CLS.Browser
{
    /// <summary>
    /// Interaction logic for FPS0101R1V21_POSOrdersNewTabletUI.xaml
    /// </summary>
    /// 
    public partial class FPS0101R1V21_POSOrdersNewTabletUI : Window
    {
        /// <summary>
        /// With boolHeader true, only the round-down fields of the header selected in
        /// datagridLevel1 are refreshed. Otherwise a line row gets gross, discount, net, tax,
        /// taxable and total amounts from qty and unit_price under the rules row, and then the same
        /// header refresh runs. The finally block pushes figures to the serial display whenever its
        /// port is open, even after an exception or when no dataset is loaded.
        /// </summary>
        public void AmountCalclutation(DataRow objDataRowToProcess, bool boolHeader)
        {
            // The discount locals start at zero, so the tax formulas below use no discount when no
            // discount branch assigns one.
            decimal decDiscAmt = 0,decDiscountpct=0, decQty, decUnitPrice, decGrosAmt, decTaxpct, decTaxAmt = 0, decTotalAmt, decTaxableamt = 0, decRndDwnAmt=0,decrndOffAmt=0;
            try
            {
                // Without a dataset nothing is computed, but the finally block still writes to the
                // display.
                if (CommonFunctions.objDatasetTosave != null)
                {
                    if (boolHeader)
                    {
                        // The header row comes from the grid's current selection, not from
                        // objDataRowToProcess; with nothing selected, this branch changes nothing.
                        if (datagridLevel1.SelectedItem is DataRowView)
                        {
                            if (objDataRowToProcess != null)
                            {
                                // EndEdit commits any pending edit on the passed row before the
                                // header total is read.
                                objDataRowToProcess.EndEdit();
                            }
                            DataRow datarowSelectedProcess = (datagridLevel1.SelectedItem as DataRowView).Row;

                            if (CommonFunctions.objDataRowOrdCtrlVar != null)
                            {
                                decimal decRoundOffTo;
                                // cash_down_config is the rounding step. A missing, unparsable,
                                // zero or negative value takes the else branch, which keeps the
                                // total rounded to cents and sets round_down_amt to zero.
                                if (decimal.TryParse(CommonFunctions.objDataRowOrdCtrlVar["cash_down_config"].ToString(), out decRoundOffTo) && decRoundOffTo > 0)
                                {
                                    if (decimal.TryParse(datarowSelectedProcess["total_amt"].ToString(), out decTotalAmt))
                                    {
                                        decTotalAmt = decimal.Round(decTotalAmt, 2);
                                        // Only the cents are reduced, because the remainder is
                                        // taken of the fractional part alone. Example: total 12.37
                                        // with step 0.05 gives 0.37 % 0.05 = 0.02, so the result
                                        // is 12.35. A step of 1 or more removes all cents, so
                                        // 12.37 becomes 12.00. For a negative total the remainder
                                        // is negative, so -12.37 moves toward zero to -12.35.
                                        datarowSelectedProcess["round_down_tol_amt"] = decrndOffAmt = decTotalAmt - ((decTotalAmt - Math.Truncate(decTotalAmt)) % decRoundOffTo);
                                        // This is stored as rounded minus original, so it is zero
                                        // or negative for a positive total (-0.02 in the example
                                        // above). Calculate1stlvlGSTAmount reads a ROUND_DOWN_AMT
                                        // column and adds it to its tax base.
                                        datarowSelectedProcess["round_down_amt"] = decrndOffAmt - decTotalAmt;
                                    }
                                }
                                else
                                {
                                    if (decimal.TryParse(datarowSelectedProcess["total_amt"].ToString(), out decTotalAmt))
                                    {
                                        decTotalAmt = decimal.Round(decTotalAmt, 2);
                                        datarowSelectedProcess["round_down_tol_amt"] = decrndOffAmt = decTotalAmt;
                                        datarowSelectedProcess["round_down_amt"] = 0;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        if (objDataRowToProcess != null)
                        {
                            // Rows from tables whose name starts with "T1" skip the line
                            // arithmetic but still reach the header refresh further down.
                            if (!objDataRowToProcess.Table.TableName.StartsWith("T1"))
                            {
                                // Deleted rows are skipped, since reading the current values of a
                                // deleted DataRow throws.
                                if (objDataRowToProcess.RowState != DataRowState.Detached && objDataRowToProcess.RowState != DataRowState.Deleted)
                                {
                                    // Only rows with a qty column and parsable qty and unit_price
                                    // get new amounts; otherwise every amount column keeps its old
                                    // value.
                                    if (objDataRowToProcess.Table.Columns.Contains("qty") && decimal.TryParse(objDataRowToProcess["qty"].ToString(), out decQty) && decimal.TryParse(objDataRowToProcess["unit_price"].ToString(), out decUnitPrice))
                                    {
                                        // decimal.Round here and below rounds halves to even, so
                                        // 0.125 becomes 0.12. Example: 2 x 12.50 gives gross_amt
                                        // 25.00.
                                        objDataRowToProcess["gross_amt"] = decGrosAmt = decimal.Round(decQty * decUnitPrice, 2);
                                        // A discount applies only when item_disc_by_na is exactly
                                        // "N". Percentage mode is checked before amount mode, so
                                        // it wins when both flags are "Y". With neither flag set,
                                        // no discount or net column is written and decDiscAmt
                                        // stays zero.
                                        if(CommonFunctions.objDataRowRules["item_disc_by_na"].ToString() == "N")
                                        {
                                            // In percentage mode DISC_AMT holds the percentage,
                                            // and REFERENCE_NO_1 receives the resulting currency
                                            // amount.
                                            if (CommonFunctions.objDataRowRules["ITEM_DISC_BY_PERCENTAGE"].ToString() == "Y")
                                            {
                                                // On a line whose REFERENCE_6 is "Y", the condition
                                                // itself replaces the parsed percentage with its
                                                // absolute value before comparing it with zero, so
                                                // -10 counts as 10. Other lines need a positive
                                                // value.
                                                if (decimal.TryParse(objDataRowToProcess["DISC_AMT"].ToString(), out decDiscAmt) && (objDataRowToProcess["REFERENCE_6"].ToString() == "Y" ? (decDiscAmt = Math.Abs(decDiscAmt)) : decDiscAmt) > 0)
                                                {
                                                    if (objDataRowToProcess["REFERENCE_6"].ToString() == "Y")
                                                    {
                                                        // Both branches give the same figures, and on a
                                                        // flagged line REFERENCE_NO_1 stays positive here,
                                                        // unlike in amount mode. Example: gross 25.00 at 10
                                                        // percent stores REFERENCE_NO_1 2.50 and NET_AMT
                                                        // 22.50.
                                                        objDataRowToProcess["REFERENCE_NO_1"] = decDiscAmt = decimal.Round((decGrosAmt / 100) * decDiscAmt, 2);
                                                        objDataRowToProcess["NET_AMT"] = decimal.Round((decGrosAmt + (-decDiscAmt)), 2);
                                                    }
                                                    else
                                                    {
                                                        objDataRowToProcess["REFERENCE_NO_1"] = decDiscAmt = decimal.Round((decGrosAmt / 100) * decDiscAmt, 2);
                                                        objDataRowToProcess["NET_AMT"] = decimal.Round((decGrosAmt - decDiscAmt), 2);
                                                    }
                                                }
                                                else
                                                {
                                                    // A zero or unusable percentage clears the currency
                                                    // amount but leaves DISC_AMT as entered.
                                                    objDataRowToProcess["REFERENCE_NO_1"] = 0;
                                                    objDataRowToProcess["NET_AMT"] = decimal.Round(decGrosAmt, 2);
                                                }
                                            }
                                            else if (CommonFunctions.objDataRowRules["ITEM_DISC_BY_AMT"].ToString() == "Y")
                                            {
                                                // Only a positive amount, or on a flagged line its
                                                // size, is treated as a discount. Zero, other negative
                                                // or unparsable values clear both discount fields.
                                                if (decimal.TryParse(objDataRowToProcess["REFERENCE_NO_1"].ToString(), out decDiscountpct) && (objDataRowToProcess["REFERENCE_6"].ToString() == "Y" ? (decDiscountpct = Math.Abs(decDiscountpct)) : decDiscountpct) > 0)
                                                {
                                                    // In amount mode REFERENCE_NO_1 holds the currency
                                                    // discount. It is written back negated on a flagged
                                                    // line and positive otherwise.
                                                    if (objDataRowToProcess["REFERENCE_6"].ToString() == "Y")
                                                    {
                                                        objDataRowToProcess["REFERENCE_NO_1"] = -decDiscountpct;
                                                    }
                                                    else
                                                    {
                                                        objDataRowToProcess["REFERENCE_NO_1"] = decDiscountpct;
                                                    }
                                                    // DISC_AMT is filled with the matching percentage of
                                                    // gross, so 5.00 off a 40.00 gross stores 12.50 and
                                                    // NET_AMT 35.00. A zero gross makes this division
                                                    // throw, and the catch below reports it.
                                                    objDataRowToProcess["DISC_AMT"] = decDiscAmt = decimal.Round(decDiscountpct * 100 / decGrosAmt, 2);
                                                    objDataRowToProcess["NET_AMT"] = decimal.Round((decGrosAmt - decDiscountpct), 2);
                                                    // decDiscAmt goes back to the currency amount, which
                                                    // the tax formulas use; the percentage just computed
                                                    // is only stored.
                                                    decDiscAmt = decDiscountpct;
                                                }
                                                else
                                                {
                                                    objDataRowToProcess["DISC_AMT"] = 0;
                                                    objDataRowToProcess["REFERENCE_NO_1"] = 0;
                                                    objDataRowToProcess["NET_AMT"] = decimal.Round(decGrosAmt, 2);
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // Any item_disc_by_na other than "N" means no
                                            // discount: REFERENCE_NO_1 is zero and NET_AMT equals
                                            // gross.
                                            objDataRowToProcess["REFERENCE_NO_1"] = 0;
                                            objDataRowToProcess["NET_AMT"] = decimal.Round(decGrosAmt, 2);
                                        }
                                        
                                        // The tax mode follows the rules row's REFERENCE_6. "Y"
                                        // splits the discounted amount into taxable part and tax,
                                        // keeping it as the total. Any other value adds tax on top
                                        // of the discounted amount.
                                        if (CommonFunctions.objDataRowRules != null)
                                        {
                                            if (CommonFunctions.objDataRowRules["tax_allowed"].ToString() == "Y")
                                            {
                                                // tax_pct must parse and be above zero; otherwise
                                                // tax_amt is zero and only taxable_amt and total_amt
                                                // carry the discounted amount.
                                                if (decimal.TryParse(CommonFunctions.objDataRowRules["tax_pct"].ToString(), out decTaxpct) && decTaxpct > 0)
                                                {
                                                    // Split example: 110.00 after discount at tax_pct 10
                                                    // gives taxable_amt 110.00 / 1.10 = 100.00, tax_amt
                                                    // 10.00, and total_amt stays 110.00.
                                                    if (CommonFunctions.objDataRowRules["REFERENCE_6"].ToString() == "Y" )
                                                    {
                                                        // On a flagged line neither discount mode may be
                                                        // "Y". In that case no tax, taxable or total value
                                                        // is written here, and the row keeps its previous
                                                        // ones.
                                                        if (objDataRowToProcess["REFERENCE_6"].ToString() == "Y")
                                                        {
                                                            if (CommonFunctions.objDataRowRules["ITEM_DISC_BY_AMT"].ToString() == "Y")
                                                            {
                                                                // In amount mode decDiscAmt is the positive size of
                                                                // the entered discount on a flagged line, so it is
                                                                // added to gross rather than subtracted.
                                                                decTaxableamt = decimal.Round((decGrosAmt + decDiscAmt) / (1 + (decTaxpct / 100)), 2);
                                                                objDataRowToProcess["tax_amt"] = decTaxAmt = decimal.Round(decGrosAmt + decDiscAmt - decTaxableamt, 2);
                                                                objDataRowToProcess["taxable_amt"] = decTaxableamt;
                                                                objDataRowToProcess["total_amt"] = decimal.Round(decGrosAmt + decDiscAmt, 2);
                                                            }
                                                            else if (CommonFunctions.objDataRowRules["ITEM_DISC_BY_PERCENTAGE"].ToString() == "Y")
                                                            {
                                                                // In percentage mode a flagged line subtracts the
                                                                // discount like any other line. Afterwards DISC_AMT
                                                                // is stored as a negative percentage; an unparsable
                                                                // DISC_AMT becomes 0.
                                                                decTaxableamt = decimal.Round((decGrosAmt + (-decDiscAmt)) / (1 + (decTaxpct / 100)), 2);
                                                                objDataRowToProcess["tax_amt"] = decTaxAmt = decimal.Round(decGrosAmt + (-decDiscAmt) - decTaxableamt, 2);
                                                                objDataRowToProcess["taxable_amt"] = decTaxableamt;
                                                                objDataRowToProcess["total_amt"] = decimal.Round(decGrosAmt + (-decDiscAmt), 2);
                                                                decimal Discamt = 0;
                                                                decimal.TryParse(objDataRowToProcess["DISC_AMT"].ToString(), out Discamt);
                                                                objDataRowToProcess["DISC_AMT"] = -Math.Abs(decimal.Round(Discamt, 2));
                                                            }
                                                        }
                                                        else
                                                        {
                                                            // A plain line splits gross minus discount, as in
                                                            // the example above.
                                                            decTaxableamt = decimal.Round((decGrosAmt - decDiscAmt) / (1 + (decTaxpct / 100)), 2);
                                                            objDataRowToProcess["tax_amt"] = decTaxAmt = decimal.Round(decGrosAmt - decDiscAmt - decTaxableamt, 2);
                                                            objDataRowToProcess["taxable_amt"] = decTaxableamt;
                                                            objDataRowToProcess["total_amt"] = decimal.Round(decGrosAmt - decDiscAmt, 2);
                                                        }
                                                    }
                                                    else if (objDataRowToProcess["REFERENCE_6"].ToString() == "Y")
                                                    {
                                                        if (CommonFunctions.objDataRowRules["ITEM_DISC_BY_AMT"].ToString() == "Y")
                                                        {
                                                            objDataRowToProcess["tax_amt"] = decTaxAmt = decimal.Round(((decGrosAmt + decDiscAmt) / 100) * decTaxpct, 2);
                                                            objDataRowToProcess["taxable_amt"] = decimal.Round(decGrosAmt + decDiscAmt, 2);
                                                            objDataRowToProcess["total_amt"] = decimal.Round(decGrosAmt + decTaxAmt + decDiscAmt, 2);
                                                        }
                                                        else if (CommonFunctions.objDataRowRules["ITEM_DISC_BY_PERCENTAGE"].ToString() == "Y")
                                                        {
                                                            objDataRowToProcess["tax_amt"] = decTaxAmt = decimal.Round(((decGrosAmt + (-decDiscAmt)) / 100) * decTaxpct, 2);
                                                            objDataRowToProcess["taxable_amt"] = decimal.Round(decGrosAmt + (-decDiscAmt), 2);
                                                            objDataRowToProcess["total_amt"] = decimal.Round(decGrosAmt + decTaxAmt + (-decDiscAmt), 2);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // Example: gross 25.00, discount 2.50 and 7 percent
                                                        // give taxable 22.50 and tax 1.575, rounded
                                                        // half-to-even to 1.58, for a total of 24.08.
                                                        objDataRowToProcess["tax_amt"] = decTaxAmt = decimal.Round(((decGrosAmt - decDiscAmt) / 100) * decTaxpct, 2);
                                                        objDataRowToProcess["taxable_amt"] = decimal.Round(decGrosAmt - decDiscAmt, 2);
                                                        objDataRowToProcess["total_amt"] = decimal.Round(decGrosAmt + decTaxAmt - decDiscAmt, 2);
                                                    }

                                                }
                                                else  if (objDataRowToProcess["REFERENCE_6"].ToString() == "Y")
                                                {
                                                    if (CommonFunctions.objDataRowRules["ITEM_DISC_BY_AMT"].ToString() == "Y") 
                                                    {
                                                        objDataRowToProcess["tax_amt"] = decTaxAmt = 0;
                                                        objDataRowToProcess["taxable_amt"] = decimal.Round(decGrosAmt + decDiscAmt, 2);
                                                        objDataRowToProcess["total_amt"] = decimal.Round(decGrosAmt + decTaxAmt + decDiscAmt, 2);
                                                    }
                                                    else if (CommonFunctions.objDataRowRules["ITEM_DISC_BY_PERCENTAGE"].ToString() == "Y")
                                                    {
                                                        objDataRowToProcess["tax_amt"] = decTaxAmt = 0;
                                                        objDataRowToProcess["taxable_amt"] = decimal.Round(decGrosAmt + (-decDiscAmt), 2);
                                                        objDataRowToProcess["total_amt"] = decimal.Round(decGrosAmt + decTaxAmt + (-decDiscAmt), 2);
                                                    }
                                                }
                                                else
                                                {
                                                    objDataRowToProcess["tax_amt"] = decTaxAmt = 0;
                                                    objDataRowToProcess["taxable_amt"] = decimal.Round(decGrosAmt - decDiscAmt, 2);
                                                    objDataRowToProcess["total_amt"] = decimal.Round(decGrosAmt + decTaxAmt - decDiscAmt, 2);
                                                }
                                            }
                                            else if (objDataRowToProcess["REFERENCE_6"].ToString() == "Y")
                                            {

                                                if (CommonFunctions.objDataRowRules["ITEM_DISC_BY_AMT"].ToString() == "Y")
                                                {
                                                    objDataRowToProcess["tax_amt"] = decTaxAmt = 0;
                                                    objDataRowToProcess["taxable_amt"] = decimal.Round(decGrosAmt + decDiscAmt, 2);
                                                    objDataRowToProcess["total_amt"] = decimal.Round(decGrosAmt + decTaxAmt + decDiscAmt, 2);
                                                }
                                                else if (CommonFunctions.objDataRowRules["ITEM_DISC_BY_PERCENTAGE"].ToString() == "Y")
                                                {
                                                    objDataRowToProcess["tax_amt"] = decTaxAmt = 0;
                                                    objDataRowToProcess["taxable_amt"] = decimal.Round(decGrosAmt + (-decDiscAmt), 2);
                                                    objDataRowToProcess["total_amt"] = decimal.Round(decGrosAmt + decTaxAmt + (-decDiscAmt), 2);
                                                }
                                            }
                                            else
                                            {
                                                objDataRowToProcess["tax_amt"] = decTaxAmt = 0;
                                                objDataRowToProcess["taxable_amt"] = decimal.Round(decGrosAmt - decDiscAmt, 2);
                                                objDataRowToProcess["total_amt"] = decimal.Round(decGrosAmt + decTaxAmt - decDiscAmt, 2);
                                            }
                                           
                                        }
                                        
                                    }
                                }                                
                            }
                            // This runs for every non-null row, including T1 rows and rows skipped
                            // above, so the selected header's rounded total is refreshed after
                            // each line change using the same formula as the header branch.
                            if (datagridLevel1.SelectedItem is DataRowView)
                            {
                                if (objDataRowToProcess != null)
                                {
                                    objDataRowToProcess.EndEdit();
                                }
                                DataRow datarowSelectedProcess = (datagridLevel1.SelectedItem as DataRowView).Row;

                                if (CommonFunctions.objDataRowOrdCtrlVar != null)
                                {
                                    decimal decRoundOffTo;
                                    if (decimal.TryParse(CommonFunctions.objDataRowOrdCtrlVar["cash_down_config"].ToString(), out decRoundOffTo) && decRoundOffTo > 0)
                                    {
                                        if(decimal.TryParse(datarowSelectedProcess["total_amt"].ToString(), out decTotalAmt))
                                        {
                                            decTotalAmt = decimal.Round(decTotalAmt, 2);
                                            datarowSelectedProcess["round_down_tol_amt"] = decrndOffAmt = decTotalAmt - ((decTotalAmt - Math.Truncate(decTotalAmt)) % decRoundOffTo);
                                            datarowSelectedProcess["round_down_amt"] = decrndOffAmt - decTotalAmt;
                                        }
                                    }
                                    else
                                    {
                                        if (decimal.TryParse(datarowSelectedProcess["total_amt"].ToString(), out decTotalAmt))
                                        {
                                            decTotalAmt = decimal.Round(decTotalAmt, 2);
                                            datarowSelectedProcess["round_down_tol_amt"] = decrndOffAmt = decTotalAmt;
                                            datarowSelectedProcess["round_down_amt"] = 0;
                                        }
                                    }
                                }
                            }
                       }
                   }

                    
                    // This attaches objDataSetToSaveLevel2_RowChanged to table T2 on every call
                    // that reaches it. Each += adds a further subscription, and nothing in this
                    // method removes one.
                    CommonFunctions.objDatasetTosave.Tables["T2"].RowChanged += new DataRowChangeEventHandler(objDataSetToSaveLevel2_RowChanged);
                }
            }
            catch (Exception objE)
            {
                // Exceptions are shown, not rethrown, so columns written before the failure keep
                // their new values.
                CommonFunctions.ShowException(objE);
            }
            finally
            {
                // The display is written in finally, so it updates on every call, including after
                // an error.
                if (objSerialPort != null)
                {
                    if (objSerialPort.IsOpen)
                    {
                        objSerialPort.Write((FillSpace(" ") + FillSpace(" ")));
                        // A line row with a UNIT_PRICE column shows its unit price and line total.
                        // A header row or a null row shows the text of txtTotalAmtCurrency
                        // instead.
                        if (objDataRowToProcess != null && !objDataRowToProcess.Table.TableName.StartsWith("T1") && objDataRowToProcess.Table.Columns.Contains("UNIT_PRICE"))
                        {
                            objSerialPort.Write((FillSpaceAmt("$ " + objDataRowToProcess["UNIT_PRICE"].ToString(), 0) + FillSpaceAmt("$ " + objDataRowToProcess["total_amt"].ToString(), 0)));
                        }
                        else
                        {
                            objSerialPort.Write((FillSpace(" ") + FillSpace("$ " + txtTotalAmtCurrency.Text.Trim().ToString())));
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Copies six amounts of the first "t1" row into their R_ columns, rounded to two places.
        /// Values are parsed as double, so an empty or unparsable value is stored as 0. If t1 has
        /// no rows, Rows[0] throws and the catch reports it.
        /// </summary>
        public void RoundOffCalculationforExpressionValues()
        {
            try
            {
                double decGPrice;
                double.TryParse(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["GROSS_AMT"].ToString(), out decGPrice);

                double decDisc;
                double.TryParse(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["DISC_AMT"].ToString(), out decDisc);
                double decNetPrice;
                double.TryParse(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["NET_AMT"].ToString(), out decNetPrice);
                double decTaxableAmt;
                double.TryParse(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["TAXABLE_AMT"].ToString(), out decTaxableAmt);
                double decTaxAmt;
                double.TryParse(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["TAX_AMT"].ToString(), out decTaxAmt);
                double decTotalAmt;
                double.TryParse(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["TOTAL_AMT"].ToString(), out decTotalAmt);

                // Every read and write here looks up Rows[0] again, so all of them hit the same
                // header row.
                CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["R_GROSS_AMT"] = Math.Round(decGPrice, 2);
                CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["R_DISC_AMT"] = Math.Round(decDisc, 2);
                CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["R_NET_AMT"] = Math.Round(decNetPrice, 2);
                CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["R_TAXABLE_AMT"] = Math.Round(decTaxableAmt, 2);
                CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["R_TAX_AMT"] = Math.Round(decTaxAmt, 2);
                CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["R_TOTAL_AMT"] = Math.Round(decTotalAmt, 2);

            }
            catch (Exception objEx)
            {
                CommonFunctions.ShowException(objEx);
            }
        }
        /// <summary>
        /// Deletes the selected datagridLevel2 line only while txtProcessStatus reads exactly
        /// "PENDING". Focus returns to txtProduct whether or not anything was deleted, unless
        /// DeleteRecord throws.
        /// </summary>
        void ButtonDataGrid_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (datagridLevel2.SelectedItem != null && datagridLevel2.SelectedItem is DataRowView && (txtProcessStatus.Text == "PENDING"))
                {
                    DeleteRecord();
                }
                txtProduct.Focus();
            }
            catch (Exception objE)
            {
                CommonFunctions.ShowException(objE);
            }
        }
        /// <summary>
        /// Adds two icon columns of width 20 using the StatusImage template to datagridLevel2, once
        /// per window, because boolDeleteIconAdded blocks later calls. The first column is placed
        /// at display index 0, and the second keeps its default position. If the StatusImage
        /// resource is missing, FindResource throws before the flag is set.
        /// </summary>
        private void CreateActionButtonColumn()
        {
            GsDataGridTemplateColumn objTemplateColumn = null;
            try
            {
                if (boolDeleteIconAdded == false)
                {
                    objTemplateColumn = new GsDataGridTemplateColumn();
                    objTemplateColumn.CanUserReorder = false;
                    objTemplateColumn.Width = 20;
                    objTemplateColumn.CanUserSort = false;
                    objTemplateColumn.DisplayIndex = 0;
                    objTemplateColumn.CanUserResize = false;
                    objTemplateColumn.CellTemplate = (DataTemplate)this.FindResource("StatusImage");
                    datagridLevel2.Columns.Add(objTemplateColumn);

                    objTemplateColumn = new GsDataGridTemplateColumn();
                    objTemplateColumn.CanUserReorder = false;
                    objTemplateColumn.Width = 20;
                    objTemplateColumn.CanUserSort = false;
                    objTemplateColumn.CanUserResize = false;
                    objTemplateColumn.CellTemplate = (DataTemplate)this.FindResource("StatusImage");
                    datagridLevel2.Columns.Add(objTemplateColumn);

                    boolDeleteIconAdded = true;
                }
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
            }
            finally
            {
                objTemplateColumn = null;
            }
        }
        /// <summary>
        /// Asks objPOSOrders for order numbers using the header's BEDC_ID and the fixed code "DIY".
        /// On "SUCCESS", element 0 becomes PORD_ID and fills both txtTransID boxes, and element 1
        /// becomes RECEIPT_NO. A null or empty element leaves the current value.
        /// </summary>
        private void sequence()
        {
            try
            {
                objPOSOrders.GetPOSOrderWarehouseSequenceR1V1(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["BEDC_ID"].ToString(), "DIY", out stringStatus, out stringResult);
                if (stringStatus == "SUCCESS" && stringResult != null && stringResult.Length > 0)
                {
                    
                    if (stringResult[0] != null && stringResult[0] != "")
                    {
                        CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["PORD_ID"] = stringResult[0];
                        txtTransID.Text = txtTransID_Copy.Text = stringResult[0];
                    }

                    // Index 1 is read whenever the array is non-empty. A one-element result throws
                    // here after PORD_ID is already set, and the catch reports it.
                    if (stringResult[1] != null && stringResult[1] != "")
                    {
                        CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["RECEIPT_NO"] = stringResult[1];
                    }
                }
            }
            catch (Exception objE)
            {
                CommonFunctions.ShowException(objE);
            }
        }
        private void ClearAmountValues()
        {
        }
       private void getReceiptLevelDisc()
       {
       }
        /// <summary>
        /// Maps a card name to a fixed code string. The match is exact and case-sensitive, and any
        /// other name, including null, yields "0".
        /// </summary>
        public string GetCreditCardsOrder(string StringCardName)
        {
            string CreditCard = "";

            try
            {
                switch (StringCardName)
                {
                    case "VISA":
                        CreditCard = "3";
                        break;
                    case "MASTER":
                        CreditCard = "4";
                        break;
                    case "AMEX":
                        CreditCard = "5";
                        break;
                    default:
                        CreditCard = "0";
                        break;
                }
            }
            catch (Exception objE)
            {
                CommonFunctions.ShowException(objE);
            }
            return CreditCard;
        }
        /// <summary>
        /// Converts header amounts to local currency by multiplying each by EXRATE and rounding to
        /// two places; GROSS_AMT goes to LOCAL_AMT and DISC_AMT to OTHER_DISC_AMT. Example:
        /// GROSS_AMT 100.00 at rate 3.75 stores LOCAL_AMT 375.00. An empty or unparsable EXRATE
        /// parses as 0, which makes every local amount 0.
        /// </summary>
        public void InvLocalCurrencyCalculationforPOS()
        {
            try
            {

                double decExrate;
                double.TryParse(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["EXRATE"].ToString(), out decExrate);

                double decGPrice;
                double.TryParse(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["GROSS_AMT"].ToString(), out decGPrice);


                double decDis;
                double.TryParse(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["DISC_AMT"].ToString(), out decDis);

                double decTaxableamt;
                double.TryParse(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["TAXABLE_AMT"].ToString(), out decTaxableamt);

                double decTaxAmt;
                double.TryParse(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["TAX_AMT"].ToString(), out decTaxAmt);

                double decTotalAmt;
                double.TryParse(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["TOTAL_AMT"].ToString(), out decTotalAmt);

                CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["LOCAL_AMT"] = Math.Round((decGPrice * decExrate), 2);
                CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["OTHER_DISC_AMT"] = Math.Round((decDis * decExrate), 2);
                CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["LOCAL_TAXABLE_AMT"] = Math.Round((decTaxableamt * decExrate), 2);
                CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["LOCAL_TAX_AMT"] = Math.Round((decTaxAmt * decExrate), 2);
                CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["LOCAL_TOTAL_AMT"] = Math.Round((decTotalAmt * decExrate), 2);
            }
            catch (Exception objEx)
            {
                CommonFunctions.ShowException(objEx);
            }
        }
        /// <summary>
        /// Recomputes header TAX_AMT and TAXABLE_AMT from a base of GROSS_AMT - DISC_AMT +
        /// ROUND_DOWN_AMT; the "- -" adds it, so a -0.03 round-down lowers the base by 0.03. Values
        /// are read from table "t1" but written to Tables[0], so "t1" must be the first table.
        /// Nothing happens when the rules row is null.
        /// </summary>
        public void Calculate1stlvlGSTAmount()
        {
            decimal tax_Pct = 0, tax_Amt = 0, gross_Amt = 0, disc_Amt = 0, taxable_Amt, roundDwnAmt = 0, roundDwnTolAmt = 0;
            try
            {
                if (CommonFunctions.objDataRowRules != null)
                {


                    // Unparsable values parse as 0, and each value is then rounded to cents.
                    decimal.TryParse(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["GROSS_AMT"].ToString(), out gross_Amt);
                    decimal.TryParse(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["DISC_AMT"].ToString(), out disc_Amt);
                    decimal.TryParse(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["ROUND_DOWN_AMT"].ToString(), out roundDwnAmt);
                    decimal.TryParse(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["TAX_AMT"].ToString(), out tax_Amt);
                    decimal.TryParse(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["ROUND_DOWN_TOL_AMT"].ToString(), out roundDwnTolAmt);
                    gross_Amt = decimal.Round(gross_Amt, 2);
                    disc_Amt = decimal.Round(disc_Amt, 2);
                    tax_Amt = decimal.Round(tax_Amt, 2);
                    roundDwnTolAmt = decimal.Round(roundDwnTolAmt, 2);
                    if (CommonFunctions.objDataRowRules != null)
                    {
                        if (CommonFunctions.objDataRowRules["tax_allowed"].ToString() == "Y")
                        {
                            if (decimal.TryParse(CommonFunctions.objDataRowRules["tax_pct"].ToString(), out tax_Pct) && tax_Pct > 0)
                            {
                                // In this split, the local tax_Amt holds the pre-tax part and
                                // taxable_Amt holds the tax part. TAX_AMT receives taxable_Amt,
                                // and TAXABLE_AMT receives ROUND_DOWN_TOL_AMT minus it. Example:
                                // gross 110.03, discount 0, round-down -0.03 and 10 percent give a
                                // base of 110.00, tax_Amt 100.00 and taxable_Amt 10.00. So TAX_AMT
                                // is 10.00 and TAXABLE_AMT is 110.00 - 10.00 = 100.00.
                                if (CommonFunctions.objDataRowRules["REFERENCE_6"].ToString() == "Y" )
                                {
                                    tax_Amt = decimal.Round(((gross_Amt - disc_Amt - -roundDwnAmt) / (1 + (tax_Pct / 100))), 2);
                                    taxable_Amt = gross_Amt - disc_Amt - -roundDwnAmt - tax_Amt;
                                    // Clearing Expression and ReadOnly turns a computed column
                                    // into a plain one so a value can be assigned. The column then
                                    // stops recalculating until an expression is set again.
                                    CommonFunctions.objDatasetTosave.Tables[0].Columns["TAX_AMT"].Expression = "";
                                    CommonFunctions.objDatasetTosave.Tables[0].Columns["TAX_AMT"].ReadOnly = false;
                                    CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["TAX_AMT"] = decimal.Round((taxable_Amt), 2);
                                    CommonFunctions.objDatasetTosave.Tables[0].Columns["TAXABLE_AMT"].Expression = "";
                                    CommonFunctions.objDatasetTosave.Tables[0].Columns["TAXABLE_AMT"].ReadOnly = false;
                                    CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["TAXABLE_AMT"] = decimal.Round((roundDwnTolAmt - taxable_Amt), 2);
                                }
                                else
                                {
                                    // Tax is added as a percentage of the base. Example: base
                                    // 44.98 at 7 percent is 3.1486, stored as 3.15, and
                                    // TAXABLE_AMT is the base itself.
                                    CommonFunctions.objDatasetTosave.Tables[0].Columns["TAX_AMT"].Expression = "";
                                    CommonFunctions.objDatasetTosave.Tables[0].Columns["TAX_AMT"].ReadOnly = false;
                                    CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["TAX_AMT"] = tax_Amt = decimal.Round(((gross_Amt - disc_Amt - -roundDwnAmt) / 100) * tax_Pct, 2);

                                    CommonFunctions.objDatasetTosave.Tables[0].Columns["TAXABLE_AMT"].Expression = "";
                                    CommonFunctions.objDatasetTosave.Tables[0].Columns["TAXABLE_AMT"].ReadOnly = false;
                                    CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["TAXABLE_AMT"] = decimal.Round(gross_Amt - disc_Amt - -roundDwnAmt, 2);
                                }
                            }
                            else
                            {
                                // With no usable tax_pct, TAX_AMT is 0 and TAXABLE_AMT is the
                                // whole base.
                                CommonFunctions.objDatasetTosave.Tables[0].Columns["TAX_AMT"].Expression = "";
                                CommonFunctions.objDatasetTosave.Tables[0].Columns["TAX_AMT"].ReadOnly = false;
                                CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["TAX_AMT"] = tax_Amt = 0;

                                CommonFunctions.objDatasetTosave.Tables[0].Columns["TAXABLE_AMT"].Expression = "";
                                CommonFunctions.objDatasetTosave.Tables[0].Columns["TAXABLE_AMT"].ReadOnly = false;
                                CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["TAXABLE_AMT"] = decimal.Round(gross_Amt - disc_Amt - -roundDwnAmt, 2);
                            }
                        }
                        else
                        { 
                            // When tax_allowed is not "Y", the result matches an unusable tax_pct.
                            CommonFunctions.objDatasetTosave.Tables[0].Columns["TAX_AMT"].Expression = "";
                            CommonFunctions.objDatasetTosave.Tables[0].Columns["TAX_AMT"].ReadOnly = false;
                            CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["TAX_AMT"] = tax_Amt = 0;
                            CommonFunctions.objDatasetTosave.Tables[0].Columns["TAXABLE_AMT"].Expression = "";
                            CommonFunctions.objDatasetTosave.Tables[0].Columns["TAXABLE_AMT"].ReadOnly = false;
                            CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["TAXABLE_AMT"] = decimal.Round(gross_Amt - disc_Amt - -roundDwnAmt, 2);
                        }
                    }

                }

            }
            catch (Exception ex)
            {
                // A failure after an expression is cleared but before its value is assigned leaves
                // that column plain, with its old value.
                CommonFunctions.ShowException(ex);
            }
        }
    }
}
