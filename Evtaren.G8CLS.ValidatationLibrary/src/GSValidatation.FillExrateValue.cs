/*
 * Fetches exchange rates when a lookup value is picked and writes them into the row currently
 * selected in objDataGridCurrent. The branch is chosen from the picked column name, the page Tag
 * prefix and the current text box's GsFieldSource. Each branch takes a currency from the picked
 * lookup row and skips the service when that currency matches the base currency (and, in five of
 * the seven branches, the tax currency). Otherwise it asks the validation proxy for either a
 * dated, party-specific rate or a plain currency rate, with the outcome passing through the shared
 * static fields stringStatus and stringResult. FillExrateCondition runs after the rate columns are
 * written, then in four branches a level-1 grid pushes the currency down to its "Child0" child
 * rows, and boolPickRowValues is cleared on every exit.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Markup;
using System.Windows.Controls;
using System.Deployment.Application;
using System.Data;




using Evtaren.G8CLS.ClientLibrary;



namespace Evtaren.G8CLS.ValidatationLibrary
{
    public partial class GSValidatation : CommonFunctions
    {
        #region VALIDATION FUNCTIONS
        /// <summary>
        /// Takes the row picked in a lookup and the column it was picked for, gets the exchange
        /// rate and tax exchange rate for the selected grid row's transaction date, writes them
        /// into that row, then recalculates dependent rates. Which branch runs depends on the
        /// column name, the page Tag prefix and the text box's GsFieldSource. Each branch checks
        /// which columns the selected row's table has before writing to them.
        /// </summary>
        public static void FillExrateValue(DataRow objDataRow, string stringColumnName)
        {
            // Any exception is shown to the user instead of being thrown, and the finally block
            // below runs on every exit path.
            try
            {
                // A customer or supplier was picked, so the currency comes from that party's
                // BECUR_ID. FSL01 pages are left out of this path entirely.
                if (stringColumnName == "BECUS_ID" || stringColumnName == "BESUP_ID")
                {
                    // Two different tables are checked here: TRANS_DATE on the grid's selected
                    // row, BECUR_ID on the picked lookup row. If SelectedItem is not a
                    // DataRowView, the as cast yields null and the member access throws, which the
                    // catch below shows via ShowException.
                    if ((objDataGridCurrent.SelectedItem as DataRowView).Row.Table.Columns.Contains("TRANS_DATE") && !objPageCurrent.Tag.ToString().StartsWith("FSL01") && objDataRow.Table.Columns.Contains("BECUR_ID"))
                    {
                        // A new proxy is built from ServiceSettings() each time a branch runs, so
                        // no proxy instance is kept between calls.
                        Evtaren.G8CLS.Proxy.Validation.clsValidation objclsValidation = new Proxy.Validation.clsValidation(ServiceSettings());

                        // DBNull.ToString() gives an empty string, so a missing currency on the
                        // lookup row becomes "" and is caught by the Length check below instead of
                        // being sent to the service.
                        string stringSelectedCurrency = objDataRow["BECUR_ID"].ToString();
                        // A rate is fetched unless the picked currency equals both the base
                        // currency and the tax currency. For example, with base USD and tax EUR,
                        // picking USD still fetches, because the tax rate differs. With base and
                        // tax both USD, picking USD only runs FillExrateCondition.
                        if (stringSelectedCurrency != stringCurrency || stringSelectedCurrency != stringTaxCurrency)
                        {
                            // An empty BECUR_ID skips the service call and also skips
                            // FillExrateCondition.
                            if ((objDataGridCurrent.SelectedItem as DataRowView).Row.Table.Columns.Contains("EXRATE") && (objDataGridCurrent.SelectedItem as DataRowView).Row.Table.Columns.Contains("TRANS_DATE") && stringSelectedCurrency.Length > 0)
                            {
                                // The date is formatted and then parsed back with the same format
                                // info before the service call, so the value that reaches the
                                // service is TRANS_DATE with its year carried through two digits.
                                string stringDate;
                                // The format info built with new is culture-invariant, so the
                                // month abbreviation does not depend on the user's regional
                                // settings. Seconds are kept and fractions of a second are
                                // dropped. When TRANS_DATE is DBNull, stringDate is null, and
                                // Convert.ToDateTime(null) passes DateTime.MinValue to the
                                // service.
                                if ((objDataGridCurrent.SelectedItem as DataRowView).Row["TRANS_DATE"] != DBNull.Value)
                                    stringDate = Convert.ToDateTime((objDataGridCurrent.SelectedItem as DataRowView).Row["TRANS_DATE"]).ToString("dd-MMM-yy HH:mm:ss", new System.Globalization.DateTimeFormatInfo());
                                else
                                    stringDate = null;
                                // Both rates are out parameters, so they need no initial value.
                                // Only doubleExRate and doubleExTaxRate are used afterwards, not
                                // any return value of the call.
                                double doubleExRate; 
                                double doubleExTaxRate; 
                                // Customers and suppliers take the same call shape and differ only
                                // in the party type string and the id column read.
                                if (stringColumnName == "BECUS_ID")
                                {
                                    // A row from table "t1" carries the party id in its own
                                    // BECUS_ID column. Any other lookup table keys the party by
                                    // ID.
                                    if (objDataRow.Table.TableName == "t1")
                                        objclsValidation.RetrieveSingleExrateR1V1(stringSelectedCurrency, stringCurrency, Convert.ToDateTime(stringDate, new System.Globalization.DateTimeFormatInfo()), "CUSTOMERS", objDataRow["BECUS_ID"].ToString(), stringTaxCurrency, out doubleExRate, out doubleExTaxRate, out stringStatus, out stringResult);
                                    else
                                        objclsValidation.RetrieveSingleExrateR1V1(stringSelectedCurrency, stringCurrency, Convert.ToDateTime(stringDate, new System.Globalization.DateTimeFormatInfo()), "CUSTOMERS", objDataRow["ID"].ToString(), stringTaxCurrency, out doubleExRate, out doubleExTaxRate, out stringStatus, out stringResult);
                                }
                                else
                                {
                                    // Suppliers are sent to the service under the party type
                                    // "SERVICE PROVIDERS", keyed the same way as customers above.
                                    if (objDataRow.Table.TableName == "t1")
                                        objclsValidation.RetrieveSingleExrateR1V1(stringSelectedCurrency, stringCurrency, Convert.ToDateTime(stringDate, new System.Globalization.DateTimeFormatInfo()), "SERVICE PROVIDERS", objDataRow["BESUP_ID"].ToString(), stringTaxCurrency, out doubleExRate, out doubleExTaxRate, out stringStatus, out stringResult);
                                    else
                                        objclsValidation.RetrieveSingleExrateR1V1(stringSelectedCurrency, stringCurrency, Convert.ToDateTime(stringDate, new System.Globalization.DateTimeFormatInfo()), "SERVICE PROVIDERS", objDataRow["ID"].ToString(), stringTaxCurrency, out doubleExRate, out doubleExTaxRate, out stringStatus, out stringResult);
                                }

                                // stringStatus and stringResult are class-level fields filled by
                                // the out parameters, so they hold this call's outcome.
                                if (stringStatus == "SUCCESS")
                                {
                                    (objDataGridCurrent.SelectedItem as DataRowView).Row["EXRATE"] = doubleExRate;
                                    // When the base and tax currencies are the same, the tax rate
                                    // column gets the plain exchange rate. Otherwise it gets the
                                    // separate tax rate.
                                    if (stringCurrency == stringTaxCurrency)
                                    {
                                        // FBL0501 pages hold the tax rate in REFERENCE_NO_3. Every
                                        // other page uses REFERENCE_NO_2, and only if that column
                                        // exists.
                                        if (objPageCurrent.Tag.ToString().StartsWith("FBL0501"))
                                            (objDataGridCurrent.SelectedItem as DataRowView).Row["REFERENCE_NO_3"] = doubleExRate;
                                        else if((objDataGridCurrent.SelectedItem as DataRowView).Row.Table.Columns.Contains("REFERENCE_NO_2"))
                                            (objDataGridCurrent.SelectedItem as DataRowView).Row["REFERENCE_NO_2"] = doubleExRate;
                                    }
                                    else
                                    {
                                        // Separate base and tax currencies, for example base USD
                                        // and tax EUR: EXRATE gets doubleExRate and REFERENCE_NO_2
                                        // (or REFERENCE_NO_3 on FBL0501) gets doubleExTaxRate. On
                                        // FBL0501 pages REFERENCE_NO_3 is written without a column
                                        // check, so those grids must have that column.
                                        if (objPageCurrent.Tag.ToString().StartsWith("FBL0501"))
                                            (objDataGridCurrent.SelectedItem as DataRowView).Row["REFERENCE_NO_3"] = doubleExTaxRate;
                                        else if((objDataGridCurrent.SelectedItem as DataRowView).Row.Table.Columns.Contains("REFERENCE_NO_2"))
                                            (objDataGridCurrent.SelectedItem as DataRowView).Row["REFERENCE_NO_2"] = doubleExTaxRate;
                                    }
                                    // Recalculation runs only after a successful fetch. On failure
                                    // the rates already in the row are left as they are.
                                    FillExrateCondition(stringSelectedCurrency, stringColumnName);
                                }
                                else
                                {
                                    // The message text is whatever the service returned in
                                    // stringResult, and the row's rate columns keep the values
                                    // they had before the call.
                                    ShowErrorMessage(stringResult);
                                }
                            }
                        }
                        else
                        {
                            // The currency equals both the base and tax currency, so no service
                            // call is made, but dependent values are still recalculated.
                            FillExrateCondition(stringSelectedCurrency, stringColumnName);
                        }
                    }
                }
                else if (stringColumnName == "BECUR_ID")
                {
                    // A currency was picked directly, so the lookup row's ID is the currency code.
                    Evtaren.G8CLS.Proxy.Validation.clsValidation objclsValidation = new Proxy.Validation.clsValidation(ServiceSettings());

                    // Unlike the customer branch, there is no Length check on this currency, so an
                    // empty ID still goes to the service.
                    string stringSelectedCurrency = objDataRow["ID"].ToString();
                    // Same either-differs test as above. For example, with base EUR and tax EUR,
                    // picking GBP fetches, and picking EUR goes straight to FillExrateCondition.
                    if (stringSelectedCurrency != stringCurrency || stringSelectedCurrency != stringTaxCurrency)
                    {
                        // A party-specific, dated rate is used only when the grid row has a
                        // transaction date and a customer or supplier column. Otherwise the plain
                        // currency rate is used.
                        if ((objDataGridCurrent.SelectedItem as DataRowView).Row.Table.Columns.Contains("TRANS_DATE") && ((objDataGridCurrent.SelectedItem as DataRowView).Row.Table.Columns.Contains("BESUP_ID") || (objDataGridCurrent.SelectedItem as DataRowView).Row.Table.Columns.Contains("BECUS_ID")))
                        {
                            // The date is built the same way as in the customer branch: null when
                            // TRANS_DATE is DBNull, otherwise a round trip through the invariant
                            // "dd-MMM-yy HH:mm:ss" text.
                            string stringDate;
                            if ((objDataGridCurrent.SelectedItem as DataRowView).Row["TRANS_DATE"] != DBNull.Value)
                                stringDate = Convert.ToDateTime((objDataGridCurrent.SelectedItem as DataRowView).Row["TRANS_DATE"]).ToString("dd-MMM-yy HH:mm:ss", new System.Globalization.DateTimeFormatInfo());
                            else
                                stringDate = null;
                            // Both rates start at 0 so that they are assigned even if neither
                            // lookup call below runs.
                            double CustSuppval = 0, CustSuppTax = 0;
                            // On these pages the customer is used as the party when the row has
                            // BECUS_ID. On any other page the supplier is used instead.
                            stringStatus = null;
                            // Here the party id is read from the grid's selected row, not from the
                            // lookup row. "FSL" matches every FSL page, while FPU0105 and FPU0114
                            // are the only purchase pages that use the customer.
                            if ((objPageCurrent.Tag.ToString().StartsWith("FBL02") || objPageCurrent.Tag.ToString().StartsWith("FSL") || objPageCurrent.Tag.ToString().StartsWith("FPU0105") || objPageCurrent.Tag.ToString().StartsWith("FPU0114")) && (objDataGridCurrent.SelectedItem as DataRowView).Row.Table.Columns.Contains("BECUS_ID"))
                            {
                                // The grid row's BECUS_ID is passed as the party id, because the
                                // lookup row here is a currency row and carries no party.
                                objclsValidation.RetrieveSingleExrateR1V1(stringSelectedCurrency, stringCurrency, Convert.ToDateTime(stringDate, new System.Globalization.DateTimeFormatInfo()), "CUSTOMERS", (objDataGridCurrent.SelectedItem as DataRowView).Row["BECUS_ID"].ToString(), stringTaxCurrency, out CustSuppval, out CustSuppTax, out stringStatus, out stringResult);
                            }
                            else if ((objDataGridCurrent.SelectedItem as DataRowView).Row.Table.Columns.Contains("BESUP_ID"))
                            {
                                // If the page is not in the customer list and the row has BECUS_ID
                                // but no BESUP_ID, neither call runs. stringStatus then stays null
                                // from the reset above, so nothing is written and no message
                                // appears.
                                objclsValidation.RetrieveSingleExrateR1V1(stringSelectedCurrency, stringCurrency, Convert.ToDateTime(stringDate, new System.Globalization.DateTimeFormatInfo()), "SERVICE PROVIDERS", (objDataGridCurrent.SelectedItem as DataRowView).Row["BESUP_ID"].ToString(), stringTaxCurrency, out CustSuppval, out CustSuppTax, out stringStatus, out stringResult);
                            }

                            // The comparison is exact and case-sensitive, so only the literal
                            // status "SUCCESS" writes rates.
                            if (stringStatus == "SUCCESS")
                            {
                                (objDataGridCurrent.SelectedItem as DataRowView).Row["EXRATE"] = CustSuppval;
                                // The same rule as the customer branch decides which rate goes to
                                // the tax column: the plain rate when the base and tax currencies
                                // match, the tax rate otherwise.
                                if (stringCurrency == stringTaxCurrency)
                                {
                                    // In this branch REFERENCE_NO_2 is written without a column
                                    // check, so on non-FBL0501 pages the grid row's table must
                                    // have that column.
                                    if (objPageCurrent.Tag.ToString().StartsWith("FBL0501"))
                                        (objDataGridCurrent.SelectedItem as DataRowView).Row["REFERENCE_NO_3"] = CustSuppval;
                                    else
                                        (objDataGridCurrent.SelectedItem as DataRowView).Row["REFERENCE_NO_2"] = CustSuppval;
                                }
                                else
                                {
                                    // With different base and tax currencies, CustSuppTax goes to
                                    // the tax column while EXRATE above already holds CustSuppval.
                                    if (objPageCurrent.Tag.ToString().StartsWith("FBL0501"))
                                        (objDataGridCurrent.SelectedItem as DataRowView).Row["REFERENCE_NO_3"] = CustSuppTax;
                                    else
                                        (objDataGridCurrent.SelectedItem as DataRowView).Row["REFERENCE_NO_2"] = CustSuppTax;
                                }
                            }
                            else if (stringStatus != null)
                            {
                                // The null test separates the case where no service call ran from
                                // a real failure, so only a status returned by the service shows a
                                // message.
                                ShowErrorMessage(stringResult);
                            }
                        }
                        else
                        {
                            // ReteriveExrate returns the rate as text. It is stored as a decimal
                            // string, and a value that does not parse throws and ends up in
                            // ShowException.
                            string stringTemp = objclsValidation.ReteriveExrate(stringSelectedCurrency, out stringStatus, out stringResult);
                            // The undated call returns the rate as text and fills stringStatus and
                            // stringResult itself, replacing any value left from an earlier call.
                            if (stringStatus == "SUCCESS")
                            {
                                (objDataGridCurrent.SelectedItem as DataRowView).Row["EXRATE"] = Convert.ToDecimal(stringTemp).ToString();
                            }
                            else
                            {
                                // After this message, execution still reaches FillExrateCondition
                                // below with the unchanged row values.
                                ShowErrorMessage(stringResult);
                            }
                        }
                        // Dependent values are recalculated whether or not the fetch succeeded.
                        FillExrateCondition(stringSelectedCurrency, stringColumnName);
                    }
                    else
                    {
                        // No fetch is made, because the picked currency equals both the base and
                        // the tax currency.
                        FillExrateCondition(stringSelectedCurrency, stringColumnName);
                    }
                    // Only the top-level grid drives recalculation of its child rows through the
                    // "Child0" relation.
                    if (objDataGridCurrent.Name.ToString().Contains("datagridLevel1") && objDataGridCurrent.SelectedItem is DataRowView)
                    {
                        // The row is taken again from SelectedItem, and the is test above
                        // guarantees the cast succeeds here.
                        DataRow objDatarow = (objDataGridCurrent.SelectedItem as DataRowView).Row;
                        // Rows that have children get second-level rates. On FBL050 pages, a row
                        // without children instead gets its own tax rate recalculated.
                        if (objDatarow != null && objDatarow.GetChildRows("Child0").Length > 0)
                        {
                            // GetChildRows is called twice, once for the count and once for the
                            // argument. A relation named "Child0" must exist on the table, since
                            // DataRow.GetChildRows with an unknown relation name throws
                            // ArgumentException.
                            CalculateSecondLevelExrate(stringSelectedCurrency, objDatarow.GetChildRows("Child0"));
                        }
                        else if (objPageCurrent.Tag.ToString().StartsWith("FBL050"))
                        {
                            // The "FBL050" prefix also matches FBL0501 pages, so those rows get
                            // their first-level tax rate recalculated when they have no children.
                            CalculateFirstlvlTaxExrate(stringSelectedCurrency, (objDataGridCurrent.SelectedItem as DataRowView).Row);
                        }
                    }
                }
                else if (stringColumnName == "REFERENCE_2" && objTextBoxCurrent.GsFieldSource.ToString() == "ARCreditInvoiceNo" && objPageCurrent.Tag != null && objPageCurrent.Tag.ToString().StartsWith("FBL0204"))
                {
                    // This branch applies only to the ARCreditInvoiceNo field on FBL0204 pages.
                    // The Tag null check comes before Tag.ToString(), so a null Tag just skips the
                    // branch.
                    Evtaren.G8CLS.Proxy.Validation.clsValidation objclsValidation = new Proxy.Validation.clsValidation(ServiceSettings());

                    // Assigned on both paths below, so it is always set before the comparison.
                    string stringSelectedCurrency;
                    // A credit invoice row may carry BECUR_ID. If it does not, its ID is taken as
                    // the currency.
                    if (objDataRow.Table.Columns.Contains("BECUR_ID"))
                        stringSelectedCurrency = objDataRow["BECUR_ID"].ToString();
                    else
                        stringSelectedCurrency = objDataRow["ID"].ToString();
                    // Same either-differs rule as the currency branch: the fetch is skipped only
                    // when the picked currency equals both the base and the tax currency.
                    if (stringSelectedCurrency != stringCurrency || stringSelectedCurrency != stringTaxCurrency)
                    {
                        // As in the currency branch, a dated rate needs TRANS_DATE plus either a
                        // supplier or a customer column on the grid row.
                        if ((objDataGridCurrent.SelectedItem as DataRowView).Row.Table.Columns.Contains("TRANS_DATE") && ((objDataGridCurrent.SelectedItem as DataRowView).Row.Table.Columns.Contains("BESUP_ID") || (objDataGridCurrent.SelectedItem as DataRowView).Row.Table.Columns.Contains("BECUS_ID")))
                        {

                            // The date is converted the same way as in the earlier branches, so a
                            // DBNull TRANS_DATE leaves stringDate null.
                            string stringDate;
                            if ((objDataGridCurrent.SelectedItem as DataRowView).Row["TRANS_DATE"] != DBNull.Value)
                                stringDate = Convert.ToDateTime((objDataGridCurrent.SelectedItem as DataRowView).Row["TRANS_DATE"]).ToString("dd-MMM-yy HH:mm:ss", new System.Globalization.DateTimeFormatInfo());
                            else
                                stringDate = null;
                            // Starting at zero keeps both rates assigned for the compiler, because
                            // they are filled only through out parameters inside the if/else
                            // below.
                            double CustSuppval = 0, CustSuppTax = 0;
                            // In this branch only FBL02 and FSL pages use the customer as the
                            // party.
                            if ((objPageCurrent.Tag.ToString().StartsWith("FBL02") || objPageCurrent.Tag.ToString().StartsWith("FSL")) && (objDataGridCurrent.SelectedItem as DataRowView).Row.Table.Columns.Contains("BECUS_ID"))
                            {
                                // This branch is entered only on FBL0204 pages, so the FBL02 test
                                // always holds. The customer is used whenever the grid row has
                                // BECUS_ID, and otherwise the outer check guarantees BESUP_ID, so
                                // exactly one call runs.
                                objclsValidation.RetrieveSingleExrateR1V1(stringSelectedCurrency, stringCurrency, Convert.ToDateTime(stringDate, new System.Globalization.DateTimeFormatInfo()), "CUSTOMERS", (objDataGridCurrent.SelectedItem as DataRowView).Row["BECUS_ID"].ToString(), stringTaxCurrency, out CustSuppval, out CustSuppTax, out stringStatus, out stringResult);
                            }
                            else if ((objDataGridCurrent.SelectedItem as DataRowView).Row.Table.Columns.Contains("BESUP_ID"))
                            {
                                // Reached only when the grid row has no BECUS_ID, so the grid
                                // row's BESUP_ID is the party id.
                                objclsValidation.RetrieveSingleExrateR1V1(stringSelectedCurrency, stringCurrency, Convert.ToDateTime(stringDate, new System.Globalization.DateTimeFormatInfo()), "SERVICE PROVIDERS", (objDataGridCurrent.SelectedItem as DataRowView).Row["BESUP_ID"].ToString(), stringTaxCurrency, out CustSuppval, out CustSuppTax, out stringStatus, out stringResult);
                            }

                            // With exactly one call run above, stringStatus here always comes from
                            // this branch's service call.
                            if (stringStatus == "SUCCESS")
                            {
                                (objDataGridCurrent.SelectedItem as DataRowView).Row["EXRATE"] = CustSuppval;
                                // The same rule as before picks which rate goes to the tax column,
                                // depending on whether the base and tax currencies match.
                                if (stringCurrency == stringTaxCurrency)
                                {
                                    // The page prefix here is FBL0204, so the FBL0501 test never
                                    // matches and the rate always goes to REFERENCE_NO_2.
                                    if (objPageCurrent.Tag.ToString().StartsWith("FBL0501"))
                                        (objDataGridCurrent.SelectedItem as DataRowView).Row["REFERENCE_NO_3"] = CustSuppval;
                                    else
                                        (objDataGridCurrent.SelectedItem as DataRowView).Row["REFERENCE_NO_2"] = CustSuppval;
                                }
                                else
                                {
                                    // Again REFERENCE_NO_2 receives the value, here the separate
                                    // tax rate CustSuppTax.
                                    if (objPageCurrent.Tag.ToString().StartsWith("FBL0501"))
                                        (objDataGridCurrent.SelectedItem as DataRowView).Row["REFERENCE_NO_3"] = CustSuppTax;
                                    else
                                        (objDataGridCurrent.SelectedItem as DataRowView).Row["REFERENCE_NO_2"] = CustSuppTax;
                                }
                            }
                            else
                            {
                                // The service's result text is shown, and the row keeps its
                                // previous EXRATE and tax rate.
                                ShowErrorMessage(stringResult);
                            }
                        }
                        else
                        {
                            // Without a transaction date or a party column, the plain currency
                            // rate is fetched and only EXRATE is set. The tax rate column is left
                            // untouched.
                            string stringTemp = objclsValidation.ReteriveExrate(stringSelectedCurrency, out stringStatus, out stringResult);
                            // Success writes the rate as a decimal string parsed and formatted in
                            // the current culture.
                            if (stringStatus == "SUCCESS")
                            {
                                (objDataGridCurrent.SelectedItem as DataRowView).Row["EXRATE"] = Convert.ToDecimal(stringTemp).ToString();
                            }
                            else
                            {
                                // Failure shows the service message, and FillExrateCondition still
                                // runs afterwards.
                                ShowErrorMessage(stringResult);
                            }
                        }
                        // Runs after either fetch path, including after a shown error, so
                        // dependent values follow whatever EXRATE now holds.
                        FillExrateCondition(stringSelectedCurrency, stringColumnName);
                    }
                    else
                    {
                        // Currency matches both base and tax, so only the recalculation runs.
                        FillExrateCondition(stringSelectedCurrency, stringColumnName);
                    }
                    // Unlike the currency branch, a level-1 row without children gets no
                    // first-level tax recalculation here.
                    if (objDataGridCurrent.Name.ToString().Contains("datagridLevel1") && objDataGridCurrent.SelectedItem is DataRowView)
                    {
                        // Taken from SelectedItem after the is test above, so the cast cannot
                        // yield null here.
                        DataRow objDatarow = (objDataGridCurrent.SelectedItem as DataRowView).Row;
                        if (objDatarow != null && objDatarow.GetChildRows("Child0").Length > 0)
                        {
                            // All child rows of the "Child0" relation are passed together with the
                            // picked currency.
                            CalculateSecondLevelExrate(stringSelectedCurrency, objDatarow.GetChildRows("Child0"));
                        }
                    }
                }
                else if (stringColumnName == "COST_BECUR_ID" || stringColumnName == "PRICE_BECUR_ID")
                {
                    // Cost and price currencies are compared with the base currency only. The tax
                    // currency plays no part here.
                    Evtaren.G8CLS.Proxy.Validation.clsValidation objclsValidation = new Proxy.Validation.clsValidation(ServiceSettings());

                    // For cost and price pickers, the lookup row's ID is the currency code.
                    string stringSelectedCurrency = objDataRow["ID"].ToString();
                    // Defaults to "1" so the value is a parseable rate before any call assigns it.
                    string stringTemp = "1";
                    // Only the base currency is compared. For example, with base USD and tax EUR,
                    // picking USD skips the fetch and goes straight to FillExrateCondition.
                    if (stringSelectedCurrency != stringCurrency)
                    {
                        // A dated, party-specific rate needs TRANS_DATE plus a supplier or
                        // customer column. Otherwise the undated rate below is used.
                        if ((objDataGridCurrent.SelectedItem as DataRowView).Row.Table.Columns.Contains("TRANS_DATE") && ((objDataGridCurrent.SelectedItem as DataRowView).Row.Table.Columns.Contains("BESUP_ID") || (objDataGridCurrent.SelectedItem as DataRowView).Row.Table.Columns.Contains("BECUS_ID")))
                        {
                            // The date is formatted and parsed back the same way as in the other
                            // branches.
                            string stringDate;
                            // A DBNull TRANS_DATE leaves stringDate null.
                            if ((objDataGridCurrent.SelectedItem as DataRowView).Row["TRANS_DATE"] != DBNull.Value)
                                stringDate = Convert.ToDateTime((objDataGridCurrent.SelectedItem as DataRowView).Row["TRANS_DATE"]).ToString("dd-MMM-yy HH:mm:ss", new System.Globalization.DateTimeFormatInfo());
                            else
                                stringDate = null;
                            // Both rates are out-only here and are never read afterwards, because
                            // the rate comes from the return text.
                            double CustSuppval,CustSuppTax;
                            // Cleared so that, when neither call below runs (a page outside
                            // FBL02/FSL whose row has BECUS_ID but no BESUP_ID), neither the write
                            // nor the error message happens.
                            stringStatus = null;
                            // Only FBL02 and FSL pages use the customer here. The party id comes
                            // from the grid's selected row.
                            if ((objPageCurrent.Tag.ToString().StartsWith("FBL02") || objPageCurrent.Tag.ToString().StartsWith("FSL")) && (objDataGridCurrent.SelectedItem as DataRowView).Row.Table.Columns.Contains("BECUS_ID"))
                            {
                                // In this branch the rate is taken from the method's return value
                                // rather than from the out parameters.
                                stringTemp = objclsValidation.RetrieveSingleExrateR1V1(stringSelectedCurrency, stringCurrency, Convert.ToDateTime(stringDate, new System.Globalization.DateTimeFormatInfo()), "CUSTOMERS", (objDataGridCurrent.SelectedItem as DataRowView).Row["BECUS_ID"].ToString(), stringTaxCurrency, out CustSuppval, out CustSuppTax, out stringStatus, out stringResult);
                            }
                            else if ((objDataGridCurrent.SelectedItem as DataRowView).Row.Table.Columns.Contains("BESUP_ID"))
                            {
                                // The supplier call also returns the rate as text into stringTemp,
                                // replacing the "1" default.
                                stringTemp = objclsValidation.RetrieveSingleExrateR1V1(stringSelectedCurrency, stringCurrency, Convert.ToDateTime(stringDate, new System.Globalization.DateTimeFormatInfo()), "SERVICE PROVIDERS", (objDataGridCurrent.SelectedItem as DataRowView).Row["BESUP_ID"].ToString(), stringTaxCurrency, out CustSuppval, out CustSuppTax, out stringStatus, out stringResult);
                            }

                            // A dated rate, like the undated rate below, goes to COST_EXRATE or
                            // PRICE_EXRATE.
                            if (stringStatus == "SUCCESS")
                            {
                                // The target column follows the picked column: COST_BECUR_ID goes
                                // to COST_EXRATE and PRICE_BECUR_ID to PRICE_EXRATE.
                                // Convert.ToDecimal parses in the current culture, and text that
                                // does not parse throws into ShowException.
                                if (stringColumnName == "COST_BECUR_ID")
                                    (objDataGridCurrent.SelectedItem as DataRowView).Row["COST_EXRATE"] = Convert.ToDecimal(stringTemp).ToString();
                                else if (stringColumnName == "PRICE_BECUR_ID")
                                    (objDataGridCurrent.SelectedItem as DataRowView).Row["PRICE_EXRATE"] = Convert.ToDecimal(stringTemp).ToString();
                            }
                            else if (stringStatus != null)
                            {
                                // Reached only when the service returned a non-success status,
                                // since no call leaves stringStatus null.
                                ShowErrorMessage(stringResult);
                            }
                        }
                        else
                        {
                            // The undated rate is returned as text and overwrites stringTemp.
                            stringTemp = objclsValidation.ReteriveExrate(stringSelectedCurrency, out stringStatus, out stringResult);
                            if (stringStatus == "SUCCESS")
                            {
                                // The same column mapping applies to the undated rate.
                                if (stringColumnName == "COST_BECUR_ID")
                                    (objDataGridCurrent.SelectedItem as DataRowView).Row["COST_EXRATE"] = Convert.ToDecimal(stringTemp).ToString();
                                else if (stringColumnName == "PRICE_BECUR_ID")
                                    (objDataGridCurrent.SelectedItem as DataRowView).Row["PRICE_EXRATE"] = Convert.ToDecimal(stringTemp).ToString();
                            }
                            else
                            {
                                // The service's result text is shown, and the cost or price rate
                                // column keeps its old value.
                                ShowErrorMessage(stringResult);
                            }
                        }
                        // The picked column name passed here is either COST_BECUR_ID or
                        // PRICE_BECUR_ID.
                        FillExrateCondition(stringSelectedCurrency, stringColumnName);
                    }
                    else
                    {
                        // The currency equals the base currency, so nothing is fetched.
                        FillExrateCondition(stringSelectedCurrency, stringColumnName);
                    }
                }
                
                else
                {
                    // The column name is compared in upper case here, so "Customers" and
                    // "customers" both match.
                    if (stringColumnName.ToUpper() == "CUSTOMERS" || stringColumnName.ToUpper() == "SUPPLIER")
                    {
                        // Without TRANS_DATE on the grid row, this branch does nothing at all, not
                        // even FillExrateCondition.
                        if ((objDataGridCurrent.SelectedItem as DataRowView).Row.Table.Columns.Contains("TRANS_DATE"))
                        {
                            // The proxy is built only after the TRANS_DATE check passes.
                            Evtaren.G8CLS.Proxy.Validation.clsValidation objclsValidation = new Proxy.Validation.clsValidation(ServiceSettings());

                            // The lookup row must have a BECUR_ID column, because the indexer is
                            // used without a Contains check.
                            string stringSelectedCurrency = objDataRow["BECUR_ID"].ToString();
                            // Assigned only inside the fetch path below.
                            string stringTemp;
                            // Only the base currency is compared, so a pick in the base currency
                            // skips the tax rate.
                            if (stringSelectedCurrency != stringCurrency)
                            {
                                // TRANS_DATE is already known to exist here. The remaining tests
                                // need EXRATE on the grid row and a non-empty currency.
                                if ((objDataGridCurrent.SelectedItem as DataRowView).Row.Table.Columns.Contains("EXRATE") && (objDataGridCurrent.SelectedItem as DataRowView).Row.Table.Columns.Contains("TRANS_DATE") && stringSelectedCurrency.Length > 0)
                                {
                                    // Built the same way as in the other branches.
                                    string stringDate;
                                    // A DBNull TRANS_DATE leaves stringDate null, which
                                    // Convert.ToDateTime turns into DateTime.MinValue.
                                    if ((objDataGridCurrent.SelectedItem as DataRowView).Row["TRANS_DATE"] != DBNull.Value)
                                        stringDate = Convert.ToDateTime((objDataGridCurrent.SelectedItem as DataRowView).Row["TRANS_DATE"]).ToString("dd-MMM-yy HH:mm:ss", new System.Globalization.DateTimeFormatInfo());
                                    else
                                        stringDate = null;
                                    // The out rates are required by the call signature.
                                    // decimalExRate is only the target of the TryParse check
                                    // below.
                                    double doubleExRate;
                                    double doubleExTaxRate;
                                    decimal decimalExRate;
                                    // Same case-insensitive test as the enclosing if, so
                                    // "Supplier" in any case falls to the else.
                                    if (stringColumnName.ToUpper() == "CUSTOMERS")
                                    {
                                        // The party id is read from the picked lookup row's
                                        // BECUS_ID, not from the grid row.
                                        stringTemp = objclsValidation.RetrieveSingleExrateR1V1(stringSelectedCurrency, stringCurrency, Convert.ToDateTime(stringDate, new System.Globalization.DateTimeFormatInfo()), "CUSTOMERS", objDataRow["BECUS_ID"].ToString(), stringTaxCurrency, out doubleExRate, out doubleExTaxRate, out stringStatus, out stringResult);
                                    }
                                    else
                                    {
                                        // The supplier's id is read from the lookup row's BESUP_ID
                                        // column, which must exist.
                                        stringTemp = objclsValidation.RetrieveSingleExrateR1V1(stringSelectedCurrency, stringCurrency, Convert.ToDateTime(stringDate, new System.Globalization.DateTimeFormatInfo()), "SERVICE PROVIDERS", objDataRow["BESUP_ID"].ToString(), stringTaxCurrency, out doubleExRate, out doubleExTaxRate, out stringStatus, out stringResult);
                                    }
                                    // The returned text is written only if it parses as a decimal.
                                    // Otherwise EXRATE keeps its current value and no message is
                                    // shown.
                                    if (stringStatus == "SUCCESS" && decimal.TryParse(stringTemp, out decimalExRate))
                                    {
                                        
                                        (objDataGridCurrent.SelectedItem as DataRowView).Row["EXRATE"] = Convert.ToDecimal(stringTemp).ToString();
                                    }

                                    // Runs after every fetch attempt, whether or not it succeeded.
                                    FillExrateCondition(stringSelectedCurrency, stringColumnName);
                                }
                            }
                            else
                            {
                                // The currency equals the base currency, so only the recalculation
                                // runs.
                                FillExrateCondition(stringSelectedCurrency, stringColumnName);
                            }
                        }
                    }
                    else if (stringColumnName == "EXT_SYS_REF_NO" && objTextBoxCurrent.GsFieldSource.ToString() == "AP Receiving Nos" && objPageCurrent.Tag != null && objPageCurrent.Tag.ToString().StartsWith("FBL0501"))
                    {
                        // This branch applies only to the "AP Receiving Nos" field on FBL0501
                        // pages.
                        Evtaren.G8CLS.Proxy.Validation.clsValidation objclsValidation = new Proxy.Validation.clsValidation(ServiceSettings());

                        // Assigned on both paths below.
                        string stringSelectedCurrency;
                        // The lookup row's BECUR_ID is used when present, otherwise its ID.
                        if (objDataRow.Table.Columns.Contains("BECUR_ID"))
                            stringSelectedCurrency = objDataRow["BECUR_ID"].ToString();
                        else
                            stringSelectedCurrency = objDataRow["ID"].ToString();
                        // The fetch is skipped only when the currency equals both the base and the
                        // tax currency.
                        if (stringSelectedCurrency != stringCurrency || stringSelectedCurrency != stringTaxCurrency)
                        {
                            // A dated rate needs TRANS_DATE plus a supplier or customer column on
                            // the grid row.
                            if ((objDataGridCurrent.SelectedItem as DataRowView).Row.Table.Columns.Contains("TRANS_DATE") && ((objDataGridCurrent.SelectedItem as DataRowView).Row.Table.Columns.Contains("BESUP_ID") || (objDataGridCurrent.SelectedItem as DataRowView).Row.Table.Columns.Contains("BECUS_ID")))
                            {
                                // Converted the same way as in the earlier branches.
                                string stringDate;
                                // A DBNull TRANS_DATE leaves stringDate null.
                                if ((objDataGridCurrent.SelectedItem as DataRowView).Row["TRANS_DATE"] != DBNull.Value)
                                    stringDate = Convert.ToDateTime((objDataGridCurrent.SelectedItem as DataRowView).Row["TRANS_DATE"]).ToString("dd-MMM-yy HH:mm:ss", new System.Globalization.DateTimeFormatInfo());
                                else
                                    stringDate = null;
                                // Starting at zero keeps both rates assigned, since they are set
                                // only through out parameters.
                                double CustSuppval = 0, CustSuppTax = 0;
                                // On FBL0501 pages the FBL02/FSL test never holds. stringStatus is
                                // not cleared on this path, so when the row has BECUS_ID but no
                                // BESUP_ID no call runs, and the check below reads whatever the
                                // shared field already held.
                                if ((objPageCurrent.Tag.ToString().StartsWith("FBL02") || objPageCurrent.Tag.ToString().StartsWith("FSL")) && (objDataGridCurrent.SelectedItem as DataRowView).Row.Table.Columns.Contains("BECUS_ID"))
                                {
                                    // The customer call is never reached on this path, because the
                                    // page is always FBL0501.
                                    objclsValidation.RetrieveSingleExrateR1V1(stringSelectedCurrency, stringCurrency, Convert.ToDateTime(stringDate, new System.Globalization.DateTimeFormatInfo()), "CUSTOMERS", (objDataGridCurrent.SelectedItem as DataRowView).Row["BECUS_ID"].ToString(), stringTaxCurrency, out CustSuppval, out CustSuppTax, out stringStatus, out stringResult);
                                }
                                else if ((objDataGridCurrent.SelectedItem as DataRowView).Row.Table.Columns.Contains("BESUP_ID"))
                                {
                                    // The supplier id comes from the grid's selected row.
                                    objclsValidation.RetrieveSingleExrateR1V1(stringSelectedCurrency, stringCurrency, Convert.ToDateTime(stringDate, new System.Globalization.DateTimeFormatInfo()), "SERVICE PROVIDERS", (objDataGridCurrent.SelectedItem as DataRowView).Row["BESUP_ID"].ToString(), stringTaxCurrency, out CustSuppval, out CustSuppTax, out stringStatus, out stringResult);
                                }

                                // On success EXRATE gets the plain rate, and the tax column
                                // follows the currency rule below.
                                if (stringStatus == "SUCCESS")
                                {
                                    (objDataGridCurrent.SelectedItem as DataRowView).Row["EXRATE"] = CustSuppval;
                                    // Same rates rule: the plain rate when the base and tax
                                    // currencies match.
                                    if (stringCurrency == stringTaxCurrency)
                                    {
                                        // The enclosing condition already requires FBL0501, so on
                                        // this path the tax rate always goes to REFERENCE_NO_3.
                                        if (objPageCurrent.Tag.ToString().StartsWith("FBL0501"))
                                            (objDataGridCurrent.SelectedItem as DataRowView).Row["REFERENCE_NO_3"] = CustSuppval;
                                        else
                                            (objDataGridCurrent.SelectedItem as DataRowView).Row["REFERENCE_NO_2"] = CustSuppval;
                                    }
                                    else
                                    {
                                        // With different currencies, REFERENCE_NO_3 gets
                                        // CustSuppTax.
                                        if (objPageCurrent.Tag.ToString().StartsWith("FBL0501"))
                                            (objDataGridCurrent.SelectedItem as DataRowView).Row["REFERENCE_NO_3"] = CustSuppTax;
                                        else
                                            (objDataGridCurrent.SelectedItem as DataRowView).Row["REFERENCE_NO_2"] = CustSuppTax;
                                    }
                                }
                                else
                                {
                                    // The service message is shown and the rate columns are left
                                    // as they were.
                                    ShowErrorMessage(stringResult);
                                }
                            }
                            else
                            {
                                // Without the date or party columns, only the plain currency rate
                                // is fetched.
                                string stringTemp = objclsValidation.ReteriveExrate(stringSelectedCurrency, out stringStatus, out stringResult);
                                // Success writes EXRATE as a current-culture decimal string.
                                if (stringStatus == "SUCCESS")
                                {
                                    (objDataGridCurrent.SelectedItem as DataRowView).Row["EXRATE"] = Convert.ToDecimal(stringTemp).ToString();
                                }
                                else
                                {
                                    // Failure shows the service message, and FillExrateCondition
                                    // still runs.
                                    ShowErrorMessage(stringResult);
                                }
                            }
                            // Runs after either fetch path, whatever its outcome.
                            FillExrateCondition(stringSelectedCurrency, stringColumnName);
                        }
                        else
                        {
                            // The currency matches both base and tax, so nothing is fetched.
                            FillExrateCondition(stringSelectedCurrency, stringColumnName);
                        }
                        // Only a level-1 grid with a DataRowView selected pushes the currency to
                        // child rows.
                        if (objDataGridCurrent.Name.ToString().Contains("datagridLevel1") && objDataGridCurrent.SelectedItem is DataRowView)
                        {
                            // The is test above ensures this cast succeeds.
                            DataRow objDatarow = (objDataGridCurrent.SelectedItem as DataRowView).Row;
                            // A row without "Child0" children is left here with no further
                            // recalculation.
                            if (objDatarow != null && objDatarow.GetChildRows("Child0").Length > 0)
                            {
                                // All "Child0" children are recalculated with the picked currency.
                                CalculateSecondLevelExrate(stringSelectedCurrency, objDatarow.GetChildRows("Child0"));
                            }

                        }
                    }
                     else if (stringColumnName == "IN_WO_ID")
                    {
                        // Work-order picks recalculate rates only for these two purchase order
                        // field sources.
                        if(objTextBoxCurrent.GsFieldSource.ToString() == "PONumbers" ||objTextBoxCurrent.GsFieldSource.ToString() == "GRN PO Nos" )
                        {
                            // The null check prevents Tag.ToString() from throwing on untagged
                            // pages.
                            if (objPageCurrent.Tag != null)
                            {
                                // Only FOP0103 and FOP0133 pages continue. Other pages do nothing
                                // in this branch.
                                if (objPageCurrent.Tag.ToString().StartsWith("FOP0103") || objPageCurrent.Tag.ToString().StartsWith("FOP0133"))
                                {
                                    // The proxy is created only after all field source and page
                                    // checks pass.
                                    Evtaren.G8CLS.Proxy.Validation.clsValidation objclsValidation = new Proxy.Validation.clsValidation(ServiceSettings());

                                    // Assigned on both paths below.
                                    string stringSelectedCurrency;
                                    // The lookup row's BECUR_ID is used when present, otherwise
                                    // its ID.
                                    if (objDataRow.Table.Columns.Contains("BECUR_ID"))
                                        stringSelectedCurrency = objDataRow["BECUR_ID"].ToString();
                                    else
                                        stringSelectedCurrency = objDataRow["ID"].ToString();
                                    // The fetch is skipped only when the currency equals both the
                                    // base and the tax currency.
                                    if (stringSelectedCurrency != stringCurrency || stringSelectedCurrency != stringTaxCurrency)
                                    {
                                        // A dated rate needs TRANS_DATE plus a supplier or
                                        // customer column on the grid row.
                                        if ((objDataGridCurrent.SelectedItem as DataRowView).Row.Table.Columns.Contains("TRANS_DATE") && ((objDataGridCurrent.SelectedItem as DataRowView).Row.Table.Columns.Contains("BESUP_ID") || (objDataGridCurrent.SelectedItem as DataRowView).Row.Table.Columns.Contains("BECUS_ID")))
                                        {
                                            // Built the same way as in the other branches.
                                            string stringDate;
                                            // A DBNull TRANS_DATE leaves stringDate null.
                                            if ((objDataGridCurrent.SelectedItem as DataRowView).Row["TRANS_DATE"] != DBNull.Value)
                                                stringDate = Convert.ToDateTime((objDataGridCurrent.SelectedItem as DataRowView).Row["TRANS_DATE"]).ToString("dd-MMM-yy HH:mm:ss", new System.Globalization.DateTimeFormatInfo());
                                            else
                                                stringDate = null;
                                            // Starting at zero keeps both rates assigned, since
                                            // they are set only by out parameters.
                                            double CustSuppval = 0, CustSuppTax = 0; 
                                            // FOP pages never match FBL02 or FSL, so on this path
                                            // the supplier is always the party when BESUP_ID
                                            // exists.
                                            stringStatus = null;
                                            if ((objPageCurrent.Tag.ToString().StartsWith("FBL02") || objPageCurrent.Tag.ToString().StartsWith("FSL")) && (objDataGridCurrent.SelectedItem as DataRowView).Row.Table.Columns.Contains("BECUS_ID"))
                                            {
                                                // The customer call is never reached on FOP pages.
                                                objclsValidation.RetrieveSingleExrateR1V1(stringSelectedCurrency, stringCurrency, Convert.ToDateTime(stringDate, new System.Globalization.DateTimeFormatInfo()), "CUSTOMERS", (objDataGridCurrent.SelectedItem as DataRowView).Row["BECUS_ID"].ToString(), stringTaxCurrency, out CustSuppval, out CustSuppTax, out stringStatus, out stringResult);
                                            }
                                            else if ((objDataGridCurrent.SelectedItem as DataRowView).Row.Table.Columns.Contains("BESUP_ID"))
                                            {
                                                // The supplier id comes from the grid's selected
                                                // row. When the row has no BESUP_ID, no call runs
                                                // and the status stays null from the reset above.
                                                objclsValidation.RetrieveSingleExrateR1V1(stringSelectedCurrency, stringCurrency, Convert.ToDateTime(stringDate, new System.Globalization.DateTimeFormatInfo()), "SERVICE PROVIDERS", (objDataGridCurrent.SelectedItem as DataRowView).Row["BESUP_ID"].ToString(), stringTaxCurrency, out CustSuppval, out CustSuppTax, out stringStatus, out stringResult);
                                            }

                                            // Success writes EXRATE and then the tax column chosen
                                            // below.
                                            if (stringStatus == "SUCCESS")
                                            {
                                                (objDataGridCurrent.SelectedItem as DataRowView).Row["EXRATE"] = CustSuppval;
                                                // The plain rate goes to the tax column when the
                                                // base and tax currencies match.
                                                if (stringCurrency == stringTaxCurrency)
                                                {
                                                    // Unlike the earlier branches, each tax rate column
                                                    // is checked for existence before it is written.
                                                    if (objPageCurrent.Tag.ToString().StartsWith("FBL0501") && (objDataGridCurrent.SelectedItem as DataRowView).Row.Table.Columns.Contains("REFERENCE_NO_3"))
                                                        (objDataGridCurrent.SelectedItem as DataRowView).Row["REFERENCE_NO_3"] = CustSuppval;
                                                    else if ((objDataGridCurrent.SelectedItem as DataRowView).Row.Table.Columns.Contains("REFERENCE_NO_2"))
                                                        (objDataGridCurrent.SelectedItem as DataRowView).Row["REFERENCE_NO_2"] = CustSuppval;
                                                }
                                                else
                                                {
                                                    // With different currencies, CustSuppTax goes to
                                                    // REFERENCE_NO_2, and only if that column exists.
                                                    if (objPageCurrent.Tag.ToString().StartsWith("FBL0501") && (objDataGridCurrent.SelectedItem as DataRowView).Row.Table.Columns.Contains("REFERENCE_NO_3"))
                                                        (objDataGridCurrent.SelectedItem as DataRowView).Row["REFERENCE_NO_3"] = CustSuppTax;
                                                    else if ((objDataGridCurrent.SelectedItem as DataRowView).Row.Table.Columns.Contains("REFERENCE_NO_2"))
                                                        (objDataGridCurrent.SelectedItem as DataRowView).Row["REFERENCE_NO_2"] = CustSuppTax;
                                                }
                                            }
                                            else if (stringStatus != null)
                                            {
                                                // The null test keeps the "no call made" case
                                                // silent.
                                                ShowErrorMessage(stringResult);
                                            }
                                        }
                                        else
                                        {
                                            // Without the date or party columns, the plain
                                            // currency rate is fetched.
                                            string stringTemp = objclsValidation.ReteriveExrate(stringSelectedCurrency, out stringStatus, out stringResult);
                                            // Success writes EXRATE as a current-culture decimal
                                            // string, and non-numeric text throws into
                                            // ShowException.
                                            if (stringStatus == "SUCCESS")
                                            {
                                                (objDataGridCurrent.SelectedItem as DataRowView).Row["EXRATE"] = Convert.ToDecimal(stringTemp).ToString();
                                            }
                                            else
                                            {
                                                // Failure shows the service message and leaves
                                                // EXRATE as it was.
                                                ShowErrorMessage(stringResult);
                                            }
                                        }
                                        // Runs after either fetch path, whatever its outcome.
                                        FillExrateCondition(stringSelectedCurrency, stringColumnName);
                                    }
                                    else
                                    {
                                        // The currency matches both base and tax, so nothing is
                                        // fetched.
                                        FillExrateCondition(stringSelectedCurrency, stringColumnName);
                                    }
                                    // Only a level-1 grid pushes the currency to child rows.
                                    if (objDataGridCurrent.Name.ToString().Contains("datagridLevel1") && objDataGridCurrent.SelectedItem is DataRowView)
                                    {
                                        // The is test above ensures this cast succeeds.
                                        DataRow objDatarow = (objDataGridCurrent.SelectedItem as DataRowView).Row;
                                        // The "Child0" relation must exist on the table, or
                                        // GetChildRows throws.
                                        if (objDatarow != null && objDatarow.GetChildRows("Child0").Length > 0)
                                        {
                                            // Every "Child0" child row is recalculated with the
                                            // picked currency.
                                            CalculateSecondLevelExrate(stringSelectedCurrency, objDatarow.GetChildRows("Child0"));
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Exceptions are shown to the user and not rethrown, so the caller goes on as if
                // the call had returned normally.
                ShowException(e);
            }
            finally
            {
                // Cleared on every exit, including after an exception, so the flag never stays set
                // after this method.
                boolPickRowValues = false;
            }
            #endregion VALIDATION FUNCTIONS
        }
    }
}
