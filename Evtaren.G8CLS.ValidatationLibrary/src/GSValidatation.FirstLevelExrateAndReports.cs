/*
 * Works out first-level exchange rates for grid rows and requests document reports through service
 * proxies, using static members that share class-level state. CalculateFirstlvlTaxExrate asks the
 * validation service for a rate on purchase and sales pages, then passes the row to
 * FillExrateFirstlvlCondition, which sets EXRATE to 1 when the row currency matches the selected
 * document's BECUR_ID or stringCurrency. LoadExrateCondition sets two exrate UI flags on the first
 * row of table t1. The DocumentReport methods read a report's format and title from the
 * access-policy dataset and set stringComponent, which GenerateReport then uses to build the
 * reporting service before it sends parameters chosen by the stringID prefix. Each method catches
 * its exceptions and passes them to ShowException.
 */
using System;
using System.Linq;
using Evtaren.G8CLS.ClientLibrary;
using Evtaren.UserControls;
using System.Data;
using System.Configuration;
namespace Evtaren.G8CLS.ValidatationLibrary
{
    public partial class GSValidatation : CommonFunctions
    {
        /// <summary>
        /// Fills EXRATE and REFERENCE_NO_2 on a line row by converting the row's BECUR_ID into
        /// stringCurrencyTo, using the transaction date and the supplier or customer of the row
        /// selected in datagridLevel1. It then always hands the row to FillExrateFirstlvlCondition,
        /// so a matching currency ends with a rate of 1 even after a service rate was written.
        /// </summary>
        public static void CalculateFirstlvlTaxExrate(string stringCurrencyTo, DataRow objDataRow)
        {
            // Any failure, such as a missing column or no selection in datagridLevel1, goes to
            // ShowException and leaves the row partly updated.
            try
            {
                // Nothing happens unless the current grid has a DataRowView selected whose table
                // has a BECUR_ID column, although the currency itself is read from objDataRow.
                if ((objDataGridCurrent.SelectedItem is DataRowView) && (((objDataGridCurrent.SelectedItem as DataRowView).Row.Table.Columns.Contains("BECUR_ID"))))
                {
                    // Source currency for the conversion; the target is the caller's
                    // stringCurrencyTo.
                    string stringTaxCurrencyFrom = objDataRow["BECUR_ID"].ToString();
                    // Formats TRANS_DATE with a culture-independent DateTimeFormatInfo, so the
                    // later Convert.ToDateTime with the same provider parses it back the same way
                    // on any machine culture. A DBNull date gives null here.
                    string stringTransDate = ((objPageCurrent.FindName("datagridLevel1") as System.Windows.Controls.DataGrid).SelectedItem as DataRowView)["TRANS_DATE"] != DBNull.Value ? Convert.ToDateTime(((objPageCurrent.FindName("datagridLevel1") as System.Windows.Controls.DataGrid).SelectedItem as DataRowView)["TRANS_DATE"]).ToString("dd-MMM-yy HH:mm:ss", new System.Globalization.DateTimeFormatInfo()) : null;
                    // When this test fails, the else branch only runs the equal-currency fill.
                    if ((stringTaxCurrencyFrom != stringCurrency) || (stringTaxCurrencyFrom != stringTaxCurrency))
                    {
                        // The service is called only when the current grid's selected row has an
                        // EXRATE column to receive the result.
                        if ((objDataGridCurrent != null) && (objDataGridCurrent.SelectedItem is DataRowView) && ((objDataGridCurrent.SelectedItem as DataRowView).Row.Table.Columns.Contains("EXRATE")))
                        {
                            // A new validation proxy is built for each call, using the default
                            // ServiceSettings().
                            Evtaren.G8CLS.Proxy.Validation.clsValidation objValidation = new Evtaren.G8CLS.Proxy.Validation.clsValidation(ServiceSettings());
                            // Set Other Currency To Zero

                            double decimalEXRATE = 0;
                            // Both outputs start at 0 and are written to the row only after a
                            // SUCCESS status.
                            double decimalRefernece2 = 0;
                            // Only pages whose Tag starts with FBL050 or FBL020 call the service.
                            // On other pages stringStatus stays null, so neither a rate nor an
                            // error is written below.
                            stringStatus = null;
                            // Purchase pages look up the rate for the supplier in BESUP_ID and
                            // sales pages for the customer in BECUS_ID, both read from the level-1
                            // selection. stringTaxCurrency is passed as an extra argument.
                            if (objPageCurrent.Tag.ToString().StartsWith("FBL050"))
                            {
                                // Purchase Invoice
                                objValidation.RetrieveSingleExrateR1V1(stringTaxCurrencyFrom, stringCurrencyTo, Convert.ToDateTime(stringTransDate, new System.Globalization.DateTimeFormatInfo()), "SUPPLIERS", ((objPageCurrent.FindName("datagridLevel1") as System.Windows.Controls.DataGrid).SelectedItem as DataRowView)["BESUP_ID"].ToString(), stringTaxCurrency, out decimalEXRATE, out decimalRefernece2, out stringStatus, out stringResult);
                            }
                            else if (objPageCurrent.Tag.ToString().StartsWith("FBL020"))
                            {
                                // Sales Invoice
                                objValidation.RetrieveSingleExrateR1V1(stringTaxCurrencyFrom, stringCurrencyTo, Convert.ToDateTime(stringTransDate, new System.Globalization.DateTimeFormatInfo()), "CUSTOMERS", ((objPageCurrent.FindName("datagridLevel1") as System.Windows.Controls.DataGrid).SelectedItem as DataRowView)["BECUS_ID"].ToString(), stringTaxCurrency, out decimalEXRATE, out decimalRefernece2, out stringStatus, out stringResult);
                            }
                            // Only the exact status "SUCCESS" writes values; any other non-null
                            // status shows the message array in stringResult.
                            if (stringStatus == "SUCCESS")
                            {
                                // The double values are stored into the DataRow columns, which
                                // convert them to their own column types.
                                objDataRow["EXRATE"] = decimalEXRATE;
                                objDataRow["REFERENCE_NO_2"] = decimalRefernece2;
                                // Rows already marked "I" or "D" keep their mark; any other row is
                                // flagged "U" so it is included when the data is saved.
                                if (objDataRow["DML_INDICATOR"].ToString() != "I" && objDataRow["DML_INDICATOR"].ToString() != "D")
                                {
                                    objDataRow["DML_INDICATOR"] = "U";
                                }
                            }
                            else if (stringStatus != null)
                            {
                                // Display ErrorMessage, which validation may mentioned
                                ShowErrorMessage(stringResult);
                            }
                        }
                        // Runs after the service result is written, so for a matching currency the
                        // rate of 1 set there replaces the looked-up rate.
                        FillExrateFirstlvlCondition(stringTaxCurrencyFrom, objDataRow);

                    }
                    else
                    {
                        // Fill the Currency And Exark Rate To One
                        FillExrateFirstlvlCondition(stringTaxCurrencyFrom, objDataRow);
                    }
                }
            }
            catch (Exception objException)
            {
                // The exception is shown instead of being passed up, so callers carry on with
                // whatever the row holds at that point.
                ShowException(objException);
                objException = null;
            }

        }

        /// <summary>
        /// Check All Conditions Exrate Calculation For First Level 
        /// </summary>
        public static void FillExrateFirstlvlCondition(string stringCur, DataRow objDataRow)
        {
            // Errors such as no selection in datagridLevel1 go to ShowException, and the row keeps
            // its current EXRATE.
            try
            {
                // Both EXRATE and BU_CUR_ID must exist on the row's table; only EXRATE is written.
                if ((objDataRow.Table.Columns.Contains("EXRATE")) && (objDataRow.Table.Columns.Contains("BU_CUR_ID")))
                {
                    // These six page prefixes compare the line currency with the BECUR_ID of the
                    // header row selected in datagridLevel1 instead of with stringCurrency. For
                    // example, on an FBL0501 page with header BECUR_ID X, a line with currency X
                    // gets EXRATE 1, and a line with currency Y is left unchanged.
                    if ((objPageCurrent.Tag.ToString().StartsWith("FBL0202"))
                        || (objPageCurrent.Tag.ToString().StartsWith("FBL0204"))
                        || (objPageCurrent.Tag.ToString().StartsWith("FBL0205"))
                        || (objPageCurrent.Tag.ToString().StartsWith("FBL0501"))
                        || (objPageCurrent.Tag.ToString().StartsWith("FBL0502"))
                        || (objPageCurrent.Tag.ToString().StartsWith("FBL0503")))
                    {
                        // Sales Invoice,Proforma Invoice,Quotation
                        // Purchase Invoice, PO, PR
                        if (stringCur == ((objPageCurrent.FindName("datagridLevel1") as System.Windows.Controls.DataGrid).SelectedItem as DataRowView)["BECUR_ID"].ToString())
                        {
                            // The string "1" is converted by the DataRow to EXRATE's column type.
                            objDataRow["EXRATE"] = "1";
                            // Same marking rule as after a service rate: "I" and "D" rows keep
                            // their mark, and others become "U".
                            if (objDataRow["DML_INDICATOR"].ToString() != "I" && objDataRow["DML_INDICATOR"].ToString() != "D")
                            {
                                objDataRow["DML_INDICATOR"] = "U";
                            }
                        }
                        // Returning here means pages with these prefixes never fall through to the
                        // stringCurrency comparison.
                        return;
                    }
                    else if (stringCur == stringCurrency)
                    {
                        // On all other pages, a line whose currency equals stringCurrency gets a
                        // rate of 1, and other currencies are left as they are.
                        objDataRow["EXRATE"] = "1";
                        // Marks the changed row as "U" unless it already carries "I" or "D".
                        if (objDataRow["DML_INDICATOR"].ToString() != "I" && objDataRow["DML_INDICATOR"].ToString() != "D")
                        {
                            objDataRow["DML_INDICATOR"] = "U";
                        }
                    }
                }
            }
            catch (Exception objException)
            {
                // The exception is reported and swallowed, so the caller sees no error.
                ShowException(objException);
                objException = null;
            }


        }
        /// <summary>
        /// check Exrate button visiblity
        /// </summary>
        public static void LoadExrateCondition()
        {
            // Works only on row 0 of table t1 in objDatasetTosave; a missing table or an empty
            // table throws and is shown by ShowException.
            try
            {
                // Compares the document currency in BECUR_ID with stringCurrency to decide the two
                // flag values.
                if (objDatasetTosave.Tables["t1"].Rows[0]["BECUR_ID"].ToString() == stringCurrency)
                {
                    // The chained assignment evaluates from right to left, so EXRATE_UIFLAGS and
                    // then EXRATE_UIFLAG are both set to true.
                    objDatasetTosave.Tables["t1"].Rows[0]["EXRATE_UIFLAG"] = objDatasetTosave.Tables["t1"].Rows[0]["EXRATE_UIFLAGS"] = true;
                }
                else
                {
                    // Both flags start as false for a foreign currency, and EXRATE_UIFLAG is then
                    // set again from TRANS_STATUS.
                    objDatasetTosave.Tables["t1"].Rows[0]["EXRATE_UIFLAGS"] = objDatasetTosave.Tables["t1"].Rows[0]["EXRATE_UIFLAG"] = false;
                    // Any TRANS_STATUS other than "UF" turns EXRATE_UIFLAG back to true; with "UF"
                    // both flags stay false.
                    if (objDatasetTosave.Tables["t1"].Rows[0]["TRANS_STATUS"].ToString() != "UF")
                    {
                        objDatasetTosave.Tables["t1"].Rows[0]["EXRATE_UIFLAG"] = true;
                    }
                    else
                    {
                        // Keeps EXRATE_UIFLAG false for the "UF" status, matching the earlier
                        // default.
                        objDatasetTosave.Tables["t1"].Rows[0]["EXRATE_UIFLAG"] = false;
                    }
                }
            }
            catch (Exception objException)
            {
                // Exceptions, for example from a missing t1 table, are reported here and the flags
                // are left as they were.
                ShowException(objException);
                objException = null;
            }
        }
        /// <summary>
        /// GenerateReport
        /// </summary>
        public static void GenerateReport(string stringID, string stringFormat, string stringReportTitle, string stringInvoiceID)
        {
            // stringResult is replaced with a fresh seven-element array before any service call,
            // so earlier messages are cleared.
            stringResult = new string[7];
            // Show Busy Cursor
            Evtaren.G8CLS.Proxy.Reporting.clsReportingService objReportingService;
            // The wait cursor is set inside the try block, and the finally block always clears it,
            // whether the call succeeds, fails or throws.
            try
            {

                System.Windows.Input.Mouse.OverrideCursor = System.Windows.Input.Cursors.Wait;
                // Uses the static stringComponent, which the DocumentReport methods set, so one of
                // them must run first for the service to get component-specific settings.
                objReportingService = new Evtaren.G8CLS.Proxy.Reporting.clsReportingService(ServiceSettings(stringComponent));
                // Each prefix of stringID selects a file-name stem and a parameter layout. The
                // first match wins, and an ID that matches no prefix makes no service call.
                if (stringID.StartsWith("DBL020201"))
                {
                    // Volume name is stringBeID with every "PM" removed, then "_ARInvoices_", the
                    // invoice ID and a trailing underscore. For example, stringBeID "PM12" with
                    // invoice "INV7" gives "12_ARInvoices_INV7_".
                    stringRptVolume = stringBeID.Replace("PM", "") + "_ARInvoices_" + stringInvoiceID + "_";
                    objReportingService.GetDocumenrReports(new string[] { stringBeID, stringInvoiceID }, new string[] { stringBOName, stringAddress, DateTimeValueConverter.stringDateFormat, stringRptQtyFormat, stringRptVolume, stringRptVolume, System.Configuration.ConfigurationManager.AppSettings["Copyright"].ToString(), stringID, stringFormat, stringReportTitle }, out stringStatus, out stringResult);
                }
                else if (stringID.StartsWith("DBL020401"))
                {
                    // Same layout as the invoice branch, but the stem is "_ARCreditNotes_".
                    stringRptVolume = stringBeID.Replace("PM", "") + "_ARCreditNotes_" + stringInvoiceID + "_";
                    objReportingService.GetDocumenrReports(new string[] { stringBeID, stringInvoiceID }, new string[] { stringBOName, stringAddress, DateTimeValueConverter.stringDateFormat, stringRptQtyFormat, stringRptVolume, stringRptVolume, System.Configuration.ConfigurationManager.AppSettings["Copyright"].ToString(), stringID, stringFormat, stringReportTitle }, out stringStatus, out stringResult);

                }
                else if (stringID.StartsWith("DBL020205"))
                {
                    stringRptVolume = stringBeID.Replace("PM", "") + "_ARInvoices_" + stringInvoiceID + "_";
                    // This layout uses an eight-slot key array with the invoice ID in both the
                    // sixth and seventh slots, so the from and to IDs are the same.
                    // stringRptWeight goes in the sixth settings slot, and labelled strings such
                    // as "FromInvoiceID-->" plus the ID follow the title.
                    objReportingService.GetDocumenrReports(new string[] { stringBeID, null, null, null, null, stringInvoiceID, stringInvoiceID, null }, new string[] { stringBOName, stringAddress, DateTimeValueConverter.stringDateFormat, stringRptQtyFormat, stringRptVolume, stringRptWeight, System.Configuration.ConfigurationManager.AppSettings["Copyright"].ToString(), stringID, stringFormat, stringReportTitle, "InvoiceType-->", "Status-->", "FromDate-->", "ToDate-->", "FromInvoiceID-->" + stringInvoiceID, "ToInvoiceID-->" + stringInvoiceID, "Customer-->" }, out stringStatus, out stringResult);
                }
                else if (stringID.StartsWith("DBL020210"))
                {
                    stringRptVolume = stringBeID.Replace("PM", "") + "_ARInvoices_" + stringInvoiceID + "_";
                    objReportingService.GetDocumenrReports(new string[] { stringBeID, stringInvoiceID }, new string[] { stringBOName, stringAddress, DateTimeValueConverter.stringDateFormat, stringRptQtyFormat, stringRptVolume, stringRptVolume, System.Configuration.ConfigurationManager.AppSettings["Copyright"].ToString(), stringID, stringFormat, stringReportTitle }, out stringStatus, out stringResult);
                }
                else if (stringID.StartsWith("DBL050101"))
                {
                    // For this prefix stringRptVolume is not rebuilt, so it keeps its current
                    // value, and a null invoice ID skips the call.
                    if (stringInvoiceID != null)
                    {
                        objReportingService.GetDocumenrReports(new string[] { stringBeID, stringInvoiceID }, new string[] { stringBOName, stringAddress, DateTimeValueConverter.stringDateFormat, stringRptQtyFormat, stringRptVolume, stringRptVolume, System.Configuration.ConfigurationManager.AppSettings["Copyright"].ToString(), stringID, stringFormat, stringReportTitle }, out stringStatus, out stringResult);
                    }
                }
                // The cursor is cleared before the error message is shown so the wait cursor does
                // not stay while the message is open; the finally block clears it again.
                if (stringStatus != "SUCCESS")
                {
                    System.Windows.Input.Mouse.OverrideCursor = null;
                    ShowErrorMessage(stringResult);
                }

            }
            catch (Exception objException)
            {
                // Exceptions are shown instead of rethrown; this overload does not clear the local
                // exception variable.
                ShowException(objException);
            }
            finally
            {
                // Runs on every path, so the wait cursor is always reset.
                System.Windows.Input.Mouse.OverrideCursor = null;
                objReportingService = null;
            }

        }
        /// <summary>
        /// Range version of GenerateReport: stringFromInvoiceID is used for the file stem, and the
        /// to-ID is sent only by the DBL020205 and DBL020210 layouts. No DBL050101 branch exists
        /// here.
        /// </summary>
        public static void GenerateReport(string stringID, string stringFormat, string stringReportTitle, string stringFromInvoiceID,string stringToInvoiceID)
        {
            // Clears earlier messages by giving stringResult a new seven-element array.
            stringResult = new string[7];
            // Show Busy Cursor
            Evtaren.G8CLS.Proxy.Reporting.clsReportingService objReportingService;
            try
            {

                System.Windows.Input.Mouse.OverrideCursor = System.Windows.Input.Cursors.Wait;
                // Settings again come from the static stringComponent set by a DocumentReport
                // call.
                objReportingService = new Evtaren.G8CLS.Proxy.Reporting.clsReportingService(ServiceSettings(stringComponent));
                if (stringID.StartsWith("DBL020201"))
                {
                    // Only the from-ID goes into the volume name and the keys; stringToInvoiceID
                    // is not sent for this prefix.
                    stringRptVolume = stringBeID.Replace("PM", "") + "_ARInvoices_" + stringFromInvoiceID + "_";
                    objReportingService.GetDocumenrReports(new string[] { stringBeID, stringFromInvoiceID }, new string[] { stringBOName, stringAddress, DateTimeValueConverter.stringDateFormat, stringRptQtyFormat, stringRptVolume, stringRptVolume, System.Configuration.ConfigurationManager.AppSettings["Copyright"].ToString(), stringID, stringFormat, stringReportTitle }, out stringStatus, out stringResult);
                }
                else if (stringID.StartsWith("DBL020401"))
                {
                    // Credit-note stem built from the from-ID; the to-ID is not used.
                    stringRptVolume = stringBeID.Replace("PM", "") + "_ARCreditNotes_" + stringFromInvoiceID + "_";
                    objReportingService.GetDocumenrReports(new string[] { stringBeID, stringFromInvoiceID }, new string[] { stringBOName, stringAddress, DateTimeValueConverter.stringDateFormat, stringRptQtyFormat, stringRptVolume, stringRptVolume, System.Configuration.ConfigurationManager.AppSettings["Copyright"].ToString(), stringID, stringFormat, stringReportTitle }, out stringStatus, out stringResult);

                }
                else if (stringID.StartsWith("DBL020205"))
                {
                    stringRptVolume = stringBeID.Replace("PM", "") + "_ARInvoices_" + stringFromInvoiceID + "_";
                    // From and to IDs fill the sixth and seventh key slots and the labelled
                    // "FromInvoiceID-->" and "ToInvoiceID-->" settings.
                    objReportingService.GetDocumenrReports(new string[] { stringBeID, null, null, null, null, stringFromInvoiceID, stringToInvoiceID, null }, new string[] { stringBOName, stringAddress, DateTimeValueConverter.stringDateFormat, stringRptQtyFormat, stringRptVolume, stringRptWeight, System.Configuration.ConfigurationManager.AppSettings["Copyright"].ToString(), stringID, stringFormat, stringReportTitle, "InvoiceType-->", "Status-->", "FromDate-->", "ToDate-->", "FromInvoiceID-->" + stringFromInvoiceID, "ToInvoiceID-->" + stringToInvoiceID, "Customer-->" }, out stringStatus, out stringResult);
                }
                else if (stringID.StartsWith("DBL020210"))
                {
                    stringRptVolume = stringBeID.Replace("PM", "") + "_ARInvoices_" + stringFromInvoiceID + "_";
                    // Unlike the single-invoice overload, this sends three keys: the business
                    // entity, the from-ID and the to-ID.
                    objReportingService.GetDocumenrReports(new string[] { stringBeID, stringFromInvoiceID, stringToInvoiceID }, new string[] { stringBOName, stringAddress, DateTimeValueConverter.stringDateFormat, stringRptQtyFormat, stringRptVolume, stringRptVolume, System.Configuration.ConfigurationManager.AppSettings["Copyright"].ToString(), stringID, stringFormat, stringReportTitle }, out stringStatus, out stringResult);
                }
                // A status other than "SUCCESS" clears the cursor and shows the messages in
                // stringResult.
                if (stringStatus != "SUCCESS")
                {
                    System.Windows.Input.Mouse.OverrideCursor = null;
                    ShowErrorMessage(stringResult);
                }

            }
            catch (Exception objException)
            {
                ShowException(objException);
            }
            finally
            {
                // Always restores the normal cursor and drops the proxy reference.
                System.Windows.Input.Mouse.OverrideCursor = null;
                objReportingService = null;
            }

        }
       

        

        /// <summary>
        /// Loads the format and title for the invoice report DBL020201R1V9 into stringReportFormat
        /// and stringReportTitle, and sets stringComponent for later GenerateReport calls.
        /// </summary>
        public static void DocumentReport()
        {
            try
            {
                ServiceSettings();
                
                // The component ID is looked up from the button name, and only the part before the
                // first underscore is kept.
                string stringComponent = RetriveComponentID("btnARInvoiceApproval");
                // Written to the static field, not to the local of the same name, so
                // GenerateReport and the service settings below can read it.
                GSValidatation.stringComponent = stringComponent.Split('_')[0].ToString();
                objServerSettings = new Evtaren.G8Proxy.Server.clsServerSettings(ServiceSettings(GSValidatation.stringComponent));
                // Fetches the access-policy dataset; stringStatus and stringResult are the shared
                // static fields.
                objReportDataSet = objServerSettings.DocumentReportAccessPolices(out stringStatus, out stringResult);
                if (GSValidatation.stringStatus == "SUCCESS")
                {

                    // A null dataset, no tables or no rows leave the earlier format and title
                    // values unchanged.
                    if (objReportDataSet != null && objReportDataSet.Tables.Count > 0 && objReportDataSet.Tables[0].Rows.Count > 0)
                    {
                        // Only the first matching row is used if the filter finds more than one.
                        DataRow[] rows = objReportDataSet.Tables[0].Select("componentId='DBL020201R1V9'");

                        if (rows.Length > 0)
                        {
                            stringReportFormat = rows[0]["argument1"].ToString();
                            stringReportTitle = rows[0]["title"].ToString();

                        }
                    }
                }
                else
                {
                    // On failure the cursor is reset and the service messages are shown.
                    System.Windows.Input.Mouse.OverrideCursor = null;
                    ShowErrorMessage(stringResult);
                }
            }
            catch (Exception objException)
            {
                ShowException(objException);
                objException = null;
            }
        }
        /// <summary>
        /// General form of DocumentReport: the component comes from stringBtnName and the report
        /// row from stringReportTID, and the results go into stringReportFormat and
        /// stringReportTitle.
        /// </summary>
        public static void DocumentReport(string stringReportTID, string stringBtnName)
        {
            try
            {
                ServiceSettings();
                
                string stringComponent = RetriveComponentID(stringBtnName);
                GSValidatation.stringComponent = stringComponent.Split('_')[0].ToString();
                objServerSettings = new Evtaren.G8Proxy.Server.clsServerSettings(ServiceSettings(GSValidatation.stringComponent));
                objReportDataSet = objServerSettings.DocumentReportAccessPolices(out stringStatus, out stringResult);
                if (GSValidatation.stringStatus == "SUCCESS")
                {

                    if (objReportDataSet != null && objReportDataSet.Tables.Count > 0 && objReportDataSet.Tables[0].Rows.Count > 0)
                    {
                        // Doubles each single quote so the ID stays inside the quoted filter
                        // literal: "A'B" becomes componentId='A''B'. A null ID becomes an empty
                        // string.
                        DataRow[] rows = objReportDataSet.Tables[0].Select("componentId='" + (stringReportTID ?? string.Empty).Replace("'", "''") + "'");

                        if (rows.Length > 0)
                        {
                            stringReportFormat = rows[0]["argument1"].ToString();
                            stringReportTitle = rows[0]["title"].ToString();

                        }
                    }
                }
                else
                {
                    // Clears the cursor before the error message is shown.
                    System.Windows.Input.Mouse.OverrideCursor = null;
                    ShowErrorMessage(stringResult);
                }
            }
            catch (Exception objException)
            {
                ShowException(objException);
                objException = null;
            }
        }
        /// <summary>
        /// Credit-note variant: it uses the btnARCreditNoteApproval component and writes
        /// stringReportFormat1 and stringReportTitle1, so the invoice settings in
        /// stringReportFormat are not overwritten.
        /// </summary>
        public static void DocumentReport1()
        {
            try
            {
                ServiceSettings();
                
                string stringComponent = RetriveComponentID("btnARCreditNoteApproval");
                GSValidatation.stringComponent = stringComponent.Split('_')[0].ToString();
                objServerSettings = new Evtaren.G8Proxy.Server.clsServerSettings(ServiceSettings(GSValidatation.stringComponent));
                objReportDataSet = objServerSettings.DocumentReportAccessPolices(out stringStatus, out stringResult);
                if (GSValidatation.stringStatus == "SUCCESS")
                {

                    if (objReportDataSet != null && objReportDataSet.Tables.Count > 0 && objReportDataSet.Tables[0].Rows.Count > 0)
                    {
                        // Reads the row for DBL020401R1V1, the component that has the DBL020401
                        // prefix handled by GenerateReport.
                        DataRow[] rows = objReportDataSet.Tables[0].Select("componentId='DBL020401R1V1'");
                        if (rows.Length > 0)
                        {
                            stringReportFormat1 = rows[0]["argument1"].ToString();
                            stringReportTitle1 = rows[0]["title"].ToString();

                        }
                    }
                }
                else
                {
                    System.Windows.Input.Mouse.OverrideCursor = null;
                    ShowErrorMessage(stringResult);
                }
            }
            catch (Exception objException)
            {
                ShowException(objException);
                objException = null;
            }
        }
        /// <summary>
        /// Same steps as DocumentReport(), but it reads DBL020210R1V1 and writes the same
        /// stringReportFormat and stringReportTitle fields, so whichever of the two runs last
        /// decides the values.
        /// </summary>
        public static void DocumentReportR1V14()
        {
            try
            {
                ServiceSettings();
                
                string stringComponent = RetriveComponentID("btnARInvoiceApproval");
                GSValidatation.stringComponent = stringComponent.Split('_')[0].ToString();
                objServerSettings = new Evtaren.G8Proxy.Server.clsServerSettings(ServiceSettings(GSValidatation.stringComponent));
                objReportDataSet = objServerSettings.DocumentReportAccessPolices(out stringStatus, out stringResult);
                if (GSValidatation.stringStatus == "SUCCESS")
                {

                    if (objReportDataSet != null && objReportDataSet.Tables.Count > 0 && objReportDataSet.Tables[0].Rows.Count > 0)
                    {
                        // Only the first row with this component ID is used, and no match leaves
                        // the fields unchanged.
                        DataRow[] rows = objReportDataSet.Tables[0].Select("componentId='DBL020210R1V1'");

                        if (rows.Length > 0)
                        {
                            stringReportFormat = rows[0]["argument1"].ToString();
                            stringReportTitle = rows[0]["title"].ToString();

                        }
                    }
                }
                else
                {
                    // Resets the cursor and shows stringResult when the policy lookup does not
                    // return SUCCESS.
                    System.Windows.Input.Mouse.OverrideCursor = null;
                    ShowErrorMessage(stringResult);
                }
            }
            catch (Exception objException)
            {
                ShowException(objException);
                objException = null;
            }
        }
    }
}
