/*
 * Looks up list-of-values data for an editable field. The method picks a branch from the name of
 * the requested DataTable and calls one service query. In exact mode (boolLOV false) it filters on
 * the text the user typed in objTextBoxCurrent. In list mode (boolLOV true) it passes on the
 * caller's search condition. Many branches first add filters built from rows selected in grids on
 * objPageCurrent, and some rename columns in the caller's condition. Results come back through the
 * ref parameters, and each branch that matches also sets the shared flag boolReteriveDataVersion.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows;
using Microsoft.Win32;
using System.Windows.Documents;
using System.IO.IsolatedStorage;
using System.Windows.Markup;
using Evtaren.G8CLS.ClientLibrary;
using Evtaren.UserControls;
using Evtaren.G8CLS.Proxy.Operation;
using Evtaren.G8CLS.Proxy.Sales;
using Evtaren.G8CLS.Proxy.Collaboration;
using Evtaren.G8Proxy.Server;
using Evtaren.G8CLS.Proxy.Reporting;
using Evtaren.G8CLS.Proxy.ListOfValues;
using Evtaren.G8CLS.Proxy.Validation;
using Evtaren.G8CLS.Proxy.Admin;
using Evtaren.G8CLS.Proxy.WMS;
using Evtaren.G8CLS.Proxy.POS;
using Evtaren.G8CLS.Proxy.Purchase;

namespace Evtaren.G8CLS.ValidatationLibrary
{
    /// <summary>
    /// Validation
    /// </summary>
    public partial class GSValidatation : CommonFunctions
    {
        /// <summary>
        /// Fills objDataSetTemp, intTotalRecord, stringStatus and stringResult for the table named
        /// by objDataTableToFind.TableName. The intRecordFrom and intRecordTo window is passed
        /// through to every paging query, except the alternate-item queries, which use int.MaxValue
        /// as the upper bound. Table names are compared with ==, which is ordinal and
        /// case-sensitive, except for LoyaltyPoints. If no branch matches, nothing is assigned and
        /// the ref values keep what the caller passed in.
        /// </summary>
        public static void RetriveDataVersion(string stringSearchCondition, string stringOrderBy, bool boolLOV, DataTable objDataTableToFind, ref DataSet objDataSetTemp, int intRecordFrom, int intRecordTo, ref int intTotalRecord, ref string stringStatus, ref string[] stringResult)
        {
            // These locals are declared at method scope and used as scratch values by several
            // unrelated branches. strPdt, for example, holds a BEI_ID in some branches, a BEDC_ID
            // in others, and a customer text in SONums. Only one branch runs per call, so values
            // never carry over between branches.
            string strWh = null; string strCustomer = null;string _gate=null; string strPdt = null; string strPdtCode = null;
            // Kept outside the try block so the catch handler can reach it and set it to null.
            clsListOfValues obListValue = null;
            try
            {

                // The default service client is created before dispatch. The
                // CostAdjustmentProducts and SRPONos branches replace it with a client built from
                // OppositeBUServiceSettings for the current page tag.
                obListValue = new clsListOfValues(ServiceSettings());
                // The InventoryItems branch adds up to five equality filters to
                // stringSearchCondition. Each new filter becomes the outermost AND group. Example
                // with an empty start and a row with BECUS_ID C1 and BECTY_ID T1: the condition is
                // first "AND (PHI.BECUS_ID = 'C1')", then "AND (PHI.BECTY_ID = 'T1' AND
                // (PHI.BECUS_ID = 'C1'))".
                if (objDataTableToFind.TableName == "InventoryItems")
                {
                    // FindName returns object here, so the type test on the next line decides
                    // whether any filtering or query happens at all.
                    object objTemp = objPageCurrent.FindName("datagridLevel1");
                    // If datagridLevel1 is not a DataGrid, or has no DataRowView selected, this
                    // branch runs no query. It still sets boolReteriveDataVersion, and
                    // objDataSetTemp keeps the caller's value.
                    if (objTemp is DataGrid)
                    {
                        // The selected item is the source of every column value used as a filter
                        // below. The checks that follow go by its table's columns, not by the
                        // page.
                        object objSelectedTemp = (objTemp as DataGrid).SelectedItem;
                        // The new-row placeholder and other non-row items fail this test, so no
                        // query runs for them.
                        if (objSelectedTemp is DataRowView)
                        {
                            // On pages whose Tag starts with FWM0603, the BECUS_ID filter comes
                            // from the DEFAULT_CUSTOMER value of the rules row. On other pages it
                            // comes from the selected grid row.
                            if (objPageCurrent.Tag.ToString().StartsWith("FWM0603"))
                            {
                                // WarrantRules runs before objDataRowRules["DEFAULT_CUSTOMER"] is
                                // read below, so this call must stay ahead of those reads.
                                WarrantRules();
                                // This is the three-way wrapping pattern repeated for each filter.
                                // If the condition is empty, only the new filter is used. If it
                                // does not start with AND, it is nested with an explicit AND.
                                // Otherwise it is appended, because it already carries its own
                                // leading AND.
                                if (stringSearchCondition == null || stringSearchCondition.Trim().Length == 0)
                                {
                                    // Empty or whitespace-only input gives just the
                                    // DEFAULT_CUSTOMER equality, for example "AND (PHI.BECUS_ID =
                                    // 'D1')".
                                    stringSearchCondition = "AND (PHI.BECUS_ID = '" + objDataRowRules["DEFAULT_CUSTOMER"] + "')";
                                }
                                else if (!stringSearchCondition.Trim().StartsWith("AND"))
                                {
                                    // A bare condition such as "Upper(NAME) LIKE 'A%'" becomes
                                    // "AND (PHI.BECUS_ID = 'D1' AND ( Upper(NAME) LIKE 'A%'))".
                                    stringSearchCondition = "AND (PHI.BECUS_ID = '" + objDataRowRules["DEFAULT_CUSTOMER"] + "' AND ( " + stringSearchCondition + "))";
                                }
                                else
                                {
                                    // A condition that already starts with AND is placed after the
                                    // equality inside one parenthesised group, so its own AND
                                    // joins the two.
                                    stringSearchCondition = "AND (PHI.BECUS_ID = '" + objDataRowRules["DEFAULT_CUSTOMER"] + "' " + stringSearchCondition + ")";
                                }
                            }
                            else
                            {
                                // Outside FWM0603 the BECUS_ID filter is added only when the
                                // selected row's table has that column. Grids without it get no
                                // customer filter.
                                if ((objSelectedTemp as DataRowView).Row.Table.Columns.Contains("BECUS_ID"))
                                {
                                    if (stringSearchCondition == null || stringSearchCondition.Trim().Length == 0)
                                    {
                                        // An empty condition is replaced by the single equality on
                                        // the row's BECUS_ID.
                                        stringSearchCondition = "AND (PHI.BECUS_ID = '" + (objSelectedTemp as DataRowView).Row["BECUS_ID"].ToString() + "')";
                                    }
                                    else if (!stringSearchCondition.Trim().StartsWith("AND"))
                                    {
                                        // A bare condition is nested under the BECUS_ID equality
                                        // with an explicit AND.
                                        stringSearchCondition = "AND (PHI.BECUS_ID = '" + (objSelectedTemp as DataRowView).Row["BECUS_ID"].ToString() + "' AND ( " + stringSearchCondition + "))";
                                    }
                                    else
                                    {
                                        // A condition with a leading AND is appended inside the
                                        // same group.
                                        stringSearchCondition = "AND (PHI.BECUS_ID = '" + (objSelectedTemp as DataRowView).Row["BECUS_ID"].ToString() + "' " + stringSearchCondition + ")";
                                    }
                                }
                            }
                            // BECTY_ID is added on every page, whenever the column exists, and
                            // wraps whatever the customer step produced. An empty cell still adds
                            // the filter with ''.
                            if ((objSelectedTemp as DataRowView).Row.Table.Columns.Contains("BECTY_ID"))
                            {
                                if (stringSearchCondition == null || stringSearchCondition.Trim().Length == 0)
                                {
                                    // This runs only when no earlier step added anything and the
                                    // caller passed nothing.
                                    stringSearchCondition = "AND (PHI.BECTY_ID = '" + (objSelectedTemp as DataRowView).Row["BECTY_ID"].ToString() + "')";
                                }
                                else if (!stringSearchCondition.Trim().StartsWith("AND"))
                                {
                                    // Wraps a bare caller condition under the BECTY_ID equality.
                                    stringSearchCondition = "AND (PHI.BECTY_ID = '" + (objSelectedTemp as DataRowView).Row["BECTY_ID"].ToString() + "' AND ( " + stringSearchCondition + "))";
                                }
                                else
                                {
                                    // Places the existing AND-led condition after the BECTY_ID
                                    // equality.
                                    stringSearchCondition = "AND (PHI.BECTY_ID = '" + (objSelectedTemp as DataRowView).Row["BECTY_ID"].ToString() + "' " + stringSearchCondition + ")";
                                }
                            }
                            // BECTYL_ID follows the same column-exists rule as BECTY_ID and
                            // becomes the new outermost group.
                            if ((objSelectedTemp as DataRowView).Row.Table.Columns.Contains("BECTYL_ID"))
                            {
                                if (stringSearchCondition == null || stringSearchCondition.Trim().Length == 0)
                                {
                                    // This is the equality alone, used when the condition is still
                                    // empty.
                                    stringSearchCondition = "AND (PHI.BECTYL_ID = '" + (objSelectedTemp as DataRowView).Row["BECTYL_ID"].ToString() + "')";
                                }
                                else if (!stringSearchCondition.Trim().StartsWith("AND"))
                                {
                                    // Wraps a bare condition under the BECTYL_ID equality.
                                    stringSearchCondition = "AND (PHI.BECTYL_ID = '" + (objSelectedTemp as DataRowView).Row["BECTYL_ID"].ToString() + "' AND ( " + stringSearchCondition + "))";
                                }
                                else
                                {
                                    // Appends the existing AND-led condition inside the BECTYL_ID
                                    // group.
                                    stringSearchCondition = "AND (PHI.BECTYL_ID = '" + (objSelectedTemp as DataRowView).Row["BECTYL_ID"].ToString() + "' " + stringSearchCondition + ")";
                                }
                            }
                            // BEPDTT_ID is added next, with the same column-exists rule. Whichever
                            // of these steps runs last ends up outermost in the final string.
                            if ((objSelectedTemp as DataRowView).Row.Table.Columns.Contains("BEPDTT_ID"))
                            {
                                if (stringSearchCondition == null || stringSearchCondition.Trim().Length == 0)
                                {
                                    // This is the equality alone, used when nothing has been built
                                    // yet.
                                    stringSearchCondition = "AND (PHI.BEPDTT_ID = '" + (objSelectedTemp as DataRowView).Row["BEPDTT_ID"].ToString() + "')";
                                }
                                else if (!stringSearchCondition.Trim().StartsWith("AND"))
                                {
                                    // Wraps a bare condition under the BEPDTT_ID equality.
                                    stringSearchCondition = "AND (PHI.BEPDTT_ID = '" + (objSelectedTemp as DataRowView).Row["BEPDTT_ID"].ToString() + "' AND ( " + stringSearchCondition + "))";
                                }
                                else
                                {
                                    // Appends the AND-led condition inside the BEPDTT_ID group.
                                    stringSearchCondition = "AND (PHI.BEPDTT_ID = '" + (objSelectedTemp as DataRowView).Row["BEPDTT_ID"].ToString() + "' " + stringSearchCondition + ")";
                                }
                            }

                            // Unlike the previous filters, BEDC_ID is added only when the cell is
                            // non-empty. A blank BEDC_ID therefore does not restrict the query to
                            // ''.
                            if ((objSelectedTemp as DataRowView).Row.Table.Columns.Contains("BEDC_ID") && (objSelectedTemp as DataRowView).Row["BEDC_ID"].ToString().Length>0)
                            {
                                if (stringSearchCondition == null || stringSearchCondition.Trim().Length == 0)
                                {
                                    // This is the BEDC_ID equality alone, used when no other
                                    // filter or caller condition exists.
                                    stringSearchCondition = "AND (PHI.BEDC_ID = '" + (objSelectedTemp as DataRowView).Row["BEDC_ID"].ToString() + "')";
                                }
                                else if (!stringSearchCondition.Trim().StartsWith("AND"))
                                {
                                    // Wraps a bare condition under the BEDC_ID equality.
                                    stringSearchCondition = "AND (PHI.BEDC_ID = '" + (objSelectedTemp as DataRowView).Row["BEDC_ID"].ToString() + "' AND ( " + stringSearchCondition + "))";
                                }
                                else
                                {
                                    // Appends the AND-led condition inside the BEDC_ID group.
                                    stringSearchCondition = "AND (PHI.BEDC_ID = '" + (objSelectedTemp as DataRowView).Row["BEDC_ID"].ToString() + "' " + stringSearchCondition + ")";
                                }
                            }
                            
                            // In exact mode the typed text is matched against WH_REF_NO, and the
                            // filters built above are appended inside the same group. In list mode
                            // the built condition alone is sent.
                            if (!boolLOV)
                            {
                                // EscapeSqlText doubles single quotes in the trimmed text, so
                                // O'NEIL is embedded as 'O''NEIL'. Upper on both sides makes the
                                // match ignore case. The first argument is passed as null.
                                objDataSetTemp = obListValue.RetrieveInventoryItemsLOVR1V1(null, "AND (Upper(PHI.WH_REF_NO) = Upper('" + EscapeSqlText(((TextBox)objTextBoxCurrent).Text.Trim()) + "') " + stringSearchCondition + ")", stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                            }
                            else
                            {
                                // List mode sends only the accumulated condition. Any typed text
                                // plays no part here.
                                objDataSetTemp = obListValue.RetrieveInventoryItemsLOVR1V1(null, stringSearchCondition, stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                            }
                        }
                    }

                    // This is set even when the grid checks above ran no query.
                    boolReteriveDataVersion = true;
                }

                else if (objDataTableToFind.TableName == "ATTNBanks")
                {
                    // Stays null when no row is selected, in which case the service call receives
                    // a null bank id.
                    string stringBankId = null;
                    // On FWM0601 pages, a text box tagged BANK_ATTN_1 takes the bank from
                    // BANK_ID_1. If no row is selected there, the else-if is skipped and the id
                    // stays null.
                    if (objPageCurrent.Tag.ToString().StartsWith("FWM0601") && ((FrameworkElement)objTextBoxCurrent).Tag.ToString() == "BANK_ATTN_1")
                    {
                        // The selection test guards the BANK_ID_1 read below.
                        if ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem is DataRowView)
                        {
                            // Reads the alternate bank column for the BANK_ATTN_1 field.
                            stringBankId = ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView).Row["BANK_ID_1"].ToString();
                        }
                    }
                    else if ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem is DataRowView)
                    {
                        // Every other page or field uses the BANK_ID column of the selected row.
                        stringBankId = ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView).Row["BANK_ID"].ToString();
                    }
                    // Exact mode ignores stringSearchCondition entirely and matches the typed text
                    // against REFERENCE_2, ignoring case.
                    if (!boolLOV)
                    {
                        // The typed text is trimmed and placed inside quotes, then compared with
                        // Upper on both sides.
                        objDataSetTemp = obListValue.RetrieveATTNBanksLOVR1V1(stringBankId, "AND (Upper(REFERENCE_2) = Upper('" + ((TextBox)objTextBoxCurrent).Text.Trim() + "'))", stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    else
                    {
                        // Replace changes every occurrence of ID, so "Upper(ID) LIKE 'A%'" becomes
                        // "Upper(REFERENCE_2) LIKE 'A%'" before the call.
                        stringSearchCondition = stringSearchCondition.Replace("ID", "REFERENCE_2");
                        // The same bank id scopes the list query.
                        objDataSetTemp = obListValue.RetrieveATTNBanksLOVR1V1(stringBankId, stringSearchCondition, stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    // Set whether or not a bank id was found.
                    boolReteriveDataVersion = true;
                }
                else if (objDataTableToFind.TableName == "ATTNCustomer")
                {
                    // The source column for this id depends on the page and the field, as chosen
                    // below.
                    string stringCustomerId = null;
                    // With no selected row, stringCustomerId stays null for both modes.
                    if ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem is DataRowView)
                    {
                        // Pages tagged FBL050 take the id from BESUP_ID.
                        if (objPageCurrent.Tag.ToString().StartsWith("FBL050"))
                        {
                            // Reads BESUP_ID for FBL050 pages.
                            stringCustomerId = ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView).Row["BESUP_ID"].ToString();
                        }
                        else if (objPageCurrent.Tag.ToString().StartsWith("FWM0601") && ((FrameworkElement)objTextBoxCurrent).Tag.ToString() == "CUSTOMER_REF_1")
                        {
                            // On FWM0601, the CUSTOMER_REF_1 field takes the id from TO_BECUS_ID.
                            stringCustomerId = ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView).Row["TO_BECUS_ID"].ToString();
                        }
                        else
                        {
                            // All other pages and fields read BECUS_ID.
                            stringCustomerId = ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView).Row["BECUS_ID"].ToString();
                        }
                    }
                    // Exact mode matches REFERENCE_2 against the typed text and drops the caller's
                    // condition.
                    if (!boolLOV)
                    {
                        // Upper on both sides makes the match ignore case.
                        objDataSetTemp = obListValue.RetrieveATTNCustomersLOVR1V1(stringCustomerId, "AND (Upper(REFERENCE_2) = Upper('" + ((TextBox)objTextBoxCurrent).Text.Trim() + "'))", stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    else
                    {
                        // Renames CUSTOMER_REF to REFERENCE_2 wherever it occurs. For example,
                        // "Upper(CUSTOMER_REF) LIKE 'X%'" becomes "Upper(REFERENCE_2) LIKE 'X%'".
                        stringSearchCondition = stringSearchCondition.Replace("CUSTOMER_REF", "REFERENCE_2");
                        // The list query is scoped by the same id as exact mode.
                        objDataSetTemp = obListValue.RetrieveATTNCustomersLOVR1V1(stringCustomerId, stringSearchCondition, stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    // Marks the request as handled by this method.
                    boolReteriveDataVersion = true;
                }


                else if (objDataTableToFind.TableName == "Services")
                {
                    // Three page and grid combinations restrict the service type. FSL0106 or
                    // FSL0109 in datagridLevel3, and FOP0302 in datagridLevel6 or datagridLevel7,
                    // keep only BESERT_ID STO. FSL0106 or FSL0109 in datagridLevel2 exclude STO.
                    // The order of these branches decides which rule applies.
                    if ((objPageCurrent.Tag.ToString().StartsWith("FSL0106") || objPageCurrent.Tag.ToString().StartsWith("FSL0109")) && objDataGridCurrent.Name.StartsWith("datagridLevel3"))
                    {
                        // Unlike the InventoryItems branch, the null and empty test here does not
                        // trim, so a whitespace-only condition is wrapped.
                        if (stringSearchCondition != null && stringSearchCondition.Length > 0)
                        {
                            // "Upper(NAME) LIKE 'A%'" becomes " AND (Upper(BESERT_ID)=Upper('STO')
                            // AND (Upper(NAME) LIKE 'A%'))". An AND-led condition is appended
                            // directly after the STO test.
                            stringSearchCondition = " AND (Upper(BESERT_ID)=Upper('STO')" + (stringSearchCondition.Trim().StartsWith("AND") ? stringSearchCondition : " AND (" + stringSearchCondition + ")") + ")";
                        }
                        else
                        {
                            // With no caller condition, only the STO restriction remains.
                            stringSearchCondition = " AND (Upper(BESERT_ID)=Upper('STO'))";
                        }

                    }
                    else if (objPageCurrent.Tag.ToString().StartsWith("FOP0302"))
                    {
                        // On FOP0302 the STO restriction applies only to these two grid levels.
                        // Other grids on that page pass the condition through unchanged.
                        if (objDataGridCurrent.Name.StartsWith("datagridLevel6") || objDataGridCurrent.Name.StartsWith("datagridLevel7"))
                        {
                            if (stringSearchCondition != null && stringSearchCondition.Length > 0)
                            {
                                // This is the same wrapping as the FSL0106 and FSL0109 level 3
                                // case.
                                stringSearchCondition = " AND (Upper(BESERT_ID)=Upper('STO')" + (stringSearchCondition.Trim().StartsWith("AND") ? stringSearchCondition : " AND (" + stringSearchCondition + ")") + ")";
                            }
                            else
                            {
                                // The STO test alone, used when the caller supplied nothing.
                                stringSearchCondition = " AND (Upper(BESERT_ID)=Upper('STO'))";
                            }
                        }
                    }
                    else if ((objPageCurrent.Tag.ToString().StartsWith("FSL0106") || objPageCurrent.Tag.ToString().StartsWith("FSL0109")) && objDataGridCurrent.Name.StartsWith("datagridLevel2"))
                    {
                        if (stringSearchCondition != null && stringSearchCondition.Length > 0)
                        {
                            // The datagridLevel2 case keeps every service type except STO. The
                            // comparison here is not wrapped in Upper.
                            stringSearchCondition = " AND (BESERT_ID <> 'STO'" + (stringSearchCondition.Trim().StartsWith("AND") ? stringSearchCondition : " AND (" + stringSearchCondition + ")") + ")";
                            
                        }
                        else
                        {
                            // The exclusion alone, used when no caller condition exists.
                            stringSearchCondition = " AND (BESERT_ID <> 'STO')";
                        }
                    }

                    
                    // Exact mode wraps the typed SER.ID match around whatever condition the page
                    // rules produced above, so those restrictions still apply.
                    if (!boolLOV)
                    {
                        // The length test decides whether the page condition is nested or dropped.
                        if (stringSearchCondition != null && stringSearchCondition.Length > 0)
                        {
                            // With an STO rule, "AND (Upper(SER.ID) = Upper('S1') AND
                            // (Upper(BESERT_ID)=Upper('STO')))" is formed. The leading-AND test
                            // keeps the inner condition's own AND as the joiner.
                            stringSearchCondition = " AND (Upper(SER.ID) = Upper('" + ((TextBox)objTextBoxCurrent).Text.Trim() + "')" + (stringSearchCondition.Trim().StartsWith("AND") ? stringSearchCondition : " AND (" + stringSearchCondition + ")") + ")";
                        }
                        else
                        {
                            // The ID match alone, used when no page rule and no caller condition
                            // applied.
                            stringSearchCondition = "AND (Upper(SER.ID) = Upper('" + ((TextBox)objTextBoxCurrent).Text.Trim() + "'))";
                        }
                        // A single service call is shared by both exact-mode forms.
                        objDataSetTemp = obListValue.ReteriveServiceIDR1V1(stringSearchCondition, stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    else
                    {
                        // List mode only qualifies Upper(ID) as Upper(SER.ID). Other column
                        // references pass through unchanged.
                        if (stringSearchCondition.Contains("Upper(ID)"))
                            stringSearchCondition = stringSearchCondition.Replace("Upper(ID)", "Upper(SER.ID)");
                        // Sends the page-adjusted, qualified condition.
                        objDataSetTemp = obListValue.ReteriveServiceIDR1V1(stringSearchCondition, stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    // Set for every Services request, whichever page rule applied.
                    boolReteriveDataVersion = true;
                }
                else if (objDataTableToFind.TableName == "QuotationServices")
                {
                    // Filled from the CONTRACT_ID column of whichever grid the first matching page
                    // rule names.
                    string stringContractId = null;
                    // Set by the FWM0303, FWM0310, FWM0311, FWM0312, FWM0301, FWM0334, FWM0302 and
                    // FOP0302 rules. It adds the SERP_ID restriction and makes exact mode keep the
                    // condition.
                    bool isService = false;

                    // The else-if order matters. Page prefixes are tested from most to least
                    // specific, and the plain FOP rule is last, so it only catches FOP pages whose
                    // earlier rule found no selected row.
                    if (objPageCurrent.Tag.ToString().StartsWith("FOP01") && (objPageCurrent.FindName("datagridLevel4") as DataGrid).SelectedItem is DataRowView)
                    {
                        // Reads from datagridLevel4 on FOP01 pages.
                        stringContractId = ((objPageCurrent.FindName("datagridLevel4") as DataGrid).SelectedItem as DataRowView).Row["CONTRACT_ID"].ToString();
                    }
                    else if ((objPageCurrent.Tag.ToString().StartsWith("FWM0303") || objPageCurrent.Tag.ToString().StartsWith("FWM0310") || objPageCurrent.Tag.ToString().StartsWith("FWM0312") || objPageCurrent.Tag.ToString().StartsWith("FWM0311")) &&
                            (objPageCurrent.FindName("datagridLevel4_Group") as DataGrid).SelectedItem is DataRowView)
                    {
                        // These warehouse pages mark the lookup as a service lookup.
                        isService = true;
                        // Reads from the grouped level 4 grid for these pages.
                        stringContractId = ((objPageCurrent.FindName("datagridLevel4_Group") as DataGrid).SelectedItem as DataRowView).Row["CONTRACT_ID"].ToString();
                    }
                    else if (objPageCurrent.Tag.ToString().StartsWith("FOP02") && (objPageCurrent.FindName("datagridLevel3") as DataGrid).SelectedItem is DataRowView)
                    {
                        // FOP02 pages read the contract from datagridLevel3.
                        stringContractId = ((objPageCurrent.FindName("datagridLevel3") as DataGrid).SelectedItem as DataRowView).Row["CONTRACT_ID"].ToString();
                    }
                    else if ((objPageCurrent.Tag.ToString().StartsWith("FWM0301") || objPageCurrent.Tag.ToString().StartsWith("FWM0334")) && (objPageCurrent.FindName("datagridLevel3_Group") as DataGrid).SelectedItem is DataRowView)
                    {
                        // FWM0301 and FWM0334 use the grouped level 3 grid and the service
                        // restriction.
                        isService = true;
                        // Reads CONTRACT_ID from datagridLevel3_Group.
                        stringContractId = ((objPageCurrent.FindName("datagridLevel3_Group") as DataGrid).SelectedItem as DataRowView).Row["CONTRACT_ID"].ToString();
                    }
                    else if (objPageCurrent.Tag.ToString().StartsWith("FWM0302") && (objPageCurrent.FindName("datagridLevel3_Group") as DataGrid).SelectedItem is DataRowView)
                    {
                        // FWM0302 follows the same rule as the previous branch but is tested
                        // separately.
                        isService = true;
                        // Reads from the same grouped level 3 grid.
                        stringContractId = ((objPageCurrent.FindName("datagridLevel3_Group") as DataGrid).SelectedItem as DataRowView).Row["CONTRACT_ID"].ToString();
                    }
                    else if (objPageCurrent.Tag.ToString().StartsWith("FOP0302") && (objPageCurrent.FindName("datagridLevel4_Group") as DataGrid).SelectedItem is DataRowView)
                    {
                        // FOP0302 with a selection in datagridLevel4_Group is treated as a service
                        // lookup.
                        isService = true;
                        // Reads CONTRACT_ID from datagridLevel4_Group.
                        stringContractId = ((objPageCurrent.FindName("datagridLevel4_Group") as DataGrid).SelectedItem as DataRowView).Row["CONTRACT_ID"].ToString();
                    }
                    else if (objPageCurrent.Tag.ToString().StartsWith("FOP") && (objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem is DataRowView)
                    {
                        // This is the fallback for any other FOP page with a row selected in
                        // datagridLevel1.
                        stringContractId = ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView).Row["CONTRACT_ID"].ToString();
                    }

                    // Service lookups always get the SERP_ID restriction, in both modes.
                    if (isService)
                    {
                        if (stringSearchCondition != null && stringSearchCondition.Length > 0)
                        {
                            // The restriction is concatenated directly after the caller's text.
                            // For example, "AND Upper(ID) LIKE 'A%'" becomes "AND Upper(ID) LIKE
                            // 'A%'AND (qtnser.SERP_ID <> 'NA')".
                            stringSearchCondition = stringSearchCondition + "AND (qtnser.SERP_ID <> 'NA')";
                        }
                        else
                        {
                            // Used alone when the caller passed nothing.
                            stringSearchCondition = "AND (qtnser.SERP_ID <> 'NA')";
                        }
                    }


                    // Exact mode sends the ID match. For service lookups it also appends the
                    // condition built above, separated by a space. For other lookups the caller's
                    // condition is not sent.
                    if (!boolLOV)
                    {
                        // stringContractId may be null when no rule matched, and it is passed as
                        // is.
                        objDataSetTemp = obListValue.ReteriveQuotationServiceIDR1V1(stringContractId, "AND (Upper(ID) = Upper('" + ((TextBox)objTextBoxCurrent).Text.Trim() + "'))" + (isService ? " " + stringSearchCondition : ""), stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    else
                    {
                        // List mode sends the condition as built, including the SERP_ID
                        // restriction for service lookups.
                        objDataSetTemp = obListValue.ReteriveQuotationServiceIDR1V1(stringContractId, stringSearchCondition, stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);                        
                    }
                    // Set even when no contract id was found.
                    boolReteriveDataVersion = true;
                }
                else if (objDataTableToFind.TableName == "FiscalYears")
                {
                    // This service call takes no order-by argument, so stringOrderBy is unused for
                    // fiscal years.
                    if (!boolLOV)
                    {
                        // Only the typed text is upper-cased. FISCAL_YEAR itself is compared as
                        // stored.
                        objDataSetTemp = obListValue.RetrieveFiscalYearsListR1V1("AND (FISCAL_YEAR = Upper('" + ((TextBox)objTextBoxCurrent).Text.Trim() + "'))", intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    else
                    {
                        // Passes the caller's condition unchanged.
                        objDataSetTemp = obListValue.RetrieveFiscalYearsListR1V1(stringSearchCondition, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    // Marks the fiscal-year request as handled.
                    boolReteriveDataVersion = true;
                }
                else if (objDataTableToFind.TableName == "SupplierProducts")
                {
                    // Both ids come from the same selected row and stay null without a selection.
                    string stringSupplierId = null, stringWarehouseId = null;
                    // The selection test guards both column reads.
                    if ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem is DataRowView)
                    {
                        // BESUP_ID scopes the supplier side.
                        stringSupplierId = ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView).Row["BESUP_ID"].ToString();
                        // BEDC_ID is read from the same row.
                        stringWarehouseId = ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView).Row["BEDC_ID"].ToString();
                    }
                    // The order-by argument is passed as an empty string in both modes, so
                    // stringOrderBy is not applied here.
                    if (!boolLOV)
                    {
                        // Exact mode compares ITE.ID with the upper-cased typed text.
                        objDataSetTemp = obListValue.ReteriveSupplierProductsR1V21(stringSupplierId, stringWarehouseId, "AND (ITE.ID = Upper('" + ((TextBox)objTextBoxCurrent).Text.Trim()
                            + "'))", "", intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    else
                    {
                        // List mode forwards the caller's condition with the same two ids.
                        objDataSetTemp = obListValue.ReteriveSupplierProductsR1V21(stringSupplierId, stringWarehouseId, stringSearchCondition, "", intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }

                    // Marks the supplier-product request as handled.
                    boolReteriveDataVersion = true;

                }
                else if (objDataTableToFind.TableName == "BatchPrintPONos")
                {
                    // Each BatchPrint branch below follows one pattern. Exact mode compares a
                    // single document-number column with the upper-cased typed text, and list mode
                    // passes the caller's condition unchanged.
                    if (!boolLOV)
                    {
                        // Matches PO_ID.
                        objDataSetTemp = obListValue.RetrieveBatchPrintPONosListsR1V1("AND (PO_ID = Upper('" + ((TextBox)objTextBoxCurrent).Text.Trim()
                            + "'))", stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    else
                    {
                        // Uses the caller's condition and ordering.
                        objDataSetTemp = obListValue.RetrieveBatchPrintPONosListsR1V1(stringSearchCondition, stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    // Marks the request as handled.
                    boolReteriveDataVersion = true;
                }
                else if (objDataTableToFind.TableName == "BatchPrintSalesOrderNos")
                {
                    // Same pattern, matching on ORD_ID.
                    if (!boolLOV)
                    {
                        // Only the typed text is upper-cased, not the column.
                        objDataSetTemp = obListValue.RetrieveBatchPrintSalesOrderNosListsR1V1("AND (ORD_ID = Upper('" + ((TextBox)objTextBoxCurrent).Text.Trim()
                            + "'))", stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    else
                    {
                        // The caller's condition passes through unchanged.
                        objDataSetTemp = obListValue.RetrieveBatchPrintSalesOrderNosListsR1V1(stringSearchCondition, stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    // Marks the request as handled.
                    boolReteriveDataVersion = true;
                }
                else if (objDataTableToFind.TableName == "BatchPrintARInvoiceNos")
                {
                    // Same pattern, matching on ARI_ID.
                    if (!boolLOV)
                    {
                        // Exact match on the upper-cased, trimmed text.
                        objDataSetTemp = obListValue.RetrieveBatchPrintARInvoiceNosListsR1V1("AND (ARI_ID = Upper('" + ((TextBox)objTextBoxCurrent).Text.Trim()
                            + "'))", stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    else
                    {
                        // List mode forwards the condition.
                        objDataSetTemp = obListValue.RetrieveBatchPrintARInvoiceNosListsR1V1(stringSearchCondition, stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    // Marks the request as handled.
                    boolReteriveDataVersion = true;
                }
                else if (objDataTableToFind.TableName == "BatchPrintARCreditNos")
                {
                    // Same pattern, matching on ARCN_ID.
                    if (!boolLOV)
                    {
                        // Exact match on ARCN_ID.
                        objDataSetTemp = obListValue.RetrieveBatchPrintARCreditNosListsR1V1("AND (ARCN_ID = Upper('" + ((TextBox)objTextBoxCurrent).Text.Trim()
                            + "'))", stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    else
                    {
                        // List mode forwards the condition.
                        objDataSetTemp = obListValue.RetrieveBatchPrintARCreditNosListsR1V1(stringSearchCondition, stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    // Marks the request as handled.
                    boolReteriveDataVersion = true;
                }
                else if (objDataTableToFind.TableName == "BatchPrintAPInvoiceNos")
                {
                    // Same pattern, matching on API_ID.
                    if (!boolLOV)
                    {
                        // Exact match on API_ID.
                        objDataSetTemp = obListValue.RetrieveBatchPrintAPInvoiceNosListsR1V1("AND (API_ID = Upper('" + ((TextBox)objTextBoxCurrent).Text.Trim()
                            + "'))", stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    else
                    {
                        // List mode forwards the condition.
                        objDataSetTemp = obListValue.RetrieveBatchPrintAPInvoiceNosListsR1V1(stringSearchCondition, stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    // Marks the request as handled.
                    boolReteriveDataVersion = true;
                }
                else if (objDataTableToFind.TableName == "BatchPrintAPCreditNos")
                {
                    // Same pattern, matching on APCN_ID.
                    if (!boolLOV)
                    {
                        // Exact match on APCN_ID.
                        objDataSetTemp = obListValue.RetrieveBatchPrintAPCreditNoListsR1V1("AND (APCN_ID = Upper('" + ((TextBox)objTextBoxCurrent).Text.Trim()
                            + "'))", stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    else
                    {
                        // List mode forwards the condition.
                        objDataSetTemp = obListValue.RetrieveBatchPrintAPCreditNoListsR1V1(stringSearchCondition, stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    // Marks the request as handled.
                    boolReteriveDataVersion = true;
                }
                else if (objDataTableToFind.TableName == "BatchPrintCustomerReturnNos")
                {
                    // Same pattern, matching on CUSRET_ID.
                    if (!boolLOV)
                    {
                        // Exact match on CUSRET_ID.
                        objDataSetTemp = obListValue.RetrieveBatchPrintCustomerReturnNosListsR1V1("AND (CUSRET_ID = Upper('" + ((TextBox)objTextBoxCurrent).Text.Trim()
                            + "'))", stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    else
                    {
                        // List mode forwards the condition.
                        objDataSetTemp = obListValue.RetrieveBatchPrintCustomerReturnNosListsR1V1(stringSearchCondition, stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    // Marks the request as handled.
                    boolReteriveDataVersion = true;
                }
                else if (objDataTableToFind.TableName == "BatchPrintARDebitNos")
                {
                    // Same pattern, matching on ARDN_ID.
                    if (!boolLOV)
                    {
                        // Exact match on ARDN_ID.
                        objDataSetTemp = obListValue.RetrieveBatchPrintARDebitNosListsR1V1("AND (ARDN_ID = Upper('" + ((TextBox)objTextBoxCurrent).Text.Trim()
                            + "'))", stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    else
                    {
                        // List mode forwards the condition.
                        objDataSetTemp = obListValue.RetrieveBatchPrintARDebitNosListsR1V1(stringSearchCondition, stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    // Marks the request as handled.
                    boolReteriveDataVersion = true;
                }
                else if (objDataTableToFind.TableName == "BatchPrintAPDebitNos")
                {
                    // Same pattern, matching on APDN_ID.
                    if (!boolLOV)
                    {
                        // Exact match on APDN_ID.
                        objDataSetTemp = obListValue.RetrieveBatchPrintAPDebitNosListsR1V1("AND (APDN_ID = Upper('" + ((TextBox)objTextBoxCurrent).Text.Trim()
                            + "'))", stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    else
                    {
                        // List mode forwards the condition.
                        objDataSetTemp = obListValue.RetrieveBatchPrintAPDebitNosListsR1V1(stringSearchCondition, stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    // Marks the request as handled.
                    boolReteriveDataVersion = true;
                }
                else if (objDataTableToFind.TableName == "BatchPrintStockAdjustmentNos")
                {
                    // Same pattern, matching on SA_ID.
                    if (!boolLOV)
                    {
                        // Exact match on SA_ID.
                        objDataSetTemp = obListValue.RetrieveBatchPrintStockAdjustmentsNoListsR1V1("AND (SA_ID = Upper('" + ((TextBox)objTextBoxCurrent).Text.Trim()
                            + "'))", stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    else
                    {
                        // List mode forwards the condition.
                        objDataSetTemp = obListValue.RetrieveBatchPrintStockAdjustmentsNoListsR1V1(stringSearchCondition, stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    // Marks the request as handled.
                    boolReteriveDataVersion = true;
                }
                else if (objDataTableToFind.TableName == "OrderPriceBooks")
                {
                    // Both modes scope price books by the TRANS_DATE of the row selected in
                    // datagridLevel1. That value is turned into a string and parsed back with
                    // Convert.ToDateTime, which uses the current culture. There is no order-by
                    // argument.
                    if (!boolLOV)
                    {
                        // Exact mode matches ID with the upper-cased typed text.
                        objDataSetTemp = obListValue.ReteriveOrdersPriceBookLOVR1V1(Convert.ToDateTime(((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView
                                ).Row["TRANS_DATE"].ToString()), "AND (ID = Upper('" + ((TextBox)objTextBoxCurrent).Text.Trim()
                            + "'))", intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    else
                    {
                        // List mode uses the same date with the caller's condition.
                        objDataSetTemp = obListValue.ReteriveOrdersPriceBookLOVR1V1(Convert.ToDateTime(((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView
                                ).Row["TRANS_DATE"].ToString()), stringSearchCondition, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    // Marks the request as handled.
                    boolReteriveDataVersion = true;
                }
                else if (objDataTableToFind.TableName == "SalesQuotations")
                {
                    // Null without a selection. The date read below does not test the selection
                    // again.
                    string stringBuId = null;
                    // Only the BECUS_ID read is guarded by this test.
                    if ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem is DataRowView)
                    {
                        // BECUS_ID is passed as the first argument of the quotation query.
                        stringBuId = ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView).Row["BECUS_ID"].ToString();
                    }
                    // Both modes pass the selected row's TRANS_DATE, parsed through its string
                    // form.
                    if (!boolLOV)
                    {
                        // Exact mode matches QTN_ID with the upper-cased typed text.
                        objDataSetTemp = obListValue.ReteriveSalesQuotationsLOVR1V1(stringBuId, Convert.ToDateTime(((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView
                            ).Row["TRANS_DATE"].ToString()), "AND (QTN_ID = Upper('" + ((TextBox)objTextBoxCurrent).Text.Trim()
                            + "'))", intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    else
                    {
                        // List mode forwards the caller's condition.
                        objDataSetTemp = obListValue.ReteriveSalesQuotationsLOVR1V1(stringBuId, Convert.ToDateTime(((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView
                            ).Row["TRANS_DATE"].ToString()), stringSearchCondition, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    // Marks the request as handled.
                    boolReteriveDataVersion = true;
                }
                else if (objDataTableToFind.TableName == "ADNRules")
                {
                    // The three rule branches (ADN, Picking, GRN) match BETRNT_ID, ignoring case,
                    // in exact mode. Only the ADN query takes no order-by argument.
                    if (!boolLOV)
                    {
                        // Upper is applied to both sides of the comparison.
                        objDataSetTemp = obListValue.ReteriveADNRulesR1V1(" AND (Upper(BETRNT_ID) = Upper('" + ((TextBox)objTextBoxCurrent).Text.Trim()
                           + "'))", intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    else
                    {
                        // The caller's condition is sent unchanged.
                        objDataSetTemp = obListValue.ReteriveADNRulesR1V1(stringSearchCondition, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }

                    // Marks the request as handled.
                    boolReteriveDataVersion = true;

                }
                else if (objDataTableToFind.TableName == "PickingRules")
                {
                    // Same shape as ADNRules, with ordering passed through.
                    if (!boolLOV)
                    {
                        // Exact match on BETRNT_ID, ignoring case.
                        objDataSetTemp = obListValue.ReterivePickingRulesR1V1(" AND (Upper(BETRNT_ID) = Upper('" + ((TextBox)objTextBoxCurrent).Text.Trim()
                           + "'))", stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    else
                    {
                        // List mode forwards the condition and ordering.
                        objDataSetTemp = obListValue.ReterivePickingRulesR1V1(stringSearchCondition, stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }

                    // Marks the request as handled.
                    boolReteriveDataVersion = true;

                }
                else if (objDataTableToFind.TableName == "GRNRules")
                {
                    // Same shape again, for GRN rules.
                    if (!boolLOV)
                    {
                        // Exact match on BETRNT_ID, ignoring case.
                        objDataSetTemp = obListValue.ReteriveGRNRulesR1V1(" AND (Upper(BETRNT_ID) = Upper('" + ((TextBox)objTextBoxCurrent).Text.Trim()
                           + "'))", stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    else
                    {
                        // List mode forwards the condition and ordering.
                        objDataSetTemp = obListValue.ReteriveGRNRulesR1V1(stringSearchCondition, stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }

                    // Marks the request as handled.
                    boolReteriveDataVersion = true;

                }
                else if (objDataTableToFind.TableName == "APInvoiceProfile")
                {
                    // Scopes the invoice profiles to the selected row's BESUP_ID, or null without
                    // a selection.
                    string stringSupplierId = null;
                    // The selection test guards the column read.
                    if ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem is DataRowView)
                    {
                        // Reads BESUP_ID from the selected row.
                        stringSupplierId = ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView).Row["BESUP_ID"].ToString();
                    }
                    // The first argument is an empty string in both modes.
                    if (!boolLOV)
                    {
                        // Matches APII.API_ID with the typed text, ignoring case.
                        objDataSetTemp = obListValue.ReteriveAPInvoiceProfileR1V1("", stringSupplierId, " AND (Upper(APII.API_ID) = Upper('" + ((TextBox)objTextBoxCurrent).Text.Trim()
                           + "'))", stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    else
                    {
                        // List mode forwards the condition.
                        objDataSetTemp = obListValue.ReteriveAPInvoiceProfileR1V1("", stringSupplierId, stringSearchCondition, stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }

                    // Marks the request as handled.
                    boolReteriveDataVersion = true;

                }
                else if (objDataTableToFind.TableName == "APReceivingNos")
                {
                    // No grid context is used. Exact mode matches GRN.GRN_ID, ignoring case.
                    if (!boolLOV)
                    {
                        // Upper is applied to both sides.
                        objDataSetTemp = obListValue.ReteriveAPGRNNosR1V1(" AND (Upper(GRN.GRN_ID) = Upper('" + ((TextBox)objTextBoxCurrent).Text.Trim()
                           + "'))", stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    else
                    {
                        // List mode forwards the condition.
                        objDataSetTemp = obListValue.ReteriveAPGRNNosR1V1(stringSearchCondition, stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }

                    // Marks the request as handled.
                    boolReteriveDataVersion = true;

                }
                else if (objDataTableToFind.TableName == "CostAdjNos")
                {
                    // The first argument is an empty string in both modes. Exact mode matches
                    // SA.SA_ID, ignoring case.
                    if (!boolLOV)
                    {
                        // Case-insensitive exact match.
                        objDataSetTemp = obListValue.ReteriveCostAdjNoListsR1V1("", " AND (Upper(SA.SA_ID) = Upper('" + ((TextBox)objTextBoxCurrent).Text.Trim()
                           + "'))", stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    else
                    {
                        // List mode forwards the condition.
                        objDataSetTemp = obListValue.ReteriveCostAdjNoListsR1V1("", stringSearchCondition, stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }

                    // Marks the request as handled.
                    boolReteriveDataVersion = true;

                }
                else if (objDataTableToFind.TableName == "CostAdjProducts")
                {
                    // Despite the variable's name, the value comes from the REFERENCE_4 column of
                    // the selected row.
                    string stringSupplierId = null;
                    // Without a selection, null is passed.
                    if ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem is DataRowView)
                    {
                        // Reads REFERENCE_4 from the selected row.
                        stringSupplierId = ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView).Row["REFERENCE_4"].ToString();
                    }
                    // Exact mode matches SAI.BEI_ID, ignoring case.
                    if (!boolLOV)
                    {
                        // Case-insensitive product match.
                        objDataSetTemp = obListValue.ReteriveCostAdjProductListsR1V1(stringSupplierId, " AND (Upper(SAI.BEI_ID) = Upper('" + ((TextBox)objTextBoxCurrent).Text.Trim()
                           + "'))", stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    else
                    {
                        // List mode forwards the condition.
                        objDataSetTemp = obListValue.ReteriveCostAdjProductListsR1V1(stringSupplierId, stringSearchCondition, stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }

                    // Marks the request as handled.
                    boolReteriveDataVersion = true;
                }
                else if (objDataTableToFind.TableName == "SupplierExchangeNos")
                {
                    // No grid context is used. Exact mode compares VENEXT.VENEXT_ID with the
                    // upper-cased text.
                    if (!boolLOV)
                    {
                        // Only the text side is upper-cased.
                        objDataSetTemp = obListValue.RetrieveSupplierExchangeListsR1V1(
                            " AND (VENEXT.VENEXT_ID = Upper('" + ((TextBox)objTextBoxCurrent).Text.Trim()
                            + "'))", stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    else
                    {
                        // List mode forwards the condition.
                        objDataSetTemp = obListValue.RetrieveSupplierExchangeListsR1V1(stringSearchCondition
                            , stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    // Marks the request as handled.
                    boolReteriveDataVersion = true;
                }
                else if (objDataTableToFind.TableName == "SupplierReturnProducts")
                {
                    // Scopes returned products to the selected row's BESUP_ID.
                    string stringSupplierId = null;
                    // Null without a selection.
                    if ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem is DataRowView)
                    {
                        // Reads BESUP_ID from the selected row.
                        stringSupplierId = ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView).Row["BESUP_ID"].ToString();
                    }
                    // Exact mode matches VENRETI.BEI_ID, ignoring case.
                    if (!boolLOV)
                    {
                        // Both sides are upper-cased.
                        objDataSetTemp = obListValue.RetrieveSupplierReturnProductsListR1V1(stringSupplierId,
                            " AND (Upper(VENRETI.BEI_ID) = Upper('" + ((TextBox)objTextBoxCurrent).Text.Trim()
                            + "'))", stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    else
                    {
                        // List mode forwards the condition.
                        objDataSetTemp = obListValue.RetrieveSupplierReturnProductsListR1V1(stringSupplierId, stringSearchCondition
                            , stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    // Marks the request as handled.
                    boolReteriveDataVersion = true;
                }
                else if (objDataTableToFind.TableName == "SupplierExchangeProducts")
                {
                    // Scopes exchange items to the selected row's BESUP_ID.
                    string stringSupplierId = null;
                    // Null without a selection.
                    if ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem is DataRowView)
                    {
                        // Reads BESUP_ID from the selected row.
                        stringSupplierId = ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView).Row["BESUP_ID"].ToString();
                    }
                    // Exact mode matches VENEXTI.BEI_ID, ignoring case.
                    if (!boolLOV)
                    {
                        // Both sides are upper-cased.
                        objDataSetTemp = obListValue.RetrieveSupplierExchangeItemsListR1V1(stringSupplierId,
                            " AND (Upper(VENEXTI.BEI_ID) = Upper('" + ((TextBox)objTextBoxCurrent).Text.Trim()
                            + "'))", stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    else
                    {
                        // List mode forwards the condition.
                        objDataSetTemp = obListValue.RetrieveSupplierExchangeItemsListR1V1(stringSupplierId, stringSearchCondition
                            , stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    // Marks the request as handled.
                    boolReteriveDataVersion = true;
                }
                else if (objDataTableToFind.TableName == "BillingSuppliers")
                {
                    // The rename below changes only the list-mode query, because exact mode sends
                    // its own SUP.ID filter and ignores stringSearchCondition.
                    if (stringSearchCondition != null && stringSearchCondition.Length > 0)
                    {
                        // The rewrite runs only when the caller filtered on OLD_SUP_ID.
                        if (stringSearchCondition.Contains("Upper(OLD_SUP_ID)"))
                        {
                            // Example: "Upper(OLD_SUP_ID) LIKE 'A%'" becomes
                            // "Upper(SUP.REFERENCE_4) LIKE 'A%'".
                            stringSearchCondition = stringSearchCondition.Replace("Upper(OLD_SUP_ID)", "Upper(SUP.REFERENCE_4)");
                        }
                    }
                    // Exact mode compares SUP.ID with the upper-cased typed text.
                    if (!boolLOV)
                    {
                        // Only the text side is upper-cased.
                        objDataSetTemp = obListValue.ReteriveBillingSuppliersR2V1(" AND (SUP.ID = Upper('" + ((TextBox)objTextBoxCurrent).Text.Trim()
                           + "'))", stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    else
                    {
                        // Sends the possibly renamed condition.
                        objDataSetTemp = obListValue.ReteriveBillingSuppliersR2V1(stringSearchCondition,
                           stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }

                    // Marks the request as handled.
                    boolReteriveDataVersion = true;

                }
                else if (objDataTableToFind.TableName == "ARCreditOrderNos")
                {
                    // Holds the BECUS_ID of the selected row, or null.
                    string strCusID = null;
                    // The selection test guards the read.
                    if ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem is DataRowView)
                    {
                        // Reads BECUS_ID from the selected row.
                        strCusID = ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView).Row["BECUS_ID"].ToString();
                    }
                    // Exact mode compares ORD_ID with the upper-cased text.
                    if (!boolLOV)
                    {
                        // Only the text side is upper-cased.
                        objDataSetTemp = obListValue.ReteriveARCreditOrdersNosR1V1(strCusID, " AND (ORD_ID = Upper('" + ((TextBox)objTextBoxCurrent).Text.Trim()
                           + "'))", stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    else
                    {
                        // List mode forwards the condition.
                        objDataSetTemp = obListValue.ReteriveARCreditOrdersNosR1V1(strCusID
                           , stringSearchCondition, stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }

                    // Marks the request as handled.
                    boolReteriveDataVersion = true;
                }
                else if (objDataTableToFind.TableName == "CustomerExchangeProducts")
                {
                    // The value comes from REFERENCE_4, not from a BECUS column.
                    string stringCustomerID=null;
                    // Null without a selection.
                    if ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem is DataRowView)
                    {
                        // Reads REFERENCE_4 from the selected row.
                        stringCustomerID = ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView).Row["REFERENCE_4"].ToString();
                    }
                    // Exact mode compares CUSEXTI.BEI_ID with the upper-cased text.
                    if (!boolLOV)
                    {
                        // Only the text side is upper-cased.
                        objDataSetTemp = obListValue.RetrieveCustomerExchangeListsR1V1(stringCustomerID,
                            " AND (CUSEXTI.BEI_ID = Upper('" + ((TextBox)objTextBoxCurrent).Text.Trim()
                            +  "'))", stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    else
                    {
                        // List mode forwards the condition.
                        objDataSetTemp = obListValue.RetrieveCustomerExchangeListsR1V1(stringCustomerID, stringSearchCondition
                            , stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    // Marks the request as handled.
                    boolReteriveDataVersion = true;
                }
                else if (objDataTableToFind.TableName == "CustomerReturnsProducts")
                {
                    // As in the exchange branch, the scope comes from REFERENCE_4.
                    string stringCustomerID = null;
                    // Null without a selection.
                    if ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem is DataRowView)
                    {
                        // Reads REFERENCE_4 from the selected row.
                        stringCustomerID = ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView).Row["REFERENCE_4"].ToString();
                    }
                    // Exact mode compares CUSRETI.BEI_ID with the upper-cased text.
                    if (!boolLOV)
                    {
                        // Only the text side is upper-cased.
                        objDataSetTemp = obListValue.ReteriveCustomerReturnsProductsListsR1V1(stringCustomerID,
                            " AND (CUSRETI.BEI_ID = Upper('" + ((TextBox)objTextBoxCurrent).Text.Trim()
                            +"'))", stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    else
                    {
                        // List mode forwards the condition.
                        objDataSetTemp = obListValue.ReteriveCustomerReturnsProductsListsR1V1(stringCustomerID, stringSearchCondition
                            , stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    // Marks the request as handled.
                    boolReteriveDataVersion = true;
                }
                else if (objDataTableToFind.TableName == "CustomerReturnsNos")
                {
                    // Exact mode keeps the caller's condition by appending it directly after the
                    // CUSRET_ID match, with no separator added.
                    if (!boolLOV)
                    {
                        // For example, with text R1 and condition " AND X" the filter becomes "
                        // AND (CUSRET.CUSRET_ID = Upper('R1')) AND X".
                        objDataSetTemp = obListValue.ReteriveCustomerReturnsNosListsR1V1(
                            " AND (CUSRET.CUSRET_ID = Upper('" + ((TextBox)objTextBoxCurrent).Text.Trim() + "'))"+stringSearchCondition, stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    else
                    {
                        // List mode sends the caller's condition alone.
                        objDataSetTemp = obListValue.ReteriveCustomerReturnsNosListsR1V1(stringSearchCondition
                            , stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    // Marks the request as handled.
                    boolReteriveDataVersion = true;

                }
                else if (objDataTableToFind.TableName == "FBL0204Services")
                {
                    // Two values come from two grids: BECUS_ID from level 1 and MASTER_TRANS_ID_1
                    // from level 2.
                    string stringCustomerId = null; string stringMasterTransactionId = null;
                    // Each read has its own selection test, so either value can be null
                    // independently.
                    if ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem is DataRowView)
                    {
                        // Reads BECUS_ID from the level 1 selection.
                        stringCustomerId = ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView).Row["BECUS_ID"].ToString();

                    }
                    // The level 2 grid supplies the master transaction id.
                    if ((objPageCurrent.FindName("datagridLevel2") as DataGrid).SelectedItem is DataRowView)
                    {
                        // Reads MASTER_TRANS_ID_1 from the level 2 selection.
                        stringMasterTransactionId = ((objPageCurrent.FindName("datagridLevel2") as DataGrid).SelectedItem as DataRowView).Row["MASTER_TRANS_ID_1"].ToString();

                    }
                    // Exact mode compares BESER_ID with the upper-cased text.
                    if (!boolLOV)
                    {
                        // Both ids are passed ahead of the filter.
                        objDataSetTemp = obListValue.ReteriveARCreditServicesR1V1(stringCustomerId,stringMasterTransactionId, " AND (BESER_ID = Upper('" + ((TextBox)objTextBoxCurrent).Text.Trim()
                           + "'))", stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    else
                    {
                        // List mode forwards the condition with both ids.
                        objDataSetTemp = obListValue.ReteriveARCreditServicesR1V1(stringCustomerId, stringMasterTransactionId, stringSearchCondition
                           , stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    // Marks the request as handled.
                    boolReteriveDataVersion = true;
                }
                else if (objDataTableToFind.TableName == "DOCosts")
                {
                    // Holds the EXT_SYS_REF_NO of the selected header row, or null.
                    string strExtSysRefNo = null;
                    // The selection test guards the read.
                    if ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem is DataRowView)
                    {
                        // Reads EXT_SYS_REF_NO from the selected row.
                        strExtSysRefNo = ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView).Row["EXT_SYS_REF_NO"].ToString();
                    }
                    // Exact mode compares GRNI.BEI_ID with the upper-cased text.
                    if (!boolLOV)
                    {
                        // Only the text side is upper-cased.
                        objDataSetTemp = obListValue.RetrieveDOCostListsR1V1(strExtSysRefNo, 
                            " AND (GRNI.BEI_ID = Upper('" + ((TextBox)objTextBoxCurrent).Text.Trim()
                            +"'))", stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    else
                    {
                        // List mode forwards the condition.
                        objDataSetTemp = obListValue.RetrieveDOCostListsR1V1(strExtSysRefNo, stringSearchCondition
                            , stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    // Marks the request as handled.
                    boolReteriveDataVersion = true;
                }
                else if (objDataTableToFind.TableName == "RetailTransferProducts")
                {
                    // Holds the BEDC_ID of the selected row, or null.
                    string strWHRId = null;
                    // The selection test guards the read.
                    if ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem is DataRowView)
                    {
                        // Reads BEDC_ID from the selected row.
                        strWHRId = ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView).Row["BEDC_ID"].ToString();
                    }
                    // Exact mode compares ITE.BEI_ID with the upper-cased text.
                    if (!boolLOV)
                    {
                        
                        // Only the text side is upper-cased.
                        objDataSetTemp = obListValue.ReteriveTransferProducts1R1V1(strWHRId,
                            " AND (ITE.BEI_ID = Upper('" + ((TextBox)objTextBoxCurrent).Text.Trim()
                            +  "'))", stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);

                    }
                    else
                    {
                        // List mode forwards the condition.
                        objDataSetTemp = obListValue.ReteriveTransferProducts1R1V1(strWHRId, stringSearchCondition
                            , stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    // Marks the request as handled.
                    boolReteriveDataVersion = true;
                }
                else if (objDataTableToFind.TableName == "CostAdjustmentProducts")
                {


                    // This branch queries through a client built from OppositeBUServiceSettings
                    // for the current page tag, replacing the default client made at the start.
                    obListValue = new clsListOfValues(OppositeBUServiceSettings(objPageCurrent.Tag.ToString()));

                    // The IN_WO_ID filter is added only when the current grid's selected row is a
                    // real row (not the new-item placeholder) and has a non-empty WO_ID.
                    if (objDataGridCurrent != null && objDataGridCurrent.SelectedItem != null && objDataGridCurrent.SelectedItem != CollectionView.NewItemPlaceholder && (objDataGridCurrent.SelectedItem as DataRowView).Row.Table.Columns.Contains("WO_ID") && (objDataGridCurrent.SelectedItem as DataRowView).Row["WO_ID"].ToString().Length > 0)
                    {

                        // This uses the same nesting rule as InventoryItems. A bare condition is
                        // wrapped with AND, and an AND-led one is appended.
                        if (stringSearchCondition != null && stringSearchCondition.Length > 0)
                        {
                            // The Length check repeats the outer test. The real choice is whether
                            // the text starts with AND.
                            if (stringSearchCondition.Length > 0 && !stringSearchCondition.Trim().StartsWith("AND"))
                            {
                                // "Upper(NAME) LIKE 'A%'" with WO_ID W1 becomes "AND (ISN.IN_WO_ID
                                // = 'W1' AND ( Upper(NAME) LIKE 'A%'))".
                                stringSearchCondition = "AND (ISN.IN_WO_ID = '" + (objDataGridCurrent.SelectedItem as DataRowView).Row["WO_ID"].ToString() + "' AND ( " + stringSearchCondition + "))";
                            }
                            else
                            {
                                // Appends an AND-led condition inside the IN_WO_ID group.
                                stringSearchCondition = "AND (ISN.IN_WO_ID = '" + (objDataGridCurrent.SelectedItem as DataRowView).Row["WO_ID"].ToString() + "' " + stringSearchCondition + ")";
                            }
                        }
                        else
                        {
                            // The IN_WO_ID equality alone, used when there is no caller condition.
                            stringSearchCondition = "AND (ISN.IN_WO_ID = '" + (objDataGridCurrent.SelectedItem as DataRowView).Row["WO_ID"].ToString() + "')";

                        }
                    }

                    // strWh receives BEDC_ID from the level 1 selection and stays null without
                    // one.
                    if ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem is DataRowView)
                    {
                        // The conditional returns the column text when it is non-empty and ""
                        // otherwise, which is the same string either way.
                        strWh =(((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView).Row["BEDC_ID"].ToString().Length>0)? ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView).Row["BEDC_ID"].ToString():"";
                    }

                    // Qualifies bare column names so they refer to the ISN and ITE sources. For
                    // example, "Upper(ID) LIKE 'A%'" becomes "Upper(ITE.ID) LIKE 'A%'".
                    if (stringSearchCondition != "" && stringSearchCondition != null)
                    {
                        // Upper(BEI_ID) is replaced first. The Upper(ID) replacement cannot match
                        // inside Upper(ISN.BEI_ID), because that text no longer contains
                        // "Upper(ID)".
                        stringSearchCondition = stringSearchCondition.Replace("Upper(BEI_ID)", "Upper(ISN.BEI_ID)").Replace("Upper(ID)", "Upper(ITE.ID)").Replace("Upper(NAME)", "Upper(ITE.NAME)");

                    }


                    // Both modes pass the shared stringOrderControlCustomer value and strWh. Exact
                    // mode drops the WO_ID condition built above and matches only ITE.ID.
                    if (!boolLOV)
                    {
                        // Only the text side is upper-cased.
                        objDataSetTemp = obListValue.RetrieveCostAdjustmentProductListsR1V1(stringOrderControlCustomer, strWh, 
                            " AND (ITE.ID = Upper('" + ((TextBox)objTextBoxCurrent).Text.Trim()
                            + "'))", stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    else
                    {
                        // List mode sends the WO_ID-scoped, qualified condition.
                        objDataSetTemp = obListValue.RetrieveCostAdjustmentProductListsR1V1(stringOrderControlCustomer,strWh
                            , stringSearchCondition, stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    // Marks the request as handled.
                    boolReteriveDataVersion = true;
                    // Drops the opposite-unit client after use.
                    obListValue = null;
                }
                else if (objDataTableToFind.TableName == "SRPONos")
                {
                    // Like CostAdjustmentProducts, this branch uses the client for the opposite
                    // unit's service settings.
                    obListValue = new clsListOfValues(OppositeBUServiceSettings(objPageCurrent.Tag.ToString()));
                    // Exact mode compares PO_ID with the upper-cased text. The text is not trimmed
                    // here.
                    if (!boolLOV)
                    {
                        // Untrimmed text, upper-cased on the text side only.
                        objDataSetTemp = obListValue.ReteriveSRPOProductsR1V1("AND (PO_ID = Upper('" + ((TextBox)objTextBoxCurrent).Text
                            + "'))", stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    else
                    {
                        // List mode forwards the condition.
                        objDataSetTemp = obListValue.ReteriveSRPOProductsR1V1(stringSearchCondition, stringOrderBy
                           , intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    // Marks the request as handled.
                    boolReteriveDataVersion = true;
                    // Drops the opposite-unit client after use.
                    obListValue = null;
                }
                else if (objDataTableToFind.TableName == "DOProducts")
                {
                    // Holds the EXT_SYS_REF_NO of the selected row, or null.
                    string strExtSysRefNo = null;
                    // The selection test guards the read.
                    if ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem is DataRowView)
                    {
                        // Reads EXT_SYS_REF_NO from the selected row.
                        strExtSysRefNo = ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView).Row["EXT_SYS_REF_NO"].ToString();
                    }
                    // Exact mode compares ORDI.ORD_BE_ID with the upper-cased text.
                    if (!boolLOV)
                    {
                        // Only the text side is upper-cased.
                        objDataSetTemp = obListValue.ReteriveDOProductsListR1V1(strExtSysRefNo
                            , "AND (ORDI.ORD_BE_ID = Upper('" + ((TextBox)objTextBoxCurrent).Text.Trim()
                            +"'))", stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    else
                    {
                        // List mode forwards the condition.
                        objDataSetTemp = obListValue.ReteriveDOProductsListR1V1(strExtSysRefNo,  stringSearchCondition,
                            stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    // Marks the request as handled.
                    boolReteriveDataVersion = true;
                }
                else if (objDataTableToFind.TableName == "PONumbers")
                {
                    // Renames every WO to PO, so "Upper(IN_WO_ID) LIKE 'A%'" becomes
                    // "Upper(IN_PO_ID) LIKE 'A%'". The rewritten condition is used in both modes.
                    stringSearchCondition = stringSearchCondition.Replace("WO","PO");
                    
                    // Exact mode appends the rewritten condition directly after the PO.PO_ID
                    // match.
                    if (!boolLOV)
                    {
                        // With text P1 and condition " AND X", the filter is "AND (PO.PO_ID =
                        // Upper('P1')) AND X".
                        objDataSetTemp = obListValue.ReterivePONumbersLOVR2V1("AND (PO.PO_ID = Upper('" + ((TextBox)objTextBoxCurrent).Text.Trim()
                            + "'))" + stringSearchCondition, stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    else
                    {
                        // List mode sends the rewritten condition alone.
                        objDataSetTemp = obListValue.ReterivePONumbersLOVR2V1( stringSearchCondition, stringOrderBy
                            , intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    // Marks the request as handled.
                    boolReteriveDataVersion = true;
                }
                else if (objDataTableToFind.TableName == "POJobLists")
                {
                    // Holds the job id from the level 1 selection, or null.
                    string strJobId = null;
                    // The selection test guards both reads below.
                    if ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem is DataRowView)
                    {
                        // FSL0101 pages read IN_WO_ID. All other pages read REFERENCE_3.
                        if (!objPageCurrent.Tag.ToString().StartsWith("FSL0101"))
                        {
                            // Reads REFERENCE_3 for pages other than FSL0101.
                            strJobId = ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView).Row["REFERENCE_3"].ToString();
                        }
                        else
                        {
                            // Reads IN_WO_ID on FSL0101 pages.
                            strJobId = ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView).Row["IN_WO_ID"].ToString();
                        }
                    }
                    // Exact mode compares PO.PO_ID with the upper-cased text.
                    if (!boolLOV)
                    {
                        // The job id scopes the query.
                        objDataSetTemp = obListValue.ReterivePOJobsLOVR2V1(strJobId, "AND (PO.PO_ID = Upper('" + ((TextBox)objTextBoxCurrent).Text.Trim()
                            + "'))", stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    else
                    {
                        // List mode forwards the condition with the same job id.
                        objDataSetTemp = obListValue.ReterivePOJobsLOVR2V1(strJobId, stringSearchCondition, stringOrderBy
                            , intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    // Marks the request as handled.
                    boolReteriveDataVersion = true;
                }
                else if (objDataTableToFind.TableName == "POOrderLists")
                {
                    // The WO-to-PO rename only affects list mode, because exact mode sends its own
                    // PO.PO_ID filter.
                    stringSearchCondition = stringSearchCondition.Replace("WO", "PO");
                    // All four values come from the level 1 row and are passed in this order:
                    // IN_WO_ID, BEDC_ID, BETRNT_BETRN_ID, BETRNT_ID.
                    string strWhereTemp = null, strBeTemp = null, strBetrnId=null, strBetrnBetrnId = null;
                    // All four reads share this selection test, so all four stay null together
                    // when nothing is selected.
                    if ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem is DataRowView)
                    {
                        // Reads IN_WO_ID.
                        strWhereTemp = ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView).Row["IN_WO_ID"].ToString();
                        // Reads BEDC_ID.
                        strBeTemp = ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView).Row["BEDC_ID"].ToString();
                        // Reads BETRNT_BETRN_ID.
                        strBetrnBetrnId = ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView).Row["BETRNT_BETRN_ID"].ToString();
                        // Reads BETRNT_ID.
                        strBetrnId = ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView).Row["BETRNT_ID"].ToString(); ;
                    }
                    // Exact mode compares PO.PO_ID with the upper-cased text.
                    if (!boolLOV)
                    {
                        // The four scope values are passed ahead of the filter.
                        objDataSetTemp = obListValue.RetrieveGRNTruckPOOrdersListsR1V1(strWhereTemp, strBeTemp, strBetrnBetrnId, strBetrnId, "AND (PO.PO_ID = Upper('" + ((TextBox)objTextBoxCurrent).Text.Trim()
                            + "'))", stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    else
                    {
                        // List mode forwards the renamed condition with the same four values.
                        objDataSetTemp = obListValue.RetrieveGRNTruckPOOrdersListsR1V1(strWhereTemp, strBeTemp, strBetrnBetrnId, strBetrnId
                            , stringSearchCondition, stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    // Marks the request as handled.
                    boolReteriveDataVersion = true;
                }
                else if (objDataTableToFind.TableName == "SupplierProductLists")
                {
                    // The WO-to-PO rename matters only for list mode.
                    stringSearchCondition = stringSearchCondition.Replace("WO", "PO");
                    // All four values come from one row: BESUP_ID, BEDC_ID, BETRNT_BETRN_ID and
                    // BETRNT_ID.
                    string strMasterSupplierId = null, strWhereTemp = null, strBetrnBetrnId = null, strBetrnId = null;
                    // One selection test covers all four reads.
                    if ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem is DataRowView)
                    {
                        // Reads BESUP_ID.
                        strMasterSupplierId = ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView).Row["BESUP_ID"].ToString();
                        // Despite the variable's name, strWhereTemp holds BEDC_ID.
                        strWhereTemp = ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView).Row["BEDC_ID"].ToString();
                        // Reads BETRNT_BETRN_ID.
                        strBetrnBetrnId = ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView).Row["BETRNT_BETRN_ID"].ToString();
                        // Reads BETRNT_ID.
                        strBetrnId = ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView).Row["BETRNT_ID"].ToString(); ;
                    }
                    // The exact-mode filter matches PO.PO_ID, even though the query returns
                    // supplier products.
                    if (!boolLOV)
                    {
                        // Only the text side is upper-cased.
                        objDataSetTemp = obListValue.RetrieveSupplierProductListsR1V1(strMasterSupplierId,strWhereTemp, strBetrnBetrnId, strBetrnId, "AND (PO.PO_ID = Upper('" + ((TextBox)objTextBoxCurrent).Text.Trim()
                            + "'))", stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    else
                    {
                        // List mode forwards the renamed condition.
                        objDataSetTemp = obListValue.RetrieveSupplierProductListsR1V1(strMasterSupplierId,strWhereTemp, strBetrnBetrnId, strBetrnId
                            , stringSearchCondition, stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    // Marks the request as handled.
                    boolReteriveDataVersion = true;
                }
                else if (objDataTableToFind.TableName == "CustomerForwarders")
                {
                    // The source column depends on the page: CUSTOMER_REF_NO on FOP0202R1V20,
                    // BECUS_ID elsewhere.
                    string stringCustomerId = null;
                    // The full prefix FOP0202R1V20 is compared, so other variants of FOP0202 use
                    // BECUS_ID.
                    if (objPageCurrent.Tag.ToString().StartsWith("FOP0202R1V20"))
                    {
                        // Null without a selection.
                        if ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem is DataRowView)
                        {
                            // Reads CUSTOMER_REF_NO from the selected row.
                            stringCustomerId = ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView).Row["CUSTOMER_REF_NO"].ToString();
                        }
                    }

                    else
                    {
                        // Same selection test for the default column.
                        if ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem is DataRowView)
                        {
                            // Reads BECUS_ID from the selected row.
                            stringCustomerId = ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView).Row["BECUS_ID"].ToString();
                        }
                    }
                    // Both modes limit results to BEOT_ID FORWARDER. The second argument is null.
                    if (!boolLOV)
                    {
                        // Exact mode matches BEO_ID with the untrimmed, upper-cased text.
                        objDataSetTemp = obListValue.ApplicationCustomerConsigneesR1V1(stringCustomerId, null,
                             "AND (BEOT_ID='FORWARDER' AND BEO_ID = Upper('" + ((TextBox)objTextBoxCurrent).Text + "'))",  stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord,
                            out stringStatus, out stringResult);
                    }
                    else
                    {
                        // List mode puts the FORWARDER restriction ahead of the caller's
                        // condition, which must therefore begin with its own AND to join.
                        objDataSetTemp = obListValue.ApplicationCustomerConsigneesR1V1(stringCustomerId, null
                            , "AND (BEOT_ID='FORWARDER')" + stringSearchCondition, stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord,
                            out stringStatus, out stringResult);


                    }
                    // The reshaping below runs only after a SUCCESS status, so a failed call
                    // leaves whatever dataset came back untouched.
                    if ( stringStatus == "SUCCESS")
                    {
                        // Renames the first returned table to the requested name,
                        // CustomerForwarders.
                        objDataSetTemp.Tables[0].TableName = "CustomerForwarders";
                        // The column is renamed only if the query returned it.
                        if (objDataSetTemp.Tables[0].Columns.Contains("BEO_ID"))
                        {
                            // The BEO_ID column is exposed as FORWARDER_ID.
                            objDataSetTemp.Tables[0].Columns["BEO_ID"].ColumnName = "FORWARDER_ID";
                        }
                    }

                    // Marks the request as handled.
                    boolReteriveDataVersion = true;
                }
                else if (objDataTableToFind.TableName == "AllocationProducts")
                {
                    // Despite its name, this variable holds IN_WO_ID from the selected row.
                    string stringWarehouseId = null;
                    // Null without a selection.
                    if ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem is DataRowView)
                    {
                        // Reads IN_WO_ID from the selected row.
                        stringWarehouseId = ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView).Row["IN_WO_ID"].ToString();
                    }
                    // Exact mode matches ALOCI.BEI_ID with the untrimmed text, upper-cased on the
                    // text side.
                    if (!boolLOV)
                    {
                        // The selected IN_WO_ID scopes the query.
                        objDataSetTemp = obListValue.ReteriveAllocationProductsListsR1V1(stringWarehouseId, "AND (ALOCI.BEI_ID = Upper('" + ((TextBox)objTextBoxCurrent).Text
                            + "'))", stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    else
                    {
                        // List mode forwards the condition.
                        objDataSetTemp = obListValue.ReteriveAllocationProductsListsR1V1(stringWarehouseId, stringSearchCondition, stringOrderBy
                           , intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    // Marks the request as handled.
                    boolReteriveDataVersion = true;
                }
                else if (objDataTableToFind.TableName == "AllocationSONos")
                {
                    // No grid context is used. Exact mode compares IN_WO_ID with the untrimmed,
                    // upper-cased text.
                    if (!boolLOV)
                    {
                        // Exact match on IN_WO_ID.
                        objDataSetTemp = obListValue.ReteriveAllocationSalesOrderNosR1V1("AND (IN_WO_ID = Upper('" + ((TextBox)objTextBoxCurrent).Text
                            + "'))", stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    else
                    {
                        // List mode forwards the condition.
                        objDataSetTemp = obListValue.ReteriveAllocationSalesOrderNosR1V1(stringSearchCondition, stringOrderBy
                           , intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    // Marks the request as handled.
                    boolReteriveDataVersion = true;
                }
                else if (objDataTableToFind.TableName == "PickingLocations")
                {
                    // The row whose values scope the pick-location search. It is taken first from
                    // the current grid's GrandChild parent relation, then from datagridLevel2.
                    DataRow grandChildRow = null;
                    
                    // Only a DataRowView selection can follow the relation.
                    if (objDataGridCurrent.SelectedItem != null && objDataGridCurrent.SelectedItem is DataRowView)
                    {
                        // GetParentRow returns null when the row has no parent through GrandChild,
                        // which triggers the fallback below.
                        grandChildRow = (objDataGridCurrent.SelectedItem as DataRowView).Row.GetParentRow("GrandChild");
                    }

                    // The fallback is used when the current grid gave no parent row.
                    if (grandChildRow == null)
                    {
                        // Uses the row selected in datagridLevel2 directly.
                        grandChildRow = ((objPageCurrent.FindName("datagridLevel2") as DataGrid).SelectedItem as DataRowView).Row;
                    }

                    // The header row is the Child0 parent of the grand-child row. It supplies
                    // BECUS_ID, BEDC_ID and BEO_ID.
                    DataRow child0Row = grandChildRow.GetParentRow("Child0");
                    // The 19 values are passed by position. The third, fourth and fifth come from
                    // child0Row and the rest from grandChildRow. Adding or removing an element
                    // shifts every later value.
                    string[] stringSearchConditionlocations = { grandChildRow["BEI_ID"].ToString(), child0Row["BECUS_ID"].ToString(), grandChildRow["BESUP_ID"].ToString(), child0Row["BEDC_ID"].ToString(), child0Row["BEO_ID"].ToString(), grandChildRow["BASE_UOM_ID"].ToString(), grandChildRow["TRANS_UOM_ID"].ToString(), grandChildRow["WEIGHT_UOM_ID"].ToString(), grandChildRow["VOLUME_UOM_ID"].ToString(), grandChildRow["CV_RATE"].ToString(), grandChildRow["BEIQT_ID"].ToString(), grandChildRow["BEREV_ID"].ToString(), grandChildRow["LOT_NO"].ToString(), grandChildRow["BATCH_NO"].ToString(), grandChildRow["BESP_ID"].ToString(), "", grandChildRow["COLOR_ID"].ToString(), grandChildRow["SERIAL_NO"].ToString(), grandChildRow["QTY_BALANCE"].ToString() };

                    // Exact mode matches ISN.BELOC_ID with the upper-cased text.
                    if (!boolLOV)
                    {
                        // The positional array scopes the location query.
                        objDataSetTemp = obListValue.ReterivePickLocR1V1(stringSearchConditionlocations,
                            "AND (ISN.BELOC_ID = Upper('" + ((TextBox)objTextBoxCurrent).Text.Trim()
                            + "'))", stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    else
                    {
                        // List mode forwards the condition with the same array.
                        objDataSetTemp = obListValue.ReterivePickLocR1V1(stringSearchConditionlocations
                           , stringSearchCondition, stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    // Marks the request as handled.
                    boolReteriveDataVersion = true;
                }
                else if (objDataTableToFind.TableName == "SharedCusPriceBooks")
                {
                    // Holds the BECUS_ID of the selected row, or null.
                    string stringCustomerId = null;
                    // The selection test guards the read.
                    if ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem is DataRowView)
                    {
                        // Reads BECUS_ID from the selected row.
                        stringCustomerId = ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView).Row["BECUS_ID"].ToString();
                    }
                    // Exact mode compares PRI.ID with the upper-cased text.
                    if (!boolLOV)
                    {
                        // Only the text side is upper-cased.
                        objDataSetTemp = obListValue.ReteriveSharedCusPriceBooksListsR1V1(stringCustomerId, "AND (PRI.ID = Upper('" + ((TextBox)objTextBoxCurrent).Text.Trim()
                            + "'))", stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                       
                    }
                    else
                    {
                        // List mode forwards the condition.
                        objDataSetTemp = obListValue.ReteriveSharedCusPriceBooksListsR1V1(stringCustomerId, stringSearchCondition, stringOrderBy
                           , intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    // Marks the request as handled.
                    boolReteriveDataVersion = true;
                }
                else if (objDataTableToFind.TableName == "PriceBookProducts")
                {
                    // Reused below: first it holds BEPRIM_ID, then the price-book filter built
                    // from it.
                    string stringCustomerId = null;
                    // The selection test guards the read.
                    if ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem is DataRowView)
                    {
                        // Reads BEPRIM_ID from the selected row.
                        stringCustomerId = ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView).Row["BEPRIM_ID"].ToString();
                    }
                    // A value of P1 becomes " AND(PRICE_BOOK_ID = 'P1')". An empty cell gives "".
                    stringCustomerId = (stringCustomerId != "") ? " AND(PRICE_BOOK_ID = '" + stringCustomerId + "')" : "";

                    // The price-book filter is appended to any caller condition, and used alone
                    // otherwise. Both modes then use the combined result.
                    if (stringSearchCondition != null && stringSearchCondition != "" && stringSearchCondition.Length > 0)
                    {
                        // For example, "AND X" becomes "AND X AND(PRICE_BOOK_ID = 'P1')".
                        stringSearchCondition += stringCustomerId;
                    }
                    else
                    {
                        // With no caller condition, only the price-book filter remains.
                        stringSearchCondition = stringCustomerId;
                    }

                    // Exact mode appends the combined condition after the PBK.BEI_ID match, so the
                    // price-book scope still applies.
                    if (!boolLOV)
                    {
                        // The first argument is an empty string.
                        objDataSetTemp = obListValue.ReterivePriceBookProductsR1V1("", "AND (PBK.BEI_ID = Upper('" + ((TextBox)objTextBoxCurrent).Text.Trim()
                            + "'))" + stringSearchCondition, stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);

                    }
                    else
                    {
                        // List mode sends the combined condition.
                        objDataSetTemp = obListValue.ReterivePriceBookProductsR1V1("", stringSearchCondition, stringOrderBy
                           , intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    // Marks the request as handled.
                    boolReteriveDataVersion = true;
                }
                else if (objDataTableToFind.TableName == "PriceBookPdtQty")
                {
                    // Holds the BEPRIM_ID of the selected row, or null.
                    string strPriceBookID = null;
                    // The selection test guards the read.
                    if ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem is DataRowView)
                    {
                        // Reads BEPRIM_ID from the selected row.
                        strPriceBookID = ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView).Row["BEPRIM_ID"].ToString();
                    }
                    // Exact mode compares ID with the untrimmed, upper-cased text.
                    if (!boolLOV)
                    {
                        // The price-book id is passed as the first argument.
                        objDataSetTemp = obListValue.RetrieveProductQtyListsR1V1(strPriceBookID, "AND (ID = Upper('" + ((TextBox)objTextBoxCurrent).Text
                            + "'))", stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    else
                    {
                        // List mode forwards the condition.
                        objDataSetTemp = obListValue.RetrieveProductQtyListsR1V1(strPriceBookID, stringSearchCondition, stringOrderBy
                           , intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    // Marks the request as handled.
                    boolReteriveDataVersion = true;
                }
                else if (objDataTableToFind.TableName == "RequestOrders")
                {
                    // No grid context is used. Exact mode compares RO_ID with the untrimmed,
                    // upper-cased text.
                    if (!boolLOV)
                    {
                        // Exact match on RO_ID.
                        objDataSetTemp = obListValue.ReteriveRequestOrdersListR1V1("AND (RO_ID = Upper('" + ((TextBox)objTextBoxCurrent).Text
                            + "'))", stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    else
                    {
                        // List mode forwards the condition.
                        objDataSetTemp = obListValue.ReteriveRequestOrdersListR1V1(stringSearchCondition, stringOrderBy
                           , intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    // Marks the request as handled.
                    boolReteriveDataVersion = true;
                }
                else if (objDataTableToFind.TableName == "UserBrandsAll")
                {
                    // Exact mode compares ID with the untrimmed, upper-cased text.
                    if (!boolLOV)
                    {
                        // Exact match on ID.
                        objDataSetTemp = obListValue.ReteriveUserBrandsAllR1V1("AND (ID = Upper('" + ((TextBox)objTextBoxCurrent).Text
                            + "'))", stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    else
                    {
                        // List mode forwards the condition.
                        objDataSetTemp = obListValue.ReteriveUserBrandsAllR1V1(stringSearchCondition, stringOrderBy
                           , intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    // Marks the request as handled.
                    boolReteriveDataVersion = true;
                }
                else if (objDataTableToFind.TableName == "POSOrderNos")
                {
                    // Exact mode compares PORD_ID with the untrimmed, upper-cased text.
                    if (!boolLOV)
                    {
                        // Exact match on PORD_ID.
                        objDataSetTemp = obListValue.RetrievePOSOrdersNosListsR1V1("AND (PORD_ID = Upper('" + ((TextBox)objTextBoxCurrent).Text
                            + "'))", stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    else
                    {
                        // List mode forwards the condition.
                        objDataSetTemp = obListValue.RetrievePOSOrdersNosListsR1V1(stringSearchCondition, stringOrderBy
                           , intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    // Marks the request as handled.
                    boolReteriveDataVersion = true;
                }
                else if (objDataTableToFind.TableName == "SONos")
                {
                    // Exact mode compares ORD.ORD_ID with the untrimmed, upper-cased text.
                    if (!boolLOV)
                    {
                        // Exact match on ORD.ORD_ID.
                        objDataSetTemp = obListValue.ReteriveSalesOrderNosR1V1("AND (ORD.ORD_ID = Upper('" + ((TextBox)objTextBoxCurrent).Text
                            + "'))", stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    else
                    {
                        // List mode forwards the condition.
                        objDataSetTemp = obListValue.ReteriveSalesOrderNosR1V1(stringSearchCondition, stringOrderBy
                           , intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    // Marks the request as handled.
                    boolReteriveDataVersion = true;
                }
                else if (objDataTableToFind.TableName == "SupplierReturnsAPInvoices")
                {
                    // Exact mode compares API_ID with the untrimmed, upper-cased text.
                    if (!boolLOV)
                    {
                        // Exact match on API_ID.
                        objDataSetTemp = obListValue.ReteriveSupRetAPInvoiceR1V1("AND (API_ID = Upper('" + ((TextBox)objTextBoxCurrent).Text
                            + "'))", stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    else
                    {
                        // List mode forwards the condition.
                        objDataSetTemp = obListValue.ReteriveSupRetAPInvoiceR1V1(stringSearchCondition, stringOrderBy
                           , intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    // Marks the request as handled.
                    boolReteriveDataVersion = true;
                }
                else if (objDataTableToFind.TableName == "PhysicalInventoryProducts")
                {
                    // Holds the BEDC_ID of the selected row, or null.
                    string stringWarehouseId = null;
                    // The selection test guards the read.
                    if ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem is DataRowView)
                    {
                        // Reads BEDC_ID from the selected row.
                        stringWarehouseId = ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView).Row["BEDC_ID"].ToString();
                    }
                    // OrderControlVariables runs before stringOrderControlCustomer is read in both
                    // calls below, so this call must stay ahead of them.
                    OrderControlVariables();
                    // Exact mode compares ITE.ID with the untrimmed, upper-cased text.
                    if (!boolLOV)
                    {
                        // The shared order-control value and the warehouse id scope the query.
                        objDataSetTemp = obListValue.ReterivePIProductsR1V1(stringOrderControlCustomer.ToString(), stringWarehouseId,
                            "AND (ITE.ID = Upper('" + ((TextBox)objTextBoxCurrent).Text + "'))",
                            stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    else
                    {
                        // List mode forwards the condition with the same scope.
                        objDataSetTemp = obListValue.ReterivePIProductsR1V1(stringOrderControlCustomer.ToString(), stringWarehouseId, stringSearchCondition, stringOrderBy
                           , intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    // Marks the request as handled.
                    boolReteriveDataVersion = true;
                }
                else if (objDataTableToFind.TableName == "SupplierReturnNos")
                {
                    // Uses the method-level strCustomer, which stays null when nothing is
                    // selected.
                    if ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem is DataRowView)
                    {
                        // Reads BESUP_ID from the selected row.
                        strCustomer = ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView).Row["BESUP_ID"].ToString();
                    }

                    // A value of S1 gives " and BESUP_ID = 'S1'". An empty string gives "".
                    string strCus = (strCustomer != "") ? " and BESUP_ID = '" + strCustomer + "'" : "";
                    // A non-empty caller condition is grouped and the supplier filter is added
                    // inside the same outer group. Otherwise the supplier filter stands alone.
                    if (stringSearchCondition != "" && stringSearchCondition.Length>0)
                    {
                        // "Upper(NAME) LIKE 'A%'" with S1 becomes " AND ((Upper(NAME) LIKE 'A%')
                        // and BESUP_ID = 'S1')".
                        stringSearchCondition = " AND ((" + stringSearchCondition + ") " + strCus + ")";
                    }
                    else
                    {
                        // With no caller condition, only the supplier filter (or "") remains.
                        stringSearchCondition = strCus;
                    }

                    // Exact mode sends only the VENRET_ID match, so the condition built above
                    // applies to list mode only.
                    if (!boolLOV)
                    {
                        // Untrimmed text, upper-cased on the text side.
                        objDataSetTemp = obListValue.RetrieveSupplierReturnNosListsR1V1("AND (VENRET_ID = Upper('" + ((TextBox)objTextBoxCurrent).Text
                            + "'))", stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    else
                    {
                        // List mode sends the supplier-scoped condition.
                        objDataSetTemp = obListValue.RetrieveSupplierReturnNosListsR1V1(stringSearchCondition, stringOrderBy
                           , intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    // Marks the request as handled.
                    boolReteriveDataVersion = true;
                }
                else if (objDataTableToFind.TableName == "SalesOrderProducts")
                {
                    // Holds the ORDER_ID of the selected row, or null.
                    string stringOrderId = null;
                    // The selection test guards the read.
                    if ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem is DataRowView)
                    {
                        // Reads ORDER_ID from the selected row.
                        stringOrderId = ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView).Row["ORDER_ID"].ToString();
                    }
                    // Exact mode compares ORD.BEI_ID with the untrimmed, upper-cased text.
                    if (!boolLOV)
                    {
                        // The order id scopes the item query.
                        objDataSetTemp = obListValue.ReteriveSalesOrdersItemsR1V1(stringOrderId,
                            "AND (ORD.BEI_ID = Upper('" + ((TextBox)objTextBoxCurrent).Text + "'))",
                            stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    else
                    {
                        // List mode forwards the condition.
                        objDataSetTemp = obListValue.ReteriveSalesOrdersItemsR1V1(stringOrderId, stringSearchCondition, stringOrderBy
                           , intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    // Marks the request as handled.
                    boolReteriveDataVersion = true;
                }
                else if (objDataTableToFind.TableName == "POSSalesOrderItems")
                {
                    // Holds REFERENCE_15 of the selected row, or null.
                    string strWhere = null;
                    // The selection test guards the read.
                    if ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem is DataRowView)
                    {
                        // Reads REFERENCE_15 from the selected row.
                        strWhere = ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView).Row["REFERENCE_15"].ToString();
                    }
                    // Exact mode compares PORD.BEI_ID with the untrimmed, upper-cased text.
                    if (!boolLOV)
                    {
                        // REFERENCE_15 is passed as the first argument.
                        objDataSetTemp = obListValue.RetrievePOSSalesOrderItemsListsR1V1(strWhere,
                            "AND (PORD.BEI_ID = Upper('" + ((TextBox)objTextBoxCurrent).Text + "'))",
                            stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    else
                    {
                        // List mode forwards the condition.
                        objDataSetTemp = obListValue.RetrievePOSSalesOrderItemsListsR1V1(strWhere, stringSearchCondition, stringOrderBy
                           , intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    // Marks the request as handled.
                    boolReteriveDataVersion = true;
                }
                else if (objDataTableToFind.TableName == "RequestOrderProducts")
                {
                    // All three values come from the level 1 row: REFERENCE_3, BESUP_ID and
                    // BEDC_ID.
                    string strBetrId = null; string strBuId = null; string strWhId = null;
                    // One selection test covers all three reads.
                    if ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem is DataRowView)
                    {
                        // Reads REFERENCE_3.
                        strBetrId = ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView).Row["REFERENCE_3"].ToString();
                        // Reads BESUP_ID.
                        strBuId = ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView).Row["BESUP_ID"].ToString();
                        // Reads BEDC_ID.
                        strWhId = ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView).Row["BEDC_ID"].ToString();
                    }

                    // A non-empty BESUP_ID adds an ITESUP.BESUP_ID filter. It is appended directly
                    // after any caller condition, with no added space.
                    if (strBuId != null && strBuId.Length > 0)
                    {
                        if (stringSearchCondition != null && stringSearchCondition.Length > 0)
                        {
                            // For example, "AND X" becomes "AND XAND ITESUP.BESUP_ID = 'S1'".
                            stringSearchCondition = stringSearchCondition + "AND ITESUP.BESUP_ID = '" + strBuId + "'";
                        }
                        else
                        {
                            // Used alone when nothing came before it.
                            stringSearchCondition = "AND ITESUP.BESUP_ID = '" + strBuId + "'";
                        }
                    }

                    // A non-empty BEDC_ID then adds BEDC_ID_1 in the same way.
                    if (strWhId != null && strWhId.Length > 0)
                    {
                        if (stringSearchCondition != null && stringSearchCondition.Length > 0)
                        {
                            // Appended after whatever was built so far.
                            stringSearchCondition = stringSearchCondition + "AND BEDC_ID_1 = '" + strWhId + "'";
                        }
                        else
                        {
                            // Used alone when there is no earlier filter.
                            stringSearchCondition = "AND BEDC_ID_1 = '" + strWhId + "'";
                        }
                    }

                    // Qualifies caller column names with ITE. For example, "Upper(ID) LIKE 'A%'"
                    // becomes "Upper(ITE.BEI_ID) LIKE 'A%'". The filters added above contain no
                    // Upper(...) and are left unchanged.
                    if (stringSearchCondition != null && stringSearchCondition.Length > 0)
                    {
                        // Each Replace targets a distinct Upper(...) token, so the order of the
                        // calls does not change the result.
                        stringSearchCondition = stringSearchCondition.Replace("Upper(ID)", "Upper(ITE.BEI_ID)").Replace("Upper(NAME)", "Upper(ITE.NAME)").Replace("Upper(BEPDTT_ID)", "Upper(ITE.BEPDTT_ID)").Replace("Upper(BRAND_ID)", "Upper(ITE.BRAND_ID)").Replace("Upper(CATEGORY_5)", "Upper(ITE.CATEGORY_5)").Replace("Upper(CATEGORY_6)", "Upper(ITE.CATEGORY_6)").Replace("Upper(CATEGORY_11)", "Upper(ITE.CATEGORY_11)") ?? "";
                    }


                    // Exact mode sends only the ITE.BEI_ID match. The supplier and warehouse
                    // filters apply to list mode only.
                    if (!boolLOV)
                    {
                        // REFERENCE_3 scopes both calls.
                        objDataSetTemp = obListValue.RetrieveRequestOrderProductsListR1V1(strBetrId,
                            "AND (ITE.BEI_ID = Upper('" + ((TextBox)objTextBoxCurrent).Text + "'))",
                            stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    else
                    {
                        // List mode sends the extended, qualified condition.
                        objDataSetTemp = obListValue.RetrieveRequestOrderProductsListR1V1(strBetrId, stringSearchCondition, stringOrderBy
                           , intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    // Marks the request as handled.
                    boolReteriveDataVersion = true;
                }
                else if (objDataTableToFind.TableName == "PickingItems")
                {
                    // Holds REFERENCE_17 of the selected row, or null.
                    string strPackingListPickingID = null;
                    // The selection test guards the read.
                    if ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem is DataRowView)
                    {
                        // Reads REFERENCE_17 from the selected row.
                        strPackingListPickingID = ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView).Row["REFERENCE_17"].ToString();
                    }
                    // Exact mode compares PILI.BEI_ID with the untrimmed, upper-cased text.
                    if (!boolLOV)
                    {
                        // REFERENCE_17 scopes the query.
                        objDataSetTemp = obListValue.ReterivePickingItemsR1V1(strPackingListPickingID,
                            "AND (PILI.BEI_ID = Upper('" + ((TextBox)objTextBoxCurrent).Text + "'))",
                            stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    else
                    {
                        // List mode forwards the condition.
                        objDataSetTemp = obListValue.ReterivePickingItemsR1V1(strPackingListPickingID, stringSearchCondition, stringOrderBy
                           , intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    // Marks the request as handled.
                    boolReteriveDataVersion = true;
                }
                else if (objDataTableToFind.TableName == "INVProductColors")
                {
                    // strPdt is taken from the current grid only when the selected item is a real
                    // row with a non-empty BEI_ID. Otherwise it keeps its initial null.
                    if (objDataGridCurrent != null && objDataGridCurrent.SelectedItem != null && objDataGridCurrent.SelectedItem != CollectionView.NewItemPlaceholder && (objDataGridCurrent.SelectedItem as DataRowView).Row.Table.Columns.Contains("BEI_ID") && (objDataGridCurrent.SelectedItem as DataRowView).Row["BEI_ID"].ToString().Length > 0)
                    {

                        // Reads BEI_ID from the current grid's selection.
                        strPdt = (objDataGridCurrent.SelectedItem as DataRowView).Row["BEI_ID"].ToString();
                    }

                    // Both modes turn an empty or null strPdt into null before the call.
                    if (!boolLOV)
                    {
                        // Exact mode compares COL.ID with the untrimmed, upper-cased text.
                        objDataSetTemp = obListValue.ReteriveINVProductColorsR1V1((strPdt == "" || strPdt == null) ? null : strPdt, "AND (COL.ID = Upper('" + ((TextBox)objTextBoxCurrent).Text
                            + "'))", stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    else
                    {
                        // List mode forwards the condition.
                        objDataSetTemp = obListValue.ReteriveINVProductColorsR1V1((strPdt == "" || strPdt == null) ? null : strPdt, stringSearchCondition, stringOrderBy
                           , intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    // Marks the request as handled.
                    boolReteriveDataVersion = true;
                }
                else if (objDataTableToFind.TableName == "PackingListPickingNos")
                {
                    // Holds REFERENCE_3 of the selected row, or null.
                    string strInvoiceNo = null;
                    // The selection test guards the read.
                    if ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem is DataRowView)
                    {
                        // Reads REFERENCE_3 from the selected row.
                        strInvoiceNo = ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView).Row["REFERENCE_3"].ToString();
                    }
                    // Exact mode compares PIL.PIL_ID with the untrimmed, upper-cased text.
                    if (!boolLOV)
                    {
                        // REFERENCE_3 scopes the query.
                        objDataSetTemp = obListValue.ReterivePackingListPickingNosListsR1V1(strInvoiceNo, "AND (PIL.PIL_ID = Upper('" + ((TextBox)objTextBoxCurrent).Text
                            + "'))", stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    else
                    {
                        // List mode forwards the condition.
                        objDataSetTemp = obListValue.ReterivePackingListPickingNosListsR1V1(strInvoiceNo, stringSearchCondition, stringOrderBy
                           , intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    // Marks the request as handled.
                    boolReteriveDataVersion = true;
                }
                else if (objDataTableToFind.TableName == "SalesOrderPackingProducts")
                {
                    // Holds EXT_SYS_REF_NO of the selected row, or null.
                    string strWhere = null;
                    // The selection test guards the read.
                    if ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem is DataRowView)
                    {
                        // Reads EXT_SYS_REF_NO from the selected row.
                        strWhere = ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView).Row["EXT_SYS_REF_NO"].ToString();
                    }
                    // The first argument is null in both modes. Exact mode compares PILI.BEI_ID
                    // with the upper-cased text.
                    if (!boolLOV)
                    {
                        // EXT_SYS_REF_NO goes in the second position.
                        objDataSetTemp = obListValue.ReterivePackingTruckSalesProductsR1V1(null, strWhere,
                            "AND (PILI.BEI_ID = Upper('" + ((TextBox)objTextBoxCurrent).Text + "'))",
                            stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    else
                    {
                        // List mode forwards the condition.
                        objDataSetTemp = obListValue.ReterivePackingTruckSalesProductsR1V1(null, strWhere, stringSearchCondition, stringOrderBy
                           , intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    // Marks the request as handled.
                    boolReteriveDataVersion = true;
                }

                else if (objDataTableToFind.TableName == "SalesOrderItems")
                {
                    // No grid context. The first two arguments are null and exact mode compares
                    // ITE.ID with the untrimmed, upper-cased text.
                    if (!boolLOV)
                    {
                        // Exact match on ITE.ID.
                        objDataSetTemp = obListValue.ReteriveSalesOrderProductsR1V1(null, null, "AND (ITE.ID = Upper('" + ((TextBox)objTextBoxCurrent).Text
                            + "'))", stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    else
                    {
                        // List mode forwards the condition.
                        objDataSetTemp = obListValue.ReteriveSalesOrderProductsR1V1(null, null, stringSearchCondition, stringOrderBy
                           , intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    // Marks the request as handled.
                    boolReteriveDataVersion = true;
                }
                else if (objDataTableToFind.TableName == "ARDeliveryOrderNos")
                {
                    // Exact mode compares PIL.PIL_ID with the untrimmed, upper-cased text.
                    if (!boolLOV)
                    {
                        // Exact match on PIL.PIL_ID.
                        objDataSetTemp = obListValue.RetrieveARDeliveryOrderNosListsR1V1("AND (PIL.PIL_ID = Upper('" + ((TextBox)objTextBoxCurrent).Text
                            + "'))", stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    else
                    {
                        // List mode forwards the condition.
                        objDataSetTemp = obListValue.RetrieveARDeliveryOrderNosListsR1V1(stringSearchCondition, stringOrderBy
                           , intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    // Marks the request as handled.
                    boolReteriveDataVersion = true;
                }
                else if (objDataTableToFind.TableName == "ARPickingProducts")
                {
                    // Holds REFERENCE_3 of the selected row, or null.
                    string strWhere = null;
                    // The selection test guards the read.
                    if ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem is DataRowView)
                    {
                        // Reads REFERENCE_3 from the selected row.
                        strWhere = ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView).Row["REFERENCE_3"].ToString();
                    }
                    // Exact mode compares PILI.BEI_ID with the untrimmed, upper-cased text.
                    if (!boolLOV)
                    {
                        // REFERENCE_3 scopes the query.
                        objDataSetTemp = obListValue.RetrieveARPickingProductsListR1V1(strWhere,
                            "AND (PILI.BEI_ID = Upper('" + ((TextBox)objTextBoxCurrent).Text + "'))",
                            stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    else
                    {
                        // List mode forwards the condition.
                        objDataSetTemp = obListValue.RetrieveARPickingProductsListR1V1(strWhere, stringSearchCondition, stringOrderBy
                           , intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    // Marks the request as handled.
                    boolReteriveDataVersion = true;
                }
                else if (objDataTableToFind.TableName == "PickingInvoiceNos")
                {
                    // Exact mode compares PIL_ID with the untrimmed, upper-cased text.
                    if (!boolLOV)
                    {
                        // Exact match on PIL_ID.
                        objDataSetTemp = obListValue.ReterivePickingInvoicenosR1V1("AND (PIL_ID = Upper('" + ((TextBox)objTextBoxCurrent).Text
                            + "'))", stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    else
                    {
                        // List mode forwards the condition.
                        objDataSetTemp = obListValue.ReterivePickingInvoicenosR1V1(stringSearchCondition, stringOrderBy
                           , intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    // Marks the request as handled.
                    boolReteriveDataVersion = true;
                }
                else if (objDataTableToFind.TableName == "POSProducts")
                {
                    // Three values come from the level 1 row. strWhereCondition is derived from
                    // SO_TYPE.
                    string strPriceBookId = null, strBuId = null, strSoType = null, strWhereCondition = null;
                    // One selection test covers all three reads.
                    if ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem is DataRowView)
                    {
                        // Reads BEPRIM_ID.
                        strPriceBookId = ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView).Row["BEPRIM_ID"].ToString();
                        // Reads BEDC_ID.
                        strBuId = ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView).Row["BEDC_ID"].ToString();
                        // Reads SO_TYPE.
                        strSoType = ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView).Row["SO_TYPE"].ToString();
                    }


                    // Only CUSTOM gives a where value. Any other SO_TYPE, or none, passes null.
                    if (strSoType != null && strSoType == "CUSTOM")
                    {
                        // HQ is chosen only when both shared fields are non-null and equal. For
                        // example, if both are W1 the result is HQ. A null on either side, or a
                        // difference, gives OUTLET.
                        if (stringStockTakeWarehouse != null && stringUserDepartment != null && stringStockTakeWarehouse == stringUserDepartment)
                        {
                            // Both shared values are present and equal.
                            strWhereCondition = "HQ";
                        }
                        else
                        {
                            // Covers unequal values or a null on either side.
                            strWhereCondition = "OUTLET";
                        }
                    }
                    else
                    {
                        // Non-CUSTOM orders pass null.
                        strWhereCondition = null;
                    }

                    // Exact mode compares ITE.ID with the untrimmed, upper-cased text.
                    if (!boolLOV)
                    {
                        // The four derived values are passed ahead of the filter.
                        objDataSetTemp = obListValue.ReterivePOSProductsLOVR1V1(strPriceBookId, strBuId, strSoType, strWhereCondition, "AND (ITE.ID = Upper('" + ((TextBox)objTextBoxCurrent).Text
                            + "'))", stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    else
                    {
                        // List mode forwards the condition with the same four values.
                        objDataSetTemp = obListValue.ReterivePOSProductsLOVR1V1(strPriceBookId, strBuId, strSoType, strWhereCondition, stringSearchCondition, stringOrderBy
                           , intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    // Marks the request as handled.
                    boolReteriveDataVersion = true;
                }
                else if (objDataTableToFind.TableName == "Cat13")
                {
                    // Exact mode compares ID with the trimmed, upper-cased text.
                    if (!boolLOV)
                    {
                        // Exact match on ID.
                        objDataSetTemp = obListValue.ReteriveCat13ListsR1V1("AND (ID = Upper('" + ((TextBox)objTextBoxCurrent).Text.Trim()
                            + "'))", stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    else
                    {
                        // List mode forwards the condition.
                        objDataSetTemp = obListValue.ReteriveCat13ListsR1V1(stringSearchCondition, stringOrderBy
                           , intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    // Marks the request as handled.
                    boolReteriveDataVersion = true;
                }
                else if (objDataTableToFind.TableName == "TransferNos")
                {
                    // Exact mode compares STRF_ID with the untrimmed, upper-cased text.
                    if (!boolLOV)
                    {
                        // Exact match on STRF_ID.
                        objDataSetTemp = obListValue.ReteriveTransferNosR1V1("AND (STRF_ID = Upper('" + ((TextBox)objTextBoxCurrent).Text
                            + "'))", stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    else
                    {
                        // List mode forwards the condition.
                        objDataSetTemp = obListValue.ReteriveTransferNosR1V1(stringSearchCondition, stringOrderBy
                           , intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    // Marks the request as handled.
                    boolReteriveDataVersion = true;
                }
                else if (objDataTableToFind.TableName == "OutSupplierExchanges")
                {
                    // Holds VENEXT_ID of the selected row, or null.
                    string strVenext = null;
                    // The selection test guards the read.
                    if ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem is DataRowView)
                    {
                        // Reads VENEXT_ID from the selected row.
                        strVenext = ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView).Row["VENEXT_ID"].ToString();
                    }
                    // Exact mode compares VENEXTI.BEI_ID with the untrimmed, upper-cased text.
                    if (!boolLOV)
                    {
                        // VENEXT_ID scopes the query.
                        objDataSetTemp = obListValue.RetrieveOutSupplierReturnListsR1V1(strVenext, "AND (VENEXTI.BEI_ID = Upper('" + ((TextBox)objTextBoxCurrent).Text
                            + "'))", stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    else
                    {
                        // List mode forwards the condition.
                        objDataSetTemp = obListValue.RetrieveOutSupplierReturnListsR1V1(strVenext, stringSearchCondition
                            , stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    // Marks the request as handled.
                    boolReteriveDataVersion = true;
                }
                else if (objDataTableToFind.TableName == "ARInvoiceProducts")
                {
                    // Holds REFERENCE_17 of the selected row, or null.
                    string strWhere = null;
                    // The selection test guards the read.
                    if ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem is DataRowView)
                    {
                        // Reads REFERENCE_17 from the selected row.
                        strWhere = ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView).Row["REFERENCE_17"].ToString();
                    }
                    // Exact mode compares ARI.BEI_ID with the untrimmed, upper-cased text.
                    if (!boolLOV)
                    {
                        // REFERENCE_17 scopes the query.
                        objDataSetTemp = obListValue.ReteriveARInvoiceItemsR1V1(strWhere, "AND (ARI.BEI_ID = Upper('" + ((TextBox)objTextBoxCurrent).Text
                            + "'))", stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    else
                    {
                        // List mode forwards the condition.
                        objDataSetTemp = obListValue.ReteriveARInvoiceItemsR1V1(strWhere, stringSearchCondition
                            , stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    // Marks the request as handled.
                    boolReteriveDataVersion = true;
                }
                else if (objDataTableToFind.TableName == "CustomerReturnsInvoiceNos")
                {
                    // Holds BECUS_ID of the selected row, or null.
                    string strCusRet = null;
                    // The selection test guards the read.
                    if ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem is DataRowView)
                    {
                        // Reads BECUS_ID from the selected row.
                        strCusRet = ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView).Row["BECUS_ID"].ToString();
                    }
                    // Exact mode compares ARI_ID with the untrimmed, upper-cased text.
                    if (!boolLOV)
                    {
                        // BECUS_ID scopes the query.
                        objDataSetTemp = obListValue.ReteriveCusRetInvoiceNosR1V1(strCusRet, "AND (ARI_ID = Upper('" + ((TextBox)objTextBoxCurrent).Text
                            + "'))", stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    else
                    {
                        // List mode forwards the condition.
                        objDataSetTemp = obListValue.ReteriveCusRetInvoiceNosR1V1(strCusRet, stringSearchCondition, stringOrderBy
                           , intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    // Marks the request as handled.
                    boolReteriveDataVersion = true;
                }
                else if (objDataTableToFind.TableName == "Districts")
                {
                    // Exact mode puts the caller's condition inside the DIST.ID group, directly
                    // after the equality. The caller's text must therefore start with its own AND.
                    if (!boolLOV)
                    {
                        // The condition is included only if it is non-null and non-empty.
                        if (stringSearchCondition != null && stringSearchCondition.Length > 0)
                        {
                            // With text D1 and condition " AND X", the filter is " AND
                            // (Upper(DIST.ID)=Upper('D1') AND X)".
                            stringSearchCondition = " AND (Upper(DIST.ID)=Upper('" + ((TextBox)objTextBoxCurrent).Text.Trim() + "')" + stringSearchCondition + ")";
                        }
                        else
                        {
                            // Without a caller condition, only the ID equality remains.
                            stringSearchCondition = " AND (Upper(DIST.ID)=Upper('" + ((TextBox)objTextBoxCurrent).Text.Trim() + "'))";
                        }
                        // Sends the exact-mode filter.
                        objDataSetTemp = obListValue.ReteriveDistrictsR1V1(stringSearchCondition, stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    else
                    {
                        // List mode qualifies ID and DESCRIPTION with DIST.
                        if (stringSearchCondition != null && stringSearchCondition.Length > 0)
                        {
                            // For example, "Upper(DESCRIPTION) LIKE 'N%'" becomes
                            // "Upper(DIST.DESCRIPTION) LIKE 'N%'".
                            stringSearchCondition = stringSearchCondition.Replace("Upper(ID)", "Upper(DIST.ID)").Replace("Upper(DESCRIPTION)", "Upper(DIST.DESCRIPTION)");
                        }
                        // Sends the qualified condition.
                        objDataSetTemp = obListValue.ReteriveDistrictsR1V1(stringSearchCondition,  stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    // Marks the request as handled.
                    boolReteriveDataVersion = true;
                }
                else if (objDataTableToFind.TableName == "NonInventoryPdts")
                {
                    // No grid context. Exact mode compares ITE.ID with the untrimmed, upper-cased
                    // text.
                    if (!boolLOV)
                    {

                        // Exact match on ITE.ID.
                        objDataSetTemp = obListValue.ReteriveNonInventoryPdtListsR1V1("AND (ITE.ID = Upper('" + ((TextBox)objTextBoxCurrent).Text
                            + "'))", stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    else
                    {
                        // List mode forwards the condition.
                        objDataSetTemp = obListValue.ReteriveNonInventoryPdtListsR1V1(stringSearchCondition, stringOrderBy
                            , intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    // Marks the request as handled.
                    boolReteriveDataVersion = true;
                }

                else if (objDataTableToFind.TableName == "Transfers")
                {
                    // Exact mode compares STRF_ID with the untrimmed, upper-cased text. The query
                    // is ReteriveTransferOutListsR1V1, not the TransferNos query.
                    if (!boolLOV)
                    {
                        // Exact match on STRF_ID.
                        objDataSetTemp = obListValue.ReteriveTransferOutListsR1V1("AND (STRF_ID = Upper('" + ((TextBox)objTextBoxCurrent).Text
                            + "'))", stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    else
                    {
                        // List mode forwards the condition.
                        objDataSetTemp = obListValue.ReteriveTransferOutListsR1V1(stringSearchCondition, stringOrderBy
                           , intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    // Marks the request as handled.
                    boolReteriveDataVersion = true;
                }


                else if (objDataTableToFind.TableName == "PackingTransfers")
                {
                    // Holds TRANSFER_ID of the selected row, or null.
                    string strSTRFID = null;
                    // The selection test guards the read.
                    if ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem is DataRowView)
                    {
                        // Reads TRANSFER_ID from the selected row.
                        strSTRFID = ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView).Row["TRANSFER_ID"].ToString();
                    }
                    // Exact mode compares STRF.STRF_ID with the untrimmed, upper-cased text.
                    if (!boolLOV)
                    {
                        // TRANSFER_ID scopes the query.
                        objDataSetTemp = obListValue.RetrievePackingTransferoutListsR1V1(strSTRFID, "AND (STRF.STRF_ID = Upper('" + ((TextBox)objTextBoxCurrent).Text
                            + "'))", stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    else
                    {
                        // List mode forwards the condition.
                        objDataSetTemp = obListValue.RetrievePackingTransferoutListsR1V1(strSTRFID, stringSearchCondition
                            , stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    // Marks the request as handled.
                    boolReteriveDataVersion = true;
                }

                else if (objDataTableToFind.TableName == "PackingFormatLists")
                {
                    // Exact mode compares ID with the untrimmed, upper-cased text.
                    if (!boolLOV)
                    {
                        // Exact match on ID.
                        objDataSetTemp = obListValue.ReterivePackingFormatsListR1V1("AND (ID = Upper('" + ((TextBox)objTextBoxCurrent).Text
                            + "'))", stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    else
                    {
                        // List mode forwards the condition.
                        objDataSetTemp = obListValue.ReterivePackingFormatsListR1V1(stringSearchCondition, stringOrderBy
                           , intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    // Marks the request as handled.
                    boolReteriveDataVersion = true;
                }
                else if (objDataTableToFind.TableName == "Category_5" && (objPageCurrent.Tag.ToString().StartsWith("FCL0504") || objPageCurrent.Tag.ToString().StartsWith("FCL0513")))
                {
                    // The generic LOVSearch takes the column list and the table name directly.
                    // This branch applies only on FCL0504 and FCL0513 pages. On other pages no
                    // branch here matches Category_5 and the flag is left unset.
                    string stringColumnsToBeReturned = "ID, DESCRIPTION";

                    // Exact mode appends the caller's condition after the ID match. List mode
                    // sends it alone.
                    if (!boolLOV)
                    {
                        // objDataTableToFind.TableName is used as the table argument.
                        objDataSetTemp = obListValue.LOVSearch(stringColumnsToBeReturned, objDataTableToFind.TableName, "AND (ID = Upper('" + ((TextBox)objTextBoxCurrent).Text
                            + "'))" + stringSearchCondition, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    else
                    {
                        // List mode uses the same columns and table.
                        objDataSetTemp = obListValue.LOVSearch(stringColumnsToBeReturned, objDataTableToFind.TableName
                            , stringSearchCondition, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    // Marks the request as handled.
                    boolReteriveDataVersion = true;
                }
                else if (objDataTableToFind.TableName == "Category_6" && (objPageCurrent.Tag.ToString().StartsWith("FCL0504") || objPageCurrent.Tag.ToString().StartsWith("FCL0513")))
                {
                    // Same as Category_5, limited to the same two page prefixes.
                    string stringColumnsToBeReturned = "ID, DESCRIPTION";

                    // Exact mode keeps the caller's condition after the ID match.
                    if (!boolLOV)
                    {
                        // Exact match on ID plus the caller's condition.
                        objDataSetTemp = obListValue.LOVSearch(stringColumnsToBeReturned, objDataTableToFind.TableName, "AND (ID = Upper('" + ((TextBox)objTextBoxCurrent).Text
                            + "'))" + stringSearchCondition, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    else
                    {
                        // List mode forwards the condition.
                        objDataSetTemp = obListValue.LOVSearch(stringColumnsToBeReturned, objDataTableToFind.TableName
                            , stringSearchCondition, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    // Marks the request as handled.
                    boolReteriveDataVersion = true;
                }
                else if (objDataTableToFind.TableName == "CustomerCostCenters")
                {
                    // FCL0214, FCL0212 and FCL0202 take the customer from the ID column. Other
                    // pages use BECUS_ID. Both write the method-level strCustomer.
                    if ((objPageCurrent.Tag.ToString().StartsWith("FCL0214")) || (objPageCurrent.Tag.ToString().StartsWith("FCL0212")) || (objPageCurrent.Tag.ToString().StartsWith("FCL0202")))
                    {
                        // Null without a selection.
                        if ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem is DataRowView)
                        {
                            // Reads ID from the selected row.
                            strCustomer = ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView).Row["ID"].ToString();
                        }
                    }

                    else
                    {
                        // Same selection test for the default column.
                        if ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem is DataRowView)
                        {
                            // Reads BECUS_ID from the selected row.
                            strCustomer = ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView).Row["BECUS_ID"].ToString();
                        }
                    }
                    // Exact mode compares ID with the untrimmed, upper-cased text.
                    if (!boolLOV)
                    {
                        // strCustomer scopes the cost centres.
                        objDataSetTemp = obListValue.RetrieveCustomerCostCentersListR1V1(strCustomer,
                            "AND (ID = Upper('" + ((TextBox)objTextBoxCurrent).Text + "'))",
                            stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    else
                    {
                        // List mode forwards the condition.
                        objDataSetTemp = obListValue.RetrieveCustomerCostCentersListR1V1(strCustomer, stringSearchCondition, stringOrderBy
                           , intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    // Marks the request as handled.
                    boolReteriveDataVersion = true;
                }
                else if (objDataTableToFind.TableName == "DeliveryOrders")
                {
                    // Delivery orders are looked up through the picking-number query, matching
                    // PIL.PIL_ID in exact mode.
                    if (!boolLOV)
                    {
                        // Trimmed, upper-cased text.
                        objDataSetTemp = obListValue.ReterivePickingNosR1V1(" AND (PIL.PIL_ID = Upper('" + ((TextBox)objTextBoxCurrent).Text.Trim()
                           + "'))", stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    else
                    {
                        // List mode forwards the condition.
                        objDataSetTemp = obListValue.ReterivePickingNosR1V1(stringSearchCondition, stringOrderBy
                           , intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    // Marks the request as handled.
                    boolReteriveDataVersion = true;
                }
                else if (objDataTableToFind.TableName == "SOProducts")
                {
                    // Holds four scope values. strPickType is set for every page, the other three
                    // come from the selected row.
                    string strWhere = null; string strCus = null; string strPrice = null; string strPickType = null;
                    // One selection test covers the three row reads.
                    if ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem is DataRowView)
                    {
                        // FSL0254 reads the warehouse from BEDC_ID_1. Other pages read BEDC_ID.
                        if (objPageCurrent.Tag.ToString().StartsWith("FSL0254"))
                        {
                            // Reads BEDC_ID_1 on FSL0254 pages.
                            strWhere = ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView).Row["BEDC_ID_1"].ToString();
                        }
                        else
                        {
                            // Reads BEDC_ID on all other pages.
                            strWhere = ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView).Row["BEDC_ID"].ToString();
                        }

                        // Reads BECUS_ID.
                        strCus = ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView).Row["BECUS_ID"].ToString();
                        // Reads BEPRIM_ID.
                        strPrice = ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView).Row["BEPRIM_ID"].ToString();
                    }

                    // FPS0101 pages request POS pricing. All others request SO.
                    if (objPageCurrent.Tag.ToString().StartsWith("FPS0101"))
                    {
                        // Set for FPS0101 pages.
                        strPickType = "POS";
                    }
                    else
                    {
                        // Set for every other page.
                        strPickType = "SO";
                    }

                    // Exact mode compares ITE.ID with the untrimmed, upper-cased text.
                    if (!boolLOV)
                    {
                        // The four scope values precede the filter.
                        objDataSetTemp = obListValue.ReteriveSOProductsListR1V1(strWhere, strCus, strPrice,strPickType,
                            "AND (ITE.ID = Upper('" + ((TextBox)objTextBoxCurrent).Text + "'))",
                            stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    else
                    {
                        // List mode forwards the condition.
                        objDataSetTemp = obListValue.ReteriveSOProductsListR1V1(strWhere, strCus, strPrice,strPickType, stringSearchCondition, stringOrderBy
                           , intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    // Marks the request as handled.
                    boolReteriveDataVersion = true;
                }

                else if (objDataTableToFind.TableName == "AlternateItems")
                {
                    // Holds BEDC_ID of the selected row, or null.
                    string strWhere = null;
                    // The selection test guards the read.
                    if ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem is DataRowView)
                    {
                        // Reads BEDC_ID from the selected row.
                        strWhere = ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView).Row["BEDC_ID"].ToString();
                    }
                    // Both modes read elements 0, 1 and 2 of the shared
                    // stringSelectWindowAdditionalFilters array. They pass int.MaxValue as the
                    // upper record bound, so intRecordTo is ignored, and they write the shared
                    // DoubleSOProductAvailableQty through an out argument.
                    if (!boolLOV)
                    {
                        // Exact mode compares ID with the untrimmed, upper-cased text.
                        objDataSetTemp = obListValue.RetrieveAlternateItemsListR1V21(stringSelectWindowAdditionalFilters[0], strWhere, stringSelectWindowAdditionalFilters[1], stringSelectWindowAdditionalFilters[2],
                            "AND (ID = Upper('" + ((TextBox)objTextBoxCurrent).Text + "'))",
                            stringOrderBy, intRecordFrom, int.MaxValue, out intTotalRecord,out DoubleSOProductAvailableQty, out stringStatus, out stringResult);
                    }
                    else
                    {
                        // List mode forwards the condition with the same shared inputs.
                        objDataSetTemp = obListValue.RetrieveAlternateItemsListR1V21(stringSelectWindowAdditionalFilters[0], strWhere, stringSelectWindowAdditionalFilters[1], stringSelectWindowAdditionalFilters[2], stringSearchCondition, stringOrderBy
                           , intRecordFrom, int.MaxValue, out intTotalRecord,out DoubleSOProductAvailableQty, out stringStatus, out stringResult);
                    }
                    // Marks the request as handled.
                    boolReteriveDataVersion = true;
                }
                else if (objDataTableToFind.TableName == "Cat14")
                {
                    // No query runs for Cat14. Only the flag is set, and objDataSetTemp and the
                    // counters keep the caller's values.
                    boolReteriveDataVersion = true;
                }
                else if (objDataTableToFind.TableName == "SupplierAPInvoiceProducts")
                {
                    // Holds REFERENCE_17 of the selected row, or null.
                    string strWhere = null;
                    // The selection test guards the read.
                    if ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem is DataRowView)
                    {
                        // Reads REFERENCE_17 from the selected row.
                        strWhere = ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView).Row["REFERENCE_17"].ToString();
                    }
                    // No query runs in this branch. Only the flag is set.
                    boolReteriveDataVersion = true;
                }
                else if (objDataTableToFind.TableName == "ScanPickNos")
                {
                    // In exact mode the trimmed text is sent twice: as the first argument and
                    // inside the PIL.PIL_ID filter, followed by the caller's condition. List mode
                    // passes null as the first argument.
                    if (!boolLOV)
                    {
                        // The caller's condition is concatenated directly after the PIL_ID match.
                        objDataSetTemp = obListValue.RetrieveScanPickNosListR1V21((objTextBoxCurrent as TextBox).Text.Trim(), " AND (PIL.PIL_ID = Upper('" + ((TextBox)objTextBoxCurrent).Text.Trim()
                          + "'))" + stringSearchCondition, stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    else
                    {
                        // List mode forwards the condition.
                        objDataSetTemp = obListValue.RetrieveScanPickNosListR1V21(null, stringSearchCondition, stringOrderBy
                           , intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    // Marks the request as handled.
                    boolReteriveDataVersion = true;
                }
                else if (objDataTableToFind.TableName == "ScanPickingItemDetails")
                {
                    // Holds PIL_ID of the selected row, or null.
                    string stringPickId = null;
                    // The selection test guards the read.
                    if ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem is DataRowView)
                    {
                        // Reads PIL_ID from the selected row.
                        stringPickId = ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView).Row["PIL_ID"].ToString();
                    }
                    // Exact mode matches PILID.INV_ATTR_3, ignoring case, and puts the caller's
                    // condition inside the same group.
                    if (!boolLOV)
                    {
                        // The condition is included only if it is non-null and non-empty.
                        if (stringSearchCondition != null && stringSearchCondition.Length > 0)
                        {
                            // With text B1 and " AND X", the filter is " AND
                            // (Upper(PILID.INV_ATTR_3)=Upper('B1') AND X)".
                            stringSearchCondition = " AND (Upper(PILID.INV_ATTR_3)=Upper('" + ((TextBox)objTextBoxCurrent).Text.Trim() + "')" + stringSearchCondition + ")";
                        }
                        else
                        {
                            // Without a caller condition, only the attribute equality remains.
                            stringSearchCondition = " AND (Upper(PILID.INV_ATTR_3)=Upper('" + ((TextBox)objTextBoxCurrent).Text.Trim() + "'))";
                        }
                        // PIL_ID scopes the detail query.
                        objDataSetTemp = obListValue.RetrieveScanPickingItemDetailListsR1V1(stringPickId, stringSearchCondition, stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    
                    }
                    else
                    {
                        // List mode forwards the condition.
                        objDataSetTemp = obListValue.RetrieveScanPickingItemDetailListsR1V1(stringPickId, stringSearchCondition, stringOrderBy
                           , intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    // Marks the request as handled.
                    boolReteriveDataVersion = true;
                }
                else if (objDataTableToFind.TableName == "BarcodePackingNos")
                {
                    // Exact mode compares PAL.PAL_ID with the trimmed, upper-cased text.
                    if (!boolLOV)
                    {
                        // Exact match on PAL.PAL_ID.
                        objDataSetTemp = obListValue.RetrieveBarcodePackingNosListR1V1(" AND (PAL.PAL_ID = Upper('" + ((TextBox)objTextBoxCurrent).Text.Trim()
                         + "'))", stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    else
                    {
                        // List mode forwards the condition.
                        objDataSetTemp = obListValue.RetrieveBarcodePackingNosListR1V1(stringSearchCondition, stringOrderBy
                           , intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    // Marks the request as handled.
                    boolReteriveDataVersion = true;
                }
                else if (objDataTableToFind.TableName == "BarcodePackingItemDetails")
                {
                    // Holds PAL_ID of the selected row, or null.
                    string stringPackingId = null;
                    // The selection test guards the read.
                    if ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem is DataRowView)
                    {
                        // Reads PAL_ID from the selected row.
                        stringPackingId = ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView).Row["PAL_ID"].ToString();
                    }
                    // This mirrors ScanPickingItemDetails, matching PALID.INV_ATTR_3 instead.
                    if (!boolLOV)
                    {
                        // The condition is included only if it is non-null and non-empty.
                        if (stringSearchCondition != null && stringSearchCondition.Length > 0)
                        {
                            // The caller's condition sits inside the group after the equality.
                            stringSearchCondition = " AND (Upper(PALID.INV_ATTR_3)=Upper('" + ((TextBox)objTextBoxCurrent).Text.Trim() + "')" + stringSearchCondition + ")";
                        }
                        else
                        {
                            // The equality alone.
                            stringSearchCondition = " AND (Upper(PALID.INV_ATTR_3)=Upper('" + ((TextBox)objTextBoxCurrent).Text.Trim() + "'))";
                        }
                        // PAL_ID scopes the detail query.
                        objDataSetTemp = obListValue.RetrieveBarcodePackingItemDetailsListR1V1(stringPackingId, stringSearchCondition, stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                      

                    }
                    else
                    {
                        // List mode forwards the condition.
                        objDataSetTemp = obListValue.RetrieveBarcodePackingItemDetailsListR1V1(stringPackingId, stringSearchCondition, stringOrderBy
                           , intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    // Marks the request as handled.
                    boolReteriveDataVersion = true;
                }
                else if (objDataTableToFind.TableName == "SONOHistories")
                {
                    // Exact mode appends the caller's condition directly after the ORD.ORD_ID
                    // match.
                    if (!boolLOV)
                    {
                        // Trimmed, upper-cased text.
                        objDataSetTemp = obListValue.RetrieveSONOHistoriesListR1V1(" AND (ORD.ORD_ID = Upper('" + ((TextBox)objTextBoxCurrent).Text.Trim()
                           + "'))" + stringSearchCondition, stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);

                    }
                    else
                    {
                        // List mode forwards the condition.
                        objDataSetTemp = obListValue.RetrieveSONOHistoriesListR1V1(stringSearchCondition, stringOrderBy
                          , intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    // Marks the request as handled.
                    boolReteriveDataVersion = true;
                }
                else if (objDataTableToFind.TableName == "GRNPONos")
                {
                    // The two renames must stay in this order. "Upper(IN_WO_ID) LIKE 'A%'" becomes
                    // "Upper(PO.PO_ID) LIKE 'A%'", and the second Replace then finds no WO left in
                    // it. Reversing them would produce IN_PO_ID instead.
                    if (stringSearchCondition != "" && stringSearchCondition != null)
                    {
                        // The Length test repeats the outer empty-string test.
                        if (stringSearchCondition.Length > 0)
                        {
                            // Any other WO text, such as a WO_ID column, becomes PO.
                            stringSearchCondition = stringSearchCondition.Replace("IN_WO_ID", "PO.PO_ID").Replace("WO", "PO");
                        }

                    }
                    // Exact mode appends the rewritten condition after the PO.PO_ID match.
                    if (!boolLOV)
                    {
                        // Trimmed, upper-cased text.
                        objDataSetTemp = obListValue.ReteriveGRNPONosR1V1("AND (PO.PO_ID = Upper('" + ((TextBox)objTextBoxCurrent).Text.Trim()
                           + "'))" + stringSearchCondition, stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);

                    }
                    else
                    {
                        // List mode sends the rewritten condition.
                        objDataSetTemp = obListValue.ReteriveGRNPONosR1V1(stringSearchCondition, stringOrderBy
                          , intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    // Marks the request as handled.
                    boolReteriveDataVersion = true;
                }
                else if (objDataTableToFind.TableName == "ReplenishPdts")
                {
                    // Holds BESLOC_ID of the selected row, or null.
                    string stringLocId = null;
                    // The selection test guards the read.
                    if ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem is DataRowView)
                    {
                        // Reads BESLOC_ID from the selected row.
                        stringLocId = ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView).Row["BESLOC_ID"].ToString();
                    }

                    // Qualifies caller column names with ITESUP. For example, "Upper(ID) LIKE
                    // 'A%'" becomes "Upper(ITESUP.BEI_ID) LIKE 'A%'". Only list mode sends the
                    // result.
                    if (stringSearchCondition != "" && stringSearchCondition != null)
                    {
                        // The Length test repeats the outer check.
                        if (stringSearchCondition.Length > 0)
                        {
                            // Each Replace targets a distinct Upper(...) token, so the order of
                            // the calls does not change the outcome.
                            stringSearchCondition = stringSearchCondition.Replace("Upper(ID)", "Upper(ITESUP.BEI_ID)").Replace("Upper(NAME)", "Upper(ITESUP.NAME)").Replace("Upper(BEPDTT_ID)", "Upper(ITESUP.BEPDTT_ID)").Replace("Upper(BRAND_ID)", "Upper(ITESUP.BRAND_ID)").Replace("Upper(CATEGORY_5)", "Upper(ITESUP.CATEGORY_5)").Replace("Upper(CATEGORY_6)", "Upper(ITESUP.CATEGORY_6)").Replace("Upper(CATEGORY_11)", "Upper(ITESUP.CATEGORY_11)") ?? "";
                        }

                    }
                    // The first argument is an empty string in both modes. Exact mode compares
                    // ITESUP.BEI_ID with the trimmed, upper-cased text.
                    if (!boolLOV)
                    {
                        // BESLOC_ID scopes the query.
                        objDataSetTemp = obListValue.RetrieveReplenishPdtsListR1V1("", stringLocId, "AND (ITESUP.BEI_ID = Upper('" + ((TextBox)objTextBoxCurrent).Text.Trim()
                           + "'))", stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    else
                    {
                        // List mode sends the qualified condition.
                        objDataSetTemp = obListValue.RetrieveReplenishPdtsListR1V1("", stringLocId, stringSearchCondition, stringOrderBy
                           , intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    // Marks the request as handled.
                    boolReteriveDataVersion = true;
                }
                else if (objDataTableToFind.TableName == "PickingInvNos")
                {
                    // Exact mode accepts a match on either REFERENCE_5 or EXT_SYS_REF_NO, ignoring
                    // case, and nests any caller condition after the OR group.
                    if (!boolLOV)
                    {
                        // The condition is included only if it is non-null and non-empty.
                        if (stringSearchCondition != null && stringSearchCondition.Length > 0)
                        {
                            // With text K1 and " AND X", the filter is "AND
                            // (((Upper(PAL.REFERENCE_5)=Upper('K1')) OR
                            // (Upper(PAL.EXT_SYS_REF_NO)=Upper('K1'))) AND X)".
                            stringSearchCondition = "AND (((Upper(PAL.REFERENCE_5)=Upper('" + ((TextBox)objTextBoxCurrent).Text.Trim()
                            + "')) OR (Upper(PAL.EXT_SYS_REF_NO)=Upper('" + ((TextBox)objTextBoxCurrent).Text.Trim() + "')))" + stringSearchCondition + ")";
                        }
                        else
                        {
                            // The OR group alone, used when there is no caller condition.
                            stringSearchCondition = "AND ((Upper(PAL.REFERENCE_5)=Upper('" + ((TextBox)objTextBoxCurrent).Text.Trim()
                           + "')) OR (Upper(PAL.EXT_SYS_REF_NO)=Upper('" + ((TextBox)objTextBoxCurrent).Text.Trim() + "')))";
                        }
                        // The trimmed text is also passed as the first argument.
                        objDataSetTemp = obListValue.RetrievePickingInvNosListR2V1(((TextBox)objTextBoxCurrent).Text.Trim(), stringSearchCondition, stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);

                    }
                    else
                    {
                        // List mode also passes the trimmed text first, together with the caller's
                        // condition.
                        objDataSetTemp = obListValue.RetrievePickingInvNosListR2V1(((TextBox)objTextBoxCurrent).Text.Trim(), stringSearchCondition, stringOrderBy
                           , intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    // Marks the request as handled.
                    boolReteriveDataVersion = true;
                }
                else if (objDataTableToFind.TableName == "CartonNoByInvoices")
                {
                    // Holds REFERENCE_5 of the selected row, or null.
                    string invoiceNo = null;
                    // The selection test guards the read.
                    if ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem is DataRowView)
                    {
                        // Reads REFERENCE_5 from the selected row.
                        invoiceNo = ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView).Row["REFERENCE_5"].ToString();
                    }
                    // Exact mode compares PALI.CARTON_NO with the trimmed, upper-cased text.
                    if (!boolLOV)
                    {
                        // REFERENCE_5 scopes the query.
                        objDataSetTemp = obListValue.RetrieveCartonNoByInvoiceListsR1V1(invoiceNo, " AND (PALI.CARTON_NO = Upper('" + ((TextBox)objTextBoxCurrent).Text.Trim()
                           + "'))", stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    else
                    {
                        // List mode forwards the condition.
                        objDataSetTemp = obListValue.RetrieveCartonNoByInvoiceListsR1V1(invoiceNo,
                            stringSearchCondition, stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    // Marks the request as handled.
                    boolReteriveDataVersion = true;
                }
                else if (objDataTableToFind.TableName == "ScanPackingItemDetails")
                {
                    // Holds PIL_ID of the selected row, or null.
                    string strPikId = null;
                    // The selection test guards the read.
                    if ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem is DataRowView)
                    {
                        // Reads PIL_ID from the selected row.
                        strPikId = ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView).Row["PIL_ID"].ToString();
                    }
                    // Exact mode passes the trimmed text as its own argument and sends the
                    // caller's condition unchanged. No filter string is built here.
                    if (!boolLOV)
                    {
                        // Positional order: PIL_ID, typed text, condition.
                        objDataSetTemp = obListValue.RetrieveScanPackingItemDetailsListR2V1(strPikId, ((TextBox)objTextBoxCurrent).Text
                           .Trim(), stringSearchCondition, stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    else
                    {
                        // List mode passes null in place of the text.
                        objDataSetTemp = obListValue.RetrieveScanPackingItemDetailsListR2V1(strPikId, null, stringSearchCondition
                            , stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    // Marks the request as handled.
                    boolReteriveDataVersion = true;
                }
                else if (objDataTableToFind.TableName == "ReplenishNos")
                {
                    // Exact mode compares REPCON.REPCON_ID with the trimmed, upper-cased text.
                    if (!boolLOV)
                    {
                        // Exact match on REPCON_ID.
                        objDataSetTemp = obListValue.ReteriveReplenishNosListR1V1(" AND (REPCON.REPCON_ID = Upper('" + ((TextBox)objTextBoxCurrent).Text.Trim()
                           + "'))", stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    else
                    {
                        // List mode forwards the condition.
                        objDataSetTemp = obListValue.ReteriveReplenishNosListR1V1(stringSearchCondition, stringOrderBy
                            , intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    // Marks the request as handled.
                    boolReteriveDataVersion = true;
                }
                else if (objDataTableToFind.TableName == "OrderNoLists")
                {
                    // Exact mode compares ORD.ORD_ID with the trimmed, upper-cased text.
                    if (!boolLOV)
                    {
                        // Exact match on ORD_ID.
                        objDataSetTemp = obListValue.ReteriveOrderNosListR1V1(" AND (ORD.ORD_ID = Upper('" + ((TextBox)objTextBoxCurrent).Text.Trim()
                        + "'))", stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    else
                    {
                        // List mode forwards the condition.
                        objDataSetTemp = obListValue.ReteriveOrderNosListR1V1(stringSearchCondition, stringOrderBy
                            , intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    // Marks the request as handled.
                    boolReteriveDataVersion = true;
                }
                else if (objDataTableToFind.TableName == "PackedPickingNos")
                {
                    // Exact mode compares PAL.EXT_SYS_REF_NO with the trimmed, upper-cased text.
                    if (!boolLOV)
                    {
                        // Exact match on EXT_SYS_REF_NO.
                        objDataSetTemp = obListValue.ReterivePackedPickingNosListR1V1(" AND (PAL.EXT_SYS_REF_NO = Upper('" + ((TextBox)objTextBoxCurrent).Text.Trim()
                      + "'))", stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    else
                    {
                        // List mode forwards the condition.
                        objDataSetTemp = obListValue.ReterivePackedPickingNosListR1V1(stringSearchCondition, stringOrderBy
                            , intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    // Marks the request as handled.
                    boolReteriveDataVersion = true;
                }
                else if (objDataTableToFind.TableName == "PackedCartonNos")
                {
                    // Holds LOAD_ID of the selected row, or null.
                    string stringLoadId = null;
                    // The selection test guards the read.
                    if ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem is DataRowView)
                    {
                        // Reads LOAD_ID from the selected row.
                        stringLoadId = ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView).Row["LOAD_ID"].ToString();
                    }
                    // Exact mode compares PALI.CARTON_NO with the trimmed, upper-cased text.
                    if (!boolLOV)
                    {
                        // LOAD_ID scopes the query.
                        objDataSetTemp = obListValue.RetrievePackedCartonNosListR1V1(stringLoadId, " AND (PALI.CARTON_NO = Upper('" + ((TextBox)objTextBoxCurrent).Text.Trim() + "'))"
                        , stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    else
                    {
                        // List mode forwards the condition.
                        objDataSetTemp = obListValue.RetrievePackedCartonNosListR1V1(stringLoadId, stringSearchCondition
                            , stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    // Marks the request as handled.
                    boolReteriveDataVersion = true;
                }
                else if (objDataTableToFind.TableName == "GRNRQPickingNos")
                {
                    // Exact mode compares PIL.PIL_ID with the trimmed, upper-cased text.
                    if (!boolLOV)
                    {
                        // Exact match on PIL_ID.
                        objDataSetTemp = obListValue.ReteriveGRNRQPickingNosListR1V1(" AND (PIL.PIL_ID = Upper('" + ((TextBox)objTextBoxCurrent).Text.Trim()
                            + "'))", stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    else
                    {
                        // List mode forwards the condition.
                        objDataSetTemp = obListValue.ReteriveGRNRQPickingNosListR1V1(stringSearchCondition, stringOrderBy
                            , intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    // Marks the request as handled.
                    boolReteriveDataVersion = true;
                }
                else if (objDataTableToFind.TableName == "GRNRQPickingDetails")
                {
                    // Both values come from the level 1 row. stringPdt holds BEDC_ID, not a
                    // product.
                    string stringPikid = null; string stringPdt = null;
                    // One selection test covers both reads.
                    if ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem is DataRowView)
                    {
                        // Reads PIL_ID.
                        stringPikid = ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView).Row["PIL_ID"].ToString();
                        // Reads BEDC_ID.
                        stringPdt = ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView).Row["BEDC_ID"].ToString();
                    }
                    // Exact mode compares PILI.BEI_ID with the trimmed, upper-cased text.
                    if (!boolLOV)
                    {
                        // PIL_ID and BEDC_ID scope the query in that order.
                        objDataSetTemp = obListValue.RetrieveGRNRQPickingDetailsListR1V1(stringPikid, stringPdt
                            , " AND (PILI.BEI_ID = Upper('" + ((TextBox)objTextBoxCurrent).Text.Trim()
                            + "'))", stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    else
                    {
                        // List mode forwards the condition.
                        objDataSetTemp = obListValue.RetrieveGRNRQPickingDetailsListR1V1(stringPikid, stringPdt
                            , stringSearchCondition, stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    // Marks the request as handled.
                    boolReteriveDataVersion = true;
                }
                else if (objDataTableToFind.TableName == "SupPdts")
                {
                    // Taken from the current grid's BEI_ID, and only for a real row with a
                    // non-empty value.
                    string strSupId = null;
                    // The new-item placeholder and blank BEI_ID leave strSupId null.
                    if (objDataGridCurrent != null && objDataGridCurrent.SelectedItem != null && objDataGridCurrent.SelectedItem != CollectionView.NewItemPlaceholder && (objDataGridCurrent.SelectedItem as DataRowView).Row.Table.Columns.Contains("BEI_ID") && (objDataGridCurrent.SelectedItem as DataRowView).Row["BEI_ID"].ToString().Length > 0)
                    {
                        // Reads BEI_ID from the current grid's selection.
                        strSupId = (objDataGridCurrent.SelectedItem as DataRowView).Row["BEI_ID"].ToString();
                    }

                    // Exact mode compares ITE.ID with the trimmed, upper-cased text.
                    if (!boolLOV)
                    {
                        // BEI_ID scopes the query.
                        objDataSetTemp = obListValue.RetrieveSupProductsListR1V1(strSupId, " AND (ITE.ID = Upper('" + ((TextBox)objTextBoxCurrent).Text.Trim()
                            + "'))", stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    else
                    {
                        // List mode forwards the condition.
                        objDataSetTemp = obListValue.RetrieveSupProductsListR1V1(strSupId, stringSearchCondition
                            , stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    // Marks the request as handled.
                    boolReteriveDataVersion = true;

                }
                else if (objDataTableToFind.TableName == "PackingScanPickNos")
                {
                    // Like ScanPickNos, exact mode passes the trimmed text both as an argument and
                    // in the PIL.PIL_ID filter. The caller's condition is not appended here.
                    if (!boolLOV)
                    {
                        // Trimmed text in both places.
                        objDataSetTemp = obListValue.ReterivePackingScanPickNosListR1V21((objTextBoxCurrent as TextBox).Text.Trim(), " AND (PIL.PIL_ID = Upper('" + ((TextBox)objTextBoxCurrent).Text.Trim()
                          + "'))", stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    else
                    {
                        // List mode passes null for the text.
                        objDataSetTemp = obListValue.ReterivePackingScanPickNosListR1V21(null, stringSearchCondition, stringOrderBy
                           , intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    // Marks the request as handled.
                    boolReteriveDataVersion = true;
                }
                else if (objDataTableToFind.TableName.ToUpper() == "LoyaltyPoints".ToUpper())
                {
                    // The table name is compared in upper case only here, so any casing of
                    // LoyaltyPoints matches. Exact mode compares LOP.ID with the upper-cased text.
                    if (!boolLOV)
                    {
                        // Trimmed, upper-cased text.
                        objDataSetTemp = obListValue.ReteriveLoyaltyPointsListsR1V1("AND (LOP.ID = Upper('" + ((TextBox)objTextBoxCurrent).Text.Trim()
                           + "'))", stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    else
                    {
                        // List mode forwards the condition.
                        objDataSetTemp = obListValue.ReteriveLoyaltyPointsListsR1V1(stringSearchCondition, stringOrderBy
                           , intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    // Marks the request as handled.
                    boolReteriveDataVersion = true;
                }
                else if (objDataTableToFind.TableName == "UserWarehouses")
                {
                    // On FAD1302 pages the shared stringFilterParameter1 is prepended to a
                    // non-null caller condition. That field is set at the end of this branch on an
                    // earlier call.
                    if (stringSearchCondition != null && objPageCurrent.Tag.ToString().StartsWith("FAD1302"))
                    {
                        // Plain concatenation with no separator added.
                        stringSearchCondition = stringFilterParameter1 + stringSearchCondition;
                    }
                    // Every occurrence of ID and DESCRIPTION is qualified with DC. For example,
                    // "Upper(ID) LIKE 'W%'" becomes "Upper(DC.ID) LIKE 'W%'".
                    if (stringSearchCondition != null)
                    {
                        // ID is replaced before DESCRIPTION. DESCRIPTION does not contain ID, so
                        // the second replacement is not affected by the first.
                        stringSearchCondition = stringSearchCondition.Replace("ID", "DC.ID").Replace("DESCRIPTION", "DC.DESCRIPTION");
                    }
                    // _gate is Y for a grid whose name contains datagridLevel1 (except on FWM0334
                    // pages) and for FSL0226 pages. It is N otherwise.
                    if (objDataGridCurrent != null && objDataGridCurrent.Name.Length > 0 && objDataGridCurrent.Name.ToString().Contains("datagridLevel1") && !objPageCurrent.Tag.ToString().StartsWith("FWM0334"))
                    {
                        // Level 1 grid outside FWM0334.
                        _gate = "Y";
                    }
                    else if (objPageCurrent.Tag.ToString().StartsWith("FSL0226"))
                    {
                        // FSL0226 gives Y regardless of the grid.
                        _gate = "Y";
                    }
                    else
                    {
                        // All other cases.
                        _gate = "N";
                    }
                    // In exact mode, on FWM0301 and FWM0334 with a non-empty TO_BEDC_ID in the
                    // current row, the typed warehouse must also differ from that value.
                    if (!boolLOV)
                    {
                        // All checks must pass for the exclusion form to be used. Otherwise the
                        // plain match below runs.
                        if (objDataGridCurrent != null && objDataGridCurrent.SelectedItem != null && objDataGridCurrent.SelectedItem is DataRowView && (objPageCurrent.Tag.ToString().StartsWith("FWM0301") || objPageCurrent.Tag.ToString().StartsWith("FWM0334")) && (objDataGridCurrent.SelectedItem as DataRowView).Row.Table.Columns.Contains("TO_BEDC_ID") && (objDataGridCurrent.SelectedItem as DataRowView).Row["TO_BEDC_ID"].ToString().Length > 0)
                        {
                            // The filter has the shape "AND (DC.ID = Upper('W1') AND (DC.ID <
                            // >'W2'))" followed by the rewritten condition.
                            objDataSetTemp = obListValue.ApplicationWarehouseR1V21(_gate, "AND (DC.ID = Upper('" + ((TextBox)objTextBoxCurrent).Text.Trim()
                               + "') AND (DC.ID < >'" + (objDataGridCurrent.SelectedItem as DataRowView).Row["TO_BEDC_ID"].ToString() + "'))" + stringSearchCondition, stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                        }
                        else
                        {
                            // The plain exact match followed by the rewritten condition.
                            objDataSetTemp = obListValue.ApplicationWarehouseR1V21(_gate, "AND (DC.ID = Upper('" + ((TextBox)objTextBoxCurrent).Text.Trim()
                               + "'))" + stringSearchCondition, stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                        }

                    }
                    else
                    {
                        // List mode sends the rewritten condition with _gate.
                        objDataSetTemp = obListValue.ApplicationWarehouseR1V21(_gate, stringSearchCondition, stringOrderBy
                           , intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }

                    // The test reduces to exactly one row in the first table. Only then is the
                    // location summary captured.
                    if (objDataSetTemp != null && objDataSetTemp.Tables != null && objDataSetTemp.Tables.Count != 0 && objDataSetTemp.Tables[0] != null && objDataSetTemp.Tables[0].Rows.Count != 0 && objDataSetTemp.Tables[0].Rows.Count == 1)
                    {
                        // Stores BECTY_ID, COUNTRY_DESC, BECTYL_ID and CTYLOC_DESC joined by
                        // commas. For example, T1, Land, L1 and City give "T1,Land,L1,City".
                        // FAD1302 lookups later prepend this value to their condition.
                        stringFilterParameter1 = objDataSetTemp.Tables[0].Rows[0]["BECTY_ID"].ToString() + "," + objDataSetTemp.Tables[0].Rows[0]["COUNTRY_DESC"].ToString() + "," + objDataSetTemp.Tables[0].Rows[0]["BECTYL_ID"].ToString() + "," + objDataSetTemp.Tables[0].Rows[0]["CTYLOC_DESC"].ToString();
                    }

                    // Marks the request as handled.
                    boolReteriveDataVersion = true;
                }
                else if (objDataTableToFind.TableName == "AlternateItems_1")
                {
                    // Three values come from the level 1 row. strPdtKey is set from the page.
                    string strWhere = null, strBu = null, strShipping = null; string strPdtKey = null;
                    // One selection test covers the row reads.
                    if ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem is DataRowView)
                    {
                        // FSL0254 reads the warehouse from BEDC_ID_1. Other pages read BEDC_ID.
                        if (objPageCurrent.Tag.ToString().StartsWith("FSL0254"))
                        {
                            // Reads BEDC_ID_1 on FSL0254 pages.
                            strWhere = ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView).Row["BEDC_ID_1"].ToString();
                        }
                        else
                        {
                            // Reads BEDC_ID on other pages.
                            strWhere = ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView).Row["BEDC_ID"].ToString();

                        }
                        // Reads BECUS_ID.
                        strBu = ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView).Row["BECUS_ID"].ToString();
                        // Despite its name, strShipping holds BEPRIM_ID.
                        strShipping = ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView).Row["BEPRIM_ID"].ToString();
                    }

                    // FPS0101 pages use POS. All others use SO.
                    if (objPageCurrent.Tag.ToString().StartsWith("FPS0101"))
                    {
                        // Set for FPS0101 pages.
                        strPdtKey = "POS";
                    }
                    else
                    {
                        // Set for every other page.
                        strPdtKey = "SO";
                    }

                    // Both modes read elements 0 and 1 of the shared
                    // stringSelectWindowAdditionalFilters array and pass int.MaxValue as the upper
                    // record bound.
                    if (!boolLOV)
                    {
                        // Exact mode compares ID with the untrimmed, upper-cased text.
                        objDataSetTemp = obListValue.RetrieveAlternateItemLists1R1V21(stringSelectWindowAdditionalFilters[0], strWhere, strBu, stringSelectWindowAdditionalFilters[1], strShipping, strPdtKey, "AND (ID = Upper('" + ((TextBox)objTextBoxCurrent).Text + "'))",
                            stringOrderBy, intRecordFrom, int.MaxValue, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    else
                    {
                        // List mode forwards the condition with the same inputs.
                        objDataSetTemp = obListValue.RetrieveAlternateItemLists1R1V21(stringSelectWindowAdditionalFilters[0], strWhere, strBu, stringSelectWindowAdditionalFilters[1], strShipping, strPdtKey, stringSearchCondition, stringOrderBy
                           , intRecordFrom, int.MaxValue, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    // Marks the request as handled.
                    boolReteriveDataVersion = true;
                }
                else if (objDataTableToFind.TableName == "PettyCashGLIDs")
                {
                    // Exact mode compares GL_ID with the trimmed, upper-cased text.
                    if (!boolLOV)
                    {
                        // Exact match on GL_ID.
                        objDataSetTemp = obListValue.ReterivePettyCashGLIDsListsR1V1(" AND(GL_ID = Upper('" + ((TextBox)objTextBoxCurrent).Text.Trim()
                         + "'))", stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    else
                    {
                        // List mode forwards the condition.
                        objDataSetTemp = obListValue.ReterivePettyCashGLIDsListsR1V1(stringSearchCondition, stringOrderBy
                          , intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    // Marks the request as handled.
                    boolReteriveDataVersion = true;
                }
                else if (objDataTableToFind.TableName == "ColorProducts")
                {
                    // Here strPdt holds the BEDC_ID of the level 1 selection.
                    if ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem is DataRowView)
                    {

                        // Reads BEDC_ID from the selected row.
                        strPdt = ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView).Row["BEDC_ID"].ToString();
                    }
                    // Qualifies caller column names with ITE. For example, "Upper(BRAND_ID) = 'B'"
                    // becomes "Upper(ITE.BRAND_ID) = 'B'". Only list mode sends the result.
                    if (stringSearchCondition != "" && stringSearchCondition != null)
                    {
                        // The Length test repeats the outer check.
                        if (stringSearchCondition.Length > 0)
                        {
                            // Each Replace targets a distinct token.
                            stringSearchCondition = stringSearchCondition.Replace("Upper(ID)", "Upper(ITE.ID)").Replace("Upper(NAME)", "Upper(ITE.NAME)").Replace("Upper(BEPDTT_ID)", "Upper(ITE.BEPDTT_ID)").Replace("Upper(BRAND_ID)", "Upper(ITE.BRAND_ID)").Replace("Upper(CATEGORY_5)", "Upper(ITE.CATEGORY_5)").Replace("Upper(CATEGORY_6)", "Upper(ITE.CATEGORY_6)").Replace("Upper(CATEGORY_11)", "Upper(ITE.CATEGORY_11)") ?? "";
                        }

                    }
                    // The first argument is an empty string in both modes. Exact mode compares
                    // ITE.ID with the trimmed, upper-cased text.
                    if (!boolLOV)
                    {
                        // BEDC_ID scopes the query.
                        objDataSetTemp = obListValue.RetrieveColorProductsListR1V1("", strPdt, "AND (ITE.ID = Upper('" + ((TextBox)objTextBoxCurrent).Text.Trim()
                           + "'))", stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    else
                    {
                        // List mode sends the qualified condition.
                        objDataSetTemp = obListValue.RetrieveColorProductsListR1V1("", strPdt, stringSearchCondition, stringOrderBy
                           , intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    // Marks the request as handled.
                    boolReteriveDataVersion = true;
                }

                else if (objDataTableToFind.TableName == "TruckNos")
                {
                    // Exact mode compares TRC.ID with the trimmed, upper-cased text.
                    if (!boolLOV)
                    {
                        // Exact match on TRC.ID.
                        objDataSetTemp = obListValue.ReteriveTruckNosListsR1V1(" AND(TRC.ID = Upper('" + ((TextBox)objTextBoxCurrent).Text.Trim()
                           + "'))", stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    else
                    {
                        // List mode forwards the condition.
                        objDataSetTemp = obListValue.ReteriveTruckNosListsR1V1(stringSearchCondition, stringOrderBy
                           , intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    // Marks the request as handled.
                    boolReteriveDataVersion = true;
                }
                else if (objDataTableToFind.TableName == "NonPackagingItems")
                {
                    // Exact mode compares ID with the trimmed, upper-cased text.
                    if (!boolLOV)
                    {
                        // Exact match on ID.
                        objDataSetTemp = obListValue.ReteriveNonPackagingItemsListsR1V1(" AND(ID = Upper('" + ((TextBox)objTextBoxCurrent).Text.Trim()
                          + "'))", stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    else
                    {
                        // List mode forwards the condition.
                        objDataSetTemp = obListValue.ReteriveNonPackagingItemsListsR1V1(stringSearchCondition, stringOrderBy
                          , intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    // Marks the request as handled.
                    boolReteriveDataVersion = true;
                }
                else if (objDataTableToFind.TableName == "LoadedDocuments")
                {
                    // Exact mode accepts a match on either LOADI.INVOICE_NO or LOADI.WO_ID,
                    // ignoring case, with any caller condition nested after the OR group.
                    if (!boolLOV)
                    {
                        // The condition is included only if it is non-null and non-empty.
                        if (stringSearchCondition != null && stringSearchCondition.Length > 0)
                        {
                            // With text D1 and " AND X", the filter is "AND
                            // (((Upper(LOADI.INVOICE_NO)=Upper('D1')) OR
                            // (Upper(LOADI.WO_ID)=Upper('D1'))) AND X)".
                            stringSearchCondition = "AND (((Upper(LOADI.INVOICE_NO)=Upper('" + ((TextBox)objTextBoxCurrent).Text.Trim()
                            + "')) OR (Upper(LOADI.WO_ID)=Upper('" + ((TextBox)objTextBoxCurrent).Text.Trim() + "')))" + stringSearchCondition + ")";
                        }
                        else
                        {
                            // The OR group alone.
                            stringSearchCondition = "AND ((Upper(LOADI.INVOICE_NO)=Upper('" + ((TextBox)objTextBoxCurrent).Text.Trim()
                           + "')) OR (Upper(LOADI.WO_ID)=Upper('" + ((TextBox)objTextBoxCurrent).Text.Trim() + "')))";
                        }
                        // Sends the exact-mode filter.
                        objDataSetTemp = obListValue.ReteriveLoadedDocumentsListsR1V1(stringSearchCondition, stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);

                    }
                    else
                    {
                        // List mode forwards the condition.
                        objDataSetTemp = obListValue.ReteriveLoadedDocumentsListsR1V1(stringSearchCondition, stringOrderBy
                          , intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    // Marks the request as handled.
                    boolReteriveDataVersion = true;
                }
                else if (objDataTableToFind.TableName == "PONOs")
                {
                    // Exact mode compares PO.PO_ID with the trimmed, upper-cased text.
                    if (!boolLOV)
                    {
                        // Exact match on PO.PO_ID.
                        objDataSetTemp = obListValue.ReterivePONOsListsR1V1(" AND(PO.PO_ID = Upper('" + ((TextBox)objTextBoxCurrent).Text.Trim()
                          + "'))", stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    else
                    {
                        // List mode forwards the condition.
                        objDataSetTemp = obListValue.ReterivePONOsListsR1V1(stringSearchCondition, stringOrderBy
                          , intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    // Marks the request as handled.
                    boolReteriveDataVersion = true;
                }
                else if (objDataTableToFind.TableName == "POSItems")
                {
                    // All three values come from the level 1 row.
                    string strBu = null, strCus = null, strPrice = null;
                    // One selection test covers all three reads.
                    if ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem is DataRowView)
                    {
                        // Reads BEDC_ID.
                        strBu = ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView).Row["BEDC_ID"].ToString();
                        // Reads BECUS_ID.
                        strCus = ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView).Row["BECUS_ID"].ToString();
                        // Reads BEPRIM_ID.
                        strPrice = ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView).Row["BEPRIM_ID"].ToString();
                    }
                    // The fourth argument is null in both modes. Exact mode compares ITE.ID with
                    // the untrimmed, upper-cased text.
                    if (!boolLOV)
                    {
                        // The three values precede the null and the filter.
                        objDataSetTemp = obListValue.RetrievePOSItemsListR1V1(strBu, strCus, strPrice, null,
                            "AND (ITE.ID = Upper('" + ((TextBox)objTextBoxCurrent).Text + "'))",
                            stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    else
                    {
                        // List mode forwards the condition.
                        objDataSetTemp = obListValue.RetrievePOSItemsListR1V1(strBu, strCus, strPrice, null, stringSearchCondition, stringOrderBy
                           , intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    // Marks the request as handled.
                    boolReteriveDataVersion = true;
                }
                else if (objDataTableToFind.TableName == "AlternateItemsPOS")
                {
                    // All three values come from the level 1 row. strShipping holds BEPRIM_ID.
                    string strWhere = null, strBu = null, strShipping = null;
                    // One selection test covers all three reads.
                    if ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem is DataRowView)
                    {
                        // Reads BEDC_ID.
                        strWhere = ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView).Row["BEDC_ID"].ToString();
                        // Reads BECUS_ID.
                        strBu = ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView).Row["BECUS_ID"].ToString();
                        // Reads BEPRIM_ID.
                        strShipping = ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView).Row["BEPRIM_ID"].ToString();
                    }

                    // Both modes use elements 0 and 1 of the shared filter array and int.MaxValue
                    // as the upper record bound.
                    if (!boolLOV)
                    {
                        // Exact mode compares ID with the untrimmed, upper-cased text.
                        objDataSetTemp = obListValue.RetrieveAlternateItemsPOSListsR1V1(stringSelectWindowAdditionalFilters[0], strWhere, strBu, stringSelectWindowAdditionalFilters[1], strShipping, "AND (ID = Upper('" + ((TextBox)objTextBoxCurrent).Text + "'))",
                            stringOrderBy, intRecordFrom, int.MaxValue, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    else
                    {
                        // List mode forwards the condition.
                        objDataSetTemp = obListValue.RetrieveAlternateItemsPOSListsR1V1(stringSelectWindowAdditionalFilters[0], strWhere, strBu, stringSelectWindowAdditionalFilters[1], strShipping, stringSearchCondition, stringOrderBy
                           , intRecordFrom, int.MaxValue, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    // Marks the request as handled.
                    boolReteriveDataVersion = true;
                }
                else if (objDataTableToFind.TableName == "StockTakeGRNNos")
                {
                    // Exact mode appends the caller's condition after the GRN_ID match, ignoring
                    // case.
                    if (!boolLOV)
                    {
                        // Both sides are upper-cased.
                        objDataSetTemp = obListValue.ReteriveStockTakeGRNNosListsR1V1("AND (Upper(GRN_ID) = Upper('" + ((TextBox)objTextBoxCurrent).Text.Trim()
                           + "'))" + stringSearchCondition, stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    else
                    {
                        // List mode forwards the condition.
                        objDataSetTemp = obListValue.ReteriveStockTakeGRNNosListsR1V1(stringSearchCondition, stringOrderBy
                           , intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    // Marks the request as handled.
                    boolReteriveDataVersion = true;
                }
                else if (objDataTableToFind.TableName == "StockTakePurchaseOrderNos")
                {
                    // Exact mode appends the caller's condition after the PO_ID match, ignoring
                    // case.
                    if (!boolLOV)
                    {
                        // Both sides are upper-cased.
                        objDataSetTemp = obListValue.ReteriveStockTakePurchaseOrderNosListsR1V1("AND (Upper(PO_ID) = Upper('" + ((TextBox)objTextBoxCurrent).Text.Trim()
                           + "'))" + stringSearchCondition, stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    else
                    {
                        // List mode forwards the condition.
                        objDataSetTemp = obListValue.ReteriveStockTakePurchaseOrderNosListsR1V1(stringSearchCondition, stringOrderBy
                           , intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    // Marks the request as handled.
                    boolReteriveDataVersion = true;
                }
                else if (objDataTableToFind.TableName == "GoodsReceiptNotes")
                {
                    // The first argument is null in both modes. Exact mode appends the caller's
                    // condition after a GRN.GRN_ID match that ignores case.
                    if (!boolLOV)
                    {
                        // Both sides are upper-cased.
                        objDataSetTemp = obListValue.RetrieveGoodsReceiptNotesListR1V1(null, "AND (Upper(GRN.GRN_ID) = Upper('" + ((TextBox)objTextBoxCurrent).Text.Trim()
                           + "'))" + stringSearchCondition, stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    else
                    {
                        // List mode forwards the condition.
                        objDataSetTemp = obListValue.RetrieveGoodsReceiptNotesListR1V1(null, stringSearchCondition, stringOrderBy
                           , intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    // Marks the request as handled.
                    boolReteriveDataVersion = true;
                }
                else if (objDataTableToFind.TableName == "ProductColours")
                {
                    // Unlike the similar checks elsewhere, this one does not require BEI_ID to be
                    // non-empty.
                    if (objDataGridCurrent != null && objDataGridCurrent.SelectedItem != null && objDataGridCurrent.SelectedItem is DataRowView && ((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("BEI_ID"))
                    {
                        // Reads BEI_ID from the current grid's selection.
                        strPdt = (objDataGridCurrent.SelectedItem as DataRowView).Row["BEI_ID"].ToString();
                    }
                    // The ITES.BEI_ID filter is always added here, using the same nesting rule as
                    // InventoryItems.
                    if (stringSearchCondition != null && stringSearchCondition.Length>0)
                    {
                        // A bare condition is wrapped with AND. An AND-led one is appended.
                        if (stringSearchCondition.Length > 0 && !stringSearchCondition.Trim().StartsWith("AND"))
                        {
                            // "Upper(NAME) LIKE 'R%'" with P1 becomes "AND (ITES.BEI_ID = 'P1' AND
                            // ( Upper(NAME) LIKE 'R%'))".
                            stringSearchCondition = "AND (ITES.BEI_ID = '" + strPdt + "' AND ( " + stringSearchCondition + "))";
                        }
                        else
                        {
                            // Appends an AND-led condition inside the group.
                            stringSearchCondition = "AND (ITES.BEI_ID = '" + strPdt + "' " + stringSearchCondition + ")";
                        }
                    }
                    else
                    {
                        // The product equality alone.
                        stringSearchCondition = "AND (ITES.BEI_ID = '" + strPdt + "')";
                    }

                    // Exact mode appends the product-scoped condition after the COLOR_ID match
                    // that ignores case. Both modes therefore keep the product scope.
                    if (!boolLOV)
                    {
                        // Both sides are upper-cased.
                        objDataSetTemp = obListValue.ReteriveProductColourListsR1V1("AND (Upper(ITES.COLOR_ID) = Upper('" + ((TextBox)objTextBoxCurrent).Text.Trim()
                           + "'))" + stringSearchCondition, stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    else
                    {
                        // List mode sends the product-scoped condition.
                        objDataSetTemp = obListValue.ReteriveProductColourListsR1V1(stringSearchCondition, stringOrderBy
                           , intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    // Marks the request as handled.
                    boolReteriveDataVersion = true;
                }
                else if (objDataTableToFind.TableName == "HubProducts")
                { 

                    // The first argument is null and there is no order-by argument. Exact mode
                    // compares ITC.ID with the trimmed, upper-cased text.
                    if (!boolLOV)
                    {
                        // Exact match on ITC.ID.
                        objDataSetTemp = obListValue.ReteriveHub_ProductR1V1(null, "AND (ITC.ID = Upper('" + ((TextBox)objTextBoxCurrent).Text.Trim()
                           + "'))", intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    else
                    {
                        // List mode forwards the condition.
                        objDataSetTemp = obListValue.ReteriveHub_ProductR1V1(null, stringSearchCondition
                            , intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    // Marks the request as handled.
                    boolReteriveDataVersion = true;
                }
                else if (objDataTableToFind.TableName == "InvPdtWhses")
                {

                    // Exact mode compares V.BEI_ID with the trimmed, upper-cased text.
                    if (!boolLOV)
                    {
                        // Exact match on V.BEI_ID.
                        objDataSetTemp = obListValue.ReteriveInvPdtWhsesListsR1V1("AND (V.BEI_ID = Upper('" + ((TextBox)objTextBoxCurrent).Text.Trim()
                           + "'))", stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    else
                    {
                        // List mode forwards the condition.
                        objDataSetTemp = obListValue.ReteriveInvPdtWhsesListsR1V1(stringSearchCondition, stringOrderBy
                           , intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    // Marks the request as handled.
                    boolReteriveDataVersion = true;
                }
                else if (objDataTableToFind.TableName == "SONums")
                {
                    // This branch queries through clsEnquiry rather than the list-of-values
                    // client, using the same ServiceSettings.
                    clsEnquiry objEnquiry = new clsEnquiry(ServiceSettings());
                    // The page filters below are added only when the caller passed a non-null
                    // condition, including an empty one.
                    if (stringSearchCondition != null)
                    {
                        // strPdt holds the text of the txtCustomer box on the page.
                        strPdt = (objPageCurrent.FindName("txtCustomer") as GsTextBox).Text;
                        // A blank customer box adds no customer filter.
                        if (strPdt != null && strPdt.Trim().Length > 0)
                        {
                            // The filter is appended with no separator. For example, "" becomes
                            // "AND (ORD.BECUS_ID = 'C1')".
                            stringSearchCondition = stringSearchCondition + "AND (ORD.BECUS_ID = '" + strPdt + "')";
                        }
                        // FWM0270 pages also add a warehouse filter and a status restriction.
                        if (objPageCurrent.Tag.ToString().StartsWith("FWM0270"))
                        {
                            // Now holds the txtWarehouse text.
                            strPdt = (objPageCurrent.FindName("txtWarehouse") as GsTextBox).Text;
                            // A blank warehouse box adds no filter.
                            if (strPdt != null && strPdt.Trim().Length > 0)
                            {
                                // Appends the ORD.BEDC_ID equality.
                                stringSearchCondition = stringSearchCondition + "AND (ORD.BEDC_ID = '" + strPdt + "')";
                            }

                            // Keeps orders whose PROCESS_STATUS is PARTIAL ALLOCATED or CONFIRMED,
                            // ignoring case.
                            stringSearchCondition = stringSearchCondition + "AND (UPPER(ORD.PROCESS_STATUS) = Upper('PARTIAL ALLOCATED') OR UPPER(ORD.PROCESS_STATUS) = Upper('CONFIRMED'))";
                        }

                    }
                    // The first argument is an empty string in both modes. Exact mode appends the
                    // built condition after the ORD.ORD_ID match.
                    if (!boolLOV)
                    {
                        // Trimmed, upper-cased text.
                        objDataSetTemp = objEnquiry.ListSalesOrderDetailsEnqR1V1("", " AND (ORD.ORD_ID = Upper('" + ((TextBox)objTextBoxCurrent).Text.Trim()
                          + "'))" + stringSearchCondition, stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    else
                    {
                        // List mode sends the built condition.
                        objDataSetTemp = objEnquiry.ListSalesOrderDetailsEnqR1V1("",
                            stringSearchCondition, stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    // Marks the request as handled.
                    boolReteriveDataVersion = true;
                    // Drops the enquiry client after use.
                    objEnquiry = null;
                }


                else if (objDataTableToFind.TableName == "CustomerReturnPdts")
                {

                    // Exact mode compares ITE.ID with the trimmed, upper-cased text.
                    if (!boolLOV)
                    {
                        // Exact match on ITE.ID.
                        objDataSetTemp = obListValue.ReteriveCustomerReturnPdtsListsR1V1("AND (ITE.ID = Upper('" + ((TextBox)objTextBoxCurrent).Text.Trim()
                           + "'))", stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    else
                    {
                        // List mode forwards the condition.
                        objDataSetTemp = obListValue.ReteriveCustomerReturnPdtsListsR1V1(stringSearchCondition, stringOrderBy
                           , intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    // Marks the request as handled.
                    boolReteriveDataVersion = true;
                }
                else if (objDataTableToFind.TableName == "PutawayGRNNos")
                {
                    // Exact mode appends the caller's condition after the GRN.GRN_ID match.
                    if (!boolLOV)
                    {
                        // Only the text side is upper-cased.
                        objDataSetTemp = obListValue.ReterivePutawayGRNNosListsR1V1("AND (GRN.GRN_ID = Upper('" + ((TextBox)objTextBoxCurrent).Text.Trim()
                           + "'))" + stringSearchCondition, stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    else
                    {
                        // List mode forwards the condition.
                        objDataSetTemp = obListValue.ReterivePutawayGRNNosListsR1V1(stringSearchCondition, stringOrderBy
                           , intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    // Marks the request as handled.
                    boolReteriveDataVersion = true;
                }
                else if (objDataTableToFind.TableName == "PackingBoxes")
                {
                    // strPdt takes PAL_ID from the current grid's selection when the column
                    // exists, and stays null otherwise.
                    if (objDataGridCurrent != null && objDataGridCurrent.SelectedItem != null && objDataGridCurrent.SelectedItem is DataRowView && ((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("PAL_ID"))
                    {
                        // Reads PAL_ID from the current grid's selection.
                        strPdt = (objDataGridCurrent.SelectedItem as DataRowView).Row["PAL_ID"].ToString();
                    }
                    // Exact mode compares BOX_LABEL with the trimmed text without Upper, so the
                    // match depends on case. The caller's condition follows.
                    if (!boolLOV)
                    {
                        // PAL_ID scopes the query.
                        objDataSetTemp = obListValue.RetrievePackingBoxesListR1V1(strPdt, "AND (BOX_LABEL = ('" + ((TextBox)objTextBoxCurrent).Text.Trim()
                           + "'))" + stringSearchCondition, stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    else
                    {
                        // List mode forwards the condition.
                        objDataSetTemp = obListValue.RetrievePackingBoxesListR1V1(strPdt, stringSearchCondition, stringOrderBy
                           , intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    // Marks the request as handled.
                    boolReteriveDataVersion = true;
                }
                else if (objDataTableToFind.TableName == "InvNonInvPdts")
                {
                    // strPdt holds the BEDC_ID of the level 1 selection.
                    if ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem is DataRowView)
                    {
                        // Reads BEDC_ID from the selected row.
                        strPdt = ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView).Row["BEDC_ID"].ToString();
                    }
                    // Exact mode compares ID with the trimmed, upper-cased text.
                    if (!boolLOV)
                    {
                        // BEDC_ID scopes the query.
                        objDataSetTemp = obListValue.ReteriveInvNonInvPdtsListsR2V1(strPdt, "AND (ID = Upper('" + ((TextBox)objTextBoxCurrent).Text.Trim()
                           + "'))", stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    else
                    {
                        // List mode forwards the condition.
                        objDataSetTemp = obListValue.ReteriveInvNonInvPdtsListsR2V1(strPdt, stringSearchCondition, stringOrderBy
                           , intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    // Marks the request as handled.
                    boolReteriveDataVersion = true;
                }
                else if (objDataTableToFind.TableName == "InvoiceNos")
                {
                    // Exact mode appends the caller's condition after the ARI.ARI_ID match.
                    if (!boolLOV)
                    {
                        // Trimmed, upper-cased text.
                        objDataSetTemp = obListValue.ReteriveInvoiceNosListsR1V1("AND (ARI.ARI_ID = Upper('" + ((TextBox)objTextBoxCurrent).Text.Trim()
                           + "'))" + stringSearchCondition, stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    else
                    {
                        // List mode forwards the condition.
                        objDataSetTemp = obListValue.ReteriveInvoiceNosListsR1V1(stringSearchCondition, stringOrderBy
                           , intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    // Marks the request as handled.
                    boolReteriveDataVersion = true;
                }
                else if (objDataTableToFind.TableName == "ARInvoiceItems")
                {
                    // Holds REFERENCE_4 of the selected row, or null.
                    string stringInvId = null;
                    // The selection test guards the read.
                    if ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem is DataRowView)
                    {
                        // Reads REFERENCE_4 from the selected row.
                        stringInvId = ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView).Row["REFERENCE_4"].ToString();
                    }
                    // Exact mode appends the caller's condition after the PILI.BEI_ID match.
                    if (!boolLOV)
                    {
                        // REFERENCE_4 scopes the query.
                        objDataSetTemp = obListValue.RetrieveARInvoiceItemsListR1V1(stringInvId, "AND (PILI.BEI_ID  = Upper('" + ((TextBox)objTextBoxCurrent).Text.Trim() + "'))" + stringSearchCondition, stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);

                    }
                    else
                    {
                        // List mode forwards the condition.
                        objDataSetTemp = obListValue.RetrieveARInvoiceItemsListR1V1(stringInvId, stringSearchCondition, stringOrderBy
                          , intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    // Marks the request as handled.
                    boolReteriveDataVersion = true;
                }
                else if (objDataTableToFind.TableName == "ProductColorsWithPrice")
                {
                    // These locals hold BEDC_ID from level 1 and BEI_ID from level 2. They are
                    // separate from the method-level strPdt and strPdtCode.
                    string stringPdt = null, stringPdtCode = null;
                    // Each read has its own selection test.
                    if ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem is DataRowView)
                    {
                        // Reads BEDC_ID from the level 1 selection.
                        stringPdt = ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView).Row["BEDC_ID"].ToString();

                    }
                    // The level 2 grid supplies the product code.
                    if ((objPageCurrent.FindName("datagridLevel2") as DataGrid).SelectedItem is DataRowView)
                    {
                        // Reads BEI_ID from the level 2 selection.
                        stringPdtCode = ((objPageCurrent.FindName("datagridLevel2") as DataGrid).SelectedItem as DataRowView).Row["BEI_ID"].ToString();

                    }
                    // Exact mode appends the caller's condition after the COLOR_ID match.
                    if (!boolLOV)
                    {

                        // Trimmed, upper-cased text.
                        objDataSetTemp = obListValue.ReteriveProductColorsWithPricesListsR1V1(stringPdt, stringPdtCode, "AND (COLOR_ID  = Upper('" + ((TextBox)objTextBoxCurrent).Text.Trim()
                          + "'))" + stringSearchCondition, stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    else
                    {
                        // List mode forwards the condition.
                        objDataSetTemp = obListValue.ReteriveProductColorsWithPricesListsR1V1(stringPdt, stringPdtCode
                              , stringSearchCondition, stringOrderBy
                           , intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    // Marks the request as handled.
                    boolReteriveDataVersion = true;
                }

                else if (objDataTableToFind.TableName == "POSalesOrders")
                {
                    // Both values come from the level 1 row: PO_ID and BEDC_ID.
                    string stringOrderId = null, stringPdt = null;
                    // One selection test covers both reads.
                    if ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem is DataRowView)
                    {
                        // Reads PO_ID.
                        stringOrderId = ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView).Row["PO_ID"].ToString();
                        // Reads BEDC_ID.
                        stringPdt = ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView).Row["BEDC_ID"].ToString();

                    }
                    // Exact mode appends the caller's condition after the V.ORD_ID match.
                    if (!boolLOV)
                    {

                        // Trimmed, upper-cased text.
                        objDataSetTemp = obListValue.ReterivePOSalesOrdersListsR1V1(stringOrderId, stringPdt, "AND (V.ORD_ID  = Upper('" + ((TextBox)objTextBoxCurrent).Text.Trim()
                          + "'))" + stringSearchCondition, stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    else
                    {
                        // List mode forwards the condition.
                        objDataSetTemp = obListValue.ReterivePOSalesOrdersListsR1V1(stringOrderId, stringPdt
                              , stringSearchCondition, stringOrderBy
                           , intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    // Marks the request as handled.
                    boolReteriveDataVersion = true;
                }
                else if (objDataTableToFind.TableName == "ProductColorsWithQty")
                {
                    // strPdt receives BEDC_ID from the level 1 selection.
                    if ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem is DataRowView)
                    {
                        // Reads BEDC_ID from the selected row.
                        strPdt = ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView).Row["BEDC_ID"].ToString();

                    }
                    // strPdtCode comes from the current grid's BEI_ID, and only for a real row
                    // with a non-empty value.
                    if (objDataGridCurrent != null && objDataGridCurrent.SelectedItem != null && objDataGridCurrent.SelectedItem != CollectionView.NewItemPlaceholder && (objDataGridCurrent.SelectedItem as DataRowView).Row.Table.Columns.Contains("BEI_ID") && (objDataGridCurrent.SelectedItem as DataRowView).Row["BEI_ID"].ToString().Length > 0)
                    {
                        // Reads BEI_ID from the current grid's selection.
                        strPdtCode = (objDataGridCurrent.SelectedItem as DataRowView).Row["BEI_ID"].ToString();
                    }
                    // Exact mode compares COLOR_ID with the untrimmed, upper-cased text.
                    if (!boolLOV)
                    {
                        // BEDC_ID and BEI_ID scope the query.
                        objDataSetTemp = obListValue.ReteriveProductColorsWithQtyListsR1V1(strPdt, strPdtCode, "AND (COLOR_ID = Upper('" + ((TextBox)objTextBoxCurrent).Text + "'))",
                            stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    else
                    {
                        // List mode forwards the condition.
                        objDataSetTemp = obListValue.ReteriveProductColorsWithQtyListsR1V1(strPdt, strPdtCode, stringSearchCondition, stringOrderBy
                           , intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    // Marks the request as handled.
                    boolReteriveDataVersion = true;
                }
                else if (objDataTableToFind.TableName == "InvPdtsWithQty")
                {
                    // strPdt receives BEDC_ID from the level 1 selection.
                    if ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem is DataRowView)
                    {
                        // Reads BEDC_ID from the selected row.
                        strPdt = ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView).Row["BEDC_ID"].ToString();

                    }
                    // Exact mode compares ID with the trimmed, upper-cased text.
                    if (!boolLOV)
                    {
                        // BEDC_ID scopes the query.
                        objDataSetTemp = obListValue.ReteriveInvPdtsWithQtyListsR1V1(strPdt, "AND (ID = Upper('" + ((TextBox)objTextBoxCurrent).Text.Trim()
                           + "'))", stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    else
                    {
                        // List mode forwards the condition.
                        objDataSetTemp = obListValue.ReteriveInvPdtsWithQtyListsR1V1(strPdt, stringSearchCondition
                            , stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    // Marks the request as handled.
                    boolReteriveDataVersion = true;
                }
                else if (objDataTableToFind.TableName == "ProductColorsStockTake")
                {
                    // strPdt receives BEDC_ID from the level 1 selection.
                    if ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem is DataRowView)
                    {
                        // Reads BEDC_ID from the selected row.
                        strPdt = ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView).Row["BEDC_ID"].ToString();
                    }
                    // The product code and the location are read only when the current grid has a
                    // real row with a non-empty BEI_ID. Otherwise strWh keeps its initial null.
                    if (objDataGridCurrent != null && objDataGridCurrent.SelectedItem != null && objDataGridCurrent.SelectedItem != CollectionView.NewItemPlaceholder && (objDataGridCurrent.SelectedItem as DataRowView).Row.Table.Columns.Contains("BEI_ID") && (objDataGridCurrent.SelectedItem as DataRowView).Row["BEI_ID"].ToString().Length > 0)
                    {
                        // Reads BEI_ID from the current grid's selection.
                        strPdtCode = (objDataGridCurrent.SelectedItem as DataRowView).Row["BEI_ID"].ToString();

                        // Holds the row's parent through the GrandChild relation, if any.
                        DataRow grandChildRow = null;
                        // Repeats the selection test made just above.
                        if (objDataGridCurrent.SelectedItem != null && objDataGridCurrent.SelectedItem is DataRowView)
                        {
                            // The parent supplies BELOC_ID for the location scope.
                            grandChildRow = (objDataGridCurrent.SelectedItem as DataRowView).Row.GetParentRow("GrandChild");
                            // No parent, or a parent without BELOC_ID, leaves the location null.
                            if (grandChildRow != null && grandChildRow.Table.Columns.Contains("BELOC_ID"))
                            {
                                // Reads BELOC_ID from the parent row.
                                strWh = grandChildRow["BELOC_ID"].ToString();
                            }
                            else
                            {
                                // Clears the location when no parent value is available.
                                strWh = null;
                            }
                        }
                    }
                    // Exact mode compares ITES.COLOR_ID with the untrimmed, upper-cased text.
                    if (!boolLOV)
                    {
                        // The warehouse, location and product code are passed in that order.
                        objDataSetTemp = obListValue.ReteriveProductColorsStockTakeListsR1V1(strPdt, strWh, strPdtCode, "AND (ITES.COLOR_ID = Upper('" + ((TextBox)objTextBoxCurrent).Text
                            + "'))", stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    else
                    {
                        // List mode forwards the condition.
                        objDataSetTemp = obListValue.ReteriveProductColorsStockTakeListsR1V1(strPdt, strWh, strPdtCode, stringSearchCondition, stringOrderBy
                           , intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    // Marks the request as handled.
                    boolReteriveDataVersion = true;
                }
            }
            catch (Exception objException) { ShowException(objException); objException = null; obListValue = null; }
        }

        /// <summary>
        /// Doubles each single quote so the text can sit inside a quoted SQL literal. For example,
        /// O'NEIL becomes O''NEIL. Null is returned as null.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
