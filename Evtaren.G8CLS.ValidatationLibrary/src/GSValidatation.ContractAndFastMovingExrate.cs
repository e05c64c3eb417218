/*
 * Keeps the exchange-rate fields of contract and fast-moving screens in step with the currency
 * chosen on a row. LoadExrateForContractScreens sets both UI flag columns of the first t1 row of
 * objDatasetTosave to true when its BECUR_ID equals stringCurrency, and to false otherwise.
 * FillExrateValue_SolveFastMoving picks a lookup from the current page's Tag prefix and the
 * current grid's name. It asks clsValidation.RetrieveSingleExrateR1V1 for a rate dated by the
 * TRANS_DATE of the row selected in datagridLevel1, writes it to EXRATE and then calls
 * FillExrateCondition. Both methods use shared static fields such as objPageCurrent,
 * objDataGridCurrent, stringStatus and stringResult, and report exceptions through ShowException
 * instead of throwing.
 */
using System;
using System.Data;
using Evtaren.G8CLS.ClientLibrary;
using Evtaren.G8CLS.Proxy.Validation;
using Evtaren.G8CLS.Proxy;
using System.Globalization;

namespace Evtaren.G8CLS.ValidatationLibrary
{
    public partial class GSValidatation : CommonFunctions
    {
        /// <summary>
        /// Acts only when objDatasetTosave holds a t1 table with at least one row and both flag
        /// columns; otherwise it does nothing. Only row 0 is examined and changed, so later rows
        /// keep their flags.
        /// </summary>
        public static void LoadExrateForContractScreens()
        {
            try
            {
                if (objDatasetTosave != null && objDatasetTosave.Tables.Contains("t1") && objDatasetTosave.Tables["t1"].Rows.Count > 0 && objDatasetTosave.Tables["t1"].Columns.Contains("EXRATE_UIFLAGS") && objDatasetTosave.Tables["t1"].Columns.Contains("EXRATE_UIFLAG"))
                {
                    if (Convert.ToString(objDatasetTosave.Tables["t1"].Rows[0]["BECUR_ID"]) == stringCurrency)
                    {
                        // The chained assignment gives both flag columns the same value in one
                        // statement, so the two never disagree.
                        objDatasetTosave.Tables["t1"].Rows[0]["EXRATE_UIFLAG"] = objDatasetTosave.Tables["t1"].Rows[0]["EXRATE_UIFLAGS"] = true;
                    }
                    else
                    {
                        objDatasetTosave.Tables["t1"].Rows[0]["EXRATE_UIFLAGS"] = objDatasetTosave.Tables["t1"].Rows[0]["EXRATE_UIFLAG"] = false;
                    }
                }
            }
            catch (Exception exc)
            {
                ShowException(exc);
                exc = null;
            }
        }

        /// <summary>
        /// objDataRow is the edited row and stringColumnName is the column that changed. The result
        /// is the EXRATE value written on the row plus whatever FillExrateCondition does. The
        /// method needs objPageCurrent.Tag and objDataGridCurrent to be set, and the lookups need a
        /// selected row in datagridLevel1.
        /// </summary>
        public static void FillExrateValue_SolveFastMoving(DataRow objDataRow, string stringColumnName)
        {
            clsValidation objclsValidation;

            string stringPurchaseCurrency;
            string stringExGainAccountId;
            string stringExRateSetDate;
            // Both are initialised to 0, so a value exists even when no lookup runs. Only
            // doubleExRate is ever written to the row.
            double doubleExRate = 0;
            double doubleOPexpenses = 0;
            try
            {
                if (objDataRow != null && objDataRow.Table.Columns.Contains("EXRATE") && objDataRow.Table.Columns.Contains("BECUR_ID"))
                {
                    // Contract screens are the six FBL prefixes, combined with a BECUR_ID edit on
                    // a level-2 grid. Each of these prefixes begins with FBL020 or FBL050, so one
                    // of the two service calls below always runs when the currencies differ.
                    if ((objPageCurrent.Tag.ToString().StartsWith("FBL0204") || objPageCurrent.Tag.ToString().StartsWith("FBL0205") || objPageCurrent.Tag.ToString().StartsWith("FBL0501") || objPageCurrent.Tag.ToString().StartsWith("FBL0502") || objPageCurrent.Tag.ToString().StartsWith("FBL0503") || objPageCurrent.Tag.ToString().StartsWith("FBL0202")) && stringColumnName == "BECUR_ID" && objDataGridCurrent.Name.ToString().StartsWith("datagridLevel2"))
                    {
                        if (objDataRow.Table.Columns.Contains("BECUR_ID") && objDataRow["BECUR_ID"].ToString().Length > 0)
                        {
                            stringPurchaseCurrency = objDataRow["BECUR_ID"].ToString();
                            // The second currency comes from the header row selected in
                            // datagridLevel1, not from stringCurrency as in the FOP/FWM path.
                            stringExGainAccountId = ((System.Data.DataRowView)((objPageCurrent.FindName("datagridLevel1") as System.Windows.Controls.DataGrid).SelectedItem))["BECUR_ID"].ToString();
                            // TRANS_DATE is formatted with an invariant DateTimeFormatInfo and
                            // later parsed back with the same one, so the lookup date keeps whole
                            // seconds only: 14:07:09.500 becomes 14:07:09. A DBNull date yields
                            // null, which Convert.ToDateTime turns into DateTime.MinValue.
                            stringExRateSetDate = ((System.Data.DataRowView)((objPageCurrent.FindName("datagridLevel1") as System.Windows.Controls.DataGrid).SelectedItem))["TRANS_DATE"] != DBNull.Value ? Convert.ToDateTime(((System.Data.DataRowView)((objPageCurrent.FindName("datagridLevel1") as System.Windows.Controls.DataGrid).SelectedItem))["TRANS_DATE"]).ToString("dd-MMM-yy HH:mm:ss", new DateTimeFormatInfo()) : null;
                            if (stringPurchaseCurrency != stringExGainAccountId)
                            {
                                if (objDataRow.Table.Columns.Contains("EXRATE"))
                                {
                                    objclsValidation = new clsValidation(ServiceSettings());
                                    // On FBL0502, for example, the rate is looked up for SERVICE
                                    // PROVIDERS using the header's BESUP_ID. On FBL0204 it is
                                    // looked up for CUSTOMERS using the header's BECUS_ID.
                                    if (objPageCurrent.Tag.ToString().StartsWith("FBL050"))
                                        stringExrate = objclsValidation.RetrieveSingleExrateR1V1(stringPurchaseCurrency, stringExGainAccountId, Convert.ToDateTime(stringExRateSetDate, new DateTimeFormatInfo()), "SERVICE PROVIDERS", ((System.Data.DataRowView)((objPageCurrent.FindName("datagridLevel1") as System.Windows.Controls.DataGrid).SelectedItem))["BESUP_ID"].ToString(), stringTaxCurrency, out doubleExRate, out doubleOPexpenses, out stringStatus, out stringResult);
                                    else if (objPageCurrent.Tag.ToString().StartsWith("FBL020"))
                                        stringExrate = objclsValidation.RetrieveSingleExrateR1V1(stringPurchaseCurrency, stringExGainAccountId, Convert.ToDateTime(stringExRateSetDate, new DateTimeFormatInfo()), "CUSTOMERS", ((System.Data.DataRowView)((objPageCurrent.FindName("datagridLevel1") as System.Windows.Controls.DataGrid).SelectedItem))["BECUS_ID"].ToString(), stringTaxCurrency, out doubleExRate, out doubleOPexpenses, out stringStatus, out stringResult);
                                    // stringStatus and stringResult are shared fields filled by
                                    // the out parameters. Any status other than SUCCESS shows the
                                    // returned text and leaves EXRATE unchanged.
                                    if (stringStatus == "SUCCESS")
                                    {
                                        objDataRow["EXRATE"] = doubleExRate;
                                    }
                                    else
                                    {
                                        ShowErrorMessage(stringResult);
                                    }
                                }
                                // FillExrateCondition receives the purchase currency whether or
                                // not a rate was fetched, so it also runs when both currencies
                                // match.
                                FillExrateCondition(stringPurchaseCurrency);
                            }
                            else
                            {
                                FillExrateCondition(stringPurchaseCurrency);
                            }
                        }
                        // Returning here keeps the FOP/FWM path below from running for contract
                        // screens, even when BECUR_ID was empty and nothing was done.
                        return;
                    }
                }
                // The fast-moving path is reached for any edited column once the contract test
                // above has failed. Here the target currency is stringCurrency, and the party id
                // comes from the edited row itself.
                if (objPageCurrent.Tag.ToString().StartsWith("FOP") || objPageCurrent.Tag.ToString().StartsWith("FWM"))
                {
                    // The null check repeats because the first test may have been skipped for a
                    // null row.
                    if (objDataRow != null && objDataRow.Table.Columns.Contains("EXRATE"))
                    {
                        stringPurchaseCurrency = objDataRow["BECUR_ID"].ToString();
                        if (stringPurchaseCurrency != stringCurrency)
                        {
                            stringExRateSetDate = ((System.Data.DataRowView)((objPageCurrent.FindName("datagridLevel1") as System.Windows.Controls.DataGrid).SelectedItem))["TRANS_DATE"] != DBNull.Value ? Convert.ToDateTime(((System.Data.DataRowView)((objPageCurrent.FindName("datagridLevel1") as System.Windows.Controls.DataGrid).SelectedItem))["TRANS_DATE"]).ToString("dd-MMM-yy HH:mm:ss", new DateTimeFormatInfo()) : null;
                            objclsValidation = new clsValidation(ServiceSettings());
                            // stringStatus is shared, so it is cleared first. Otherwise a status
                            // left by an earlier lookup could write a rate or show an error that
                            // this call never produced.
                            stringStatus = null;
                            // In the first screen group, customer rows sit on level-3 grids and
                            // service-provider rows on level 4. FWM0301 and FWM0302 match here,
                            // while FWM0303 falls to the second group.
                            if (objPageCurrent.Tag.ToString().StartsWith("FOP0201") || objPageCurrent.Tag.ToString().StartsWith("FWM06") || objPageCurrent.Tag.ToString().StartsWith("FWM0301") || objPageCurrent.Tag.ToString().StartsWith("FWM0333") || objPageCurrent.Tag.ToString().StartsWith("FWM0334") || objPageCurrent.Tag.ToString().StartsWith("FWM0302"))
                            {
                                // On any other grid, no service call is made and stringStatus
                                // stays null, so neither a rate nor an error is written below.
                                if (objDataGridCurrent.Name == "datagridLevel3" || objDataGridCurrent.Name == "datagridLevel3_Group")
                                {
                                    stringExrate = objclsValidation.RetrieveSingleExrateR1V1(stringPurchaseCurrency, stringCurrency, Convert.ToDateTime(stringExRateSetDate, new DateTimeFormatInfo()), "CUSTOMERS", objDataRow["BECUS_ID"].ToString(), stringTaxCurrency, out doubleExRate, out doubleOPexpenses, out stringStatus, out stringResult);
                                }
                                else if (objDataGridCurrent.Name == "datagridLevel4")
                                {
                                    // Service-provider rows here are keyed by BESP_ID on the
                                    // edited row, whereas the contract path reads BESUP_ID from
                                    // the header.
                                    stringExrate = objclsValidation.RetrieveSingleExrateR1V1(stringPurchaseCurrency, stringCurrency, Convert.ToDateTime(stringExRateSetDate, new DateTimeFormatInfo()), "SERVICE PROVIDERS", objDataRow["BESP_ID"].ToString(), stringTaxCurrency, out doubleExRate, out doubleOPexpenses, out stringStatus, out stringResult);
                                }
                            }
                            else if (objPageCurrent.Tag.ToString().StartsWith("FOP0101") || objPageCurrent.Tag.ToString().StartsWith("FOP0126") || objPageCurrent.Tag.ToString().StartsWith("FOP0302") || objPageCurrent.Tag.ToString().StartsWith("FWM031") || objPageCurrent.Tag.ToString().StartsWith("FWM0303"))
                            {
                                // The second group sits one level deeper: customers on level-4
                                // grids and service providers on level 5. The FWM031 prefix
                                // matches every tag that begins with it, such as FWM0312.
                                if (objDataGridCurrent.Name == "datagridLevel4" || objDataGridCurrent.Name == "datagridLevel4_Group")
                                {
                                    stringExrate = objclsValidation.RetrieveSingleExrateR1V1(stringPurchaseCurrency, stringCurrency, Convert.ToDateTime(stringExRateSetDate, new DateTimeFormatInfo()), "CUSTOMERS", objDataRow["BECUS_ID"].ToString(), stringTaxCurrency, out doubleExRate, out doubleOPexpenses, out stringStatus, out stringResult);
                                }
                                else if (objDataGridCurrent.Name == "datagridLevel5")
                                {
                                    stringExrate = objclsValidation.RetrieveSingleExrateR1V1(stringPurchaseCurrency, stringCurrency, Convert.ToDateTime(stringExRateSetDate, new DateTimeFormatInfo()), "SERVICE PROVIDERS", objDataRow["BESP_ID"].ToString(), stringTaxCurrency, out doubleExRate, out doubleOPexpenses, out stringStatus, out stringResult);
                                }
                            }
                            if (stringStatus == "SUCCESS")
                            {
                                objDataRow["EXRATE"] = doubleExRate;
                            }
                            else if (stringStatus != null)
                            {
                                ShowErrorMessage(stringResult);
                            }
                            // Both outcomes end with the two-argument FillExrateCondition, which
                            // also receives the changed column name, unlike the contract path.
                            FillExrateCondition(objDataRow["BECUR_ID"].ToString(), stringColumnName);
                        }
                        else
                        {
                            FillExrateCondition(objDataRow["BECUR_ID"].ToString(), stringColumnName);
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                // Any failure, such as no selected row in datagridLevel1, is shown through
                // ShowException and not rethrown, so callers always see a normal return.
                ShowException(exc);
                exc = null;
            }

        }
    }
}
