/*
 * Sets exchange-rate values and their UIFLAG/UIFLAGS flag columns when a currency is chosen,
 * comparing that currency with the shared CommonFunctions.stringCurrency, with stringTaxCurrency,
 * or with the header grid's BECUR_ID. All methods read shared static state: the current page's Tag
 * picks a branch by prefix, objDataGridCurrent.SelectedItem is the edited row, and
 * objDatasetTosave holds tables t1 and t2. FillExrateCondition with a column name hands off to
 * FillExrateCondition_Diffcurrency or FillExrateCondition_SameCurrency, which set the header's
 * REFERENCE_NO fields. CalculateSecondLevelExrate fetches rates through clsValidation and then
 * passes each row to FillExrateCondition1. Every method with a body catches its own exceptions and
 * shows them through CommonFunctions.ShowException.
 */
namespace Evtaren.G8CLS.ValidatationLibrary
{
    using Evtaren.G8CLS.ClientLibrary;
    using System;
    using System.Data;
    using System.Windows.Controls;
    using Evtaren.G8CLS.Proxy.Validation;
    using System.Globalization;

    public partial class GSValidatation : CommonFunctions
    {
        /// <summary>
        /// Updates the selected row after a currency change. The first branch needs a row from a
        /// table named t1; otherwise the else-if chain is tried in order: page Tag prefixes first,
        /// then stringColumn, then the PRICE_EXRATE columns. Because the page checks come first, on
        /// an FOP page a PRICE_BECUR_ID change only sets EXRATE. A currency that differs from
        /// stringCurrency never sets EXRATE on the selected row; it only clears flags.
        /// </summary>
        public static void FillExrateCondition(string stringCur, string stringColumn)
        {
            try
            {
                // The three column checks and the table name must all pass; a missing column sends
                // control down the else-if chain instead of writing to a column that is not there.
                if (CommonFunctions.objDataGridCurrent.SelectedItem is DataRowView && ((DataRowView)(CommonFunctions.objDataGridCurrent.SelectedItem)).Row.Table.Columns.Contains("EXRATE_UIFLAG")&& ((DataRowView)(CommonFunctions.objDataGridCurrent.SelectedItem)).Row.Table.Columns.Contains("EXRATE_UIFLAGS") && ((DataRowView)(CommonFunctions.objDataGridCurrent.SelectedItem)).Row.Table.Columns.Contains("EXRATE") && ((DataRowView)(CommonFunctions.objDataGridCurrent.SelectedItem)).Row.Table.TableName == "t1")
                {
                    // A match sets both flags true and EXRATE to "1"; on pages outside FSL0106 to
                    // FSL0109, "1" is also written to t2 rows of that currency.
                    if (stringCur == CommonFunctions.stringCurrency)
                    {
                        // These are prefix tests, so a Tag such as FSL01061 also matches FSL0106.
                        // Pages in this group change only the selected row and never touch t2 or
                        // the header REFERENCE_NO fields.
                        if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FSL0106") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FSL0107") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FSL0108") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FSL0109"))
                        {
                            ((DataRowView)(CommonFunctions.objDataGridCurrent.SelectedItem)).Row["EXRATE_UIFLAG"] = true;
                            ((DataRowView)(CommonFunctions.objDataGridCurrent.SelectedItem)).Row["EXRATE_UIFLAGS"] = true;
                            ((DataRowView)(CommonFunctions.objDataGridCurrent.SelectedItem)).Row["EXRATE"] = "1";
                        }
                        else
                        {
                            ((DataRowView)(CommonFunctions.objDataGridCurrent.SelectedItem)).Row["EXRATE_UIFLAG"] = true;
                            ((DataRowView)(CommonFunctions.objDataGridCurrent.SelectedItem)).Row["EXRATE_UIFLAGS"] = true;
                            ((DataRowView)(CommonFunctions.objDataGridCurrent.SelectedItem)).Row["EXRATE"] = "1";
                            // DataTable.Select takes a filter expression, so single quotes in the
                            // currency are doubled: O'K becomes BECUR_ID = 'O''K'. A null
                            // stringCur is treated as an empty string. Select returns its own
                            // array of matching rows, so the loop can write to them freely.
                            DataRow[] objDr = CommonFunctions.objDatasetTosave.Tables["t2"].Select("BECUR_ID = '" + (stringCur ?? string.Empty).Replace("'", "''") + "'");
                            foreach (DataRow dr in objDr)
                            {
                                dr["EXRATE"] = "1";
                            }
                        }
                    }
                    else
                    {
                        // A non-matching currency clears both flags but leaves the row's EXRATE as
                        // it was.
                        if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FSL0106") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FSL0107") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FSL0108") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FSL0109"))
                        {
                            ((DataRowView)(CommonFunctions.objDataGridCurrent.SelectedItem)).Row["EXRATE_UIFLAGS"] = false;
                            ((DataRowView)(CommonFunctions.objDataGridCurrent.SelectedItem)).Row["EXRATE_UIFLAG"] = false;
                        }
                        else
                        {
                            ((DataRowView)(CommonFunctions.objDataGridCurrent.SelectedItem)).Row["EXRATE_UIFLAGS"] = false;
                            ((DataRowView)(CommonFunctions.objDataGridCurrent.SelectedItem)).Row["EXRATE_UIFLAG"] = false;
                            DataRow[] objDr = CommonFunctions.objDatasetTosave.Tables["t2"].Select("BECUR_ID = '" + (stringCur ?? string.Empty).Replace("'", "''") + "'");
                            foreach (DataRow dr in objDr)
                            {
                                dr["EXRATE"] = "1";
                            }
                        }
                    }
                    // Only pages outside FSL0106 to FSL0109 go on to the header REFERENCE_NO
                    // fields. The two tests below are complementary, so exactly one helper runs:
                    // stringCurrency USD with stringTaxCurrency EUR calls
                    // FillExrateCondition_Diffcurrency, while USD with USD calls
                    // FillExrateCondition_SameCurrency.
                    if (!CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FSL0106") && !CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FSL0107") && !CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FSL0108") && !CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FSL0109"))
                    {
                        if (CommonFunctions.stringCurrency != CommonFunctions.stringTaxCurrency)
                        {
                            FillExrateCondition_Diffcurrency(stringCur, stringColumn);
                        }
                        if (CommonFunctions.stringCurrency == CommonFunctions.stringTaxCurrency)
                        {
                            FillExrateCondition_SameCurrency(stringCur, stringColumn);
                        }
                    }
                }
                else if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM06"))
                {
                    // Reached only when the selected row failed the t1 check. Only EXRATE is
                    // written, no flags are set, and a non-matching currency changes nothing.
                    if (stringCur == CommonFunctions.stringCurrency)
                    {
                        ((DataRowView)(CommonFunctions.objDataGridCurrent.SelectedItem)).Row["EXRATE"] = "1";
                    }
                }
                else if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM0301") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM0333") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM0334") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM0302") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM0303") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM0310") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM0311") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM0312"))
                {
                    // Same rule as the FOP/FWM06 branch, applied to this list of FWM03 pages.
                    if (stringCur == CommonFunctions.stringCurrency)
                    {
                        ((DataRowView)(CommonFunctions.objDataGridCurrent.SelectedItem)).Row["EXRATE"] = "1";
                    }
                }
                else if (stringColumn == "PRICE_BECUR_ID")
                {
                    // Here the UIFLAG column takes the strings "T" and "F", while UIFLAGS takes a
                    // bool, unlike the bool pair used for EXRATE. PRICE_EXRATE is set only on a
                    // match.
                    if (stringCur == CommonFunctions.stringCurrency)
                    {
                        ((DataRowView)(CommonFunctions.objDataGridCurrent.SelectedItem)).Row["PRICE_EXRATE_UIFLAG"] = "T";
                        ((DataRowView)(CommonFunctions.objDataGridCurrent.SelectedItem)).Row["PRICE_EXRATE_UIFLAGS"] = true;
                        ((DataRowView)(CommonFunctions.objDataGridCurrent.SelectedItem)).Row["PRICE_EXRATE"] = "1";
                    }
                    else
                    {
                        ((DataRowView)(CommonFunctions.objDataGridCurrent.SelectedItem)).Row["PRICE_EXRATE_UIFLAGS"] = false;
                        ((DataRowView)(CommonFunctions.objDataGridCurrent.SelectedItem)).Row["PRICE_EXRATE_UIFLAG"] = "F";
                    }
                }
                else if (stringColumn == "COST_BECUR_ID")
                {
                    // Mirrors the PRICE_BECUR_ID branch for the COST_ columns.
                    if (stringCur == CommonFunctions.stringCurrency)
                    {
                        ((DataRowView)(CommonFunctions.objDataGridCurrent.SelectedItem)).Row["COST_EXRATE_UIFLAG"] = "T";
                        ((DataRowView)(CommonFunctions.objDataGridCurrent.SelectedItem)).Row["COST_EXRATE_UIFLAGS"] = true;
                        ((DataRowView)(CommonFunctions.objDataGridCurrent.SelectedItem)).Row["COST_EXRATE"] = "1";
                    }
                    else
                    {
                        ((DataRowView)(CommonFunctions.objDataGridCurrent.SelectedItem)).Row["COST_EXRATE_UIFLAGS"] = false;
                        ((DataRowView)(CommonFunctions.objDataGridCurrent.SelectedItem)).Row["COST_EXRATE_UIFLAG"] = "F";
                    }
                }
                else if (CommonFunctions.objDataGridCurrent.SelectedItem is DataRowView && ((DataRowView)(CommonFunctions.objDataGridCurrent.SelectedItem)).Row.Table.Columns.Contains("PRICE_EXRATE_UIFLAG") && ((DataRowView)(CommonFunctions.objDataGridCurrent.SelectedItem)).Row.Table.Columns.Contains("PRICE_EXRATE_UIFLAGS") && ((DataRowView)(CommonFunctions.objDataGridCurrent.SelectedItem)).Row.Table.Columns.Contains("PRICE_EXRATE"))
                {
                    // Fallback when stringColumn names neither currency column. The row's PRICE_
                    // flags are written as bools here, not as "T"/"F".
                    if (stringCur == CommonFunctions.stringCurrency)
                    {
                        ((DataRowView)(CommonFunctions.objDataGridCurrent.SelectedItem)).Row["PRICE_EXRATE_UIFLAG"] = true;
                        ((DataRowView)(CommonFunctions.objDataGridCurrent.SelectedItem)).Row["PRICE_EXRATE_UIFLAGS"] = true;
                        ((DataRowView)(CommonFunctions.objDataGridCurrent.SelectedItem)).Row["PRICE_EXRATE"] = "1";
                    }
                    else
                    {
                        ((DataRowView)(CommonFunctions.objDataGridCurrent.SelectedItem)).Row["PRICE_EXRATE_UIFLAGS"] = false;
                        ((DataRowView)(CommonFunctions.objDataGridCurrent.SelectedItem)).Row["PRICE_EXRATE_UIFLAG"] = false;
                    }
                }
            }
            catch (Exception exception)
            {
                // Any failure, such as a null Tag or a missing t2 table, is shown to the user and
                // the method returns normally. Writes made before the failure stay in place.
                CommonFunctions.ShowException(exception);
            }
        }

        /// <summary>
        /// Sets EXRATE to "1" on the selected row when its currency matches the reference currency,
        /// and otherwise leaves it alone. No flags are touched. The row must have both EXRATE and
        /// BU_CUR_ID columns for anything to happen.
        /// </summary>
        public static void FillExrateCondition(string stringCur)
        {
            try
            {
                if (CommonFunctions.objDataGridCurrent.SelectedItem is DataRowView && ((DataRowView)(CommonFunctions.objDataGridCurrent.SelectedItem)).Row.Table.Columns.Contains("EXRATE") && ((DataRowView)(CommonFunctions.objDataGridCurrent.SelectedItem)).Row.Table.Columns.Contains("BU_CUR_ID"))
                {
                    // On the listed FBL pages, detail grids named datagridLevel2 or
                    // datagridLevel2_Group compare against the header's BECUR_ID, taken from the
                    // selected row of the page's datagridLevel1. Everywhere else, the shared
                    // stringCurrency is the reference.
                    if ((CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FBL0202") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FBL0204") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FBL0205") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FBL0501") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FBL0502") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FBL0503"))
                        && (CommonFunctions.objDataGridCurrent.Name.ToString() == "datagridLevel2" || CommonFunctions.objDataGridCurrent.Name.ToString()=="datagridLevel2_Group"))
                    {
                        // If datagridLevel1 is not found or has no selected row, this lookup
                        // throws and the handler below shows the error.
                        if (stringCur == ((CommonFunctions.objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as System.Data.DataRowView)["BECUR_ID"].ToString())
                        {
                            ((DataRowView)(CommonFunctions.objDataGridCurrent.SelectedItem)).Row["EXRATE"] = "1";
                        }

                    }
                    else
                    {
                        if (stringCur == CommonFunctions.stringCurrency)
                        {
                            ((DataRowView)(CommonFunctions.objDataGridCurrent.SelectedItem)).Row["EXRATE"] = "1";
                        }

                    }
                }
            }
            catch (Exception exception)
            {
                CommonFunctions.ShowException(exception);
            }
        }

        /// <summary>
        /// Called when stringCurrency and stringTaxCurrency differ. It sets the row flags and the
        /// header's REFERENCE_NO_3 (FBL0501 pages) or REFERENCE_NO_2 (other pages) on the first row
        /// of t1, which must exist. With USD and EUR: a USD choice sets the row flags true, EXRATE
        /// to "1" and the header flags false. EUR clears the row flags, sets the header flags true
        /// and sets the header value to "1". Any third currency clears all four flags.
        /// </summary>
        public static void FillExrateCondition_Diffcurrency(string stringCur, string stringColumn)
        {
            try
            {
                if (stringCur == CommonFunctions.stringCurrency)
                {
                    ((DataRowView)(CommonFunctions.objDataGridCurrent.SelectedItem)).Row["EXRATE_UIFLAG"] = true;
                    ((DataRowView)(CommonFunctions.objDataGridCurrent.SelectedItem)).Row["EXRATE_UIFLAGS"] = true;
                    ((DataRowView)(CommonFunctions.objDataGridCurrent.SelectedItem)).Row["EXRATE"] = "1";
                    if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FBL0501"))
                    {
                        // The inner assignment yields false, which is then stored in
                        // REFERENCE_NO_3_UIFLAG as well, so both columns end up with the same
                        // value.
                        CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["REFERENCE_NO_3_UIFLAG"] = CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["REFERENCE_NO_3_UIFLAGS"] = false;
                    }
                    else
                    {
                        CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["REFERENCE_NO_2_UIFLAG"] = CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["REFERENCE_NO_2_UIFLAGS"] = false;
                    }
                }
                else if (stringCur == CommonFunctions.stringTaxCurrency)
                {
                    ((DataRowView)(CommonFunctions.objDataGridCurrent.SelectedItem)).Row["EXRATE_UIFLAG"] = false;
                    ((DataRowView)(CommonFunctions.objDataGridCurrent.SelectedItem)).Row["EXRATE_UIFLAGS"] = false;
                    if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FBL0501"))
                    {
                        CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["REFERENCE_NO_3_UIFLAG"] = CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["REFERENCE_NO_3_UIFLAGS"] = true;
                    }
                    else
                    {
                        CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["REFERENCE_NO_2_UIFLAG"] = CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["REFERENCE_NO_2_UIFLAGS"] = true;
                    }
                    // This prefix test has the same outcome as the one above. The header value is
                    // set to "1" only in this tax-currency case.
                    if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FBL0501"))
                    {
                        CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["REFERENCE_NO_3"] = "1";
                    }
                    else
                    {
                        CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["REFERENCE_NO_2"] = "1";
                    }
                }
                else
                {
                    ((DataRowView)(CommonFunctions.objDataGridCurrent.SelectedItem)).Row["EXRATE_UIFLAG"] = ((DataRowView)(CommonFunctions.objDataGridCurrent.SelectedItem)).Row["EXRATE_UIFLAGS"] = false;
                    if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FBL0501"))
                    {
                        CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["REFERENCE_NO_3_UIFLAG"] = CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["REFERENCE_NO_3_UIFLAGS"] = false;
                    }
                    else
                    {
                        CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["REFERENCE_NO_2_UIFLAG"] = CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["REFERENCE_NO_2_UIFLAGS"] = false;
                    }
                }
            }
            catch (Exception exception)
            {
                CommonFunctions.ShowException(exception);
            }
        }
        /// <summary>
        /// Called when stringCurrency equals stringTaxCurrency. A matching currency sets the row
        /// flags and the header flags true, and sets both EXRATE and the header value to "1". Any
        /// other currency clears the row flags but still sets the header flags true, leaving the
        /// header value unchanged. The header is the first row of t1, and FBL0501 pages use
        /// REFERENCE_NO_3 instead of REFERENCE_NO_2.
        /// </summary>
        public static void FillExrateCondition_SameCurrency(string stringCur, string stringColumn)
        {
            try
            {
                if (stringCur == CommonFunctions.stringCurrency)
                {
                    ((DataRowView)(CommonFunctions.objDataGridCurrent.SelectedItem)).Row["EXRATE_UIFLAG"] = true;
                    ((DataRowView)(CommonFunctions.objDataGridCurrent.SelectedItem)).Row["EXRATE_UIFLAGS"] = true;
                    ((DataRowView)(CommonFunctions.objDataGridCurrent.SelectedItem)).Row["EXRATE"] = "1";
                    if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FBL0501"))
                    {
                        CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["REFERENCE_NO_3_UIFLAG"] = CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["REFERENCE_NO_3_UIFLAGS"] = true;
                    }
                    else
                    {
                        CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["REFERENCE_NO_2_UIFLAG"] = CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["REFERENCE_NO_2_UIFLAGS"] = true;
                    }
                    if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FBL0501"))
                    {
                        CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["REFERENCE_NO_3"] = "1";
                    }
                    else
                    {
                        CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["REFERENCE_NO_2"] = "1";
                    }
                }
                else
                {
                    ((DataRowView)(CommonFunctions.objDataGridCurrent.SelectedItem)).Row["EXRATE_UIFLAG"] = false;
                    ((DataRowView)(CommonFunctions.objDataGridCurrent.SelectedItem)).Row["EXRATE_UIFLAGS"] = false;
                    if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FBL0501"))
                    {
                        CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["REFERENCE_NO_3_UIFLAG"] = CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["REFERENCE_NO_3_UIFLAGS"] = true;
                    }
                    else
                    {
                        CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["REFERENCE_NO_2_UIFLAG"] = CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["REFERENCE_NO_2_UIFLAGS"] = true;
                    }
                }
            }
            catch (Exception exception)
            {
                CommonFunctions.ShowException(exception);
            }
        }

        public static void TaExrate(string[] stringComponents)
        {
        }


        #region ExchangeRate

        /// <summary>
        /// Recalculates EXRATE for each row in objDataRows against stringCurrencyTo, then applies
        /// FillExrateCondition1 to every row that has BECUR_ID. When a row's currency differs from
        /// the target, a rate is requested from clsValidation.RetrieveSingleExrateR1V1. Header
        /// values come from the selected row of datagridLevel1, which must exist.
        /// </summary>
        public static void CalculateSecondLevelExrate(string stringCurrencyTo, System.Data.DataRow[] objDataRows)
        {
            try
            {
                
                // The check is on the current grid's selected row, not on objDataRows; if it
                // fails, no row is processed.
                if (CommonFunctions.objDataGridCurrent.SelectedItem is DataRowView && ((DataRowView)(CommonFunctions.objDataGridCurrent.SelectedItem)).Row.Table.Columns.Contains("BECUR_ID"))
                {                   
                    foreach (DataRow dr in objDataRows)
                    {
                        if (dr.Table.Columns.Contains("BECUR_ID"))
                        {
                            string stringFirstCurrncy = dr["BECUR_ID"].ToString();
                            // TRANS_DATE from the header grid is formatted with a new
                            // DateTimeFormatInfo, which uses invariant-culture names, and is
                            // parsed back below with the same format and DateTimeFormatInfo. A
                            // DBNull date gives null here, and then no service call is made.
                            string stringSecondCurrency = ((CommonFunctions.objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as System.Data.DataRowView)["TRANS_DATE"] != System.DBNull.Value ? Convert.ToDateTime(((CommonFunctions.objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as System.Data.DataRowView)["TRANS_DATE"]).ToString("dd-MMM-yy HH:mm:ss", new DateTimeFormatInfo()) : null;
                            // A row already in the target currency gets no rate lookup;
                            // FillExrateCondition1 alone decides whether its EXRATE becomes "1".
                            if (stringFirstCurrncy != stringCurrencyTo)
                            {
                                // The service is called only when the header has a transaction
                                // date and the current grid's row has an EXRATE column; otherwise
                                // only the reset to 1 happens.
                                if (stringSecondCurrency != null && CommonFunctions.objDataGridCurrent != null && CommonFunctions.objDataGridCurrent.SelectedItem is DataRowView && ((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("EXRATE"))
                                {
                                    // A new client is built from CommonFunctions.ServiceSettings()
                                    // for each row that reaches this point.
                                    clsValidation objValidation = new clsValidation(CommonFunctions.ServiceSettings());
                                    double rate = 0;
                                    double staff_Rate = 0;
                                    // Records whether either service call below actually runs.
                                    // stringStatus is a shared static that keeps the last call's
                                    // value, so without this guard a page outside FBL050/FBL020
                                    // could read an earlier SUCCESS and write the initial rate of
                                    // 0 into EXRATE.
                                    bool boolServiceCalled = CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FBL050") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FBL020");
                                    if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FBL050"))
                                    {                                        
                                        // Service-provider rates use the header's BESUP_ID as the
                                        // party and also pass the tax currency. The date string is
                                        // parsed back with its own format. Status and message are
                                        // written to CommonFunctions.stringStatus and
                                        // stringResult.
                                        objValidation.RetrieveSingleExrateR1V1(stringFirstCurrncy, stringCurrencyTo, DateTime.ParseExact(stringSecondCurrency, "dd-MMM-yy HH:mm:ss", new DateTimeFormatInfo()), "SERVICE PROVIDERS", ((CommonFunctions.objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as System.Data.DataRowView)["BESUP_ID"].ToString(), CommonFunctions.stringTaxCurrency, out rate, out staff_Rate, out CommonFunctions.stringStatus, out CommonFunctions.stringResult);
                                    }
                                    else if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FBL020"))
                                    {
                                        // Customer rates use the header's BECUS_ID instead;
                                        // otherwise the call is the same.
                                        objValidation.RetrieveSingleExrateR1V1(stringFirstCurrncy, stringCurrencyTo, DateTime.ParseExact(stringSecondCurrency, "dd-MMM-yy HH:mm:ss", new DateTimeFormatInfo()), "CUSTOMERS", ((CommonFunctions.objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as System.Data.DataRowView)["BECUS_ID"].ToString(), CommonFunctions.stringTaxCurrency, out rate, out staff_Rate, out CommonFunctions.stringStatus, out CommonFunctions.stringResult);
                                    }
                                    // Only the exact status SUCCESS applies the rate. Any other
                                    // status shows stringResult as an error and leaves EXRATE as
                                    // it was.
                                    if (boolServiceCalled && CommonFunctions.stringStatus == "SUCCESS")
                                    {
                                        dr["EXRATE"] = rate;
                                        if (dr["DML_INDICATOR"].ToString() != "I" && dr["DML_INDICATOR"].ToString() != "D")
                                        {
                                            dr["DML_INDICATOR"] = "U";
                                        }
                                    }
                                    else if (boolServiceCalled)
                                    {
                                        CommonFunctions.ShowErrorMessage(CommonFunctions.stringResult);
                                    }
                                }
                                // Runs after the service result, so on the FBL pages a currency
                                // equal to the header's BECUR_ID still ends with EXRATE "1",
                                // replacing a fetched rate.
                                FillExrateCondition1(stringFirstCurrncy, dr);
                            }
                            else
                            {
                                FillExrateCondition1(stringFirstCurrncy, dr);
                            }
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                // An exception here, for example from the service call, ends the loop, so later
                // rows in objDataRows are skipped. Exceptions inside FillExrateCondition1 are
                // caught there and do not stop the loop.
                CommonFunctions.ShowException(exception);
            }

        }

        public static void FillExrateCondition1(string stringCur, System.Data.DataRow objDataRow)
        {
            try
            {
                if (objDataRow.Table.Columns.Contains("EXRATE") && objDataRow.Table.Columns.Contains("BECUR_ID"))
                {
                    // Unlike the single-argument FillExrateCondition, the grid name is not checked
                    // here; the page prefix alone selects the header comparison.
                    if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FBL0202") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FBL0204") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FBL0205") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FBL0501") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FBL0502") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FBL0503"))
                    {
                        // Needs a selected row in datagridLevel1; otherwise the lookup throws and
                        // the handler below shows the error.
                        if (stringCur == ((CommonFunctions.objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as System.Data.DataRowView)["BECUR_ID"].ToString())
                        {
                            objDataRow["EXRATE"] = "1";
                            if (objDataRow["DML_INDICATOR"].ToString() != "I" && objDataRow["DML_INDICATOR"].ToString() != "D")
                            {
                                objDataRow["DML_INDICATOR"] = "U";
                            }
                        }
                        
                    }
                    else
                    {
                        if (stringCur == CommonFunctions.stringCurrency)
                        {
                            objDataRow["EXRATE"] = "1";
                            if (objDataRow["DML_INDICATOR"].ToString() != "I" && objDataRow["DML_INDICATOR"].ToString() != "D")
                            {
                                objDataRow["DML_INDICATOR"] = "U";
                            }
                        }
                        
                    }
                }
            }
            catch (Exception exception)
            {
                // Errors are shown and swallowed for each row, so a caller looping over rows
                // carries on with the next one.
                CommonFunctions.ShowException(exception);
            }
        }

        #endregion
    }
}
