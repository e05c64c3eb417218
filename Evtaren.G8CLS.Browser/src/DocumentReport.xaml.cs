/*
 * Shows a window that lists the document reports the server allows for the current form, and
 * generates the one the user picks. Every constructor loads the list through
 * DocumentReportAccessPolices, turns format codes into display labels, derives an S_NO sort key
 * and binds the resulting rows to datagridLevel1. Some constructors first narrow or rename rows
 * according to the page code. The key values passed to a constructor are kept in the stringTransID
 * fields. On Generate, Message runs the pre-checks, GenerateReport picks a clsReportingService
 * call from the report ID prefix and CommonFunctions.objPageCurrent.Tag, and the window closes
 * when the status is SUCCESS.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.ComponentModel;


using Evtaren.G8Proxy.Server;
using System.Data;
using Evtaren.G8CLS.ClientLibrary;
using Evtaren.G8CLS.Proxy.Reporting;
using System.Configuration;
using Evtaren.G8CLS.Proxy.Billing;
using Evtaren.UserControls;

namespace Evtaren.G8CLS.Browser
{
    /// <summary>
    /// Interaction logic for DocumentReport.xaml
    /// </summary>
    public partial class DocumentReport : Window
    {
        /// <summary>
        /// Server settings client built in each constructor from CommonFunctions.ServiceSettings().
        /// It is called without a report ID. Its DocumentReportAccessPolices call supplies the
        /// report list and fills stringStatus and stringResult.
        /// </summary>
        private clsServerSettings objerverSettings;

        /// <summary>
        /// Report list returned by DocumentReportAccessPolices, with the rows in Tables[0].
        /// DeliverynotetobeprintedbasedFFStatus and the FBL0202 branches of two constructors may
        /// replace it with a filtered copy instead of editing it in place. Later code must
        /// therefore reread this field rather than keep an earlier reference. Rows hidden by a
        /// constructor through a separate clone stay in this set, because only the clone is bound.
        /// </summary>
        private DataSet objDataSet;

        /// <summary>
        /// Key values stored by the constructors. stringTransID and stringTransID1 are read by
        /// GenerateReportVersion, GenerateReport and GenerateReportR2V1 as entries of the key array
        /// sent to the reporting service. The slot each value lands in depends on the report ID
        /// branch taken. The higher-numbered fields are filled only by the overloads that take that
        /// many values and stay null otherwise.
        /// </summary>
        public string stringTransID;
        public string stringTransID1;
        public string stringTransID2;
        public string stringTransID3;
        public string stringTransID4;
        public string stringTransID5;
        /// <summary>
        /// Filled only by the six- and seven-value constructors.
        /// </summary>
        public string stringSearchCondition;
        /// <summary>
        /// Set by the four-value constructor to the job number. Message overwrites it with the
        /// first value returned by the Storage Confirmation validation.
        /// </summary>
        string stringInJobNo;
        /// <summary>
        /// Sent as the fourth key by GenerateReport's DBL020202, DBL020203 and DBL020402 branch and
        /// by the matching branch of GenerateReportR2V1. UpdateReportTitleFromSOVersion sets it to
        /// null whenever it renames a row, so after a rename that branch sends null in the status
        /// slot.
        /// </summary>
        string stringBillingStatus;
        string stringFormID;
        /// <summary>
        /// Component ID, title, display format label and server format code of the row chosen in
        /// BtnGenerate_Click. Message reads stringReportTItle, so all four must be set before
        /// Message runs. They stay set after a failed run, and a later click reuses
        /// stringReportFormat1 when the new label is unknown.
        /// </summary>
        string stringReportID;
        string stringReportTItle;
        string stringReportFormat;
        string stringReportFormat1;
        /// <summary>
        /// Shared status and payload buffers filled as out parameters by the service calls. Each
        /// check compares stringStatus with SUCCESS, FAILED or ERROR right after the call that set
        /// it, since the next call overwrites it. stringInfo is also replaced by
        /// CommonFunctions.ServiceSettings(stringID) in GenerateReport, so the Storage Confirmation
        /// result in it does not survive into generation.
        /// </summary>
        string stringStatus = "";
        string[] stringResult;
        string[] stringInfo;
        /// <summary>
        /// Set to true after each left-button press or release on the grid, and to false when a
        /// cell edit begins.
        /// </summary>
        bool boolMouseDown;
        /// <summary>
        /// Public and starts true. GenerateReport and GenerateReportR2V1 set it to false only when
        /// the status is SUCCESS, just before closing the window, so a close by any other route
        /// leaves it true.
        /// </summary>
        public bool boolClose = true;
        /// <summary>
        /// Static, so every DocumentReport instance shares it. GenerateReportVersion sets it to
        /// true when it has already made the service call, and GenerateReport then skips its own
        /// branches. GenerateReport's finally block resets it to false, so each generation starts
        /// from false.
        /// </summary>
        public static bool boolGenerateReportVersion = false;

        /// <summary>
        /// Invoice client created in Message only for the Storage Confirmation check on FBL0202
        /// pages. The job ID that check validates is kept in stringJobID.
        /// </summary>
        clsARInvoice objclsARInvoice;
        string stringJobID = "";
        public string stringPickingBatchNo = "";

        /// <summary>
        /// Reporting client rebuilt in GenerateReport on every run from
        /// CommonFunctions.ServiceSettings(stringID), so it is configured for that report ID. It is
        /// cleared in GenerateReport's finally block. GenerateReportVersion uses it directly, so
        /// GenerateReportVersion may only run after that assignment.
        /// </summary>
        private clsReportingService objReportingService;

        /// <summary>
        /// Renames report rows to stringReportTitleFromSO, working on the objDataSet field. On a
        /// page whose Tag starts with FSL0202 it targets componentId DSL020201R1V1, and on FWM0334
        /// or FWM0301 it targets DWM030101R1V1. Any other page leaves the data unchanged. Every
        /// matching row gets the new title, and stringBillingStatus is cleared only when at least
        /// one row matched.
        /// </summary>
        public void UpdateReportTitleFromSOVersion(DataSet objDataSetReport, string stringReportTitleFromSO)
        {
            try
            {
                // CommonFunctions.objPageCurrent and its Tag must be set. A null there throws, and
                // ShowException reports it with no rename done.
                if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FSL0202"))
                {
                    // The guard chain stops quietly when the data set, its tables or the
                    // DocumentReports table is absent. A failed or empty policy load therefore
                    // changes nothing here.
                    if (objDataSet != null)
                        if (objDataSet.Tables != null)
                            if (objDataSet.Tables.Count != 0)
                                if (objDataSet.Tables["DocumentReports"] != null)
                                    if (objDataSet.Tables["DocumentReports"].Rows != null)
                                    {
                                        // DataTable.Select returns an empty array, not null, when
                                        // no row matches. The Length test is what skips the rename
                                        // and keeps stringBillingStatus.
                                        DataRow[] dataTable = objDataSet.Tables["DocumentReports"].Select("componentId = 'DSL020201R1V1'");
                                        if (dataTable != null && dataTable.Length > 0)
                                        {
                                            foreach (DataRow row in dataTable)
                                            {
                                                row["title"] = stringReportTitleFromSO;
                                            }
                                            // Cleared so that GenerateReport sends null in the
                                            // billing-status slot. The three-value constructor
                                            // passes the same string as both the billing status
                                            // and this title, so without this the title text would
                                            // also go out as a status.
                                            stringBillingStatus = null;
                                        }
                                    }
                }
                else if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM0334") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM0301"))
                {
                    if (objDataSet != null)
                        if (objDataSet.Tables != null)
                            if (objDataSet.Tables.Count != 0)
                                if (objDataSet.Tables["DocumentReports"] != null)
                                    if (objDataSet.Tables["DocumentReports"].Rows != null)
                                    {
                                        // Same rename as the sales branch, with the warehouse
                                        // report's own component ID.
                                        DataRow[] dataTable = objDataSet.Tables["DocumentReports"].Select("componentId = 'DWM030101R1V1'");
                                        if (dataTable != null && dataTable.Length > 0)
                                        {
                                            foreach (DataRow row in dataTable)
                                            {
                                                row["title"] = stringReportTitleFromSO;
                                            }
                                            stringBillingStatus = null;
                                        }
                                    }
                }
            }
            catch (Exception e)
            {
                // Errors are shown to the user and not rethrown. The calling constructor goes on
                // to format and bind whatever rows remain.
                CommonFunctions.ShowException(e);
                e = null;
            }
            finally
            {
                // Only the local parameter is set to null; the caller's string is not affected.
                stringReportTitleFromSO = null;
            }
        }

        /// <summary>
        /// Removes report rows that should not be offered, depending on the page, and works on the
        /// objDataSet field. On FBL0202 it removes the first row whose componentId equals
        /// stringInvoiceOptionReportID. On FSL0254 or FSL0202 it reads
        /// CommonFunctions.stringCorporateSOInvoiceRptID instead. BOTH drops DSL020206R1V1 and
        /// DSL020204R1V1, any other non-empty value removes the first row with that componentId,
        /// and null or empty does nothing.
        /// </summary>
        public void DeliverynotetobeprintedbasedFFStatus(DataSet objDataSetReport, string stringInvoiceOptionReportID)
        {
            try
            {
                if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FBL0202"))
                {
                    if (objDataSet != null)
                        if (objDataSet.Tables != null)
                            if (objDataSet.Tables.Count != 0)
                                if (objDataSet.Tables["DocumentReports"] != null)
                                    if (objDataSet.Tables["DocumentReports"].Rows != null)
                                        if (objDataSet.Tables["DocumentReports"].Select("componentId = '" + stringInvoiceOptionReportID + "'").Length > 0)
                                        {
                                            // Select runs twice with the same filter and only the
                                            // first match is removed. If a componentId appears in
                                            // more than one row, the other rows stay in the list.
                                            // A null ID builds the filter componentId = '', which
                                            // matches only rows with an empty componentId.
                                            objDataSet.Tables["DocumentReports"].Rows.Remove(objDataSet.Tables["DocumentReports"].Select("componentId = '" + stringInvoiceOptionReportID + "'")[0]);
                                        }
                }
                else if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FSL0254") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FSL0202"))
                {
                    if (objDataSet != null)
                    {
                        if (objDataSet.Tables != null)
                        {
                            if (objDataSet.Tables.Count != 0)
                            {
                                if (objDataSet.Tables["DocumentReports"] != null)
                                {
                                    if (objDataSet.Tables["DocumentReports"].Rows != null)
                                    {
                                        if (CommonFunctions.stringCorporateSOInvoiceRptID != null && CommonFunctions.stringCorporateSOInvoiceRptID.Length > 0)
                                        {
                                            // Example: with rows DSL020201R1V1, DSL020204R1V1 and
                                            // DSL020206R1V1, the filter keeps only DSL020201R1V1,
                                            // and the grid later shows that single report.
                                            if (CommonFunctions.stringCorporateSOInvoiceRptID == "BOTH")
                                            {
                                                DataRow[] dataTable;
                                                // Clone copies the schema without rows, so the kept
                                                // rows are imported into an empty DocumentReports
                                                // table and a copy of it then becomes objDataSet. If
                                                // every row is one of the two excluded IDs, the
                                                // array is empty and objDataSet keeps all of its
                                                // rows, including those two.
                                                DataSet objTempDataSetReport = new DataSet();
                                                objTempDataSetReport = objDataSet.Clone();
                                                dataTable = objDataSet.Tables["DocumentReports"].Select("componentId <> 'DSL020206R1V1' AND componentId <> 'DSL020204R1V1'");
                                                if (dataTable != null && dataTable.Length > 0)
                                                {
                                                    foreach (DataRow dataRow in dataTable)
                                                    {
                                                        objTempDataSetReport.Tables["DocumentReports"].ImportRow(dataRow);
                                                    }
                                                    // Clearing empties the old set before the field is
                                                    // pointed at the new copy. Any reference the caller
                                                    // still holds to the old DataSet, such as the
                                                    // objDataSetReport argument, now sees a
                                                    // DocumentReports table with no rows.
                                                    objDataSet.Tables["DocumentReports"].Rows.Clear();
                                                    objDataSet = objTempDataSetReport.Copy();
                                                }
                                            }
                                            else if (objDataSet.Tables["DocumentReports"].Select("componentId = '" + CommonFunctions.stringCorporateSOInvoiceRptID + "'").Length > 0)
                                            {
                                                // Removes just the first row with that componentId.
                                                objDataSet.Tables["DocumentReports"].Rows.Remove(objDataSet.Tables["DocumentReports"].Select("componentId = '" + CommonFunctions.stringCorporateSOInvoiceRptID + "'")[0]);
                                            }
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
                CommonFunctions.ShowException(e);
                e = null;
            }
            finally
            {
                stringInvoiceOptionReportID = null;
            }
        }

        

        /// <summary>
        /// Handles the report cases that need their own request shape, and records in
        /// boolGenerateReportVersion whether it made the service call. Purchase pages starting
        /// FPU0105, FPU0119 or FPU0114 always take the first branch, whatever the report ID. The
        /// other cases run only for a non-DCL report ID with a non-null stringTransID. When that
        /// guard fails, the flag is left as it was, which GenerateReport's finally block keeps at
        /// false between runs.
        /// </summary>
        private void GenerateReportVersion(string stringID, string stringFormat)
        {
            try
            {
                if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FPU0105") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FPU0119") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FPU0114"))
                {
                    objReportingService.GetDocumenrReports(new string[] { CommonFunctions.stringBeID, stringTransID, null }, new string[] { CommonFunctions.stringBOName, CommonFunctions.stringAddress, DateTimeValueConverter.stringDateFormat, CommonFunctions.stringRptQtyFormat, CommonFunctions.stringRptVolume, CommonFunctions.stringRptVolume, ConfigurationManager.AppSettings["Copyright"].ToString(), stringID, stringFormat, stringReportTItle }, out stringStatus, out stringResult);
                    boolGenerateReportVersion = true;
                }
                else if (!stringID.StartsWith("DCL") && stringTransID != null)
                {
                    // FPS0101 uses GetSystemReportsR2V1. That call takes an extra string argument,
                    // passed empty, and sends the GST number both as the third key and as a
                    // GstNo--> labelled display value.
                    if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FPS0101"))
                    {
                        objReportingService.GetSystemReportsR2V1(new string[] { CommonFunctions.stringBeID, stringTransID, CommonFunctions.stringGSTRegNO }, new string[] { CommonFunctions.stringBOName, CommonFunctions.stringAddress, DateTimeValueConverter.stringDateFormat, CommonFunctions.stringRptQtyFormat, CommonFunctions.stringRptVolume, CommonFunctions.stringRptVolume, ConfigurationManager.AppSettings["Copyright"].ToString(), stringID, stringFormat, stringReportTItle, "GstNo-->" + CommonFunctions.stringGSTRegNO }, "", out stringStatus, out stringResult);
                        boolGenerateReportVersion = true;
                    }
                    else if (stringID.StartsWith("DSL020204") && CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FSL0254"))// Corporate SO
                    {
                        // For a corporate SO, the corporate invoice number is sent in place of
                        // stringTransID. The field itself keeps its value for any later
                        // generation from the same window.
                        string stringCorporateTransID = CommonFunctions.stringCorporateSOInvoiceNo;
                        objReportingService.GetDocumenrReports(new string[] { CommonFunctions.stringBeID, stringCorporateTransID }, new string[] { CommonFunctions.stringBOName, CommonFunctions.stringAddress, DateTimeValueConverter.stringDateFormat, CommonFunctions.stringRptQtyFormat, CommonFunctions.stringRptVolume, CommonFunctions.stringRptVolume, ConfigurationManager.AppSettings["Copyright"].ToString(), stringID, stringFormat, stringReportTItle}, out stringStatus, out stringResult);
                        boolGenerateReportVersion = true;
                    }
                    else if (stringID.StartsWith("DBL020402") && CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FBL0204"))// OP Banner
                    {
                        // For an ID starting DBL020402 on an FBL0204 page this branch makes the
                        // call with two keys. GenerateReport's own DBL020402 branch, which sends
                        // four keys, is then not reached for that page.
                        objReportingService.GetDocumenrReports(new string[] { CommonFunctions.stringBeID, stringTransID }, new string[] { CommonFunctions.stringBOName, CommonFunctions.stringAddress, DateTimeValueConverter.stringDateFormat, CommonFunctions.stringRptQtyFormat, CommonFunctions.stringRptVolume, CommonFunctions.stringRptVolume, ConfigurationManager.AppSettings["Copyright"].ToString(), stringID, stringFormat, stringReportTItle }, out stringStatus, out stringResult);
                        boolGenerateReportVersion = true;
                    }
                    else if (stringID.StartsWith("DSL020206") && CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FSL0254"))//Corporate Money Request
                    {
                        // Sends the registration and tax reference numbers twice: as keys 2 and 3,
                        // and as labelled display values at positions 10 and 11.
                        objReportingService.GetSystemReportsR2V1(new string[] { CommonFunctions.stringBeID, stringTransID, CommonFunctions.stringRptRegistrationNo, CommonFunctions.stringRptTaxRefNo }, new string[] { CommonFunctions.stringBOName, CommonFunctions.stringAddress, DateTimeValueConverter.stringDateFormat, CommonFunctions.stringRptQtyFormat, CommonFunctions.stringRptVolume, CommonFunctions.stringRptVolume, ConfigurationManager.AppSettings["Copyright"].ToString(), stringID, stringFormat, stringReportTItle, "CORegNo-->" + CommonFunctions.stringRptRegistrationNo, "GstRegNo-->" + CommonFunctions.stringRptTaxRefNo }, "", out stringStatus, out stringResult);
                        boolGenerateReportVersion = true;
                    }
                    else
                    {
                        // Every other ID is left to GenerateReport's own branches.
                        boolGenerateReportVersion = false;
                    }
                }
            }
            catch (Exception e)
            {
                // If the service call throws, the flag is never set to true. GenerateReport then
                // falls back to its own branches and makes a second attempt with its general
                // request shape.
                CommonFunctions.ShowException(e);
            }
        }


        /// <summary>
        /// Loads the full report list with no key values. stringTransID stays null, so the
        /// GenerateReport branches guarded by a non-null stringTransID or stringTransID1 are
        /// skipped. A DCL report, or a report that no earlier branch matches, then goes out with
        /// only CommonFunctions.stringBeID as its key.
        /// </summary>
        public DocumentReport()
        {
            try
            {
                InitializeComponent();
                objerverSettings = new clsServerSettings(CommonFunctions.ServiceSettings());
                // Any status other than SUCCESS shows stringResult and leaves the grid unbound.
                // The window still opens, with no reports to choose.
                objDataSet = objerverSettings.DocumentReportAccessPolices(out stringStatus, out stringResult);
                if (stringStatus == "SUCCESS")
                {
                    // S_NO holds the sort key, and SELECTION_UIFLAG is added empty for the grid.
                    // Columns.Add with only a name creates a string column, so S_NO sorts as text
                    // and 10 comes before 2.
                    objDataSet.Tables[0].Columns.Add("S_NO");
                    objDataSet.Tables[0].Columns.Add("SELECTION_UIFLAG");
                    foreach (DataRow row in objDataSet.Tables[0].Rows)
                    {
                        // Server format codes become the labels shown in the grid and format combo
                        // box, and BtnGenerate_Click maps the same five labels back. Any other
                        // code is shown unchanged.
                        if (row["argument1"].ToString() == "PORTALBLEDOCFORMAT")
                        {
                            row["argument1"] = "Pdf";
                        }
                        else if (row["argument1"].ToString() == "RICHTEXT")
                        {
                            row["argument1"] = "Rich Text";
                        }
                        else if (row["argument1"].ToString() == "WORDFORWINDOW")
                        {
                            row["argument1"] = "Word For Window";
                        }
                        else if (row["argument1"].ToString() == "EXCEL")
                        {
                            row["argument1"] = "Excel";
                        }
                        else if (row["argument1"].ToString() == "EXCELRECORD")
                        {
                            row["argument1"] = "Excel Record";
                        }

                        // argument4, when the table has that column, becomes the sort key.
                        // Otherwise the key is the ninth character of componentId. For
                        // DSL020201R1V1, Remove(0, 8) leaves 1R1V1 and Remove(1, 4) leaves 1. An
                        // ID shorter than 13 characters makes Remove throw, which ends the loop in
                        // the catch before the grid is bound.
                        if (objDataSet.Tables[0].Columns.Contains("argument4"))
                        {
                            row["S_NO"] = row["argument4"].ToString();
                        }
                        else
                        {
                            row["S_NO"] = row["componentId"].ToString().Remove(0, 8).Remove(1, 4);
                        }

                    }
                    DataView dataview = new DataView(objDataSet.Tables[0]);
                    // Binding the default view lets the S_NO SortDescription order the rows
                    // without changing the table. Clear first drops any sort the view already had.
                    datagridLevel1.ItemsSource = (System.Collections.IEnumerable)CollectionViewSource.GetDefaultView(objDataSet.Tables[0]);
                    datagridLevel1.Items.SortDescriptions.Clear();
                    datagridLevel1.Items.SortDescriptions.Add(new SortDescription("S_NO", ListSortDirection.Ascending));
                }
                else
                {
                    // Receives the whole result array; the grid is left without data.
                    CommonFunctions.ShowErrorMessage(stringResult);
                }
            }
            catch (Exception e)
            {
                CommonFunctions.ShowException(e);
                e = null;
            }
        }

        /// <summary>
        /// Takes one key value. When element 8 of the service settings starts with FWM0601, the
        /// list is narrowed according to the REFERENCE_2 value in the first row of table t1 of
        /// CommonFunctions.objDatasetTosave.
        /// </summary>
        public DocumentReport(string stringFormID)
        {
            string[] stringSettings;
            DataRow[] dataRows;
            DataSet objDataSet1;
            try
            {
                InitializeComponent();
                // Key values are stored before the policy load, so they are kept even if that load
                // fails.
                stringTransID = stringFormID;
                stringSettings = CommonFunctions.ServiceSettings();
                objerverSettings = new clsServerSettings(CommonFunctions.ServiceSettings());
                objDataSet = objerverSettings.DocumentReportAccessPolices(out stringStatus, out stringResult);
                if (stringStatus == "SUCCESS")
                {
                    objDataSet.Tables[0].Columns.Add("S_NO");
                    objDataSet.Tables[0].Columns.Add("SELECTION_UIFLAG");
                    foreach (DataRow row in objDataSet.Tables[0].Rows)
                    {
                        if (row["argument1"].ToString() == "PORTALBLEDOCFORMAT")
                        {
                            row["argument1"] = "Pdf";
                        }
                        else if (row["argument1"].ToString() == "RICHTEXT")
                        {
                            row["argument1"] = "Rich Text";
                        }
                        else if (row["argument1"].ToString() == "WORDFORWINDOW")
                        {
                            row["argument1"] = "Word For Window";
                        }
                        else if (row["argument1"].ToString() == "EXCEL")
                        {
                            row["argument1"] = "Excel";
                        }
                        else if (row["argument1"].ToString() == "EXCELRECORD")
                        {
                            row["argument1"] = "Excel Record";
                        }
                        if (objDataSet.Tables[0].Columns.Contains("argument4"))
                        {
                            row["S_NO"] = row["argument4"].ToString();
                        }
                        else
                        {
                            row["S_NO"] = row["componentId"].ToString().Remove(0, 8).Remove(1, 4);
                        }
                    }
                    DataView dataview = new DataView(objDataSet.Tables[0]);
                    // Element 8 of the service settings is compared with a form code prefix. The
                    // constructors that take key values use it instead of objPageCurrent.Tag for
                    // their list filters.
                    if (stringSettings[8].StartsWith("FWM0601"))
                    {
                        objDataSet1 = new DataSet();
                        objDataSet1 = objDataSet.Clone();
                        // FINAL, PROVISIONAL and CONDITIONAL each keep Warrant Release, Job
                        // Costing By Job Order (Estimated) and any title starting Release
                        // Confirmation CM, plus their own confirmation title. Any other value,
                        // including empty, imports nothing and the grid shows no reports. A
                        // missing t1 table or row throws, is reported, and leaves the grid
                        // unbound.
                        if (CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["REFERENCE_2"].ToString() == "FINAL")
                        {
                            dataRows = objDataSet.Tables[0].Select("title = 'Warrant Release' OR title = 'Release Confirmation' OR title = 'Job Costing By Job Order (Estimated)' OR title like ('Release Confirmation CM%')");
                            foreach (DataRow dr in dataRows)
                            {
                                objDataSet1.Tables[0].ImportRow(dr);
                            }
                        }
                        else if (CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["REFERENCE_2"].ToString() == "PROVISIONAL")
                        {
                            dataRows = objDataSet.Tables[0].Select("title = 'Warrant Release' OR title = 'Provisional Release Confirmation'OR title = 'Job Costing By Job Order (Estimated)' OR title like ('Release Confirmation CM%')");
                            foreach (DataRow dr in dataRows)
                            {
                                objDataSet1.Tables[0].ImportRow(dr);
                            }
                        }
                        else if (CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["REFERENCE_2"].ToString() == "CONDITIONAL")
                        {
                            dataRows = objDataSet.Tables[0].Select("title = 'Warrant Release' OR title = 'Conditional Release Confirmation'OR title = 'Job Costing By Job Order (Estimated)' OR title like ('Release Confirmation CM%')");
                            foreach (DataRow dr in dataRows)
                            {
                                objDataSet1.Tables[0].ImportRow(dr);
                            }
                        }
                        // The grid binds to the filtered clone's table, while objDataSet still
                        // holds every row.
                        datagridLevel1.ItemsSource = (System.Collections.IEnumerable)CollectionViewSource.GetDefaultView(objDataSet1.Tables[0]);
                        datagridLevel1.Items.SortDescriptions.Clear();
                        datagridLevel1.Items.SortDescriptions.Add(new SortDescription("S_NO", ListSortDirection.Ascending));
                    }
                    else
                    {
                        datagridLevel1.ItemsSource = (System.Collections.IEnumerable)CollectionViewSource.GetDefaultView(objDataSet.Tables[0]);
                        datagridLevel1.Items.SortDescriptions.Clear();
                        datagridLevel1.Items.SortDescriptions.Add(new SortDescription("S_NO", ListSortDirection.Ascending));
                    }
                }
                else
                {
                    CommonFunctions.ShowErrorMessage(stringResult);
                }
            }
            catch (Exception e)
            {
                CommonFunctions.ShowException(e);
                e = null;
            }
            finally
            {
                // Clearing the local variable does not release the table, because the grid's
                // binding still refers to its view.
                objDataSet1 = null;
            }

        }

        /// <summary>
        /// Narrows the list with a caller-supplied DataTable.Select expression, for example
        /// componentId = 'X' in filter syntax. Only the first argument is stored as a key.
        /// </summary>
        public DocumentReport(string stringFormID, string stringReportIdCondition, bool boolCond)
        {
            DataRow[] dataRows;
            DataSet objDataSet1;
            try
            {
                InitializeComponent();
                stringTransID = stringFormID;
                string[] stringSettings = CommonFunctions.ServiceSettings();
                objerverSettings = new clsServerSettings(CommonFunctions.ServiceSettings());
                objDataSet = objerverSettings.DocumentReportAccessPolices(out stringStatus, out stringResult);
                if (stringStatus == "SUCCESS")
                {
                    objDataSet.Tables[0].Columns.Add("S_NO");
                    objDataSet.Tables[0].Columns.Add("SELECTION_UIFLAG");
                    foreach (DataRow row in objDataSet.Tables[0].Rows)
                    {
                        if (row["argument1"].ToString() == "PORTALBLEDOCFORMAT")
                        {
                            row["argument1"] = "Pdf";
                        }
                        else if (row["argument1"].ToString() == "RICHTEXT")
                        {
                            row["argument1"] = "Rich Text";
                        }
                        else if (row["argument1"].ToString() == "WORDFORWINDOW")
                        {
                            row["argument1"] = "Word For Window";
                        }
                        else if (row["argument1"].ToString() == "EXCEL")
                        {
                            row["argument1"] = "Excel";
                        }
                        else if (row["argument1"].ToString() == "EXCELRECORD")
                        {
                            row["argument1"] = "Excel Record";
                        }

                        if (objDataSet.Tables[0].Columns.Contains("argument4"))
                        {
                            row["S_NO"] = row["argument4"].ToString();
                        }
                        else
                        {
                            row["S_NO"] = row["componentId"].ToString().Remove(0, 8).Remove(1, 4);
                        }
                    }
                    DataView dataview = new DataView(objDataSet.Tables[0]);
                    objDataSet1 = new DataSet();
                    objDataSet1 = objDataSet.Clone();
                    // A null or empty condition imports no rows, so the grid binds an empty table.
                    // An invalid expression throws in Select, is reported, and leaves the grid
                    // unbound.
                    if (stringReportIdCondition != null && stringReportIdCondition.Length > 0)
                    {
                        dataRows = objDataSet.Tables[0].Select(stringReportIdCondition);
                        foreach (DataRow dr in dataRows)
                        {
                            objDataSet1.Tables[0].ImportRow(dr);
                        }
                    }

                    datagridLevel1.ItemsSource = (System.Collections.IEnumerable)CollectionViewSource.GetDefaultView(objDataSet1.Tables[0]);
                    datagridLevel1.Items.SortDescriptions.Clear();
                    datagridLevel1.Items.SortDescriptions.Add(new SortDescription("S_NO", ListSortDirection.Ascending));
                }
                else
                {
                    CommonFunctions.ShowErrorMessage(stringResult);
                }

            }
            catch (Exception e)
            {
                CommonFunctions.ShowException(e);
                e = null;
            }
            finally
            {
                objDataSet1 = null;
            }
        }

        /// <summary>
        /// Takes two key values and shows the full list without any page filter.
        /// </summary>
        public DocumentReport(string stringFormID, string stringID1)
        {
            try
            {
                InitializeComponent();
                stringTransID = stringFormID;
                stringTransID1 = stringID1;
                objerverSettings = new clsServerSettings(CommonFunctions.ServiceSettings());
                objDataSet = objerverSettings.DocumentReportAccessPolices(out stringStatus, out stringResult);
                if (stringStatus == "SUCCESS")
                {
                    objDataSet.Tables[0].Columns.Add("S_NO");
                    objDataSet.Tables[0].Columns.Add("SELECTION_UIFLAG");
                    foreach (DataRow row in objDataSet.Tables[0].Rows)
                    {
                        if (row["argument1"].ToString() == "PORTALBLEDOCFORMAT")
                        {
                            row["argument1"] = "Pdf";
                        }
                        else if (row["argument1"].ToString() == "RICHTEXT")
                        {
                            row["argument1"] = "Rich Text";
                        }
                        else if (row["argument1"].ToString() == "WORDFORWINDOW")
                        {
                            row["argument1"] = "Word For Window";
                        }
                        else if (row["argument1"].ToString() == "EXCEL")
                        {
                            row["argument1"] = "Excel";
                        }
                        else if (row["argument1"].ToString() == "EXCELRECORD")
                        {
                            row["argument1"] = "Excel Record";
                        }
                        if (objDataSet.Tables[0].Columns.Contains("argument4"))
                        {
                            row["S_NO"] = row["argument4"].ToString();
                        }
                        else
                        {
                            row["S_NO"] = row["componentId"].ToString().Remove(0, 8).Remove(1, 4);
                        }
                    }
                    DataView dataview = new DataView(objDataSet.Tables[0]);
                    datagridLevel1.ItemsSource = (System.Collections.IEnumerable)CollectionViewSource.GetDefaultView(objDataSet.Tables[0]);
                    datagridLevel1.Items.SortDescriptions.Clear();
                    datagridLevel1.Items.SortDescriptions.Add(new SortDescription("S_NO", ListSortDirection.Ascending));
                }
                else
                {
                    CommonFunctions.ShowErrorMessage(stringResult);
                }
            }
            catch (Exception e)
            {
                CommonFunctions.ShowException(e);
                e = null;
            }
        }


        /// <summary>
        /// The third argument is used three ways. It is stored as stringBillingStatus, passed as
        /// the new title for the sales or warehouse row, and passed as the componentId to remove on
        /// FBL0202 pages. The filter, rename and removal steps run before the S_NO and
        /// SELECTION_UIFLAG columns are added, so they work on the rows as loaded.
        /// </summary>
        public DocumentReport(string stringFormID, string stringID1, string stringBillStatus)
        {
            try
            {
                InitializeComponent();
                string[] stringSettings = CommonFunctions.ServiceSettings();
                stringTransID = stringFormID;
                stringTransID1 = stringID1;
                stringBillingStatus = stringBillStatus;
                objerverSettings = new clsServerSettings(CommonFunctions.ServiceSettings());
                objDataSet = objerverSettings.DocumentReportAccessPolices(out stringStatus, out stringResult);
                if (stringStatus == "SUCCESS")
                {
                    // On FBL0202, only rows whose parentId equals the settings form code are kept.
                    // If none match, the full list stays. Both this step and
                    // DeliverynotetobeprintedbasedFFStatus may reassign objDataSet, so the code
                    // after them reads the field again.
                    if (stringSettings != null && stringSettings[8].ToString().StartsWith("FBL0202"))
                    {
                        DataRow[] dataRows;
                        DataSet objProvisionalDataSet = new DataSet();
                        objProvisionalDataSet = objDataSet.Clone();
                        dataRows = objDataSet.Tables["DocumentReports"].Select("parentId = '" + stringSettings[8].ToString() + "'");
                        if (dataRows != null && dataRows.Length > 0)
                        {
                            foreach (DataRow dataRow in dataRows)
                            {
                                objProvisionalDataSet.Tables["DocumentReports"].ImportRow(dataRow);
                            }
                            objDataSet.Tables["DocumentReports"].Rows.Clear();
                            objDataSet = objProvisionalDataSet.Copy();
                        }
                    }
                    // With a non-empty status the matching row is renamed, and stringBillingStatus
                    // is cleared as a side effect of the rename.
                    if (stringBillingStatus != null && stringBillingStatus.Length > 0)
                    {
                        UpdateReportTitleFromSOVersion(objDataSet, stringBillStatus);
                    }

                    // Runs even when the status is null or empty. On FBL0202 its filter then
                    // matches only rows with an empty componentId.
                    DeliverynotetobeprintedbasedFFStatus(objDataSet, stringBillStatus);

                    objDataSet.Tables[0].Columns.Add("S_NO");
                    objDataSet.Tables[0].Columns.Add("SELECTION_UIFLAG");
                    foreach (DataRow row in objDataSet.Tables[0].Rows)
                    {
                        if (row["argument1"].ToString() == "PORTALBLEDOCFORMAT")
                        {
                            row["argument1"] = "Pdf";
                        }
                        else if (row["argument1"].ToString() == "RICHTEXT")
                        {
                            row["argument1"] = "Rich Text";
                        }
                        else if (row["argument1"].ToString() == "WORDFORWINDOW")
                        {
                            row["argument1"] = "Word For Window";
                        }
                        else if (row["argument1"].ToString() == "EXCEL")
                        {
                            row["argument1"] = "Excel";
                        }
                        else if (row["argument1"].ToString() == "EXCELRECORD")
                        {
                            row["argument1"] = "Excel Record";
                        }
                        if (objDataSet.Tables[0].Columns.Contains("argument4"))
                        {
                            row["S_NO"] = row["argument4"].ToString();
                        }
                        else
                        {
                            row["S_NO"] = row["componentId"].ToString().Remove(0, 8).Remove(1, 4);
                        }
                    }
                    DataView dataview = new DataView(objDataSet.Tables[0]);
                    datagridLevel1.ItemsSource = (System.Collections.IEnumerable)CollectionViewSource.GetDefaultView(objDataSet.Tables[0]);
                    datagridLevel1.Items.SortDescriptions.Clear();
                    datagridLevel1.Items.SortDescriptions.Add(new SortDescription("S_NO", ListSortDirection.Ascending));
                }
                else
                {
                    CommonFunctions.ShowErrorMessage(stringResult);
                }


            }
            catch (Exception e)
            {
                CommonFunctions.ShowException(e);
                e = null;
            }
        }

        /// <summary>
        /// Stores the job number in both stringTransID2 and stringInJobNo, and the billing status
        /// in both stringTransID3 and stringBillingStatus. On FBL0202, when the first t1 row has an
        /// INV_TYPE other than SERVICES, the DBL020202R1V1 report is hidden; SERVICES shows the
        /// full list.
        /// </summary>
        public DocumentReport(string stringFormID, string stringID1, string stringJobNo, string stringBillStatus)
        {
            try
            {
                InitializeComponent();
                string[] stringSettings = CommonFunctions.ServiceSettings();
                stringTransID = stringFormID;
                stringTransID1 = stringID1;
                stringTransID2 = stringInJobNo = stringJobNo;
                stringTransID3 = stringBillingStatus = stringBillStatus;
                objerverSettings = new clsServerSettings(CommonFunctions.ServiceSettings());
                objDataSet = objerverSettings.DocumentReportAccessPolices(out stringStatus, out stringResult);
                if (stringStatus == "SUCCESS")
                {
                    objDataSet.Tables[0].Columns.Add("S_NO");
                    objDataSet.Tables[0].Columns.Add("SELECTION_UIFLAG");
                    foreach (DataRow row in objDataSet.Tables[0].Rows)
                    {
                        if (row["argument1"].ToString() == "PORTALBLEDOCFORMAT")
                        {
                            row["argument1"] = "Pdf";
                        }
                        else if (row["argument1"].ToString() == "RICHTEXT")
                        {
                            row["argument1"] = "Rich Text";
                        }
                        else if (row["argument1"].ToString() == "WORDFORWINDOW")
                        {
                            row["argument1"] = "Word For Window";
                        }
                        else if (row["argument1"].ToString() == "EXCEL")
                        {
                            row["argument1"] = "Excel";
                        }
                        else if (row["argument1"].ToString() == "EXCELRECORD")
                        {
                            row["argument1"] = "Excel Record";
                        }
                        if (objDataSet.Tables[0].Columns.Contains("argument4"))
                        {
                            row["S_NO"] = row["argument4"].ToString();
                        }
                        else
                        {
                            row["S_NO"] = row["componentId"].ToString().Remove(0, 8).Remove(1, 4);
                        }
                    }
                    DataView dataview = new DataView(objDataSet.Tables[0]);
                    // On this path the filtered clone is bound to the grid, while objDataSet keeps
                    // the hidden row. A missing t1 table or row throws and leaves the grid
                    // unbound.
                    if (stringSettings[8].StartsWith("FBL0202"))
                    {
                        DataSet objDataSet1 = new DataSet();
                        objDataSet1 = objDataSet.Clone();
                        if (CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["INV_TYPE"].ToString() != "SERVICES")
                        {
                            DataRow[] dataRows1 = objDataSet.Tables[0].Select("componentId <> 'DBL020202R1V1'");
                            foreach (DataRow dr in dataRows1)
                            {
                                objDataSet1.Tables[0].ImportRow(dr);
                            }
                            datagridLevel1.ItemsSource = (System.Collections.IEnumerable)CollectionViewSource.GetDefaultView(objDataSet1.Tables[0]);
                            datagridLevel1.Items.SortDescriptions.Clear();
                            datagridLevel1.Items.SortDescriptions.Add(new SortDescription("S_NO", ListSortDirection.Ascending));
                        }
                        else
                        {
                            datagridLevel1.ItemsSource = (System.Collections.IEnumerable)CollectionViewSource.GetDefaultView(objDataSet.Tables[0]);
                            datagridLevel1.Items.SortDescriptions.Clear();
                            datagridLevel1.Items.SortDescriptions.Add(new SortDescription("S_NO", ListSortDirection.Ascending));
                        }
                    }
                    else
                    {
                        datagridLevel1.ItemsSource = (System.Collections.IEnumerable)CollectionViewSource.GetDefaultView(objDataSet.Tables[0]);
                        datagridLevel1.Items.SortDescriptions.Clear();
                        datagridLevel1.Items.SortDescriptions.Add(new SortDescription("S_NO", ListSortDirection.Ascending));
                    }
                }
                else
                {
                    CommonFunctions.ShowErrorMessage(stringResult);
                }


            }
            catch (Exception e)
            {
                CommonFunctions.ShowException(e);
                e = null;
            }
        }

        /// <summary>
        /// Stores five key values and a search expression. It then applies the same INV_TYPE rule
        /// as the four-value constructor on FBL0202.
        /// </summary>
        public DocumentReport(string stringID1, string stringID2, string stringID3, string stringID4, string stringID5, string SearchExpression)
        {
            try
            {
                InitializeComponent();
                string[] stringSettings = CommonFunctions.ServiceSettings();
                stringTransID = stringID1;
                stringTransID1 = stringID2;
                stringTransID2 = stringID3;
                stringTransID3 = stringID4;
                stringTransID4= stringID5;
                stringSearchCondition = SearchExpression;
                objerverSettings = new clsServerSettings(CommonFunctions.ServiceSettings());
                objDataSet = objerverSettings.DocumentReportAccessPolices(out stringStatus, out stringResult);
                if (stringStatus == "SUCCESS")
                {
                    objDataSet.Tables[0].Columns.Add("S_NO");
                    objDataSet.Tables[0].Columns.Add("SELECTION_UIFLAG");
                    foreach (DataRow row in objDataSet.Tables[0].Rows)
                    {
                        if (row["argument1"].ToString() == "PORTALBLEDOCFORMAT")
                        {
                            row["argument1"] = "Pdf";
                        }
                        else if (row["argument1"].ToString() == "RICHTEXT")
                        {
                            row["argument1"] = "Rich Text";
                        }
                        else if (row["argument1"].ToString() == "WORDFORWINDOW")
                        {
                            row["argument1"] = "Word For Window";
                        }
                        else if (row["argument1"].ToString() == "EXCEL")
                        {
                            row["argument1"] = "Excel";
                        }
                        else if (row["argument1"].ToString() == "EXCELRECORD")
                        {
                            row["argument1"] = "Excel Record";
                        }
                        if (objDataSet.Tables[0].Columns.Contains("argument4"))
                        {
                            row["S_NO"] = row["argument4"].ToString();
                        }
                        else
                        {
                            row["S_NO"] = row["componentId"].ToString().Remove(0, 8).Remove(1, 4);
                        }
                    }
                    DataView dataview = new DataView(objDataSet.Tables[0]);
                    if (stringSettings[8].StartsWith("FBL0202"))
                    {
                        DataSet objDataSet1 = new DataSet();
                        objDataSet1 = objDataSet.Clone();
                        if (CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["INV_TYPE"].ToString() != "SERVICES")
                        {
                            DataRow[] dataRows1 = objDataSet.Tables[0].Select("componentId <> 'DBL020202R1V1'");
                            foreach (DataRow dr in dataRows1)
                            {
                                objDataSet1.Tables[0].ImportRow(dr);
                            }
                            datagridLevel1.ItemsSource = (System.Collections.IEnumerable)CollectionViewSource.GetDefaultView(objDataSet1.Tables[0]);
                            datagridLevel1.Items.SortDescriptions.Clear();
                            datagridLevel1.Items.SortDescriptions.Add(new SortDescription("S_NO", ListSortDirection.Ascending));
                        }
                        else
                        {
                            datagridLevel1.ItemsSource = (System.Collections.IEnumerable)CollectionViewSource.GetDefaultView(objDataSet.Tables[0]);
                            datagridLevel1.Items.SortDescriptions.Clear();
                            datagridLevel1.Items.SortDescriptions.Add(new SortDescription("S_NO", ListSortDirection.Ascending));
                        }
                    }
                    else
                    {
                        datagridLevel1.ItemsSource = (System.Collections.IEnumerable)CollectionViewSource.GetDefaultView(objDataSet.Tables[0]);
                        datagridLevel1.Items.SortDescriptions.Clear();
                        datagridLevel1.Items.SortDescriptions.Add(new SortDescription("S_NO", ListSortDirection.Ascending));
                    }
                }
                else
                {
                    CommonFunctions.ShowErrorMessage(stringResult);
                }
            }
            catch (Exception e)
            {
                CommonFunctions.ShowException(e);
                e = null;
            }
        }

        /// <summary>
        /// Same as the six-value constructor, with a sixth key stored in stringTransID5.
        /// </summary>
        public DocumentReport(string stringID1, string stringID2, string stringID3, string stringID4, string stringID5, string stringID6, string SearchExpression)
        {
            try
            {
                InitializeComponent();
                string[] stringSettings = CommonFunctions.ServiceSettings();
                stringTransID = stringID1;
                stringTransID1 = stringID2;
                stringTransID2 = stringID3;
                stringTransID3 = stringID4;
                stringTransID4 = stringID5;
                stringTransID5 = stringID6;
                stringSearchCondition = SearchExpression;
                objerverSettings = new clsServerSettings(CommonFunctions.ServiceSettings());
                objDataSet = objerverSettings.DocumentReportAccessPolices(out stringStatus, out stringResult);
                if (stringStatus == "SUCCESS")
                {
                    objDataSet.Tables[0].Columns.Add("S_NO");
                    objDataSet.Tables[0].Columns.Add("SELECTION_UIFLAG");
                    foreach (DataRow row in objDataSet.Tables[0].Rows)
                    {
                        if (row["argument1"].ToString() == "PORTALBLEDOCFORMAT")
                        {
                            row["argument1"] = "Pdf";
                        }
                        else if (row["argument1"].ToString() == "RICHTEXT")
                        {
                            row["argument1"] = "Rich Text";
                        }
                        else if (row["argument1"].ToString() == "WORDFORWINDOW")
                        {
                            row["argument1"] = "Word For Window";
                        }
                        else if (row["argument1"].ToString() == "EXCEL")
                        {
                            row["argument1"] = "Excel";
                        }
                        else if (row["argument1"].ToString() == "EXCELRECORD")
                        {
                            row["argument1"] = "Excel Record";
                        }
                        if (objDataSet.Tables[0].Columns.Contains("argument4"))
                        {
                            row["S_NO"] = row["argument4"].ToString();
                        }
                        else
                        {
                            row["S_NO"] = row["componentId"].ToString().Remove(0, 8).Remove(1, 4);
                        }
                    }
                    DataView dataview = new DataView(objDataSet.Tables[0]);
                    if (stringSettings[8].StartsWith("FBL0202"))
                    {
                        DataSet objDataSet1 = new DataSet();
                        objDataSet1 = objDataSet.Clone();
                        if (CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["INV_TYPE"].ToString() != "SERVICES")
                        {
                            DataRow[] dataRows1 = objDataSet.Tables[0].Select("componentId <> 'DBL020202R1V1'");
                            foreach (DataRow dr in dataRows1)
                            {
                                objDataSet1.Tables[0].ImportRow(dr);
                            }
                            datagridLevel1.ItemsSource = (System.Collections.IEnumerable)CollectionViewSource.GetDefaultView(objDataSet1.Tables[0]);
                            datagridLevel1.Items.SortDescriptions.Clear();
                            datagridLevel1.Items.SortDescriptions.Add(new SortDescription("S_NO", ListSortDirection.Ascending));
                        }
                        else
                        {
                            datagridLevel1.ItemsSource = (System.Collections.IEnumerable)CollectionViewSource.GetDefaultView(objDataSet.Tables[0]);
                            datagridLevel1.Items.SortDescriptions.Clear();
                            datagridLevel1.Items.SortDescriptions.Add(new SortDescription("S_NO", ListSortDirection.Ascending));
                        }
                    }
                    else
                    {
                        datagridLevel1.ItemsSource = (System.Collections.IEnumerable)CollectionViewSource.GetDefaultView(objDataSet.Tables[0]);
                        datagridLevel1.Items.SortDescriptions.Clear();
                        datagridLevel1.Items.SortDescriptions.Add(new SortDescription("S_NO", ListSortDirection.Ascending));
                    }
                }
                else
                {
                    CommonFunctions.ShowErrorMessage(stringResult);
                }
            }
            catch (Exception e)
            {
                CommonFunctions.ShowException(e);
                e = null;
            }
        }


        /// <summary>
        /// Reads the first three elements, so the array needs at least three. A shorter array
        /// throws before the list is loaded and the window opens empty. Extra elements are ignored.
        /// On FBL0202 the list is narrowed by parentId as in the three-value constructor.
        /// </summary>
        public DocumentReport(string[] stringTransIDs)
        {
            try
            {
                InitializeComponent();
                string[] stringSettings = CommonFunctions.ServiceSettings();
                stringTransID = stringTransIDs[0];
                stringTransID1 = stringTransIDs[1];
                stringTransID2 = stringTransIDs[2];
                objerverSettings = new clsServerSettings(CommonFunctions.ServiceSettings());
                objDataSet = objerverSettings.DocumentReportAccessPolices(out stringStatus, out stringResult);
                if (stringStatus == "SUCCESS")
                {
                    if (stringSettings != null && stringSettings[8].ToString().StartsWith("FBL0202"))
                    {
                        DataRow[] dataRows;
                        DataSet objProvisionalDataSet = new DataSet();
                        objProvisionalDataSet = objDataSet.Clone();
                        dataRows = objDataSet.Tables["DocumentReports"].Select("parentId = '" + stringSettings[8].ToString() + "'");
                        if (dataRows != null && dataRows.Length > 0)
                        {
                            foreach (DataRow dataRow in dataRows)
                            {
                                objProvisionalDataSet.Tables["DocumentReports"].ImportRow(dataRow);
                            }
                            objDataSet.Tables["DocumentReports"].Rows.Clear();
                            objDataSet = objProvisionalDataSet.Copy();
                        }
                    }
                    objDataSet.Tables[0].Columns.Add("S_NO");
                    objDataSet.Tables[0].Columns.Add("SELECTION_UIFLAG");
                    foreach (DataRow row in objDataSet.Tables[0].Rows)
                    {
                        if (row["argument1"].ToString() == "PORTALBLEDOCFORMAT")
                        {
                            row["argument1"] = "Pdf";
                        }
                        else if (row["argument1"].ToString() == "RICHTEXT")
                        {
                            row["argument1"] = "Rich Text";
                        }
                        else if (row["argument1"].ToString() == "WORDFORWINDOW")
                        {
                            row["argument1"] = "Word For Window";
                        }
                        else if (row["argument1"].ToString() == "EXCEL")
                        {
                            row["argument1"] = "Excel";
                        }
                        else if (row["argument1"].ToString() == "EXCELRECORD")
                        {
                            row["argument1"] = "Excel Record";
                        }
                        if (objDataSet.Tables[0].Columns.Contains("argument4"))
                        {
                            row["S_NO"] = row["argument4"].ToString();
                        }
                        else
                        {
                            row["S_NO"] = row["componentId"].ToString().Remove(0, 8).Remove(1, 4);
                        }
                    }
                    DataView dataview = new DataView(objDataSet.Tables[0]);
                    datagridLevel1.ItemsSource = (System.Collections.IEnumerable)CollectionViewSource.GetDefaultView(objDataSet.Tables[0]);
                    datagridLevel1.Items.SortDescriptions.Clear();
                    datagridLevel1.Items.SortDescriptions.Add(new SortDescription("S_NO", ListSortDirection.Ascending));
                }
                else
                {
                    CommonFunctions.ShowErrorMessage(stringResult);
                }
            }
            catch (Exception e)
            {
                CommonFunctions.ShowException(e);
                e = null;
            }
        }

        /// <summary>
        /// Selects the first row of the grid when the window opens
        /// </summary>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // Without a selection BtnGenerate_Click does nothing, because it acts only when
            // SelectedItem is a DataRowView.
            if (datagridLevel1.Items.Count > 0)
            {
                datagridLevel1.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Generates the report selected in the grid in the chosen format
        /// </summary>
        private void BtnGenerate_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The wait cursor covers both Message and the service call. The finally block
                // clears it even when Message stops the run or an exception is shown.
                Mouse.OverrideCursor = Cursors.Wait;
                if (datagridLevel1.SelectedItem is DataRowView)
                {
                    // These fields are filled before Message runs, because its checks read
                    // stringReportTItle.
                    stringReportID = ((DataRowView)datagridLevel1.SelectedItem).Row["componentId"].ToString();
                    stringReportTItle = ((DataRowView)datagridLevel1.SelectedItem).Row["title"].ToString();
                    stringReportFormat = ((DataRowView)datagridLevel1.SelectedItem).Row["argument1"].ToString();
                    // Maps the display label back to the server code. Any other label leaves
                    // stringReportFormat1 unchanged, so it keeps the code from an earlier click in
                    // this window, or null on the first.
                    if (stringReportFormat == "Pdf")
                    {
                        stringReportFormat1 = "PORTALBLEDOCFORMAT";
                    }
                    else if (stringReportFormat == "Rich Text")
                    {
                        stringReportFormat1 = "RICHTEXT";
                    }
                    else if (stringReportFormat == "Word For Window")
                    {
                        stringReportFormat1 = "WORDFORWINDOW";
                    }
                    else if (stringReportFormat == "Excel")
                    {
                        stringReportFormat1 = "EXCEL";
                    }
                    else if (stringReportFormat == "Excel Record")
                    {
                        stringReportFormat1 = "EXCELRECORD";
                    }
                    // A true result means a check failed and its message has already been shown,
                    // so no report is requested.
                    if (!Message())
                    {
                        GenerateReport(stringReportID, stringReportFormat1);
                    }
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
            finally
            {
                Mouse.OverrideCursor = null;
            }
        }

        /// <summary>
        /// Makes the service call for the chosen report and closes the window on success.
        /// GenerateReportVersion runs first. When it has not made the call, the branches below
        /// build the key and display arrays from the report ID prefix, the page Tag and which key
        /// fields are set. The first matching branch wins, so branch order decides the result when
        /// an ID fits more than one.
        /// </summary>
        private void GenerateReport(string stringID, string stringFormat)
        {
            // stringInfo and stringResult are preallocated here, but ServiceSettings and the out
            // parameters replace both arrays.
            stringInfo = new string[8];

            try
            {
                stringResult = new string[7];

                try
                {
                    Mouse.OverrideCursor = Cursors.Wait;
                    // The reporting client is configured for this report ID, so a new one is made
                    // on every run.
                    stringInfo = CommonFunctions.ServiceSettings(stringID);

                    objReportingService = new clsReportingService(stringInfo);
                    // Must follow the assignment above, since GenerateReportVersion calls
                    // objReportingService directly.
                    GenerateReportVersion(stringID, stringFormat);
                    if (!boolGenerateReportVersion)
                    {
                        // DBL020202 on an FBL0202 page gets two keys only. On other pages the same
                        // ID reaches the next branch and sends four.
                        if (stringID.StartsWith("DBL020202") && CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FBL0202"))
                        {
                            objReportingService.GetDocumenrReports(new string[] { CommonFunctions.stringBeID, stringTransID }, new string[] { CommonFunctions.stringBOName, CommonFunctions.stringAddress, DateTimeValueConverter.stringDateFormat, CommonFunctions.stringRptQtyFormat, CommonFunctions.stringRptVolume, CommonFunctions.stringRptVolume, ConfigurationManager.AppSettings["Copyright"].ToString(), stringID, stringFormat, stringReportTItle }, out stringStatus, out stringResult);
                        }
                        else if (stringID.StartsWith("DBL020202") || stringID.StartsWith("DBL020402") || stringID.StartsWith("DBL020203") && stringTransID1 != null) // Normal, Provisional BeFore invoice
                        {
                            objReportingService.GetDocumenrReports(new string[] { CommonFunctions.stringBeID, stringTransID, stringTransID1, stringBillingStatus }, new string[] { CommonFunctions.stringBOName, CommonFunctions.stringAddress, DateTimeValueConverter.stringDateFormat, CommonFunctions.stringRptQtyFormat, CommonFunctions.stringRptVolume, CommonFunctions.stringRptWeight, ConfigurationManager.AppSettings["Copyright"].ToString(), stringID, stringFormat, CommonFunctions.stringTelephoneNo, CommonFunctions.stringUserFax, CommonFunctions.stringUserEmailID, CommonFunctions.stringUserWebSite, "", stringReportTItle }, out stringStatus, out stringResult);
                        }
                        else if ((stringID.StartsWith("DBL020205") || stringID.StartsWith("DBL020208") || stringID.StartsWith("DBL020209")) && stringTransID1 != null) // Invoice Print
                        {
                            objReportingService.GetDocumenrReports(new string[] { CommonFunctions.stringBeID, null, null, null, null, stringTransID, stringTransID1, null }, new string[] { CommonFunctions.stringBOName, CommonFunctions.stringAddress, DateTimeValueConverter.stringDateFormat, CommonFunctions.stringRptQtyFormat, CommonFunctions.stringRptVolume, CommonFunctions.stringRptWeight, ConfigurationManager.AppSettings["Copyright"].ToString(), stringID, stringFormat, stringReportTItle, "InvoiceType-->", "Status-->", "FromDate-->", "ToDate-->", "FromInvoiceID-->" + stringTransID, "ToInvoiceID-->" + stringTransID1, "Customer-->"}, out stringStatus, out stringResult);
                        }
                        else if ((stringID.StartsWith("DOP020303") || stringID.StartsWith("DSL0101") || stringID.StartsWith("DWM010101")) && stringTransID1 != null)
                        {
                            objReportingService.GetDocumenrReports(new string[] { CommonFunctions.stringBeID, stringTransID, stringTransID1}, new string[] { CommonFunctions.stringBOName, CommonFunctions.stringAddress, DateTimeValueConverter.stringDateFormat, CommonFunctions.stringRptQtyFormat, CommonFunctions.stringRptVolume, CommonFunctions.stringRptVolume, ConfigurationManager.AppSettings["Copyright"].ToString(), stringID, stringFormat, stringReportTItle }, out stringStatus, out stringResult);
                        }
                        else if ((stringID.StartsWith("DOP010105")) && stringTransID != null)
                        {
                            objReportingService.GetDocumenrReports(new string[] { CommonFunctions.stringBeID, stringTransID, CommonFunctions.stringUserName }, new string[] { CommonFunctions.stringBOName, CommonFunctions.stringAddress, DateTimeValueConverter.stringDateFormat, CommonFunctions.stringRptQtyFormat, CommonFunctions.stringRptVolume, CommonFunctions.stringRptVolume, ConfigurationManager.AppSettings["Copyright"].ToString(), stringID, stringFormat, stringReportTItle }, out stringStatus, out stringResult);
                        }
                        else
                        {
                            // On FSL0217 pages this runs for any report ID not caught above.
                            // stringTransID1 goes out both as the third key and as an AsOnDate
                            // display value, and the user ID is the fourth key.
                            if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FSL0217"))
                            {
                                objReportingService.GetDocumenrReports(new string[] { CommonFunctions.stringBeID, stringTransID, stringTransID1, CommonFunctions.stringUserID }, new string[] { CommonFunctions.stringBOName, CommonFunctions.stringAddress, DateTimeValueConverter.stringDateFormat, CommonFunctions.stringRptQtyFormat, CommonFunctions.stringRptVolume, CommonFunctions.stringRptWeight, ConfigurationManager.AppSettings["Copyright"].ToString(), stringID, stringFormat, stringReportTItle, "AsOnDate-->" + stringTransID1 }, out stringStatus, out stringResult);
                            }
                            else if (stringID.StartsWith("DCL021701") && stringTransID != null)
                            {
                                objReportingService.GetDocumenrReports(new string[] { CommonFunctions.stringBeID, stringTransID }, new string[] { CommonFunctions.stringBOName, CommonFunctions.stringAddress, DateTimeValueConverter.stringDateFormat, CommonFunctions.stringRptQtyFormat, CommonFunctions.stringRptVolume, CommonFunctions.stringRptVolume, ConfigurationManager.AppSettings["Copyright"].ToString(), stringID, stringFormat, stringReportTItle }, out stringStatus, out stringResult);
                            }
                            else if (!stringID.StartsWith("DCL") && stringTransID != null)
                            {
                                // stringTransID is sent twice, as both the second and the third
                                // key.
                                objReportingService.GetDocumenrReports(new string[] { CommonFunctions.stringBeID, stringTransID, stringTransID }, new string[] { CommonFunctions.stringBOName, CommonFunctions.stringAddress, DateTimeValueConverter.stringDateFormat, CommonFunctions.stringRptQtyFormat, CommonFunctions.stringRptVolume, CommonFunctions.stringRptVolume, ConfigurationManager.AppSettings["Copyright"].ToString(), stringID, stringFormat, stringReportTItle }, out stringStatus, out stringResult);
                            }
                            else
                            {
                                // Fallback with only the business entity key. It is reached by DCL
                                // IDs, and by any other ID when stringTransID is null and no
                                // earlier branch matched.
                                objReportingService.GetDocumenrReports(new string[] { CommonFunctions.stringBeID }, new string[] { CommonFunctions.stringBOName, CommonFunctions.stringAddress, DateTimeValueConverter.stringDateFormat, CommonFunctions.stringRptQtyFormat, CommonFunctions.stringRptVolume, CommonFunctions.stringRptVolume, ConfigurationManager.AppSettings["Copyright"].ToString(), stringID, stringFormat, stringReportTItle }, out stringStatus, out stringResult);
                            }
                        }
                    }
                    if (stringStatus != "SUCCESS")
                    {
                        // For a DOP020202 report, CommonFunctions.boolDOPrintStatus is cleared
                        // here on failure and set in the success path. It therefore reflects the
                        // last attempt to generate that report.
                        if (stringID != null && stringID != "")
                        {
                            if (stringID.StartsWith("DOP020202"))
                            {
                                CommonFunctions.boolDOPrintStatus = false;
                            }
                        }
                        Mouse.OverrideCursor = null;
                        // Two known failure texts in stringResult[1] get their own boxes: a
                        // warning for Could not able to create a report and an error for No Record
                        // in the table. Every other failure goes to ShowErrorMessage with the
                        // whole array. The window stays open, so another report or format can be
                        // tried.
                        if (stringStatus == "FAILED" && stringResult[1] != null && stringResult[1].ToString().Contains("Could not able to create a report"))
                        {
                            MessageBox.Show(stringResult[1], "Warning", MessageBoxButton.OK, MessageBoxImage.Warning);
                        }
                        else if (stringStatus == "FAILED" && stringResult[1] != null && stringResult[1].ToString().Contains("No Record in the table"))
                        {
                            MessageBox.Show(stringResult[1], "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                        }
                        else
                        {
                            CommonFunctions.ShowErrorMessage(stringResult);
                        }
                    }
                    else
                    {
                        if (stringID != null && stringID != "" && stringID.StartsWith("DOP020202"))
                        {
                            CommonFunctions.boolDOPrintStatus = true;
                        }
                        // boolClose goes false before Close, so any code reading it after this
                        // window closes can tell that a report was produced.
                        boolClose = false;
                        Close();
                    }
                }
                catch (Exception e)
                {
                    CommonFunctions.ShowException(e);
                }
                finally
                {
                    // Runs on every outcome, so the shared static flag is false when the next
                    // generation starts in any window.
                    objReportingService = null;
                    Mouse.OverrideCursor = null;
                    boolGenerateReportVersion = false;
                }
            }
            catch (Exception e)
            {
                CommonFunctions.ShowException(e);
            }
        }

        /// <summary>
        /// A second generation path that does not use GenerateReportVersion, the DOP020202 print
        /// flag or the specific failure messages. Its DBL condition groups DBL020203 and DBL020401
        /// under the stringTransID1 check, while DBL020202 and DBL020402 match on the prefix alone.
        /// It uses a local reporting client, so the objReportingService field is not touched.
        /// </summary>
        private void GenerateReportR2V1(string stringID, string stringFormat)
        {
            try
            {
                stringResult = new string[7];

                try
                {
                    Mouse.OverrideCursor = Cursors.Wait;
                    stringInfo = CommonFunctions.ServiceSettings(stringID);

                    clsReportingService objReportingService = new clsReportingService(stringInfo);
                    {
                        if (stringID.StartsWith("DBL020202") || stringID.StartsWith("DBL020402") || ((stringID.StartsWith("DBL020203") || stringID.StartsWith("DBL020401"))  && stringTransID1 != null)) // Normal, Provisional BeFore invoice
                        {
                            objReportingService.GetDocumenrReports(new string[] { CommonFunctions.stringBeID, stringTransID, stringTransID1, stringBillingStatus }, new string[] { CommonFunctions.stringBOName, CommonFunctions.stringAddress, DateTimeValueConverter.stringDateFormat, CommonFunctions.stringRptQtyFormat, CommonFunctions.stringRptVolume, CommonFunctions.stringRptWeight, ConfigurationManager.AppSettings["Copyright"].ToString(), stringID, stringFormat, CommonFunctions.stringTelephoneNo, CommonFunctions.stringUserFax, CommonFunctions.stringUserEmailID, CommonFunctions.stringUserWebSite, "", stringReportTItle }, out stringStatus, out stringResult);
                        }
                        else if (stringID.StartsWith("DOP020303")  && stringTransID1 != null)
                        {
                            objReportingService.GetDocumenrReports(new string[] { CommonFunctions.stringBeID, stringTransID,  stringTransID1 }, new string[] { CommonFunctions.stringBOName, CommonFunctions.stringAddress, DateTimeValueConverter.stringDateFormat, CommonFunctions.stringRptQtyFormat, CommonFunctions.stringRptVolume, CommonFunctions.stringRptVolume, ConfigurationManager.AppSettings["Copyright"].ToString(), stringID, stringFormat, stringReportTItle }, out stringStatus, out stringResult);
                        }
                        else if (!stringID.StartsWith("DCL") && stringTransID != null)
                        {
                            // Non-DCL IDs send stringTransID once here, not twice as in
                            // GenerateReport.
                            objReportingService.GetDocumenrReports(new string[] { CommonFunctions.stringBeID, stringTransID }, new string[] { CommonFunctions.stringBOName, CommonFunctions.stringAddress, DateTimeValueConverter.stringDateFormat, CommonFunctions.stringRptQtyFormat, CommonFunctions.stringRptVolume, CommonFunctions.stringRptVolume, ConfigurationManager.AppSettings["Copyright"].ToString(), stringID, stringFormat, stringReportTItle }, out stringStatus, out stringResult);
                        }
                        else
                        {
                            objReportingService.GetDocumenrReports(new string[] { CommonFunctions.stringBeID }, new string[] { CommonFunctions.stringBOName, CommonFunctions.stringAddress, DateTimeValueConverter.stringDateFormat, CommonFunctions.stringRptQtyFormat, CommonFunctions.stringRptVolume, CommonFunctions.stringRptVolume, ConfigurationManager.AppSettings["Copyright"].ToString(), stringID, stringFormat, stringReportTItle }, out stringStatus, out stringResult);
                        }
                    }
                    if (stringStatus != "SUCCESS")
                    {
                        Mouse.OverrideCursor = null;
                        CommonFunctions.ShowErrorMessage(stringResult);
                    }
                    else
                    {
                        boolClose = false;
                        Close();
                    }
                }
                catch (Exception e)
                {
                    CommonFunctions.ShowException(e);
                }
                // Sets the window's own Cursor property, which is separate from
                // Mouse.OverrideCursor.
                this.Cursor = Cursors.Arrow;

            }
            catch (Exception e)
            {
                CommonFunctions.ShowException(e);
            }
        }

        private void DataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
        }

        private void DataGrid_GotFocus(object sender, RoutedEventArgs e)
        {

        }

        /// <summary>
        /// Clears boolMouseDown when an edit begins. The press and release handlers set it again.
        /// </summary>
        private void DataGrid_BeginningEdit(object sender, DataGridBeginningEditEventArgs e)
        {
            try
            {

            }
            finally
            {
                boolMouseDown = false;
            }
        }

        /// <summary>
        /// CommonFunctions.DataGrid_CellUpdate is called with no arguments, so it does not receive
        /// this event's cell or row.
        /// </summary>
        private void DataGrid_CellEditEnding(object sender, DataGridCellEditEndingEventArgs e)
        {
            try
            {
                CommonFunctions.DataGrid_CellUpdate();
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }

        /// <summary>
        /// Cancels the sorting when the user does not confirm pending changes
        /// </summary>
        private void DataGrid_Sorting(object sender, DataGridSortingEventArgs e)
        {
            try
            {
                // Marking the event handled stops the grid's own sort. When the sort goes ahead,
                // the clicked column's sort replaces the S_NO order set by the constructors,
                // unless Shift is held.
                if (CommonFunctions.ConfirmSaveChanges() == false)
                {
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }

        /// <summary>
        /// Suppresses clicks that would move off a new-item placeholder row. When the click lands
        /// on a GsTextBlock or a Border and CommonFunctions.objDataGridCurrent is on the
        /// placeholder, the event is marked handled if the clicked row is that placeholder or
        /// cannot be found. The test uses the shared current grid, not sender, and a null current
        /// grid throws and is reported.
        /// </summary>
        private void DataGrid_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            DataGridRow dataRow = null;

            try
            {
                DataGrid grid = (DataGrid)sender;
                int intCurrentRowIndex = grid.SelectedIndex;
                // The single | evaluates both type tests, and for two bools it gives the same
                // result as ||.
                if (e.OriginalSource is Evtaren.UserControls.GsTextBlock | e.OriginalSource is System.Windows.Controls.Border)
                {
                    if (e.OriginalSource is System.Windows.Controls.Border)
                    {
                        dataRow = CommonFunctions.FindVisualParent<DataGridRow>((System.Windows.Controls.Border)e.OriginalSource);
                    }
                    else if (e.OriginalSource is Evtaren.UserControls.GsTextBlock)
                    {
                        dataRow = CommonFunctions.FindVisualParent<DataGridRow>((Evtaren.UserControls.GsTextBlock)e.OriginalSource);
                    }
                    if (CommonFunctions.objDataGridCurrent.CurrentItem == CollectionView.NewItemPlaceholder)
                    {
                        if (dataRow == null || dataRow.Item == CollectionView.NewItemPlaceholder)
                        {
                            e.Handled = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
            finally { boolMouseDown = true; }
        }

        /// <summary>
        /// Key handling is passed to CommonFunctions.DataGrid_PreviewKeyDown together with the
        /// event arguments.
        /// </summary>
        private void DataGrid_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                CommonFunctions.DataGrid_PreviewKeyDown(e);
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }

        /// <summary>
        /// Applies the same placeholder test as the press handler to the button release, so both
        /// halves of a click are treated alike.
        /// </summary>
        private void DataGrid_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            DataGridRow dataRow = null;

            try
            {
                DataGrid grid = (DataGrid)sender;
                int intCurrentRowIndex = grid.SelectedIndex;
                if (e.OriginalSource is Evtaren.UserControls.GsTextBlock | e.OriginalSource is System.Windows.Controls.Border)
                {
                    if (e.OriginalSource is System.Windows.Controls.Border)
                    {
                        dataRow = CommonFunctions.FindVisualParent<DataGridRow>((System.Windows.Controls.Border)e.OriginalSource);
                    }
                    else if (e.OriginalSource is Evtaren.UserControls.GsTextBlock)
                    {
                        dataRow = CommonFunctions.FindVisualParent<DataGridRow>((Evtaren.UserControls.GsTextBlock)e.OriginalSource);
                    }
                    if (CommonFunctions.objDataGridCurrent.CurrentItem == CollectionView.NewItemPlaceholder)
                    {
                        if (dataRow == null || dataRow.Item == CollectionView.NewItemPlaceholder)
                        {
                            e.Handled = true;
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
            finally { boolMouseDown = true; }
        }

        private void DataGrid_KeyUp(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Stores the report format chosen in the combo box on the selected grid row
        /// </summary>
        private void ReportFormat_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                // The sender must be a ComboBox whose selected item is a ComboBoxItem. Otherwise a
                // null reference throws and ShowException reports it.
                ComboBox combobox = sender as ComboBox;
                if (combobox.SelectedItem != null)
                {
                    ComboBoxItem cmbi = combobox.SelectedItem as ComboBoxItem;
                    // The stored label must be one of the five that BtnGenerate_Click maps. Any
                    // other label makes generation reuse the previous format code.
                    if (datagridLevel1.SelectedItem is DataRowView)
                    {
                        (datagridLevel1.SelectedItem as DataRowView).Row["argument1"] = cmbi.Content.ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }

        /// <summary>
        /// Checks whether required data is missing before the report is generated.
        /// Returns true and shows a message when the report must not be generated.
        /// </summary>
        private bool Message()
        {
            try
            {
                // BtnGenerate_Click calls this only after the same test has passed, so from there
                // the checks below always run.
                if (datagridLevel1.SelectedItem is DataRowView)
                {
                    // Tables t2, t3 and t4 of CommonFunctions.objDatasetTosave count as missing
                    // when they are empty or their first row has DML_INDICATOR I. Only the first
                    // row is examined, and a table that does not exist skips its check. The title
                    // decides which tables matter: other reports look at t2 and t3, the estimated
                    // Job Costing report at t3 and t4.
                    if (!stringReportTItle.ToString().Contains("Job Costing By Job Order (Estimated)"))
                    {
                        if (CommonFunctions.objDatasetTosave.Tables.Contains("t2"))
                        {
                            if (CommonFunctions.objDatasetTosave.Tables["t2"].Rows.Count == 0 || CommonFunctions.objDatasetTosave.Tables["t2"].Rows[0]["DML_INDICATOR"].ToString() == "I")
                            {
                                if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM0301") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM0333") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM0308") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM0309"))
                                {
                                    CommonFunctions.ShowSystemMessage("SYS_MSG_CLS_00240", "Please enter Locations data before saving.");
                                    return true;
                                }
                            }
                        }
                    }
                    if (!stringReportTItle.ToString().Contains("Job Costing By Job Order (Estimated)"))
                    {
                        if (CommonFunctions.objDatasetTosave.Tables.Contains("t3"))
                        {
                            if (CommonFunctions.objDatasetTosave.Tables["t3"].Rows.Count == 0 || CommonFunctions.objDatasetTosave.Tables["t3"].Rows[0]["DML_INDICATOR"].ToString() == "I")
                            {
                                // Same Locations message, but based on t3, for FOP0103 and FWM0303
                                // pages.
                                if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0103") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM0303"))
                                {
                                    CommonFunctions.ShowSystemMessage("SYS_MSG_CLS_00240", "Please enter Locations data before saving.");
                                    return true;
                                }
                            }
                        }
                    }
                    // The estimated Job Costing report needs Revenue Services data in t3 on these
                    // pages instead.
                    if (stringReportTItle.ToString().Contains("Job Costing By Job Order (Estimated)"))
                    {
                        if (CommonFunctions.objDatasetTosave.Tables.Contains("t3"))
                        {
                            if (CommonFunctions.objDatasetTosave.Tables["t3"].Rows.Count == 0 || CommonFunctions.objDatasetTosave.Tables["t3"].Rows[0]["DML_INDICATOR"].ToString() == "I")
                            {
                                if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0201") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM0601") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM0602") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM0603"))
                                {
                                    CommonFunctions.ShowSystemMessage("SYS_MSG_CLS_00244", "Please enter Revenue Services data before saving.");
                                    return true;
                                }
                            }
                        }
                    }
                    // Products check on t2. It is skipped when the application name starts with
                    // G8CLSR1V22, and for any title containing Job Costing By Job Order, which is
                    // a wider match than the estimated title tested above.
                    if (CommonFunctions.stringApplicationName.StartsWith("G8CLSR1V22") == false && !stringReportTItle.ToString().Contains("Job Costing By Job Order"))
                    {
                        if (CommonFunctions.objDatasetTosave.Tables.Contains("t2"))
                        {
                            if (CommonFunctions.objDatasetTosave.Tables["t2"].Rows.Count == 0 || CommonFunctions.objDatasetTosave.Tables["t2"].Rows[0]["DML_INDICATOR"].ToString() == "I")
                            {
                                if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0201") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0203") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM0302") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM0601") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM0602") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM0603"))
                                {
                                    CommonFunctions.ShowSystemMessage("SYS_MSG_CLS_00243", "Please enter Products data before saving.");
                                    return true;
                                }
                            }
                        }
                    }
                    // Revenue Services check via t4 for the estimated Job Costing report on
                    // FOP0101 and FOP0302 pages.
                    if (stringReportTItle.ToString().Contains("Job Costing By Job Order (Estimated)"))
                    {
                        if (CommonFunctions.objDatasetTosave.Tables.Contains("t4"))
                        {
                            if (CommonFunctions.objDatasetTosave.Tables["t4"].Rows.Count == 0 || CommonFunctions.objDatasetTosave.Tables["t4"].Rows[0]["DML_INDICATOR"].ToString() == "I")
                            {
                                if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0101") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0302"))
                                {
                                    CommonFunctions.ShowSystemMessage("SYS_MSG_CLS_00244", "Please enter Revenue Services data before saving.");
                                    return true;
                                }
                            }
                        }
                    }

                    // The title is compared with all spaces removed, so Storage Confirmation
                    // matches, but letter case must agree. The job ID comes from REFERENCE_3 of
                    // the first t1 row and is validated by StorageReportValidationsR1V1, whose out
                    // array goes into stringInfo.
                    if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FBL0202") && stringReportTItle.Trim().ToString().Replace(" ", "") == "StorageConfirmation")
                    {
                        objclsARInvoice = new clsARInvoice(CommonFunctions.ServiceSettings());
                        stringJobID = CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["REFERENCE_3"].ToString();
                        objclsARInvoice.StorageReportValidationsR1V1(stringJobID, out stringStatus, out stringInfo);
                        // FAILED or ERROR with a message in stringInfo[1] blocks generation. ERROR
                        // text is shown in a warning box, and FAILED goes to ShowErrorMessage with
                        // the whole array. A failure with no message there does not block and
                        // continues below.
                        if (stringStatus == "FAILED" || stringStatus == "ERROR")
                        {
                            if (stringInfo[1] != null)
                            {
                                if (stringStatus == "ERROR")
                                {
                                    MessageBox.Show(stringInfo[1].ToString(), "Warning", MessageBoxButton.OK, MessageBoxImage.Warning);
                                }
                                else
                                {
                                    CommonFunctions.ShowErrorMessage(stringInfo);
                                }
                                return true;
                            }
                        }
                        // The first returned value replaces stringInJobNo. A null array or null
                        // first element throws and lands in the catch, which lets generation go
                        // ahead.
                        stringInJobNo = stringInfo[0].ToString();
                    }                   
                }
                return false;
            }
            catch (Exception ex)
            {
                // Any exception in a check returns false, so BtnGenerate_Click still requests the
                // report after the error has been shown.
                CommonFunctions.ShowException(ex);
                ex = null;
                return false;
            }
        }
    }
}
