/*
 * Finishes the pick of a row from a lookup table into the grid row being edited. It first calls
 * PickRowValuesVer with the same arguments, and does the rest only while the boolPickRowValues
 * flag is false. That rest blanks related columns when certain key text boxes change, looks up
 * exchange rates when a currency is picked, and copies extra values from the picked row into the
 * grid row through AssignExtraRowValues, AssignExtraValues and AssignExtraValues1. The action is
 * chosen from the prefix of the current page's Tag, the current grid's Name, the lookup table's
 * TableName and the column being filled. The method is static, so all other state it reads and
 * writes comes from static members: objPageCurrent, objDataGridCurrent, objTextBoxCurrent,
 * objDataRowCurrent, stringPreviousValue, stringCurrency, stringTaxCurrency, stringLineID,
 * stringStatus and stringResult. Exceptions go to ShowException, and the finally block clears the
 * flag on every exit.
 */
using System;
using System.Data;
using System.Windows.Controls;
using Evtaren.G8CLS.ClientLibrary;
using Evtaren.G8CLS.Proxy.Operation;
using Evtaren.G8CLS.Proxy.Validation;
using Evtaren.G8CLS.Proxy.Sales;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Ink;
using Evtaren.G8CLS.Proxy.ListOfValues;

namespace Evtaren.G8CLS.ValidatationLibrary
{
    public partial class GSValidatation : CommonFunctions
    {
        /// <summary>
        /// objDataTable is the lookup table; only its TableName and columns are checked. objDataRow
        /// is the picked row, and its ID column supplies the currency in the first rate lookup.
        /// stringColumnName names the grid column being filled. Nothing is returned: results land
        /// in the selected grid row, in static state, or in message boxes.
        /// </summary>
        public static void PickRowValues(DataTable objDataTable, DataRow objDataRow, string stringColumnName)
        {
            // Each exchange-rate lookup builds its own instance from ServiceSettings(). No
            // instance is kept between calls.
            clsValidation objValidation;
            // Holds two different things depending on the path. In the FOP/FWM rate lookup it is
            // the picked row's ID. In the billing lookup further down it is the BECUR_ID already
            // stored in the grid row.
            string stringLocalCurrency;
            string stringHeaderCurrency;
            // Becomes null when the header row's TRANS_DATE is DBNull. Otherwise it holds the date
            // as "dd-MMM-yy HH:mm:ss" text, which is parsed back before it is passed on.
            string stringExchangeDate;
            // Both rates start at zero because they only receive values through out parameters.
            // The buy rate is written to EXRATE only after a lookup reports SUCCESS.
            double doubleBuyRate = 0;
            double doubleSellRate = 0;
            // One try block covers the whole method. Any exception, including a DataRow indexer
            // throwing for a column the row lacks, goes to ShowException. Any exception also skips
            // every later step.
            try
            {
                // Runs before the flag is read. A value of boolPickRowValues that PickRowValuesVer
                // leaves behind therefore decides whether anything below runs.
                PickRowValuesVer(objDataTable, objDataRow, stringColumnName);
                // With the flag true, nothing else happens here apart from the finally block
                // resetting the flag to false.
                if (!boolPickRowValues)
                {
                    // Every blanking and copying branch below needs a DataRowView selected in the
                    // current grid. The two exchange-rate blocks after this one repeat their own
                    // grid checks, because they sit outside this if.
                    if (objDataGridCurrent != null && objDataGridCurrent.SelectedItem is DataRowView)
                    {
                        // Blanks the columns tied to BECTY_ID only when that text box's text
                        // differs from stringPreviousValue. Picking the same value again changes
                        // nothing here.
                        if (objTextBoxCurrent.Tag != null && objTextBoxCurrent.Tag.ToString() == "BECTY_ID" && objTextBoxCurrent.Text != stringPreviousValue)
                        {
                            // The BECTYL_ID column gates the whole block. If the row lacks it,
                            // none of the other columns are blanked, even when they exist.
                            if (objDataGridCurrent.SelectedItem != null && (objDataGridCurrent.SelectedItem as DataRowView).Row.Table.Columns.Contains("BECTYL_ID"))
                            {
                                (objDataGridCurrent.SelectedItem as DataRowView).Row["BECTYL_ID"] = "";
                                // Each column is tested with Contains before it is written,
                                // because grids on different pages carry different columns and
                                // writing to a missing one throws.
                                if ((objDataGridCurrent.SelectedItem as DataRowView).Row.Table.Columns.Contains("CTYLOC_DESC"))
                                {
                                    (objDataGridCurrent.SelectedItem as DataRowView).Row["CTYLOC_DESC"] = "";
                                }
                                if ((objDataGridCurrent.SelectedItem as DataRowView).Row.Table.Columns.Contains("TERMINAL_ID"))
                                {
                                    (objDataGridCurrent.SelectedItem as DataRowView).Row["TERMINAL_ID"] = "";
                                }
                                if ((objDataGridCurrent.SelectedItem as DataRowView).Row.Table.Columns.Contains("TERMINAL_DESC"))
                                {
                                    (objDataGridCurrent.SelectedItem as DataRowView).Row["TERMINAL_DESC"] = "";
                                }
                                if ((objDataGridCurrent.SelectedItem as DataRowView).Row.Table.Columns.Contains("BEDC_ID"))
                                {
                                    (objDataGridCurrent.SelectedItem as DataRowView).Row["BEDC_ID"] = "";
                                }
                                if ((objDataGridCurrent.SelectedItem as DataRowView).Row.Table.Columns.Contains("WAREHOUSE_DESC"))
                                {
                                    (objDataGridCurrent.SelectedItem as DataRowView).Row["WAREHOUSE_DESC"] = "";
                                }
                                // AREA and DISTRICT columns are blanked only for these five page
                                // prefixes. On other pages they keep their values even when a new
                                // BECTY_ID is typed.
                                if (objPageCurrent.Tag.ToString().StartsWith("FCL3002") || objPageCurrent.Tag.ToString().StartsWith("FCL3001") || objPageCurrent.Tag.ToString().StartsWith("FCL0202") || objPageCurrent.Tag.ToString().StartsWith("FCL0402") || objPageCurrent.Tag.ToString().StartsWith("FCL0203"))
                                {
                                    if ((objDataGridCurrent.SelectedItem as DataRowView).Row.Table.Columns.Contains("AREA"))
                                    {
                                        (objDataGridCurrent.SelectedItem as DataRowView).Row["AREA"] = "";
                                    }
                                    if ((objDataGridCurrent.SelectedItem as DataRowView).Row.Table.Columns.Contains("AREA_NAME"))
                                    {
                                        (objDataGridCurrent.SelectedItem as DataRowView).Row["AREA_NAME"] = "";
                                    }
                                    if ((objDataGridCurrent.SelectedItem as DataRowView).Row.Table.Columns.Contains("DISTRICT"))
                                    {
                                        (objDataGridCurrent.SelectedItem as DataRowView).Row["DISTRICT"] = "";
                                    }
                                    if ((objDataGridCurrent.SelectedItem as DataRowView).Row.Table.Columns.Contains("DISTRICT_DESC"))
                                    {
                                        (objDataGridCurrent.SelectedItem as DataRowView).Row["DISTRICT_DESC"] = "";
                                    }
                                }
                            }
                        }
                        // Same pattern as the BECTY_ID block, for the columns ending in _1. The
                        // gate column is BECTYL_ID_1, and only two page prefixes blank the area
                        // and district columns.
                        if (objTextBoxCurrent.Tag != null && objTextBoxCurrent.Tag.ToString() == "BECTY_ID_1" && objTextBoxCurrent.Text != stringPreviousValue)
                        {
                            if (objDataGridCurrent.SelectedItem != null && (objDataGridCurrent.SelectedItem as DataRowView).Row.Table.Columns.Contains("BECTYL_ID_1"))
                            {
                                (objDataGridCurrent.SelectedItem as DataRowView).Row["BECTYL_ID_1"] = "";
                                if ((objDataGridCurrent.SelectedItem as DataRowView).Row.Table.Columns.Contains("CTYLOC_1_DESC"))
                                {
                                    (objDataGridCurrent.SelectedItem as DataRowView).Row["CTYLOC_1_DESC"] = "";
                                }
                                // Only FCL0202 and FCL0402 here, while the block without the _1
                                // suffix also takes FCL3002, FCL3001 and FCL0203.
                                if (objPageCurrent.Tag.ToString().StartsWith("FCL0202") || objPageCurrent.Tag.ToString().StartsWith("FCL0402"))
                                {
                                    if ((objDataGridCurrent.SelectedItem as DataRowView).Row.Table.Columns.Contains("AREA_1"))
                                    {
                                        (objDataGridCurrent.SelectedItem as DataRowView).Row["AREA_1"] = "";
                                    }
                                    if ((objDataGridCurrent.SelectedItem as DataRowView).Row.Table.Columns.Contains("AREA_NAME_1"))
                                    {
                                        (objDataGridCurrent.SelectedItem as DataRowView).Row["AREA_NAME_1"] = "";
                                    }
                                    if ((objDataGridCurrent.SelectedItem as DataRowView).Row.Table.Columns.Contains("DISTRICT_1"))
                                    {
                                        (objDataGridCurrent.SelectedItem as DataRowView).Row["DISTRICT_1"] = "";
                                    }
                                    if ((objDataGridCurrent.SelectedItem as DataRowView).Row.Table.Columns.Contains("DISTRICT_1_DESC"))
                                    {
                                        (objDataGridCurrent.SelectedItem as DataRowView).Row["DISTRICT_1_DESC"] = "";
                                    }
                                }
                            }
                        }
                        // Applies only on FCL0701 pages. Unlike the BECTY_ID block, no single
                        // column gates the clearing: each of the four columns is blanked on its
                        // own if present.
                        if (objTextBoxCurrent.Tag != null && objTextBoxCurrent.Tag.ToString() == "BECTYL_BECTY_ID" && objTextBoxCurrent.Text != stringPreviousValue && objPageCurrent.Tag.ToString().StartsWith("FCL0701"))
                        {
                            if (objDataGridCurrent.SelectedItem != null)
                            {
                                if ((objDataGridCurrent.SelectedItem as DataRowView).Row.Table.Columns.Contains("BECTYL_ID"))
                                {
                                    (objDataGridCurrent.SelectedItem as DataRowView).Row["BECTYL_ID"] = "";
                                }
                                if ((objDataGridCurrent.SelectedItem as DataRowView).Row.Table.Columns.Contains("CTYLOC_DESC"))
                                {
                                    (objDataGridCurrent.SelectedItem as DataRowView).Row["CTYLOC_DESC"] = "";
                                }
                                if ((objDataGridCurrent.SelectedItem as DataRowView).Row.Table.Columns.Contains("BESERPO_ID"))
                                {
                                    (objDataGridCurrent.SelectedItem as DataRowView).Row["BESERPO_ID"] = "";
                                }
                                if ((objDataGridCurrent.SelectedItem as DataRowView).Row.Table.Columns.Contains("TERMINAL_DESC"))
                                {
                                    (objDataGridCurrent.SelectedItem as DataRowView).Row["TERMINAL_DESC"] = "";
                                }
                            }
                        }
                        // AREA and AREA_1 are exclusive branches, since a text box has a single
                        // Tag. A change in either blanks only the district columns of the same
                        // suffix.
                        if (objTextBoxCurrent.Tag != null && objTextBoxCurrent.Tag.ToString() == "AREA" && objTextBoxCurrent.Text != stringPreviousValue)
                        {
                            if (objDataGridCurrent.SelectedItem != null)
                            {
                                if ((objDataGridCurrent.SelectedItem as DataRowView).Row.Table.Columns.Contains("DISTRICT"))
                                {
                                    (objDataGridCurrent.SelectedItem as DataRowView).Row["DISTRICT"] = "";
                                }
                                if ((objDataGridCurrent.SelectedItem as DataRowView).Row.Table.Columns.Contains("DISTRICT_DESC"))
                                {
                                    (objDataGridCurrent.SelectedItem as DataRowView).Row["DISTRICT_DESC"] = "";
                                }
                            }
                        }
                        else if (objTextBoxCurrent.Tag != null && objTextBoxCurrent.Tag.ToString() == "AREA_1" && objTextBoxCurrent.Text != stringPreviousValue)
                        {
                            if (objDataGridCurrent.SelectedItem != null)
                            {
                                if ((objDataGridCurrent.SelectedItem as DataRowView).Row.Table.Columns.Contains("DISTRICT_1"))
                                {
                                    (objDataGridCurrent.SelectedItem as DataRowView).Row["DISTRICT_1"] = "";
                                }
                                if ((objDataGridCurrent.SelectedItem as DataRowView).Row.Table.Columns.Contains("DISTRICT_1_DESC"))
                                {
                                    (objDataGridCurrent.SelectedItem as DataRowView).Row["DISTRICT_1_DESC"] = "";
                                }
                            }
                        }
                        // Currency pick on operation and warehouse pages. The lookup table must be
                        // named exactly "Table" and the column must be BECUR_ID.
                        if (stringColumnName == "BECUR_ID" && objDataTable.TableName == "Table")
                        {
                            // Only page tags starting with FOP or FWM take part. Billing pages are
                            // handled by the separate block after this chain.
                            if (objPageCurrent.Tag.ToString().StartsWith("FOP") || objPageCurrent.Tag.ToString().StartsWith("FWM"))
                            {
                                // Without an EXRATE column in the selected row there is nothing to
                                // fill, so neither the lookup nor FillExrateCondition runs.
                                if (objDataGridCurrent != null && objDataGridCurrent.SelectedItem is DataRowView && (objDataGridCurrent.SelectedItem as DataRowView).Row.Table.Columns.Contains("EXRATE"))
                                {
                                    // The picked currency is compared with the static
                                    // stringCurrency. A rate is looked up only when they differ;
                                    // equal currencies go straight to FillExrateCondition.
                                    stringLocalCurrency = objDataRow["ID"].ToString();
                                    if (stringLocalCurrency != stringCurrency)
                                    {
                                        // The transaction date comes from the selected row of the
                                        // grid named datagridLevel1, not from the current grid. It
                                        // is turned into text with a new DateTimeFormatInfo, which
                                        // uses invariant month names, and parsed back with the
                                        // same format info below, so fractions of a second are
                                        // dropped. A DBNull date yields null, and
                                        // Convert.ToDateTime on a null string gives
                                        // DateTime.MinValue.
                                        stringExchangeDate = ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView)["TRANS_DATE"] == DBNull.Value ? null : Convert.ToDateTime(((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView)["TRANS_DATE"]).ToString("dd-MMM-yy HH:mm:ss", new System.Globalization.DateTimeFormatInfo());
                                        objValidation = new clsValidation(ServiceSettings());
                                        // Resetting here lets the status check below tell a lookup
                                        // that ran from one that didn't: a grid name matched by no
                                        // branch leaves the status empty.
                                        stringStatus = "";

                                        // First page group. The FWM06 prefix takes every tag
                                        // beginning with those characters. FOP0201 and FWM0301
                                        // also appear in later tests, but here they land in this
                                        // group.
                                        if (objPageCurrent.Tag.ToString().StartsWith("FOP0201") || objPageCurrent.Tag.ToString().StartsWith("FWM06") || objPageCurrent.Tag.ToString().StartsWith("FWM0301") || objPageCurrent.Tag.ToString().StartsWith("FWM0333") || objPageCurrent.Tag.ToString().StartsWith("FWM0334") || objPageCurrent.Tag.ToString().StartsWith("FWM0302"))
                                        {
                                            // In this group, level-3 grids (and their _Group
                                            // variants) look up the rate against the customer of
                                            // the current row.
                                            if (objDataGridCurrent.Name == "datagridLevel3" || objDataGridCurrent.Name == "datagridLevel3_Group")
                                            {
                                                // Arguments in order: picked currency, reference
                                                // currency, exchange date, party kind, party ID and
                                                // tax currency. The buy rate, sell rate, status and
                                                // message come back through out parameters;
                                                // stringStatus and stringResult are static.
                                                objValidation.RetrieveSingleExrateR1V1(stringLocalCurrency, stringCurrency, Convert.ToDateTime(stringExchangeDate, new System.Globalization.DateTimeFormatInfo()), "CUSTOMERS", (objDataGridCurrent.SelectedItem as DataRowView).Row["BECUS_ID"].ToString(), stringTaxCurrency, out doubleBuyRate, out doubleSellRate, out stringStatus, out stringResult);
                                            }
                                            else if (objDataGridCurrent.Name == "datagridLevel4")
                                            {
                                                // A level-4 grid in this group looks up against the
                                                // service provider in the row's BESP_ID column
                                                // instead.
                                                objValidation.RetrieveSingleExrateR1V1(stringLocalCurrency, stringCurrency, Convert.ToDateTime(stringExchangeDate, new System.Globalization.DateTimeFormatInfo()), "SERVICE PROVIDERS", (objDataGridCurrent.SelectedItem as DataRowView).Row["BESP_ID"].ToString(), stringTaxCurrency, out doubleBuyRate, out doubleSellRate, out stringStatus, out stringResult);
                                            }
                                        }
                                        else if (objPageCurrent.Tag.ToString().StartsWith("FOP0101") || objPageCurrent.Tag.ToString().StartsWith("FOP0126") || (objPageCurrent.Tag.ToString().StartsWith("FOP0302") || objPageCurrent.Tag.ToString().StartsWith("FWM031") || objPageCurrent.Tag.ToString().StartsWith("FWM0303")))
                                        {
                                            // Level-4 grids here use the customer. This test comes
                                            // before the FOP0302-specific ones, so a level-4 grid
                                            // on FOP0302 also takes this path.
                                            if (objDataGridCurrent.Name == "datagridLevel4" || objDataGridCurrent.Name == "datagridLevel4_Group")
                                            {
                                                objValidation.RetrieveSingleExrateR1V1(stringLocalCurrency, stringCurrency, Convert.ToDateTime(stringExchangeDate, new System.Globalization.DateTimeFormatInfo()), "CUSTOMERS", (objDataGridCurrent.SelectedItem as DataRowView).Row["BECUS_ID"].ToString(), stringTaxCurrency, out doubleBuyRate, out doubleSellRate, out stringStatus, out stringResult);
                                            }
                                            else if (objPageCurrent.Tag.ToString().StartsWith("FOP0302") && objDataGridCurrent.Name == "datagridLevel6")
                                            {
                                                // On FOP0302 level-6 grids, the customer ID comes
                                                // from the header row in datagridLevel1, because the
                                                // row being edited is not read for BECUS_ID here.
                                                objValidation.RetrieveSingleExrateR1V1(stringLocalCurrency, stringCurrency, Convert.ToDateTime(stringExchangeDate, new System.Globalization.DateTimeFormatInfo()), "CUSTOMERS", ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView)["BECUS_ID"].ToString(), stringTaxCurrency, out doubleBuyRate, out doubleSellRate, out stringStatus, out stringResult);
                                            }
                                            else if (objPageCurrent.Tag.ToString().StartsWith("FOP0302") && objDataGridCurrent.Name == "datagridLevel7")
                                            {
                                                // FOP0302 level-7 grids use the service provider of
                                                // the current row.
                                                objValidation.RetrieveSingleExrateR1V1(stringLocalCurrency, stringCurrency, Convert.ToDateTime(stringExchangeDate, new System.Globalization.DateTimeFormatInfo()), "SERVICE PROVIDERS", (objDataGridCurrent.SelectedItem as DataRowView).Row["BESP_ID"].ToString(), stringTaxCurrency, out doubleBuyRate, out doubleSellRate, out stringStatus, out stringResult);
                                            }
                                            else if (objDataGridCurrent.Name == "datagridLevel5")
                                            {
                                                // Level-5 grids on any page of this group use the
                                                // service provider of the current row. This includes
                                                // FOP0302, because the two FOP0302 tests above name
                                                // other grids.
                                                objValidation.RetrieveSingleExrateR1V1(stringLocalCurrency, stringCurrency, Convert.ToDateTime(stringExchangeDate, new System.Globalization.DateTimeFormatInfo()), "SERVICE PROVIDERS", (objDataGridCurrent.SelectedItem as DataRowView).Row["BESP_ID"].ToString(), stringTaxCurrency, out doubleBuyRate, out doubleSellRate, out stringStatus, out stringResult);
                                            }
                                        }
                                        // If no branch above made the call, stringStatus stays
                                        // empty, so EXRATE is left as it is and no error is
                                        // shown.
                                        if (stringStatus == "SUCCESS")
                                        {
                                            (objDataGridCurrent.SelectedItem as DataRowView).Row["EXRATE"] = doubleBuyRate;
                                        }
                                        else if (!string.IsNullOrEmpty(stringStatus))
                                        {
                                            // A lookup that ran but did not return SUCCESS shows
                                            // the message returned with it. EXRATE is then left
                                            // unchanged.
                                            ShowErrorMessage(stringResult);
                                        }
                                        // Called after every lookup attempt, whether it succeeded,
                                        // failed or never ran. It is given the picked currency and
                                        // the column name.
                                        FillExrateCondition(objDataRow["ID"].ToString(), stringColumnName);
                                    }
                                    else
                                    {
                                        // Same-currency case: no lookup, only FillExrateCondition
                                        // with the same two arguments.
                                        FillExrateCondition(objDataRow["ID"].ToString(), stringColumnName);
                                    }
                                }
                            }
                        }
                        // From here on, an else-if chain runs at most one branch: the first whose
                        // page, table and column conditions all hold. A branch that matches and
                        // then fails an inner test still stops the chain.
                        if ((objPageCurrent.Tag.ToString().StartsWith("FWM0301") || objPageCurrent.Tag.ToString().StartsWith("FWM0333") || objPageCurrent.Tag.ToString().StartsWith("FWM0334")) && (stringColumnName == "BEDC_ID" && objDataTable.TableName == "UserWarehouses"))
                        {
                            // The first array names columns of the picked row and the second names
                            // grid columns at the same positions. For example, BECTYL_ID pairs
                            // with TO_BECTYL_ID and COUNTRY_DESC with COUNTRY_1_DESC.
                            AssignExtraRowValues(objDataTable, objDataRow, new string[4] { "BECTYL_ID", "CTYLOC_DESC", "BECTY_ID", "COUNTRY_DESC" }, new string[4] { "TO_BECTYL_ID", "CTYLOC_1_DESC", "TO_BECTY_ID", "COUNTRY_1_DESC" });
                        }
                        else if ((objPageCurrent.Tag.ToString().StartsWith("FWM0301") || objPageCurrent.Tag.ToString().StartsWith("FWM0333") || objPageCurrent.Tag.ToString().StartsWith("FWM0307") || objPageCurrent.Tag.ToString().StartsWith("FWM0308") || objPageCurrent.Tag.ToString().StartsWith("FWM0334")) && (stringColumnName == "BEDC_ID" && objDataTable.TableName == "UserWarehouses"))
                        {
                            // The branch above already takes FWM0301, FWM0333 and FWM0334 with the
                            // same column and table. This ADDRESS to ADDRESS_1 pairing is
                            // therefore reached only on FWM0307 and FWM0308 pages.
                            AssignExtraRowValues(objDataTable, objDataRow, new string[] { "ADDRESS" }, new string[] { "ADDRESS_1" });
                        }
                        else if ((objPageCurrent.Tag.ToString().StartsWith("FWM0301") || objPageCurrent.Tag.ToString().StartsWith("FWM0333") || objPageCurrent.Tag.ToString().StartsWith("FWM0334")) && (stringColumnName == "TERMINAL_ID" && objDataTable.TableName == "Terminals"))
                        {
                            // Same four target columns as the warehouse case, filled from a
                            // Terminals pick on TERMINAL_ID.
                            AssignExtraRowValues(objDataTable, objDataRow, new string[4] { "BECTYL_ID", "CTYLOC_DESC", "BECTY_ID", "COUNTRY_DESC" }, new string[4] { "TO_BECTYL_ID", "CTYLOC_1_DESC", "TO_BECTY_ID", "COUNTRY_1_DESC" });
                        }
                        else if ((objPageCurrent.Tag.ToString().StartsWith("FWM0301") || objPageCurrent.Tag.ToString().StartsWith("FWM0333") || objPageCurrent.Tag.ToString().StartsWith("FWM0334")) && (stringColumnName == "BECTYL_ID" && objDataTable.TableName.Trim() == "CountryLocations"))
                        {
                            // A CountryLocations pick supplies its own ID and DESCRIPTION where
                            // the other two cases use BECTYL_ID and CTYLOC_DESC. The table name is
                            // trimmed before the comparison.
                            AssignExtraRowValues(objDataTable, objDataRow, new string[4] { "ID", "DESCRIPTION", "BECTY_ID", "COUNTRY_DESC" }, new string[4] { "TO_BECTYL_ID", "CTYLOC_1_DESC", "TO_BECTY_ID", "COUNTRY_1_DESC" });
                        }
                        else if ((objPageCurrent.Tag.ToString().StartsWith("FWM0301") || objPageCurrent.Tag.ToString().StartsWith("FWM0333") || objPageCurrent.Tag.ToString().StartsWith("FWM0334")) && (stringColumnName == "BECTY_ID" && objDataTable.TableName.Trim() == "Table"))
                        {
                            // Country pick: only the country pair is set; the location columns are
                            // untouched.
                            AssignExtraRowValues(objDataTable, objDataRow, new string[2] { "ID", "DESCRIPTION" }, new string[2] { "TO_BECTY_ID", "COUNTRY_1_DESC" });
                        }
                        else if ((objPageCurrent.Tag.ToString().StartsWith("FWM0301") || objPageCurrent.Tag.ToString().StartsWith("FWM0333") || objPageCurrent.Tag.ToString().StartsWith("FWM0334") || objPageCurrent.Tag.ToString().StartsWith("FWM0307") || objPageCurrent.Tag.ToString().StartsWith("FWM0308")) && (stringColumnName == "TO_BEDC_ID" && objDataTable.TableName == "UserWarehouses"))
                        {
                            // Unlike the ADDRESS_1 case above, this branch is keyed on TO_BEDC_ID
                            // and so is reached on all five listed warehouse pages.
                            AssignExtraRowValues(objDataTable, objDataRow, new string[] { "ADDRESS" }, new string[] { "ADDRESS_2" });
                        }
                        else if (objPageCurrent.Tag.ToString().StartsWith("FWM0310") && stringColumnName == "WO_ID" && objDataTable.TableName.Contains("SRPONos"))
                        {
                            // The table name only needs to contain SRPONos, not equal it.
                            AssignExtraRowValues(objDataTable, objDataRow, new string[] { "PO_ID" }, new string[] { "WO_ID" });
                        }
                        else if (objPageCurrent.Tag.ToString().StartsWith("FWM0501") && stringColumnName == "BESUP_ID" && objDataTable.TableName.Contains("BillingSuppliers"))
                        {
                            // On FWM0501 pages, BEPYTT_ID from the picked supplier goes into
                            // PAYMENT_TERMS.
                            AssignExtraRowValues(objDataTable, objDataRow, new string[] { "BEPYTT_ID" }, new string[] { "PAYMENT_TERMS" });
                        }
                        else if (objPageCurrent.Tag.ToString().StartsWith("FCL5002") && stringColumnName == "PARTY_CODE")
                        {
                            // If the lookup table lacks BEST_ID or the grid is not datagridLevel1,
                            // nothing is copied, and because the outer test matched, no later
                            // branch is tried either.
                            if (objDataTable.Columns.Contains("BEST_ID") && objDataGridCurrent.Name == "datagridLevel1")
                            {
                                AssignExtraRowValues(objDataTable, objDataRow, new string[] { "BEST_ID" }, new string[] { "BECUST_ID" });
                            }
                        }
                        else if ((objPageCurrent.Tag.ToString().StartsWith("FOP0105") || objPageCurrent.Tag.ToString().StartsWith("FOP0101") || objPageCurrent.Tag.ToString().StartsWith("FOP0126") || objPageCurrent.Tag.ToString().StartsWith("FOP0201")) && stringColumnName == "STRG_CONTRACT_ID")
                        {
                            // The same all-or-nothing rule applies: an FOP page with
                            // STRG_CONTRACT_ID on another grid gets no copy and no later branch.
                            if (objDataTable.Columns.Contains("QTN_NO") && objDataGridCurrent.Name == "datagridLevel1")
                            {
                                AssignExtraRowValues(objDataTable, objDataRow, new string[] { "QTN_NO" }, new string[] { "STRG_CONTRACT_ID" });
                            }
                        }
                        else if (objPageCurrent.Tag.ToString().StartsWith("FSL0302") && objDataTable.TableName.Contains("ServicePackageServices") && stringColumnName == "BESER_ID")
                        {
                            // On FSL0302 pages, the description is copied only for BESER_ID. Picks
                            // into other columns from that table match neither this branch nor the
                            // next.
                            AssignExtraRowValues(objDataTable, objDataRow, new string[] { "DESCRIPTION" }, new string[] { "SERVICE_DESCRIPTION" });
                        }
                        else if (objDataTable.TableName.Contains("ServicePackageServices") && !objPageCurrent.Tag.ToString().StartsWith("FSL0302"))
                        {
                            // On any other page, every pick from a table whose name contains
                            // ServicePackageServices copies DESCRIPTION, whatever the column.
                            AssignExtraRowValues(objDataTable, objDataRow, new string[] { "DESCRIPTION" }, new string[] { "SERVICE_DESCRIPTION" });
                        }
                        else if (objPageCurrent.Tag.ToString().StartsWith("FWM0601") && objDataTable.TableName == "quotationno" && stringColumnName == "FROM_CONTRACT_ID")
                        {
                            // Both quotationno branches copy REFERENCE_7; the column being filled
                            // decides the target, FROM_STRG_CONTRACT_ID here and STRG_CONTRACT_ID
                            // next.
                            AssignExtraRowValues(objDataTable, objDataRow, new string[] { "REFERENCE_7" }, new string[] { "FROM_STRG_CONTRACT_ID" });
                        }
                        else if (objPageCurrent.Tag.ToString().StartsWith("FWM0601") && objDataTable.TableName == "quotationno" && stringColumnName == "CONTRACT_ID")
                        {
                            AssignExtraRowValues(objDataTable, objDataRow, new string[] { "REFERENCE_7" }, new string[] { "STRG_CONTRACT_ID" });
                        }
                        else if (objPageCurrent.Tag.ToString().StartsWith("FCL0504") && objDataTable.TableName == "NewBrands" && stringColumnName == "BRAND_ID")
                        {
                            // Three pairs by position: MANUFACTURER_ID to MFG_NAME, DESCRIPTION to
                            // BRAND_DESC and PRODUCER_NAME to itself.
                            AssignExtraRowValues(objDataTable, objDataRow, new string[] { "MANUFACTURER_ID", "DESCRIPTION", "PRODUCER_NAME" }, new string[] { "MFG_NAME", "BRAND_DESC", "PRODUCER_NAME" });
                        }
                        else if (objPageCurrent.Tag.ToString().StartsWith("FCL0701") && objDataTable.TableName == "Terminals" && stringColumnName == "BESERPO_ID")
                        {
                            // FCL0701 Terminals pick into BESERPO_ID fills the country pair under
                            // the BECTYL_BECTY_ID and CTY_DESC names used on that page.
                            AssignExtraRowValues(objDataTable, objDataRow, new string[] { "BECTY_ID", "COUNTRY_DESC" }, new string[] { "BECTYL_BECTY_ID", "CTY_DESC" });
                        }
                        else if (objPageCurrent.Tag.ToString().StartsWith("FCL5002") && objDataTable.TableName.ToString().Trim() == "CountryLocations" && stringColumnName == "BECTYL_ID_1")
                        {
                            // FCL5002 and the next branch pass the same pairs. They differ only in
                            // which page prefixes they accept.
                            AssignExtraRowValues(objDataTable, objDataRow, new string[] { "DESCRIPTION", "BECTY_ID", "COUNTRY_DESC" }, new string[] { "CTYLOC_1_DESC", "BECTY_ID_1", "COUNTRY_1_DESC" });
                        }
                        else if ((objPageCurrent.Tag.ToString().StartsWith("FCL0202") || objPageCurrent.Tag.ToString().StartsWith("FCL0214")) && (objDataTable.TableName.ToString().Trim() == "CountryLocations" && stringColumnName == "BECTYL_ID_1"))
                        {
                            AssignExtraRowValues(objDataTable, objDataRow, new string[] { "DESCRIPTION", "BECTY_ID", "COUNTRY_DESC" }, new string[] { "CTYLOC_1_DESC", "BECTY_ID_1", "COUNTRY_1_DESC" });
                        }
                        else if (objPageCurrent.Tag.ToString().StartsWith("FCL0504") && objDataTable.TableName.ToString().Trim() == "NewProductTypes" && stringColumnName == "BEPDTT_ID")
                        {
                            // Source and target names are the same here, so matching HS code
                            // columns are passed through.
                            AssignExtraRowValues(objDataTable, objDataRow, new string[] { "HS_CODE_1", "HS_CODE_2" }, new string[] { "HS_CODE_1", "HS_CODE_2" });
                        }
                        else if ((objPageCurrent.Tag.ToString().StartsWith("FOP0101") || objPageCurrent.Tag.ToString().StartsWith("FOP0126")) && (objDataTable.TableName.ToString().Trim() == "OrderNos" && stringColumnName == "EXT_SYS_REF_NO"))
                        {
                            // ORD_ID pairs with EXT_SYS_REF_NO and QTN_ID with CONTRACT_ID.
                            AssignExtraRowValues(objDataTable, objDataRow, new string[] { "ORD_ID", "QTN_ID" }, new string[] { "EXT_SYS_REF_NO", "CONTRACT_ID" });
                        }
                        else if (objPageCurrent.Tag.ToString().StartsWith("FWM0705") && objDataTable.TableName.ToString().Trim() == "QtnNoStorage" && stringColumnName == "QTN_ID")
                        {
                            AssignExtraRowValues(objDataTable, objDataRow, new string[] { "QTN_NO" }, new string[] { "QTN_ID" });
                        }
                        else if ((objPageCurrent.Tag.ToString().StartsWith("FBL0204") || objPageCurrent.Tag.ToString().StartsWith("FBL0205")) && (objDataTable.TableName.ToString().Trim() == "ARCreditInvoiceNo"))
                        {
                            // The REFERENCE_2 case needs a non-empty REFERENCE_2 in the picked
                            // row. An empty one means no copy at all, and the MASTER_TRANS_ID_1
                            // test below does not apply to it either.
                            if (stringColumnName == "REFERENCE_2" && objDataRow.Table.Columns.Contains("REFERENCE_2") && objDataRow["REFERENCE_2"].ToString().Length > 0)
                            {
                                AssignExtraRowValues(objDataTable, objDataRow, new string[] { "ARI_ID", "REFERENCE_2" }, new string[] { "REFERENCE_6", "REFERENCE_2" });
                            }
                            else if (stringColumnName == "MASTER_TRANS_ID_1" && objDataRow.Table.Columns.Contains("REFERENCE_2"))
                            {
                                // For MASTER_TRANS_ID_1, only the presence of a REFERENCE_2 column
                                // is checked; its value may be empty.
                                AssignExtraRowValues(objDataTable, objDataRow, new string[] { "REFERENCE_2" }, new string[] { "MASTER_TRANS_ID_1" });
                            }
                        }
                        else if (objPageCurrent.Tag.ToString().StartsWith("FCL5002") && objDataTable.TableName.ToString().Trim() == "Table1" && stringColumnName == "ID")
                        {
                            // Only FCL5002 picks from Table1 into the ID column copy the
                            // description.
                            AssignExtraRowValues(objDataTable, objDataRow, new string[1] { "DESCRIPTION" }, new string[1] { "DESCRIPTION" });
                        }
                        else if (objPageCurrent.Tag.ToString().StartsWith("FSL0301") && objDataTable.TableName.ToString().Trim() == "LSPWithCurrency" && stringColumnName == "BESP_ID")
                        {
                            // LSPWithCurrency supplies TAX_TYPE on both FSL0301 and FSL0302; the
                            // page decides the target, REFERENCE_1 here and BETAT_ID next.
                            AssignExtraRowValues(objDataTable, objDataRow, new string[1] { "TAX_TYPE" }, new string[1] { "REFERENCE_1" });
                        }
                        else if (objPageCurrent.Tag.ToString().StartsWith("FSL0302") && objDataTable.TableName.ToString().Trim() == "LSPWithCurrency" && stringColumnName == "BESP_ID")
                        {
                            AssignExtraRowValues(objDataTable, objDataRow, new string[1] { "TAX_TYPE" }, new string[1] { "BETAT_ID" });
                        }
                        else if ((objPageCurrent.Tag.ToString().StartsWith("FSL0106") || objPageCurrent.Tag.ToString().StartsWith("FSL0107") || objPageCurrent.Tag.ToString().StartsWith("FSL0108") || objPageCurrent.Tag.ToString().StartsWith("FSL0109")) && (objDataTable.TableName.ToString().Trim() == "PartyCustomers" && stringColumnName == "BECUS_ID"))
                        {
                            // On the four FSL pages, the customer's TAX_TYPE goes to REFERENCE_8,
                            // while a PartyLSP cost provider's TAX_TYPE goes to COST_TAX_TYPE.
                            AssignExtraRowValues(objDataTable, objDataRow, new string[1] { "TAX_TYPE" }, new string[1] { "REFERENCE_8" });
                        }
                        else if ((objPageCurrent.Tag.ToString().StartsWith("FSL0106") || objPageCurrent.Tag.ToString().StartsWith("FSL0107") || objPageCurrent.Tag.ToString().StartsWith("FSL0108") || objPageCurrent.Tag.ToString().StartsWith("FSL0109")) && (objDataTable.TableName.ToString().Trim() == "PartyLSP" && stringColumnName == "COST_BESP_ID"))
                        {
                            AssignExtraRowValues(objDataTable, objDataRow, new string[1] { "TAX_TYPE" }, new string[1] { "COST_TAX_TYPE" });
                        }
                        else if ((objPageCurrent.Tag.ToString().StartsWith("FCL0202") || objPageCurrent.Tag.ToString().StartsWith("FCL0214") || objPageCurrent.Tag.ToString().StartsWith("FCL0902")) && (objDataTable.TableName.ToString().Trim() == "PartyGroups" && stringColumnName == "PARTY_GRP_ID"))
                        {
                            // The party group's ID is written back into PARTY_GRP_ID.
                            AssignExtraRowValues(objDataTable, objDataRow, new string[1] { "ID" }, new string[1] { "PARTY_GRP_ID" });
                        }
                        else if ((objPageCurrent.Tag.ToString().StartsWith("FBL0502") || objPageCurrent.Tag.ToString().StartsWith("FBL0503")) && objDataTable.TableName.ToString().Trim() == "APCreditServices" && stringColumnName == "BESER_ID")
                        {
                            // The picked row's API_ID goes into REFERENCE_NO.
                            AssignExtraRowValues(objDataTable, objDataRow, new string[1] { "API_ID" }, new string[1] { "REFERENCE_NO" });
                        }
                        else if (objPageCurrent.Tag.ToString().StartsWith("FSL0302") && objDataTable.TableName.ToString().Trim() == "LSPUnitPrice" && stringColumnName == "UNIT_PRICE")
                        {
                            AssignExtraRowValues(objDataTable, objDataRow, new string[1] { "LSPQTN_ID" }, new string[1] { "REFERENCE_6" });
                        }
                        else if (objPageCurrent.Tag.ToString().StartsWith("FSL0302") && objDataTable.TableName.ToString().Trim() == "PartyLSP" && stringColumnName == "BESP_ID")
                        {
                            // On FSL0302, a BESP_ID pick from PartyLSP gives the same result as
                            // one from LSPWithCurrency: TAX_TYPE into BETAT_ID.
                            AssignExtraRowValues(objDataTable, objDataRow, new string[1] { "TAX_TYPE" }, new string[1] { "BETAT_ID" });
                        }
                        else if (objPageCurrent.Tag.ToString().StartsWith("FCL0701") && objDataTable.TableName.ToString().Trim() == "CountryLocations" && stringColumnName == "BECTYL_ID")
                        {
                            // FCL0701 CountryLocations pick: only the country pair is filled; the
                            // location columns blanked earlier are not set here.
                            AssignExtraRowValues(objDataTable, objDataRow, new string[2] { "BECTY_ID", "COUNTRY_DESC" }, new string[2] { "BECTYL_BECTY_ID", "CTY_DESC" });
                        }
                        else if (objPageCurrent.Tag.ToString().StartsWith("FOP0201") && objDataTable.TableName.ToString().Trim() == "WHCancelInventoryItems" && objDataGridCurrent.Name.ToString().Contains("datagridLevel2"))
                        {
                            // Only a grid name containing datagridLevel2 is tested; the column
                            // name is not checked.
                            AssignExtraRowValues(objDataTable, objDataRow, new string[1] { "STRG_CONTRACT_ID" }, new string[1] { "REFERENCE_5" });
                        }
                        else if (objPageCurrent.Tag.ToString().StartsWith("FWM0101") && objDataTable.TableName.ToString().Trim() == "InvoicedSalesOrders" && objDataGridCurrent.Name.ToString().Contains("datagridLevel1"))
                        {
                            // Keyed on the grid name containing datagridLevel1 rather than on the
                            // column being filled.
                            AssignExtraRowValues(objDataTable, objDataRow, new string[1] { "ORD_ID" }, new string[1] { "EXT_SYS_REF_NO" });
                        }
                        else if ((objPageCurrent.Tag.ToString().StartsWith("FSL0106") || objPageCurrent.Tag.ToString().StartsWith("FSL0109") || objPageCurrent.Tag.ToString().StartsWith("FSL0107")) && stringColumnName == "PRICE_QTN_TYPE")
                        {
                            // Text "INC" in the current text box sets PRICE_UNIT_PRICE of the
                            // selected row to 0. Any other text leaves the price as it is.
                            if (((TextBox)objTextBoxCurrent).Text.ToString() == "INC")
                            {
                                ((DataRowView)objDataGridCurrent.SelectedItem).Row["PRICE_UNIT_PRICE"] = 0;
                            }
                        }
                        else if (objPageCurrent.Tag.ToString().StartsWith("FWM0312") && objDataTable.TableName.ToString().Trim() == "SplitWHRefNos" && objTextBoxCurrent.Tag.ToString() == "REFERENCE_3")
                        {
                            // The text box Tag, not the column name, has to be REFERENCE_3 here.
                            AssignExtraRowValues(objDataTable, objDataRow, new string[1] { "WH_REF_NO" }, new string[1] { "REFERENCE_3" });
                        }
                        else if (objPageCurrent.Tag.ToString().StartsWith("FBL0302") && objDataTable.TableName.ToString().Trim() == "ActGLIDs")
                        {
                            // On FBL0302, the text box Tag decides which GL column receives the
                            // picked GL_ID. A tag matching neither test copies nothing.
                            if (objTextBoxCurrent.Tag.ToString() == "REVENUE_GL_CODE")
                            {
                                AssignExtraRowValues(objDataTable, objDataRow, new string[1] { "GL_ID" }, new string[1] { "REVENUE_GL_CODE" });
                            }
                            if (objTextBoxCurrent.Tag.ToString() == "COST_GL_CODE")
                            {
                                AssignExtraRowValues(objDataTable, objDataRow, new string[1] { "GL_ID" }, new string[1] { "COST_GL_CODE" });
                            }
                        }
                        else if (objPageCurrent.Tag.ToString().StartsWith("FBL0303") && objDataTable.TableName.ToString().Trim() == "ActGLIDs")
                        {
                            // FBL0303 uses the credit and debit GL columns, chosen by text box Tag
                            // in the same way.
                            if (objTextBoxCurrent.Tag.ToString() == "CREDIT_GL_CODE")
                            {
                                AssignExtraRowValues(objDataTable, objDataRow, new string[1] { "GL_ID" }, new string[1] { "CREDIT_GL_CODE" });
                            }
                            if (objTextBoxCurrent.Tag.ToString() == "DEBIT_GL_CODE")
                            {
                                AssignExtraRowValues(objDataTable, objDataRow, new string[1] { "GL_ID" }, new string[1] { "DEBIT_GL_CODE" });
                            }
                        }
                        else if ((objPageCurrent.Tag.ToString().StartsWith("FCL0201") || objPageCurrent.Tag.ToString().StartsWith("FCL0401")) && objDataTable.TableName.ToString().Trim() == "ActGLIDs")
                        {
                            // FCL0201 and FCL0401 follow the same credit and debit pattern as
                            // FBL0303.
                            if (objTextBoxCurrent.Tag.ToString() == "CREDIT_GL_CODE")
                            {
                                AssignExtraRowValues(objDataTable, objDataRow, new string[1] { "GL_ID" }, new string[1] { "CREDIT_GL_CODE" });
                            }
                            if (objTextBoxCurrent.Tag.ToString() == "DEBIT_GL_CODE")
                            {
                                AssignExtraRowValues(objDataTable, objDataRow, new string[1] { "GL_ID" }, new string[1] { "DEBIT_GL_CODE" });
                            }
                        }
                        else if ((objPageCurrent.Tag.ToString().StartsWith("FBL02") || objPageCurrent.Tag.ToString().StartsWith("FBL05")) && objDataTable.TableName.ToString().Trim() == "ActGLIDs" && stringColumnName == "BEGL_ID")
                        {
                            // The broad FBL02 and FBL05 prefixes come after the specific ActGLIDs
                            // branches. This fallback applies only to BEGL_ID on billing pages
                            // that none of those branches took.
                            AssignExtraRowValues(objDataTable, objDataRow, new string[1] { "GL_ID" }, new string[1] { "BEGL_ID" });
                        }
                        else if ((objPageCurrent.Tag.ToString().StartsWith("FOP0101") || objPageCurrent.Tag.ToString().StartsWith("FOP0126") || objPageCurrent.Tag.ToString().StartsWith("FOP0201") || objPageCurrent.Tag.ToString().StartsWith("FOP0302")) && stringColumnName == "BESER_ID" && objDataTable.TableName.ToString().Trim() == "ADNServiceProfiles" && objDataGridCurrent.Name.ToString().Contains("datagridLevel4"))
                        {
                            // Short name of the service profile, copied only from level-4 grids.
                            AssignExtraRowValues(objDataTable, objDataRow, new string[1] { "DESCRIPTION" }, new string[1] { "SHORT_NAME" });
                        }
                        else if ((objPageCurrent.Tag.ToString().StartsWith("FCL0106") || objPageCurrent.Tag.ToString().StartsWith("FCL0111")) && stringColumnName == "RATE_APPLY_TO" && objDataGridCurrent.Name.ToString().Contains("datagridLevel2"))
                        {
                            // "ALL" in the text box fills the row's ID and NAME with "NA" and "Not
                            // Applicable". Any other value blanks both columns.
                            if (((TextBox)objTextBoxCurrent).Text.ToString() == "ALL")
                            {
                                ((DataRowView)objDataGridCurrent.SelectedItem).Row["ID"] = "NA";
                                ((DataRowView)objDataGridCurrent.SelectedItem).Row["NAME"] = "Not Applicable";
                            }
                            else
                            {
                                ((DataRowView)objDataGridCurrent.SelectedItem).Row["ID"] = "";
                                ((DataRowView)objDataGridCurrent.SelectedItem).Row["NAME"] = "";
                            }
                        }
                        else if ((objPageCurrent.Tag.ToString().StartsWith("FSL0107") || objPageCurrent.Tag.ToString().StartsWith("FSL0108")) && objDataTable.TableName.ToString().Trim() == "Terms" && stringColumnName == "REFERENCE_1")
                        {
                            ((objPageCurrent.FindName("datagridLevel3") as DataGrid).SelectedItem as DataRowView)["TERM_FLAG"] = "Y";
                        }
                        else if ((objPageCurrent.Tag.ToString().StartsWith("FSL0106") || objPageCurrent.Tag.ToString().StartsWith("FSL0109")) && objDataGridCurrent.Name == "datagridLevel3" && (objDataTable.TableName.ToString().Trim() == "CostPriceServices" && stringColumnName == "COST_BESER_ID"))
                        {
                            // The header currency from datagridLevel1 is copied to PRICE_BECUR_ID
                            // only when it is non-empty, so an empty header currency never
                            // overwrites an existing price currency.
                            if (objDataGridCurrent.SelectedItem is DataRowView && ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView)["BECUR_ID"].ToString().Length > 0)
                            {
                                ((DataRowView)objDataGridCurrent.SelectedItem).Row["PRICE_BECUR_ID"] = ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView)["BECUR_ID"].ToString();
                            }
                        }
                        else if (objPageCurrent.Tag.ToString().StartsWith("FSL0108") && objDataGridCurrent.Name == "datagridLevel2" && (objDataTable.TableName.ToString().Trim() == "CostPriceServices" && stringColumnName == "COST_BESER_ID"))
                        {
                            // On FSL0108, the same copy applies to level-2 grids instead of level
                            // 3.
                            if (objDataGridCurrent.SelectedItem is DataRowView && ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView)["BECUR_ID"].ToString().Length > 0)
                            {
                                ((DataRowView)objDataGridCurrent.SelectedItem).Row["PRICE_BECUR_ID"] = ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView)["BECUR_ID"].ToString();
                            }
                        }
                        else if (objPageCurrent.Tag.ToString().StartsWith("FWM0705") && objDataGridCurrent.Name == "datagridLevel1" && (objDataTable.TableName.ToString().Trim() == "UserCustomers" && stringColumnName == "BILLING_PARTY"))
                        {
                            // The || short-circuits. REFERENCE_5 is blanked and the row marked "U"
                            // when the picked ID differs from BILLING_PARTY in objDataRowCurrent.
                            // It is also done for the same party, provided the row's QTN_LINE_ID
                            // equals stringLineID.
                            if (objDataTable.Columns.Contains("ID") && objDataGridCurrent.SelectedItem != null && ((objDataRowCurrent["BILLING_PARTY"].ToString() != objDataRow["ID"].ToString()) || ((DataRowView)objDataGridCurrent.SelectedItem).Row["QTN_LINE_ID"].ToString() == stringLineID))
                            {
                                ((DataRowView)objDataGridCurrent.SelectedItem).Row["REFERENCE_5"] = "";
                                ((DataRowView)objDataGridCurrent.SelectedItem).Row["DML_INDICATOR"] = "U";
                                // Clearing stringLineID means a second pick of the same party on
                                // that line no longer meets the second condition.
                                stringLineID = "";
                            }
                        }
                        else if (objPageCurrent.Tag.ToString().StartsWith("FWM0705") && (objDataTable.TableName.ToString().Trim() == "quotationno" && objTextBoxCurrent.Tag.ToString() == "REFERENCE_5"))
                        {
                            // After the contract is copied into QTN_ID, the row is marked "U"
                            // directly. The copy itself does not set DML_INDICATOR here.
                            AssignExtraRowValues(objDataTable, objDataRow, new string[1] { "STRG_CONTRACT_ID" }, new string[1] { "QTN_ID" });
                            ((DataRowView)objDataGridCurrent.SelectedItem).Row["DML_INDICATOR"] = "U";
                        }
                        else if (stringColumnName == "BECUS_ID" && objDataRow.Table.TableName == "UserCustomers" && (objPageCurrent.Tag.ToString().StartsWith("FSL0202") || objPageCurrent.Tag.ToString().StartsWith("FOP0201") || objPageCurrent.Tag.ToString().StartsWith("FSL0254")) && objDataGridCurrent.Name == "datagridLevel1")
                        {
                            // Locals for the customer-pick branch. The numbers stay 0 when the
                            // text fields they are parsed from are empty or fail to parse.
                            double doubleEmailNotificationDays = 0;
                            double doubleAmount = 0;
                            string stringMsg1 = "";
                            string stringMsg2 = "";
                            string stringMsg3 = "";
                            string stringQuotationID = "";
                            string stringStrgContractID = "";

                            // Only FOP0201 fetches the customer's quotation and storage contract
                            // before the blocked and reminder checks.
                            if (objPageCurrent.Tag.ToString().StartsWith("FOP0201"))
                            {
                                // Built from ServiceSettings with the page tag, where the
                                // exchange-rate lookups call ServiceSettings without arguments.
                                clsListOfValues objClsListOfValues = new clsListOfValues(ServiceSettings(objPageCurrent.Tag.ToString()));
                                // Keyed on the picked customer's ID. The out parameters carry the
                                // two IDs plus the static status and message.
                                objClsListOfValues.RetrieveCustomerQuotationsR1V1(objDataRow["ID"].ToString(), out stringQuotationID, out stringStrgContractID, out stringStatus, out stringResult);
                                if (stringStatus == "SUCCESS")
                                {
                                    // Values and target names pair by position. REFERENCE_6 gets
                                    // STORAGE_REQUIRED_FLAG only when that column exists and is
                                    // non-empty; otherwise it gets "N".
                                    AssignExtraValues(new string[] { stringQuotationID, stringStrgContractID, objDataRow.Table.Columns.Contains("STORAGE_REQUIRED_FLAG") && objDataRow["STORAGE_REQUIRED_FLAG"].ToString().Length > 0 ? objDataRow["STORAGE_REQUIRED_FLAG"].ToString() : "N" }, new string[] { "CONTRACT_ID", "STRG_CONTRACT_ID","REFERENCE_6" });
                                }
                                else
                                {
                                    // On failure, the static stringResult message is shown and no
                                    // quotation values are written. The blocked check below still
                                    // runs.
                                    ShowErrorMessage(stringResult);
                                }
                            }

                            // Read without a Contains check, so a lookup table without
                            // BLOCKED_FLAG throws and ends in the catch. A blocked customer is
                            // reported and its values are blanked, even right after the FOP0201
                            // assignment above.
                            if (objDataRow["BLOCKED_FLAG"].ToString() == "Y")
                            {
                                // The message text comes from ShowSystemMessage with the given
                                // code; the amount is appended after a space.
                                stringMsg1 = ShowSystemMessage("SYS_MSG_CLS_00450");
                                // An empty DUE_AMOUNT skips parsing and leaves 0. Text that fails
                                // to parse also ends as 0, since TryParse writes 0 on failure.
                                if (objDataRow["DUE_AMOUNT"].ToString() != "") double.TryParse(objDataRow["DUE_AMOUNT"].ToString(), out doubleAmount);
                                
                                // For example, with DUE_AMOUNT "1500" the box shows the message
                                // text, a space, then 1500 formatted by ConvertToAppFormat as
                                // CURRENCYFORMAT.
                                MessageBox.Show(stringMsg1 + " " +ConvertToAppFormat( doubleAmount.ToString(), "CURRENCYFORMAT"), "ERROR", MessageBoxButton.OK, MessageBoxImage.Error);
                                // FOP0201 blanks six columns, including the contract values set
                                // above. Other pages blank eight customer columns, matched by
                                // position with the empty strings.
                                if (objPageCurrent.Tag.ToString().StartsWith("FOP0201"))
                                {
                                    AssignExtraValues1(new string[] { "", "", "","","","" }, new string[] { "BECUS_ID", "CUST_NAME", "BECUR_ID", "CONTRACT_ID", "STRG_CONTRACT_ID", "REFERENCE_6" });
                                }
                                else
                                {
                                    AssignExtraValues1(new string[] { "", "", "", "", "", "","","" }, new string[] { "BECUS_ID", "BECUR_ID", "BEPYTT_ID", "CREDIT_TERMS", "TAX_TYPE", "SHIPPING_ADDRESS", "BILLING_ADDRESS", "BESAL_ID" });
                                }

                            }

                            else if (objDataRow["REMINDER_DAYS"].ToString() != "")
                            {
                                // Reached only for customers that are not blocked. Days are parsed
                                // the same way as the amount, so unparsable text gives 0.
                                double.TryParse(objDataRow["REMINDER_DAYS"].ToString(), out doubleEmailNotificationDays);
                                if (objDataRow["DUE_AMOUNT"].ToString() != "") double.TryParse(objDataRow["DUE_AMOUNT"].ToString(), out doubleAmount);
                                // The three message parts are fetched even when days turn out to
                                // be 0 and no warning is shown.
                                stringMsg1 = ShowSystemMessage("SYS_MSG_CLS_00451");
                                stringMsg2 = ShowSystemMessage("SYS_MSG_CLS_00452");
                                stringMsg3 = ShowSystemMessage("SYS_MSG_CLS_00453");
                                // Zero or negative reminder days, such as "0", show no warning and
                                // make no further call.
                                if (doubleEmailNotificationDays > 0)
                                {

                                    // Built as message 1, a space, the formatted amount, message
                                    // 2, the day count, then message 3, with no extra spaces
                                    // around the number.
                                    MessageBox.Show(stringMsg1 + " " + ConvertToAppFormat(doubleAmount.ToString(), "CURRENCYFORMAT") + stringMsg2 + doubleEmailNotificationDays.ToString() + stringMsg3, "WARNING", MessageBoxButton.OK, MessageBoxImage.Warning);
                                    // Called with two empty name arrays, so no column pairs are
                                    // given.
                                    AssignExtraRowValues(objDataTable,objDataRow, new string[] { }, new string[] {  });
                                }
                            }
                        }
                        else if (objTextBoxCurrent.Tag != null && objTextBoxCurrent.Tag.ToString() == "BECUS_ID" && objTextBoxCurrent.Text != stringPreviousValue && objPageCurrent.Tag.ToString().StartsWith("FWM0101") && objDataGridCurrent.SelectedItem != null)
                        {
                            // On FWM0101 a changed BECUS_ID text blanks EXT_SYS_REF_NO and
                            // REFERENCE_4, each only if the row has that column.
                            if ((objDataGridCurrent.SelectedItem as DataRowView).Row.Table.Columns.Contains("EXT_SYS_REF_NO"))
                            {
                                (objDataGridCurrent.SelectedItem as DataRowView).Row["EXT_SYS_REF_NO"] = "";
                            }
                            if ((objDataGridCurrent.SelectedItem as DataRowView).Row.Table.Columns.Contains("REFERENCE_4"))
                            {
                                (objDataGridCurrent.SelectedItem as DataRowView).Row["REFERENCE_4"] = "";
                            }
                        }
                        else if (objPageCurrent.Tag.ToString().StartsWith("FPU0105") && stringColumnName == "BESUP_ID")
                        {
                            // For FPU0105 supplier picks, BEST_ID goes to BESUP_TYPE and TAX_TYPE
                            // to BETAT_ID.
                            AssignExtraRowValues(objDataTable, objDataRow, new string[2] { "BEST_ID", "TAX_TYPE" }, new string[2] { "BESUP_TYPE", "BETAT_ID" });
                        }
                        else if (objPageCurrent.Tag.ToString().StartsWith("FST0103") && stringColumnName == "REFERENCE_1")
                        {
                            // Email_Address fills the TO address on REFERENCE_1 and the CC address
                            // on REFERENCE_2.
                            AssignExtraRowValues(objDataTable, objDataRow, new string[1] { "Email_Address" }, new string[1] { "TO_MAIL_ADDR_1" });
                            // The flag stays true only until the finally block at the end of this
                            // call sets it back to false.
                            boolPickRowValues = true;
                        }
                        else if (objPageCurrent.Tag.ToString().StartsWith("FST0103") && stringColumnName == "REFERENCE_2")
                        {
                            AssignExtraRowValues(objDataTable, objDataRow, new string[1] { "Email_Address" }, new string[1] { "CC_MAIL_ADDR_1" });
                            boolPickRowValues = true;
                        }
                        else if ((objPageCurrent.Tag.ToString().StartsWith("FBL0202")) && (objDataRow.Table.TableName == "Services" && stringColumnName == "BESER_ID") && objDataGridCurrent!=null && (objDataGridCurrent.SelectedItem != null && objDataGridCurrent.SelectedItem is DataRowView) && (objDataGridCurrent.SelectedItem as DataRowView).Row.Table.Columns.Contains("SER_DESC"))
                        {
                            // Runs only when the selected row has a SER_DESC column; all of these
                            // conditions are tested in the else-if itself.
                            AssignExtraRowValues(objDataTable, objDataRow, new string[1] { "SHORT_NAME" }, new string[1] { "SER_DESC" });
                            boolPickRowValues = true;
                        }
                    }
                    // Runs whether or not a branch of the chain above ran. It needs a selected row
                    // with both EXRATE and BECUR_ID columns.
                    if ((objDataGridCurrent!=null && objDataGridCurrent.SelectedItem is DataRowView)
                        && (objDataGridCurrent.SelectedItem as DataRowView).Row.Table.Columns.Contains("EXRATE") && (objDataGridCurrent.SelectedItem as DataRowView).Row.Table.Columns.Contains("BECUR_ID"))
                    {
                        // Billing pages, a BECUR_ID column and a grid whose name starts with
                        // datagridLevel2. Detail lines are rated against the header currency.
                        if ((objPageCurrent.Tag.ToString().StartsWith("FBL0204") || objPageCurrent.Tag.ToString().StartsWith("FBL0205") || objPageCurrent.Tag.ToString().StartsWith("FBL0501") || objPageCurrent.Tag.ToString().StartsWith("FBL0502") || objPageCurrent.Tag.ToString().StartsWith("FBL0503") || objPageCurrent.Tag.ToString().StartsWith("FBL0202")) && stringColumnName == "BECUR_ID" && objDataGridCurrent.Name.ToString().StartsWith("datagridLevel2"))
                        {
                            if (objDataGridCurrent.SelectedItem is DataRowView && (objDataGridCurrent.SelectedItem as DataRowView).Row.Table.Columns.Contains("BECUR_ID"))
                            {
                                // The line currency is read from the grid row itself, not from the
                                // picked row's ID as in the FOP/FWM block.
                                stringLocalCurrency = (objDataGridCurrent.SelectedItem as DataRowView).Row["BECUR_ID"].ToString();
                                // The header currency comes from the selected row of
                                // datagridLevel1.
                                stringHeaderCurrency = ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView)["BECUR_ID"].ToString();
                                // Built the same way as in the first rate block: DBNull gives
                                // null, which the parse below turns into DateTime.MinValue.
                                stringExchangeDate = ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView)["TRANS_DATE"] == DBNull.Value ? null : Convert.ToDateTime(((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView)["TRANS_DATE"]).ToString("dd-MMM-yy HH:mm:ss", new System.Globalization.DateTimeFormatInfo());
                                // Equal currencies skip the lookup. FillExrateCondition still runs
                                // with the line currency.
                                if (stringLocalCurrency != stringHeaderCurrency)
                                {
                                    if (objDataGridCurrent != null && objDataGridCurrent.SelectedItem is DataRowView && (objDataGridCurrent.SelectedItem as DataRowView).Row.Table.Columns.Contains("EXRATE"))
                                    {
                                        objValidation = new clsValidation(ServiceSettings());
                                        // Every page prefix admitted above starts with FBL050 or
                                        // FBL020, so one of these two lookups always runs. FBL050
                                        // pages rate against the header supplier and FBL020 pages
                                        // against the header customer.
                                        if (objPageCurrent.Tag.ToString().StartsWith("FBL050"))
                                        {
                                            // The header's BESUP_ID is passed with the party kind
                                            // "SERVICE PROVIDERS".
                                            objValidation.RetrieveSingleExrateR1V1(stringLocalCurrency, stringHeaderCurrency, Convert.ToDateTime(stringExchangeDate, new System.Globalization.DateTimeFormatInfo()), "SERVICE PROVIDERS", ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView)["BESUP_ID"].ToString(), stringTaxCurrency, out doubleBuyRate, out doubleSellRate, out stringStatus, out stringResult);
                                        }
                                        else if (objPageCurrent.Tag.ToString().StartsWith("FBL020"))
                                        {
                                            // The header's BECUS_ID is passed with the party kind
                                            // "CUSTOMERS".
                                            objValidation.RetrieveSingleExrateR1V1(stringLocalCurrency, stringHeaderCurrency, Convert.ToDateTime(stringExchangeDate, new System.Globalization.DateTimeFormatInfo()), "CUSTOMERS", ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView)["BECUS_ID"].ToString(), stringTaxCurrency, out doubleBuyRate, out doubleSellRate, out stringStatus, out stringResult);
                                        }
                                        // Any result other than SUCCESS shows stringResult, since
                                        // a lookup always ran.
                                        if (stringStatus == "SUCCESS")
                                            (objDataGridCurrent.SelectedItem as DataRowView).Row["EXRATE"] = doubleBuyRate;
                                        else
                                        {
                                            ShowErrorMessage(stringResult);
                                        }
                                    }
                                    // Given only the line currency, unlike the FOP/FWM block,
                                    // which also passes the column name.
                                    FillExrateCondition(stringLocalCurrency);
                                }
                                else
                                {
                                    FillExrateCondition(stringLocalCurrency);
                                }
                            }
                        }
                    }
                    // Separate check on the header grid. On the listed billing, purchase, sales
                    // and warehouse pages, a datagridLevel1 row with EXRATE and BECUR_ID columns
                    // goes to FillExrateValue.
                    if (objDataGridCurrent!=null && objDataGridCurrent.SelectedItem is DataRowView
                        && (objDataGridCurrent.SelectedItem as DataRowView).Row.Table.Columns.Contains("EXRATE") && (objDataGridCurrent.SelectedItem as DataRowView).Row.Table.Columns.Contains("BECUR_ID"))
                    {
                        if ((objPageCurrent.Tag.ToString().StartsWith("FBL0204") 
                            || objPageCurrent.Tag.ToString().StartsWith("FBL0205") 
                            || objPageCurrent.Tag.ToString().StartsWith("FBL0501") 
                            || objPageCurrent.Tag.ToString().StartsWith("FBL0502") 
                            || objPageCurrent.Tag.ToString().StartsWith("FBL0503") 
                            || objPageCurrent.Tag.ToString().StartsWith("FBL0202") 
                            || objPageCurrent.Tag.ToString().StartsWith("FPU0105") 
                            || objPageCurrent.Tag.ToString().StartsWith("FPU0114") 
                            || objPageCurrent.Tag.ToString().StartsWith("FSL0202") 
                            || objPageCurrent.Tag.ToString().StartsWith("FWM0101") 
                            || objPageCurrent.Tag.ToString().StartsWith("FSL0104") 
                            || objPageCurrent.Tag.ToString().StartsWith("FSL0117") 
                            || objPageCurrent.Tag.ToString().StartsWith("FSL0115") 
                            || objPageCurrent.Tag.ToString().StartsWith("FSL0111") 
                            || objPageCurrent.Tag.ToString().StartsWith("FSL0112") 
                            || objPageCurrent.Tag.ToString().StartsWith("FSL0254")) 
                            
                            && (objDataGridCurrent.Name.ToString() == "datagridLevel1"))
                        {
                            // Gets the picked row and column name, whatever column was filled.
                            FillExrateValue(objDataRow, stringColumnName);
                            // Leaves before the last check; the finally block still clears the
                            // flag.
                            return;
                        }
                    }
                    // A FBL0204 datagridLevel1 row with both EXRATE and BECUR_ID has already
                    // returned above. This call is therefore reached only when that row lacks one
                    // of those columns, and only for the REFERENCE_2 text box fed from
                    // ARCreditInvoiceNo.
                    if ((objDataGridCurrent!=null && objDataGridCurrent.SelectedItem is DataRowView) && (objPageCurrent.Tag.ToString().StartsWith("FBL0204") && (objDataGridCurrent.Name.ToString() == "datagridLevel1") && objTextBoxCurrent.Tag.ToString() == "REFERENCE_2" && objTextBoxCurrent.GsFieldSource.ToString() == "ARCreditInvoiceNo"))
                    {
                        FillExrateValue(objDataRow,  stringColumnName);
                    }
                    
                }
            }
            catch (Exception objException)
            {
                // Errors are reported through ShowException and not rethrown, so the caller sees a
                // normal return.
                ShowException(objException);
                objException = null;
            }
            finally
            {
                // Runs on normal exit, after the early return and after an exception, so every
                // call leaves boolPickRowValues false.
                boolPickRowValues = false;
            }
        }
    }
}
