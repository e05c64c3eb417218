/*
 * Applies what a lookup pick implies to the document on screen. It copies fields from the picked
 * lookup row into the selected grid row and clears fields that the new choice makes stale. On some
 * screens it also asks services for stock, prices, exchange rates and price books. It works only
 * through the class's shared static state: the current page, whose Tag string names the screen,
 * the current grid with its selected DataRowView, and the current lookup text box, so these must
 * be set before the call. Its result is left in the shared boolPickRowValues field, which is not
 * reset on entry, so a branch that never assigns it keeps the value from an earlier pick.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Data;
using System.Web;

using Evtaren.G8CLS.ClientLibrary;
using Evtaren.G8CLS.Proxy.Purchase;


namespace Evtaren.G8CLS.ValidatationLibrary
{
    public partial class GSValidatation : CommonFunctions
    {
        /// <summary>
        /// Fills the current document after a lookup pick. It picks a branch by the page Tag
        /// prefix, the lookup column name, the lookup table name, and sometimes the grid name or
        /// the text box's GsFieldSource and Tag. The OP block runs first on its own. After it, only
        /// the first matching branch of the FWM chain runs. Branches set boolPickRowValues to true
        /// when they handle the pick; some leave it as it was.
        /// </summary>
        public static void PickRowValuesVer(DataTable objDataTable, DataRow objDataRow, string stringColumnName)
        {
            // Every condition below calls objPageCurrent.Tag.ToString(), and many branches read
            // .Row from the selected grid item without checking it. A page without a Tag, or a
            // branch reached with no selected row, throws into the catch at the end rather than
            // skipping the branch.
            try
            {
                #region OP -------------------------------------------------------------------------------------------
                // This block is not part of the else-if chain below, so one pick can run both this
                // block and a later branch.
                if (objPageCurrent.Tag.ToString().StartsWith("FWM") || objPageCurrent.Tag.ToString().StartsWith("FOP"))
                {
                    // The listed screens are left out here, and this only applies to the header
                    // grid (datagridLevel1).
                    if (!(objPageCurrent.Tag.ToString().StartsWith("FOP0105") || objPageCurrent.Tag.ToString().StartsWith("FWM0305")
                        || objPageCurrent.Tag.ToString().StartsWith("FWM0601") || objPageCurrent.Tag.ToString().StartsWith("FWM0603") || objPageCurrent.Tag.ToString().StartsWith("FOP0101"))
                        && objDataGridCurrent.Name == "datagridLevel1")
                    {
                        // Only the first name is trimmed and upper-cased before the compare, so "
                        // QuotationNo" matches QUOTATIONNO. ToCustomerQtn must match its casing
                        // exactly after trimming.
                        if (objDataTable.TableName.ToString().Trim().ToUpper() == "QUOTATIONNO" || objDataTable.TableName.ToString().Trim() == "ToCustomerQtn")
                        {
                            // Picking a quotation clears the header's BANK_ID, but only when both
                            // the header row and the lookup table have that column.
                            if (objDataGridCurrent.SelectedItem is DataRowView && ((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("BANK_ID")
                                && objDataTable.Columns.Contains("BANK_ID"))
                                ((DataRowView)objDataGridCurrent.SelectedItem).Row["BANK_ID"] = "";

                            // This check is reached only for the two quotation tables above, and
                            // it runs after BANK_ID has been cleared.
                            if (objPageCurrent.Tag.ToString().StartsWith("FOP0302"))
                            {
                                // On FOP0302 the quotation's QTNG_ID is also kept in REFERENCE_2.
                                AssignExtraRowValues(objDataTable, objDataRow, new string[] { "QTNG_ID" }, new string[] { "REFERENCE_2" });
                            }
                        }
                    }
                }

                #endregion OP -------------------------------------------------------------------------------------------

                #region FWM -------------------------------------------------------------------------------------------
                // FWM0305 is in the exclusion list of the OP block, so on this screen nothing
                // above has run before this branch.
                if (objPageCurrent.Tag.ToString().StartsWith("FWM0305") && stringColumnName == "BECUS_ID"
                    && objDataTable.TableName == "UserCustomers")
                {
                    // The arrays pair up by position, so the customer's ID becomes BILLING_PARTY
                    // and its NAME becomes BILLING_PARTY_DESC.
                    AssignExtraRowValues(objDataTable, objDataRow, new string[] { "ID", "NAME" },
                       new string[] { "BILLING_PARTY", "BILLING_PARTY_DESC" });

                    // NAME is copied a second time on purpose, so the attention field starts with
                    // the billing party's name.
                    AssignExtraRowValues(objDataTable, objDataRow, new string[] { "NAME" },
                       new string[] { "BILLING_PARTY_ATTN" });

                    // The same branch sets the party, its description and the attention name in
                    // one pick, and then marks the pick as handled.
                    boolPickRowValues = true;
                }
                else if (objPageCurrent.Tag.ToString().StartsWith("FWM0305") && stringColumnName == "BILLING_PARTY_ATTN" && objDataTable.TableName == "party")
                {
                    // Picking a party for the attention field replaces only the attention name.
                    // The billing party itself stays as it was.
                    AssignExtraRowValues(objDataTable, objDataRow, new string[] { "NAME" }, new string[] { "BILLING_PARTY_ATTN" });
                    boolPickRowValues = true;
                }
                else if (objPageCurrent.Tag.ToString().StartsWith("FOP0302") && stringColumnName == "BESER_ID"
                    && objDataTable.TableName == "QtnRentalServices")
                {
                    ((DataRowView)objDataGridCurrent.SelectedItem).Row["NO_OF_DAYS"] = (decimal)((DateTime)objDataRow["END_DATE"]).Subtract(((DateTime)objDataRow["START_DATE"])).TotalDays + 1;
                    // The day count set above is inclusive: a start on day 1 and an end on day 3
                    // give a TimeSpan of 2 days, plus 1, so NO_OF_DAYS is 3. A time part on either
                    // date leaves a fraction, as 2.5 days give 3.5. If either date is DBNull the
                    // cast throws, and the catch reports it before this flag is set.
                    boolPickRowValues = true;
                }
                else if (objPageCurrent.Tag.ToString().StartsWith("FWM0601") && objDataTable.TableName.ToString().Trim() == "ToCustomerQtn"
                    && ((FrameworkElement)objTextBoxCurrent).Tag.ToString() == "CONTRACT_ID")
                {
                    // A blank ID leaves a stale description behind, so each description is cleared
                    // when its ID is empty.
                    if (((DataRowView)objDataGridCurrent.SelectedItem).Row["BECTY_ID"].ToString().Length == 0)
                        ((DataRowView)objDataGridCurrent.SelectedItem).Row["COUNTRY_DESC"] = "";

                    // Each ID is checked on its own, so a blank location clears only its own
                    // description and leaves the country and product type descriptions alone. This
                    // branch never sets boolPickRowValues.
                    if (((DataRowView)objDataGridCurrent.SelectedItem).Row["BECTYL_ID"].ToString().Length == 0)
                        ((DataRowView)objDataGridCurrent.SelectedItem).Row["CTYLOC_DESC"] = "";

                    if (((DataRowView)objDataGridCurrent.SelectedItem).Row["BEPDTT_ID"].ToString().Length == 0)
                        ((DataRowView)objDataGridCurrent.SelectedItem).Row["PROD_TYPE_DESC"] = "";
                }
                else if (objPageCurrent.Tag.ToString().StartsWith("FST0102") && stringColumnName == "REFERENCE_1" && objDataTable.TableName == "party")
                {
                    // FST0102 repeats the attention handling of FWM0305, but it is keyed on
                    // REFERENCE_1 rather than on BILLING_PARTY_ATTN.
                    AssignExtraRowValues(objDataTable, objDataRow, new string[] { "NAME" }, new string[] { "BILLING_PARTY_ATTN" });
                    boolPickRowValues = true;
                }
                else if (objPageCurrent.Tag.ToString().StartsWith("FST0103") && stringColumnName == "REFERENCE_1")
                {
                    // This branch has no table check. Any lookup picked for REFERENCE_1 on FST0103
                    // has its Email_Address copied into the first To address.
                    AssignExtraRowValues(objDataTable, objDataRow, new string[] { "Email_Address" }, new string[] { "TO_MAIL_ADDR_1" });
                    boolPickRowValues = true;
                }
                else if (objPageCurrent.Tag.ToString().StartsWith("FST0103") && stringColumnName == "REFERENCE_2")
                {
                    // This matches the branch above, but REFERENCE_2 fills the first CC address.
                    AssignExtraRowValues(objDataTable, objDataRow, new string[] { "Email_Address" }, new string[] { "CC_MAIL_ADDR_1" });
                    boolPickRowValues = true;
                }
                else if (objPageCurrent.Tag.ToString().StartsWith("FSL0101") && stringColumnName == "IN_WO_ID")
                {
                    // The picked row's PO_ID, not its own ID column, lands in IN_WO_ID, the very
                    // column the user picked for.
                    AssignExtraRowValues(objDataTable, objDataRow, new string[] { "PO_ID" }, new string[] { "IN_WO_ID" });
                    boolPickRowValues = true;
                }
                else if ((objPageCurrent.Tag.ToString().StartsWith("FSL0202") || objPageCurrent.Tag.ToString().StartsWith("FSL0254"))
                    && objDataGridCurrent.Name == "datagridLevel2" && stringColumnName == "BEI_ID")
                {
                    // strSql receives the price service result. stringCusID stays null when there
                    // is no header customer, and doubleStock starts at 0 so that a failed read
                    // shows zero stock.
                    string[] strSql = null;
                    string stringCusID = null;
                    double doubleStock = 0;

                    // The customer comes from the header grid's selected row. It stays null when
                    // no header row is selected, and the price lookup is then called with a null
                    // customer.
                    if ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem is DataRowView)
                    {
                        // The header grid is found by name on the page. The line grid, not the
                        // header, is the current grid in this branch.
                        stringCusID = ((DataRowView)(objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem)["BECUS_ID"].ToString();
                    }

                    // The stock refresh needs both target columns on the lookup row, because it
                    // writes into that row before copying it.
                    if (objDataRow.Table.Columns.Contains("QTY_AVAILABLE_1") && objDataRow.Table.Columns.Contains("QTY"))
                    {
                        #region NEWSTOCK
                        // The second element of the returned array holds the latest stock. If it
                        // is missing, empty or not a number, the stock shown is 0.
                        strSql = SalesUnitPriceR1V21(objDataRow["ID"].ToString(), stringCusID, objDataRow["BEIQT_ID"].ToString(), objDataRow["COLOR_ID"].ToString());
                        // The service is called with the product ID, the customer, BEIQT_ID and
                        // COLOR_ID, all read from the picked row. Only element 1 of its result is
                        // used here.
                        if (strSql != null && strSql[1] != null && strSql[1].Length > 0)
                        {
                            // TryParse uses the current culture and sets doubleStock to 0 when
                            // parsing fails. For example "12.5" gives 12.5 and QTY_AVAILABLE_1
                            // becomes "12.5", while "n/a" leaves 0.
                            double.TryParse(strSql[1].ToString(), out doubleStock);
                        }
                        /////latest stock
                        objDataRow["QTY_AVAILABLE_1"] = doubleStock.ToString();

                        // A new line always starts with a quantity of 1, which overwrites any QTY
                        // that came with the lookup row.
                        objDataRow["QTY"] = "1";
                        // AcceptChanges marks the edited lookup row as unchanged before its values
                        // are copied into the document.
                        objDataRow.AcceptChanges();
                        #endregion NEWSTOCK
                    }
                    // This copy runs even when the lookup table lacks these columns, because it
                    // sits outside the check above.
                    AssignExtraRowValues(objDataTable, objDataRow, new string[] { "QTY_AVAILABLE_1", "QTY" },
                    new string[] { "QTY_AVAILABLE_1", "QTY" });
                    // The flag is set whether or not the stock refresh ran.
                    boolPickRowValues = true;
                }
                else if ((objPageCurrent.Tag.ToString().StartsWith("FPU0105") || objPageCurrent.Tag.ToString().StartsWith("FPU0114"))
                    && objDataGridCurrent.Name == "datagridLevel2" && stringColumnName == "BEI_ID")
                {
                    // A new purchase order client is built for each pick from the shared
                    // ServiceSettings().
                    clsPurchaseOrder objPurchaseOrder = new clsPurchaseOrder(ServiceSettings());

                    // strReplace stays null unless the service fills it. The null check below
                    // relies on that.
                    string[] strReplace = null;

                    // Other lookup tables picked for BEI_ID on these screens reach this branch but
                    // do nothing. Because this branch matched, no later branch runs for them, and
                    // the flag keeps its old value.
                    if (objDataTable.TableName == "PriceBookProducts")
                    {
                        // The buy price depends on the product and on the header's BEPRIM_ID. This
                        // throws if no header row is selected.
                        objPurchaseOrder.POProductBuyPricesR1V20(objDataRow["ID"].ToString(),
                           ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView)["BEPRIM_ID"].ToString(), out strReplace, out stringStatus, out stringResult);
                        // boolPickRowValues is only set when the service returned an array and a
                        // line is selected.
                        if (strReplace != null && objDataGridCurrent != null && objDataGridCurrent.SelectedItem != null)
                        {
                            // Element 0 is the price and goes into both UNIT_PRICE and
                            // REFERENCE_NO_2. Element 1 fills LENGTH. A null element leaves its
                            // field unchanged.
                            if (strReplace[0] != null)
                            {
                                ((DataRowView)objDataGridCurrent.SelectedItem).Row["UNIT_PRICE"] = strReplace[0];
                                ((DataRowView)objDataGridCurrent.SelectedItem).Row["REFERENCE_NO_2"] = strReplace[0];
                            }
                            // LENGTH is written only when the service supplies a second value.
                            if (strReplace[1] != null)
                                ((DataRowView)objDataGridCurrent.SelectedItem).Row["LENGTH"] = strReplace[1];
                            // The service's status and message go to the shared stringStatus and
                            // stringResult fields. They are not checked here before the flag is
                            // set.
                            boolPickRowValues = true;
                        }
                    }
                }
                else if (objPageCurrent.Tag.ToString().StartsWith("FBL0303") && stringColumnName == "REFERENCE_3")
                {
                    // An empty source value clears REFERENCE_4 whenever REFERENCE_3 is picked.
                    AssignExtraValues1(new string[] { "" }, new string[] { "REFERENCE_4" });
                    // No lookup values are copied. The picked REFERENCE_3 itself is not touched
                    // here.
                    boolPickRowValues = true;
                }
                else if (stringColumnName == "FORWARDER_ID" && objDataRow.Table.TableName == "CustomerForwarders")
                {
                    // This branch has no page check, so it applies on any screen. It tests the
                    // table of objDataRow rather than objDataTable. The customer's BECUS_ID is
                    // stored in CUSTOMER_REF_NO.
                    AssignExtraRowValues(objDataTable, objDataRow, new string[] { "ADDRESS", "INSTRUCTION_1", "ACCOUNT_NO_1", "BECUS_ID" }
                       , new string[] { "FORWARDER_ADDRESS", "INSTRUCTION", "ACCOUNT_NO", "CUSTOMER_REF_NO" });
                    boolPickRowValues = true;
                }
                else if ((objPageCurrent.Tag.ToString().StartsWith("FSL0202") || objPageCurrent.Tag.ToString().StartsWith("FSL0254"))
                    && objTextBoxCurrent.GsFieldSource.ToString() == "Customer Consignees" && objDataGridCurrent.Name == "datagridLevel1"
                    && ((FrameworkElement)objTextBoxCurrent).Tag.ToString() == "BEO_ID")
                {
                    // This is reached only when the text box's field source and Tag both mark a
                    // consignee pick on the header grid. The consignee address becomes the
                    // shipping address.
                    AssignExtraRowValues(objDataTable, objDataRow, new string[] { "ADDRESS" }, new string[] { "SHIPPING_ADDRESS" });
                    boolPickRowValues = true;
                }
                else if (objPageCurrent.Tag.ToString().StartsWith("FOP0202") && objTextBoxCurrent.GsFieldSource.ToString() == "Customer Consignees" && objDataGridCurrent.Name == "datagridLevel1"
                    && ((FrameworkElement)objTextBoxCurrent).Tag.ToString() == "BEO_ID")
                {
                    // FOP0202 stores the same consignee address in ADDRESS_1 instead of
                    // SHIPPING_ADDRESS.
                    AssignExtraRowValues(objDataTable, objDataRow, new string[] { "ADDRESS" }, new string[] { "ADDRESS_1" });
                    boolPickRowValues = true;
                }
                else if ((objPageCurrent.Tag.ToString().StartsWith("FPU0105") || objPageCurrent.Tag.ToString().StartsWith("FPU0119") || objPageCurrent.Tag.ToString().StartsWith("FPU0114"))
                    && objTextBoxCurrent.GsFieldSource != null && objTextBoxCurrent.GsFieldSource.ToString() == "Billing Suppliers" && objDataGridCurrent.Name == "datagridLevel1"
                    && ((FrameworkElement)objTextBoxCurrent).Tag.ToString() == "BESUP_ID")
                {
                    // The supplier's lead days go to REFERENCE_NO_3, and its tax type becomes
                    // BETAT_ID.
                    AssignExtraRowValues(objDataTable, objDataRow, new string[] { "LEAD_DAYS", "TAX_TYPE" },
                       new string[] { "REFERENCE_NO_3", "BETAT_ID" });

                    // The ETA is worked out from the header row, so it needs a grid. Without one
                    // the flag is not set, but the remarks and exchange rate steps below still
                    // run.
                    if (objDataGridCurrent != null)
                    {
                        // Without a TRANS_DATE column on the header row, no ETA is set and the
                        // flag is left unchanged.
                        if ((objDataGridCurrent.SelectedItem is DataRowView) && ((((DataRowView)(objDataGridCurrent.SelectedItem)) as DataRowView).Row.Table.Columns.Contains("TRANS_DATE")))
                        {
                            // A blank TRANS_DATE falls back to the current date and time as a
                            // string, so either way the base date goes through Convert.ToDateTime
                            // in the current culture.
                            string stringDeliveryDate = (((((DataRowView)(objDataGridCurrent.SelectedItem)) as DataRowView).Row["TRANS_DATE"].ToString()) == "") ?
                                (DateTime.Now.ToString()) :
                                ((((DataRowView)(objDataGridCurrent.SelectedItem)) as DataRowView).Row["TRANS_DATE"].ToString());
                            // The if below has no braces, so it governs only the ETA assignment.
                            // For example, a TRANS_DATE on day 10 with LEAD_DAYS 5 gives an
                            // ETA_DATE on day 15, and LEAD_DAYS 1.5 adds 36 hours. A LEAD_DAYS
                            // that is not a number throws into the catch.
                            if (objDataRow["LEAD_DAYS"].ToString().Trim().Length > 0)
                            AssignExtraValues(new string[] { Convert.ToDateTime(stringDeliveryDate).
                                        AddDays(Convert.ToDouble(objDataRow["LEAD_DAYS"].ToString())).ToString() },
                                        new string[] { "ETA_DATE" });
                            // The flag is only set when the header row has a TRANS_DATE column.
                            boolPickRowValues = true;
                        }
                    }

                    // The supplier's remarks are shown to the user only when they are not empty.
                    if (objDataRow.Table.Columns.Contains("SUP_REMARKS") && objDataRow["SUP_REMARKS"].ToString() != "" && objDataRow["SUP_REMARKS"].ToString().Length > 0)
                    {
                        // The message is shown after the supplier fields have already been copied,
                        // so the user sees the remarks with the new supplier in place.
                        ShowSystemMessage("SYS_MSG_CLS_00702", "", objDataRow["SUP_REMARKS"].ToString(), "");
                    }
                    //------------Exrate
                    if ((objPageCurrent.Tag.ToString().StartsWith("FPU0105") || objPageCurrent.Tag.ToString().StartsWith("FPU0114"))
                        && objTextBoxCurrent.GsFieldSource != null && objTextBoxCurrent.GsFieldSource.ToString() == "Billing Suppliers" && objDataGridCurrent.Name == "datagridLevel1"
                        && ((FrameworkElement)objTextBoxCurrent).Tag.ToString() == "BESUP_ID")
                    {
                        // The outer branch also accepts FPU0119, but this inner check lists only
                        // FPU0105 and FPU0114, so FPU0119 gets no exchange rate.
                        FillExrateValue(objDataRow, "BESUP_ID");
                    }
                }
                else if (objPageCurrent.Tag.ToString().StartsWith("FPU0105") && objTextBoxCurrent.GsFieldSource.ToString() == "User Warehouses"
                    && objDataGridCurrent.Name == "datagridLevel1" && ((FrameworkElement)objTextBoxCurrent).Tag.ToString() == "BEDC_ID")
                {
                    // FPU0105 warehouse picks are told apart from supplier picks above by the
                    // field source "User Warehouses" and the BEDC_ID tag. The warehouse address
                    // becomes the delivery address.
                    AssignExtraRowValues(objDataTable, objDataRow, new string[] { "ADDRESS" }, new string[] { "DELIVERY_ADDRESS" });
                    boolPickRowValues = true;
                }
                else if (objPageCurrent.Tag.ToString().StartsWith("FPS0101") && stringColumnName == "BECUS_ID" && objDataRow.Table.TableName == "UserCustomers"
                    && (objDataGridCurrent == null || objDataGridCurrent.Name != "datagridLevel1"))
                {
                    // On FPS0101 a customer picked outside the header grid, or with no grid at
                    // all, only sets CONSUMER_NAME. The price book lookup of the header branch
                    // below does not run.
                    AssignExtraRowValues(objDataTable, objDataRow, new string[] { "NAME" }, new string[] { "CONSUMER_NAME" });
                    boolPickRowValues = true;
                }
                else if (objPageCurrent.Tag.ToString().StartsWith("FPS0101") && stringColumnName == "BEI_ID" && objDataRow.Table.TableName == "POSProducts")
                {
                    // The product's barcode is kept in INV_ATTR_3 of the sales line.
                    AssignExtraRowValues(objDataTable, objDataRow, new string[] { "BARCODE" }, new string[] { "INV_ATTR_3" });
                    boolPickRowValues = true;
                }
                else if (stringColumnName == "BECUS_ID" && objDataRow.Table.TableName == "UserCustomers" && objDataGridCurrent.Name == "datagridLevel1")
                {
                    // This branch has no page check. Any screen reaches it for a header-grid
                    // customer pick that no branch above caught, which on FPS0101 means picks made
                    // in the header grid.
                    if (objPageCurrent.Tag.ToString().StartsWith("FPS0101"))
                        AssignExtraRowValues(objDataTable, objDataRow, new string[] { "NAME" }, new string[] { "CONSUMER_NAME" });
                    if (objPageCurrent.Tag.ToString().StartsWith("FSL0202") || objPageCurrent.Tag.ToString().StartsWith("FSL0254"))
                    {
                        // Customer remarks pop up only on FSL0202 and FSL0254.
                        if (objDataRow.Table.Columns.Contains("CUS_REMARKS") && objDataRow["CUS_REMARKS"].ToString() != "" &&
                            objDataRow["CUS_REMARKS"].ToString().Length > 0)
                        {
                            // The remarks pop up before the delivery date and price book are set,
                            // so a failure there still leaves the message shown.
                            ShowSystemMessage("SYS_MSG_CLS_00702", "", objDataRow["CUS_REMARKS"].ToString(), "");
                        }
                    }
                    // When the lookup row has no delivery date, these sales screens default the
                    // header's DELIVERY_DATE to the working day before today.
                    if (objDataRow.Table.Columns.Contains("DELIVERY_DATE") && objDataRow["DELIVERY_DATE"].ToString().Length == 0)
                    {
                        if (objPageCurrent.Tag.ToString().StartsWith("FSL0202") || objPageCurrent.Tag.ToString().StartsWith("FSL0254")
                            || objPageCurrent.Tag.ToString().StartsWith("FSL0257") || objPageCurrent.Tag.ToString().StartsWith("FSL0260"))
                        {
                            // The default date is worked out only when all of the conditions above
                            // hold, whether or not a grid row is selected to receive it.
                            DateTime datetimeDelivery = GetPreviousWorkingDay(DateTime.Now);

                            // The date is written only if the selected header row has its own
                            // DELIVERY_DATE column. The lookup row having one is not enough.
                            if (objDataGridCurrent != null && objDataGridCurrent.SelectedItem != null && objDataGridCurrent.SelectedItem is DataRowView
                                && (((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("DELIVERY_DATE")))
                            {
                                ((DataRowView)objDataGridCurrent.SelectedItem).Row["DELIVERY_DATE"] = datetimeDelivery;
                            }
                        }
                    }

                    // The price book is looked up with an empty location when the header has no
                    // BEDC_ID column.
                    string stringDepBLoc = "";

                    // Without a current grid, the location stays empty and the price book is
                    // looked up with "".
                    if (objDataGridCurrent != null)
                    {
                        // The location comes from the header row's BEDC_ID. On FSL0202 and FSL0254
                        // this is the warehouse already chosen on the document.
                        if ((objDataGridCurrent.SelectedItem is DataRowView)
                           && (((DataRowView)(objDataGridCurrent.SelectedItem)) as DataRowView).Row.Table.Columns.Contains("BEDC_ID"))
                        {
                            // A DBNull BEDC_ID becomes "" through ToString, the same as a missing
                            // column.
                            stringDepBLoc = ((((DataRowView)(objDataGridCurrent.SelectedItem)) as DataRowView).Row["BEDC_ID"].ToString());
                        }
                    }


                    // Screens other than these three still get the remarks and delivery date steps
                    // above, but no price book.
                    if (objPageCurrent.Tag.ToString().StartsWith("FSL0202") ||
                         objPageCurrent.Tag.ToString().StartsWith("FPS0101") || objPageCurrent.Tag.ToString().StartsWith("FSL0254"))
                    {
                        // Price books are looked up by customer ID and location only on these
                        // screens. Other screens that reach this branch leave the flag as it was.
                        PopulatePriceBookID(objDataRow["ID"].ToString(), stringDepBLoc);
                        // The price book is looked up from the picked customer's ID. The flag is
                        // set after the lookup, so a failure there leaves it unset.
                        boolPickRowValues = true;
                    }
                }
                else if (objPageCurrent.Tag.ToString().StartsWith("FPS0102") && stringColumnName == "BECTY_ID" && objDataGridCurrent.Name == "datagridLevel1")
                {
                    // Nothing is copied here. The flag only marks the pick as handled.
                    boolPickRowValues = true;
                }
                else if ((objPageCurrent.Tag.ToString().StartsWith("FOP0234") || objPageCurrent.Tag.ToString().StartsWith("FOP0236") || objPageCurrent.Tag.ToString().StartsWith("FOP0241"))
                    && stringColumnName == "PIL_ID" && objDataTable.TableName == "ScanPickNos")
                {
                    // A new pick number makes the scanned item details wrong, so they are cleared
                    // and the picked quantity goes back to 0.
                    if (((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("INV_ATTR_3"))
                    {
                        ((DataRowView)objDataGridCurrent.SelectedItem).Row["INV_ATTR_3"] = "";
                    }
                    // Each reset field is guarded by its own column check, so a header row missing
                    // one of them skips only that field.
                    if (((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("ITEM_NAME"))
                    {
                        ((DataRowView)objDataGridCurrent.SelectedItem).Row["ITEM_NAME"] = "";
                    }
                    // COLOR_ID is cleared along with the item, so no color from the old pick stays
                    // with a new item.
                    if (((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("COLOR_ID"))
                    {
                        ((DataRowView)objDataGridCurrent.SelectedItem).Row["COLOR_ID"] = "";
                    }
                    // The picked quantity is set to the number 0, while the text fields above are
                    // set to "".
                    if (((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("QTY_PICKED"))
                    {
                        ((DataRowView)objDataGridCurrent.SelectedItem).Row["QTY_PICKED"] = 0;
                    }
                    // The source and target names match, so the header simply takes these values
                    // from the pick record.
                    AssignExtraRowValues(objDataTable, objDataRow, new string[] { "ORD_ID", "PIL_ID", "DELIVER", "DELIVERY_DATE", "PICK_CONFIRM_BY" }, new string[] { "ORD_ID", "PIL_ID", "DELIVER", "DELIVERY_DATE", "PICK_CONFIRM_BY" });
                    // The reset runs before the copy, so the new pick's values are applied to an
                    // already cleared row.
                    boolPickRowValues = true;
                }
                else if ((objPageCurrent.Tag.ToString().StartsWith("FSL0249") || objPageCurrent.Tag.ToString().StartsWith("FSL0256"))
                    && stringColumnName == "PAL_ID" && objDataTable.TableName == "BarcodePackingNos")
                {
                    // A new packing number resets the carton, label, item and quantity fields, the
                    // same way as for pick numbers above.
                    if (((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("INV_ATTR_3"))
                    {
                        ((DataRowView)objDataGridCurrent.SelectedItem).Row["INV_ATTR_3"] = "";
                    }
                    // The packing reset clears the same item fields as the pick reset, and it also
                    // clears the carton and box label.
                    if (((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("ITEM_NAME"))
                    {
                        ((DataRowView)objDataGridCurrent.SelectedItem).Row["ITEM_NAME"] = "";
                    }
                    // Clearing CARTON_NO and BOX_LABEL matters because a carton pick on FOP0134
                    // fills exactly these fields.
                    if (((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("CARTON_NO"))
                    {
                        ((DataRowView)objDataGridCurrent.SelectedItem).Row["CARTON_NO"] = "";
                    }
                    // Each field has its own column check, so the reset works on header rows that
                    // lack some of these columns.
                    if (((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("BOX_LABEL"))
                    {
                        ((DataRowView)objDataGridCurrent.SelectedItem).Row["BOX_LABEL"] = "";
                    }
                    // QTY is set to the number 0, while the text fields are set to "".
                    if (((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("QTY"))
                    {
                        ((DataRowView)objDataGridCurrent.SelectedItem).Row["QTY"] = 0;
                    }
                    // Unlike the pick number branch, nothing from the packing row is copied here.
                    // Only the reset and the flag happen.
                    boolPickRowValues = true;
                }
                else if (objPageCurrent.Tag.ToString().StartsWith("FOP0134") && stringColumnName == "CARTON_NO" && objDataRow.Table.TableName == "PackedCartonNos"
                  && objDataGridCurrent.Name == "datagridLevel1")
                {
                    // Picking a carton also brings the work order and REFERENCE_5 that belong to
                    // it.
                    AssignExtraRowValues(objDataTable, objDataRow, new string[] { "WO_ID", "REFERENCE_5", "CARTON_NO", "BOX_LABEL" },
                     new string[] { "WO_ID", "REFERENCE_5", "CARTON_NO", "BOX_LABEL" });

                    // Carton picks and work order picks on FOP0134 are told apart by both the
                    // column and the lookup table, PackedCartonNos here and PickingInvNos below.
                    boolPickRowValues = true;
                }
                else if (objPageCurrent.Tag.ToString().StartsWith("FOP0134")
                    && (stringColumnName == "WO_ID" || stringColumnName == "REFERENCE_5")
                    && objDataRow.Table.TableName == "PickingInvNos" && objDataGridCurrent.Name == "datagridLevel1")
                {
                    // Picking either WO_ID or REFERENCE_5 copies both, so the two always come from
                    // the same picked row.
                    AssignExtraRowValues(objDataTable, objDataRow, new string[] { "WO_ID", "REFERENCE_5" },
                      new string[] { "WO_ID", "REFERENCE_5" });
                    // The lookup table name is read from objDataRow's table, as in the carton
                    // branch above.
                    boolPickRowValues = true;
                }
                else if (objPageCurrent.Tag.ToString().StartsWith("FWM0403") && stringColumnName == "BEI_ID" && objDataRow.Table.TableName == "UserProducts"
                    && objDataGridCurrent.Name == "datagridLevel2")
                {
                    // The product's ID fills the line's BEI_ID. Only UserProducts picks on the
                    // line grid reach this branch.
                    AssignExtraRowValues(objDataTable, objDataRow, new string[] { "ID" },
                      new string[] { "BEI_ID" });
                    boolPickRowValues = true;
                }
                else if (objPageCurrent.Tag.ToString().StartsWith("FSL0406") && stringColumnName == "BEI_ID"
                    && objDataGridCurrent.Name == "datagridLevel2")
                {
                    // The corporate mark-up and corporate sales price become the line's mark-up
                    // percentage and selling price.
                    AssignExtraRowValues(objDataTable, objDataRow, new string[] { "CORPORATE_MARK_UP", "CORPORATE_SALES_PRICE" }
                       , new string[] { "MARK_UP_PERCENTAGE", "SELLING_PRICE" });
                    // No table check is made, so any BEI_ID lookup on the FSL0406 line grid takes
                    // these two columns.
                    boolPickRowValues = true;
                }
                else if ((objPageCurrent.Tag.ToString().StartsWith("FSL0249") || objPageCurrent.Tag.ToString().StartsWith("FSL0256"))
                    && stringColumnName == "PIL_ID" && objDataTable.TableName == "PackingScanPickNos")
                {
                    // This branch needs the PackingScanPickNos table. A PIL_ID pick from another
                    // table on these screens falls through to later branches.
                    AssignExtraRowValues(objDataTable, objDataRow, new string[] { "PIL_ID", "ORD_ID", "DELIVERY_DATE" },
                       new string[] { "PIL_ID", "ORD_ID", "DELIVERY_DATE" });
                    boolPickRowValues = true;
                }
                else if ((objPageCurrent.Tag.ToString().StartsWith("FCL0202") || objPageCurrent.Tag.ToString().StartsWith("FCL0214"))
                    && stringColumnName == "DELIVERY_DAY_ID")
                {
                    // The lookup's lowercase ref1 column feeds REF_NO.
                    AssignExtraRowValues(objDataTable, objDataRow, new string[] { "ID", "ref1", "DESCRIPTION" },
                        new string[] { "DELIVERY_DAY_ID", "REF_NO", "DESCRIPTION" });
                    // The three source columns map by position, so ID goes to DELIVERY_DAY_ID,
                    // ref1 to REF_NO and DESCRIPTION to DESCRIPTION.
                    boolPickRowValues = true;
                }
                else if (stringColumnName == "CREDIT_TERMS")
                {
                    // This branch has no page check. Credit terms fill PRACTICAL_TERM too, but
                    // only while that field is blank, so a practical term already entered is never
                    // overwritten. In every other case the flag is set to false.
                    if (objDataGridCurrent != null && objDataGridCurrent.SelectedItem != null && ((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("PRACTICAL_TERM")
                        && ((DataRowView)objDataGridCurrent.SelectedItem).Row["PRACTICAL_TERM"].ToString() != null && ((DataRowView)objDataGridCurrent.SelectedItem).Row["PRACTICAL_TERM"].ToString().Trim().Length == 0)
                    {
                        // The same ID fills both targets.
                        AssignExtraRowValues(objDataTable, objDataRow, new string[] { "ID", "ID" },
                            new string[] { "CREDIT_TERMS", "PRACTICAL_TERM" });
                        // For example, a blank or all-space PRACTICAL_TERM is filled from the
                        // picked ID along with CREDIT_TERMS, and the flag becomes true.
                        boolPickRowValues = true;
                    }
                    else
                    {
                        // With a practical term already present, not even CREDIT_TERMS is copied
                        // here. The false flag is the only thing this branch changes.
                        boolPickRowValues = false;
                    }
                }
                else if (objPageCurrent.Tag.ToString().StartsWith("FCL0102") && stringColumnName == "REFERENCE_4" &&
                    objDataRow.Table.TableName == "ActGLIDs" && objDataGridCurrent.Name == "datagridLevel1")
                {
                    // For FCL0102 the GL account number, not the lookup's ID column, fills
                    // REFERENCE_4.
                    AssignExtraRowValues(objDataTable, objDataRow, new string[] { "GL_ID" },
                      new string[] { "REFERENCE_4" });

                    boolPickRowValues = true;
                }
                else if (objPageCurrent.Tag.ToString().StartsWith("FAD0307") && objDataRow.Table.TableName == "ActGLIDs" && objDataGridCurrent.Name == "datagridLevel1")
                {
                    // Every column on this screen takes the GL_ID. A column not listed here falls
                    // through and leaves the flag as it was.
                    if (stringColumnName == "DEPT_GL_ID")
                    {
                        // Each sub-branch copies GL_ID into the same column that was picked.
                        AssignExtraRowValues(objDataTable, objDataRow, new string[] { "GL_ID" },
                           new string[] { "DEPT_GL_ID" });
                        boolPickRowValues = true;
                    }
                    else if (stringColumnName == "DEPT_GL_ID_1")
                    {
                        // This is the same copy for the second department account.
                        AssignExtraRowValues(objDataTable, objDataRow, new string[] { "GL_ID" },
                         new string[] { "DEPT_GL_ID_1" });
                        boolPickRowValues = true;
                    }
                    else if (stringColumnName == "REFERENCE_2")
                    {
                        // REFERENCE_2 here holds a GL account number.
                        AssignExtraRowValues(objDataTable, objDataRow, new string[] { "GL_ID" },
                         new string[] { "REFERENCE_2" });
                        boolPickRowValues = true;
                    }
                    else if (stringColumnName == "REFERENCE_3")
                    {
                        // The same GL_ID copy is used for REFERENCE_3.
                        AssignExtraRowValues(objDataTable, objDataRow, new string[] { "GL_ID" },
                         new string[] { "REFERENCE_3" });
                        boolPickRowValues = true;
                    }
                    else if (stringColumnName == "REFERENCE_4")
                    {
                        // The same GL_ID copy is used for REFERENCE_4.
                        AssignExtraRowValues(objDataTable, objDataRow, new string[] { "GL_ID" },
                        new string[] { "REFERENCE_4" });
                        boolPickRowValues = true;
                    }
                    else if (stringColumnName == "REFERENCE_7")
                    {
                        // The same GL_ID copy is used for REFERENCE_7.
                        AssignExtraRowValues(objDataTable, objDataRow, new string[] { "GL_ID" },
                       new string[] { "REFERENCE_7" });
                        boolPickRowValues = true;
                    }
                    else if (stringColumnName == "PETTY_CASH_GL_ID")
                    {
                        // The petty cash account also takes the account name as its description.
                        AssignExtraRowValues(objDataTable, objDataRow, new string[] { "GL_ID", "NAME" },
                       new string[] { "PETTY_CASH_GL_ID", "PETTY_CASH_GL_ID_DESC" });
                        // This is the only column on FAD0307 that takes a second value from the
                        // account.
                        boolPickRowValues = true;
                    }

                }
                else if ((objPageCurrent.Tag.ToString().StartsWith("FBL0501") || objPageCurrent.Tag.ToString().StartsWith("FBL0502") || objPageCurrent.Tag.ToString().StartsWith("FBL0503"))
                    && objTextBoxCurrent.GsFieldSource != null && objTextBoxCurrent.GsFieldSource.ToString() == "Billing Suppliers" && objDataGridCurrent.Name == "datagridLevel1"
                    && ((FrameworkElement)objTextBoxCurrent).Tag.ToString() == "BESUP_ID")
                {
                    // The supplier's tax type fills BETAT_ID. This branch and the next few do not
                    // set boolPickRowValues.
                    AssignExtraRowValues(objDataTable, objDataRow, new string[] { "TAX_TYPE" },
                   new string[] { "BETAT_ID" });
                }
                else if ((objPageCurrent.Tag.ToString().StartsWith("FWM0508") || objPageCurrent.Tag.ToString().StartsWith("FWM0507"))
                    && objTextBoxCurrent.GsFieldSource != null && objTextBoxCurrent.GsFieldSource.ToString() == "Billing Suppliers" && objDataGridCurrent.Name == "datagridLevel1"
                    && ((FrameworkElement)objTextBoxCurrent).Tag.ToString() == "BESUP_ID")
                {
                    // The supplier's BEPYTT_ID fills PAYMENT_TERMS on these screens.
                    AssignExtraRowValues(objDataTable, objDataRow, new string[] { "TAX_TYPE", "BEPYTT_ID" },
                   new string[] { "BETAT_ID", "PAYMENT_TERMS" });
                }
                else if (objPageCurrent.Tag.ToString().StartsWith("FBL0501") && objTextBoxCurrent.GsFieldSource != null && objTextBoxCurrent.GsFieldSource.ToString() == "AP Receiving Nos"
                    && objDataGridCurrent.Name == "datagridLevel1" && ((FrameworkElement)objTextBoxCurrent).Tag.ToString() == "EXT_SYS_REF_NO")
                {

                    // The exchange rate comes from the picked receiving number.
                    FillExrateValue(objDataRow, "EXT_SYS_REF_NO");
                }

                else if ((objPageCurrent.Tag.ToString().StartsWith("FOP0103") || objPageCurrent.Tag.ToString().StartsWith("FOP0133"))
                    && objTextBoxCurrent.GsFieldSource != null && objTextBoxCurrent.GsFieldSource.ToString() == "Billing Suppliers" && objDataGridCurrent.Name == "datagridLevel1"
                    && ((FrameworkElement)objTextBoxCurrent).Tag.ToString() == "BESUP_ID")
                {
                    // Changing the supplier makes the chosen PO, invoice and pick number invalid,
                    // so they are cleared after the exchange rate is filled.
                    FillExrateValue(objDataRow, "BESUP_ID");
                    ////Clearing PO and Receiving when supplier changed
                    if (((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("IN_WO_ID"))
                    {
                        ((DataRowView)objDataGridCurrent.SelectedItem).Row["IN_WO_ID"] = "";
                    }
                    // Each of these fields is cleared only if the header row has its column.
                    if (((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("INVOICE_NO"))
                    {
                        ((DataRowView)objDataGridCurrent.SelectedItem).Row["INVOICE_NO"] = "";
                    }
                    // PIL_ID is cleared too, so a picking number from the old supplier does not
                    // stay.
                    if (((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("PIL_ID"))
                    {
                        ((DataRowView)objDataGridCurrent.SelectedItem).Row["PIL_ID"] = "";
                    }
                }
                else if ((objPageCurrent.Tag.ToString().StartsWith("FOP0103") || objPageCurrent.Tag.ToString().StartsWith("FOP0133"))
                    && objTextBoxCurrent.GsFieldSource != null && (objTextBoxCurrent.GsFieldSource.ToString() == "PONumbers" || objTextBoxCurrent.GsFieldSource.ToString() == "GRN PO Nos")
                    && objDataGridCurrent.Name == "datagridLevel1" && ((FrameworkElement)objTextBoxCurrent).Tag.ToString() == "IN_WO_ID")
                {
                    // The exchange rate follows the picked PO.
                    FillExrateValue(objDataRow, "IN_WO_ID");
                }
                else if (objPageCurrent.Tag.ToString().StartsWith("FWM0101") && stringColumnName == "BEI_ID" && objDataGridCurrent.Name == "datagridLevel2")
                {
                    // The product's last PO cost becomes the line's PO cost.
                    AssignExtraRowValues(objDataTable, objDataRow, new string[] { "LAST_PO_COST" },
                    new string[] { "PO_COST" });
                    // Only line-grid product picks on FWM0101 reach this branch. Header customer
                    // picks on FWM0101 are handled at the end of the chain.
                    boolPickRowValues = true;
                }
                else if ((objTextBoxCurrent != null) && objTextBoxCurrent.GsFieldSource != null && objTextBoxCurrent.GsFieldSource.Length > 0 && objTextBoxCurrent.GsFieldSource.ToString() == "Countries" && stringColumnName == "BECTY_ID")
                {
                    // This branch has no page check. A Countries pick reaches it only when no
                    // earlier branch matched. For example, FPS0102 header picks of BECTY_ID stop
                    // at their own branch and keep their location.
                    if (objDataGridCurrent != null && objDataGridCurrent.SelectedItem != null && objDataGridCurrent.SelectedItem is DataRowView)
                    {
                        // A new country makes the chosen location wrong, so the location ID and
                        // its description are both blanked.
                        if (((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("BECTYL_ID"))
                        {
                            ((DataRowView)objDataGridCurrent.SelectedItem).Row["BECTYL_ID"] = "";
                        }
                        // The description is cleared even when BECTYL_ID has no column, because
                        // each field has its own check.
                        if (((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("CTYLOC_DESC"))
                        {
                            ((DataRowView)objDataGridCurrent.SelectedItem).Row["CTYLOC_DESC"] = "";
                        }
                        // The flag is set only when a grid row was selected, even if neither
                        // column existed.
                        boolPickRowValues = true;
                    }
                }
                else if (objPageCurrent.Tag.ToString().StartsWith("FPU0109") && objDataGridCurrent.Name == "datagridLevel1"
                    && objTextBoxCurrent.GsFieldSource.ToString() == "User Warehouses" && ((FrameworkElement)objTextBoxCurrent).Tag.ToString() == "BEDC_ID")
                {
                    // On FPU0109 a new warehouse clears the receiving reference, PO, invoice and
                    // picking number. This branch never sets the flag.
                    if (((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("EXT_SYS_REF_NO"))
                    {
                        ((DataRowView)objDataGridCurrent.SelectedItem).Row["EXT_SYS_REF_NO"] = "";
                    }
                    // The PO is cleared along with the receiving reference.
                    if (((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("IN_WO_ID"))
                    {
                        ((DataRowView)objDataGridCurrent.SelectedItem).Row["IN_WO_ID"] = "";
                    }
                    // The invoice number is cleared as well.
                    if (((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("INVOICE_NO"))
                    {
                        ((DataRowView)objDataGridCurrent.SelectedItem).Row["INVOICE_NO"] = "";
                    }
                    // The picking number is cleared last. Its order among these assignments does
                    // not matter, since each writes its own column.
                    if (((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("PIL_ID"))
                    {
                        ((DataRowView)objDataGridCurrent.SelectedItem).Row["PIL_ID"] = "";
                    }
                }
                else if ((objPageCurrent.Tag.ToString().StartsWith("FOP0103") || objPageCurrent.Tag.ToString().StartsWith("FOP0133"))
                    && objDataGridCurrent.Name == "datagridLevel1")
                {
                    // Changing the warehouse here also clears the supplier, on top of the
                    // references cleared on FPU0109.
                    if (objTextBoxCurrent.GsFieldSource.ToString() == "User Warehouses" && ((FrameworkElement)objTextBoxCurrent).Tag.ToString() == "BEDC_ID")
                    {
                        // Supplier picks and PO picks on FOP0103 and FOP0133 matched their own
                        // branches above, so only other header picks reach here. Only the two
                        // cases tested inside do anything.
                        if (((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("EXT_SYS_REF_NO"))
                        {
                            ((DataRowView)objDataGridCurrent.SelectedItem).Row["EXT_SYS_REF_NO"] = "";
                        }
                        // The PO is cleared along with the receiving reference.
                        if (((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("IN_WO_ID"))
                        {
                            ((DataRowView)objDataGridCurrent.SelectedItem).Row["IN_WO_ID"] = "";
                        }
                        // The invoice number is cleared as well.
                        if (((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("INVOICE_NO"))
                        {
                            ((DataRowView)objDataGridCurrent.SelectedItem).Row["INVOICE_NO"] = "";
                        }
                        // The picking number is cleared as well.
                        if (((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("PIL_ID"))
                        {
                            ((DataRowView)objDataGridCurrent.SelectedItem).Row["PIL_ID"] = "";
                        }
                        // The supplier ID is cleared, which FPU0109 does not do.
                        if (((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("BESUP_ID"))
                        {
                            ((DataRowView)objDataGridCurrent.SelectedItem).Row["BESUP_ID"] = "";
                        }
                        // The supplier's name is cleared along with its ID.
                        if (((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("SUPPLIER_NAME"))
                        {
                            ((DataRowView)objDataGridCurrent.SelectedItem).Row["SUPPLIER_NAME"] = "";
                        }
                    }
                    else if (objTextBoxCurrent.GsFieldSource.ToString() == "GRNRQPickingNos" && ((FrameworkElement)objTextBoxCurrent).Tag.ToString() == "PIL_ID")
                    {
                        // A new picking number clears the PO.
                        if (((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("IN_WO_ID"))
                        {
                            ((DataRowView)objDataGridCurrent.SelectedItem).Row["IN_WO_ID"] = "";
                        }
                    }
                }
                else if (objPageCurrent.Tag.ToString().StartsWith("FWM0101") && objDataGridCurrent.Name == "datagridLevel1"
                    && objTextBoxCurrent.GsFieldSource.ToString() == "Billing Customers" && ((FrameworkElement)objTextBoxCurrent).Tag.ToString() == "BECUS_ID")
                {
                    // On FWM0101 a new billing customer clears the customer's and our reference
                    // numbers and two reference fields. No values are copied and the flag is not
                    // set.
                    if (((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("YOUR_REF_NO"))
                    {
                        ((DataRowView)objDataGridCurrent.SelectedItem).Row["YOUR_REF_NO"] = "";
                    }
                    // OUR_REF_NO is cleared along with YOUR_REF_NO.
                    if (((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("OUR_REF_NO"))
                    {
                        ((DataRowView)objDataGridCurrent.SelectedItem).Row["OUR_REF_NO"] = "";
                    }
                    // REFERENCE_17 is cleared as well.
                    if (((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("REFERENCE_17"))
                    {
                        ((DataRowView)objDataGridCurrent.SelectedItem).Row["REFERENCE_17"] = "";
                    }
                    // REFERENCE_4 is cleared as well.
                    if (((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("REFERENCE_4"))
                    {
                        ((DataRowView)objDataGridCurrent.SelectedItem).Row["REFERENCE_4"] = "";
                    }
                }
                #endregion FWM -------------------------------------------------------------------------------------------
            }
            catch (Exception exp)
            {
                // Exceptions are shown to the user and not rethrown. Any values assigned before
                // the failure stay in the document.
                ShowException(exp);
                // boolPickRowValues keeps whatever value it had at the failure. If the failing
                // branch had not yet set it, that value comes from an earlier pick.
                return;
            }
        }
    }
}
