/*
 * Supplies static helpers shared across client screens for filling in warehouse details, checking
 * accounting periods, closing the connection and loading order-control and stock-count settings.
 * The warehouse helpers read the warehouse ID typed into the given text boxes and query the
 * list-of-values service. They then either copy matching columns into the selected row of the
 * shared current data grid or only update the shared login-warehouse contact fields.
 * ValidateAccountsPeriod reads objDatasetAllRules, which RetrieveRules loads: table t2 holds the
 * rule flags and table t1 holds the period date ranges with a status column per transaction type.
 * Service results and status texts land in shared static fields such as stringStatus,
 * stringResult, objDataRowOrdCtrlVar and objDataStkCntStg, so later readers see whatever the most
 * recent call stored.
 */
using System;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Evtaren.G8Proxy.Server;
using Evtaren.G8CLS.Proxy.Admin;
using Evtaren.G8CLS.Proxy.ListOfValues;
using Evtaren.G8CLS.Proxy.Sales;
using Evtaren.UserControls;

namespace Evtaren.G8CLS.ClientLibrary {

    public partial class CommonFunctions {

        /// <summary>
        /// For each control, looks up the warehouse whose ID matches the control's trimmed text and
        /// applies it. When the shared grid has a real selected row, matching columns are written
        /// into that row and the login-warehouse fields are refreshed; otherwise only those fields
        /// are refreshed. The try wraps the whole loop, so an error on one control is shown once
        /// and the remaining controls are not processed.
        /// </summary>
        public static void GetDefaultWarehouseValues(object[] objTextBoxCollection) {
            GsTextBox objGsTextBox;
            DataSet objDatasetWarehouseValues = null;
            clsListOfValues objListOfValues = null;

            try {
                foreach (object objControl in objTextBoxCollection) {
                    objGsTextBox = objControl as GsTextBox;
                    // CollectionView.NewItemPlaceholder is the grid's blank add-row, which is not
                    // a DataRowView, so it is excluded before the DataRowView casts below.
                    if (objDataGridCurrent != null && objDataGridCurrent.SelectedItem != null && objDataGridCurrent.SelectedItem != CollectionView.NewItemPlaceholder) {
                        new DataTable();
                        objDatasetWarehouseValues = new DataSet();
                        objListOfValues = new clsListOfValues(ServiceSettings());
                        int intRecordCount;
                        // Single quotes are doubled so the text stays one SQL string literal, and
                        // Upper is applied inside the query: typed text " a'b " becomes DC.ID =
                        // Upper('a''b'). The request asks for page 1 with up to 15 rows, and the
                        // shared stringStatus and stringResult fields are overwritten by this
                        // call.
                        objDatasetWarehouseValues = objListOfValues.ApplicationWarehouseR1V1("AND (DC.ID = Upper('" + objGsTextBox.Text.Trim().Replace("'", "''") + "'))", null, 1, 15, out intRecordCount, out stringStatus, out stringResult);

                        ///<summary> Get Default Warehouse Details </summary>
                        if (objDatasetWarehouseValues != null && objDatasetWarehouseValues.Tables != null && objDatasetWarehouseValues.Tables.Count > 0 && objDatasetWarehouseValues.Tables[0] != null && objDatasetWarehouseValues.Tables[0].Rows != null && objDatasetWarehouseValues.Tables[0].Rows.Count > 0) {
                            // Result columns are renamed to the names the grid row uses, so the
                            // name-matched copy below can find them: ID becomes BEDC_ID,
                            // DESCRIPTION becomes WAREHOUSE_DESC and ADDRESS becomes
                            // DELIVERY_ADDRESS, which the contact-field step below also reads.
                            if (objDatasetWarehouseValues.Tables[0].Columns.Contains("ID")) {
                                objDatasetWarehouseValues.Tables[0].Columns["ID"].ColumnName = "BEDC_ID";
                            }
                            if (objDatasetWarehouseValues.Tables[0].Columns.Contains("DESCRIPTION")) {
                                objDatasetWarehouseValues.Tables[0].Columns["DESCRIPTION"].ColumnName = "WAREHOUSE_DESC";
                            }
                            if (objDatasetWarehouseValues.Tables[0].Columns.Contains("ADDRESS")) {
                                objDatasetWarehouseValues.Tables[0].Columns["ADDRESS"].ColumnName = "DELIVERY_ADDRESS";
                            }
                            // Copies by column name. A result column is applied only when the
                            // selected row's table has a column of the same name that is not
                            // read-only. The three status columns are skipped, so the row keeps
                            // its own status values.
                            foreach (DataColumn objCol in objDatasetWarehouseValues.Tables[0].Columns) {
                                if (objCol.ColumnName != "TRANS_STATUS" && objCol.ColumnName != "PROCESS_STATUS" && objCol.ColumnName != "DOCUMENT_ATTACHED" && ((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains(objCol.ColumnName) && !((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns[objCol.ColumnName].ReadOnly) {
                                    foreach (DataRow objRow in objDatasetWarehouseValues.Tables[0].Rows) {
                                        // The value written depends on the result column's type:
                                        // string columns copy the text, decimal columns are reset
                                        // to 0 and any other type is set to DBNull, so a date
                                        // column of the same name, for example, is cleared rather
                                        // than copied. With several result rows, the last row's
                                        // value remains.
                                        if (objCol.DataType.ToString() == "System.String") {
                                            ((DataRowView)objDataGridCurrent.SelectedItem).Row[objCol.ColumnName] = objRow[objCol].ToString();
                                        }
                                        else if (objCol.DataType.ToString() == "System.Decimal") {
                                            ((DataRowView)objDataGridCurrent.SelectedItem).Row[objCol.ColumnName] = 0;
                                        }
                                        else {
                                            ((DataRowView)objDataGridCurrent.SelectedItem).Row[objCol.ColumnName] = DBNull.Value;
                                        }
                                        // These shared login-warehouse fields are reassigned once
                                        // per copied column and per row, so they end up holding
                                        // the last result row's values. They stay unchanged when
                                        // no result column passes the filter above.
                                        if (objDatasetWarehouseValues.Tables[0].Columns.Contains("TELEPHONE")) {
                                            stringLoginWarehouseTelNo = objRow["TELEPHONE"].ToString();
                                        }
                                        if (objDatasetWarehouseValues.Tables[0].Columns.Contains("FACSIMILE")) {
                                            stringLoginWarehouseFax = objRow["FACSIMILE"].ToString();
                                        }
                                        if (objDatasetWarehouseValues.Tables[0].Columns.Contains("EMAIL_ADDRESS")) {
                                            stringLoginWarehouseEmailID = objRow["EMAIL_ADDRESS"].ToString();
                                        }
                                        if (objDatasetWarehouseValues.Tables[0].Columns.Contains("DELIVERY_ADDRESS")) {
                                            stringLoginWarehouseAddress = objRow["DELIVERY_ADDRESS"].ToString();
                                        }
                                        if (objDatasetWarehouseValues.Tables[0].Columns.Contains("DEFAULT_SALESMEN")) {
                                            stringLoginWarehouseSalesManID = objRow["DEFAULT_SALESMEN"].ToString();
                                        }
                                        if (objDatasetWarehouseValues.Tables[0].Columns.Contains("DEFAULT_SALESMEN_DESC")) {
                                            stringLoginWarehouseSalesManName = objRow["DEFAULT_SALESMEN_DESC"].ToString();
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else {
                        // No usable selected row: the same lookup runs, but nothing is written to
                        // the grid and only the login-warehouse contact fields are updated.
                        new DataTable();
                        objDatasetWarehouseValues = new DataSet();
                        objListOfValues = new clsListOfValues(ServiceSettings());
                        int intRecordCount;
                        objDatasetWarehouseValues = objListOfValues.ApplicationWarehouseR1V1("AND (DC.ID = Upper('" + objGsTextBox.Text.Trim().Replace("'", "''") + "'))", null, 1, 15, out intRecordCount, out stringStatus, out stringResult);

                        ///<summary> Get Default Warehouse Details </summary>
                        if (objDatasetWarehouseValues != null && objDatasetWarehouseValues.Tables != null && objDatasetWarehouseValues.Tables.Count > 0 && objDatasetWarehouseValues.Tables[0] != null && objDatasetWarehouseValues.Tables[0].Rows != null && objDatasetWarehouseValues.Tables[0].Rows.Count > 0) {
                            // No columns are renamed in this branch, so the address is read only
                            // when the service result already has a DELIVERY_ADDRESS column. With
                            // several rows, the last row's values remain.
                            foreach (DataRow objRow in objDatasetWarehouseValues.Tables[0].Rows) {
                                if (objDatasetWarehouseValues.Tables[0].Columns.Contains("TELEPHONE")) {
                                    stringLoginWarehouseTelNo = objRow["TELEPHONE"].ToString();
                                }
                                if (objDatasetWarehouseValues.Tables[0].Columns.Contains("FACSIMILE")) {
                                    stringLoginWarehouseFax = objRow["FACSIMILE"].ToString();
                                }
                                if (objDatasetWarehouseValues.Tables[0].Columns.Contains("EMAIL_ADDRESS")) {
                                    stringLoginWarehouseEmailID = objRow["EMAIL_ADDRESS"].ToString();
                                }
                                if (objDatasetWarehouseValues.Tables[0].Columns.Contains("DELIVERY_ADDRESS")) {
                                    stringLoginWarehouseAddress = objRow["DELIVERY_ADDRESS"].ToString();
                                }
                                if (objDatasetWarehouseValues.Tables[0].Columns.Contains("DEFAULT_SALESMEN")) {
                                    stringLoginWarehouseSalesManID = objRow["DEFAULT_SALESMEN"].ToString();
                                }
                                if (objDatasetWarehouseValues.Tables[0].Columns.Contains("DEFAULT_SALESMEN_DESC")) {
                                    stringLoginWarehouseSalesManName = objRow["DEFAULT_SALESMEN_DESC"].ToString();
                                }
                            }
                        }
                    }

                }
            }
            catch (Exception objException) {
                // Any failure ends the loop and is reported through ShowException. Fields and row
                // columns already updated keep their new values.
                ShowException(objException);
            }
            finally {
                objGsTextBox = null;
            }
        }

        /// <summary>
        /// Runs the same lookup and name-matched copy as GetDefaultWarehouseValues, but for a
        /// second warehouse on the row. ID and DESCRIPTION map to BEDC_ID_1 and WAREHOUSE_DESC_1,
        /// ADDRESS is not renamed, and the login-warehouse fields are left alone. Nothing happens
        /// when the grid has no real selected row.
        /// </summary>
        public static void GetDefaultHQWarehouseValues(object[] objTextBoxCollection) {
            GsTextBox objGsTextBox;
            DataSet objDatasetWarehouseValues = null;
            clsListOfValues objListOfValues = null;

            try {
                foreach (object objControl in objTextBoxCollection) {
                    objGsTextBox = objControl as GsTextBox;
                    if (objDataGridCurrent != null && objDataGridCurrent.SelectedItem != null && objDataGridCurrent.SelectedItem != CollectionView.NewItemPlaceholder) {
                        new DataTable();
                        objDatasetWarehouseValues = new DataSet();
                        objListOfValues = new clsListOfValues(ServiceSettings());
                        int intRecordCount;
                        objDatasetWarehouseValues = objListOfValues.ApplicationWarehouseR1V1("AND (DC.ID = Upper('" + objGsTextBox.Text.Trim().Replace("'", "''") + "'))", null, 1, 15, out intRecordCount, out stringStatus, out stringResult);

                        ///<summary> Get Default Warehouse Details </summary>
                        if (objDatasetWarehouseValues != null && objDatasetWarehouseValues.Tables != null && objDatasetWarehouseValues.Tables.Count > 0 && objDatasetWarehouseValues.Tables[0] != null && objDatasetWarehouseValues.Tables[0].Rows != null && objDatasetWarehouseValues.Tables[0].Rows.Count > 0) {
                            // With the _1 names, this lookup's ID and description land in separate
                            // columns instead of BEDC_ID and WAREHOUSE_DESC.
                            if (objDatasetWarehouseValues.Tables[0].Columns.Contains("ID")) {
                                objDatasetWarehouseValues.Tables[0].Columns["ID"].ColumnName = "BEDC_ID_1";
                            }
                            if (objDatasetWarehouseValues.Tables[0].Columns.Contains("DESCRIPTION")) {
                                objDatasetWarehouseValues.Tables[0].Columns["DESCRIPTION"].ColumnName = "WAREHOUSE_DESC_1";
                            }
                            // Any other result column whose name matches a writable row column is
                            // still written, using the same type rule as the first lookup: strings
                            // are copied, decimals are set to 0 and other types are set to DBNull.
                            foreach (DataColumn objCol in objDatasetWarehouseValues.Tables[0].Columns) {
                                if (objCol.ColumnName != "TRANS_STATUS" && objCol.ColumnName != "PROCESS_STATUS" && objCol.ColumnName != "DOCUMENT_ATTACHED" && ((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains(objCol.ColumnName) && !((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns[objCol.ColumnName].ReadOnly) {
                                    foreach (DataRow objRow in objDatasetWarehouseValues.Tables[0].Rows) {
                                        if (objCol.DataType.ToString() == "System.String") {
                                            ((DataRowView)objDataGridCurrent.SelectedItem).Row[objCol.ColumnName] = objRow[objCol].ToString();
                                        }
                                        else if (objCol.DataType.ToString() == "System.Decimal") {
                                            ((DataRowView)objDataGridCurrent.SelectedItem).Row[objCol.ColumnName] = 0;
                                        }
                                        else {
                                            ((DataRowView)objDataGridCurrent.SelectedItem).Row[objCol.ColumnName] = DBNull.Value;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception objException) {
                ShowException(objException);
            }
            finally {
                objGsTextBox = null;
            }
        }

        /// <summary>
        /// Returns the result of VerifyConnectionVersion, or shows the error and returns false if
        /// it throws.
        /// </summary>
        public static bool VerifyConnection() {
            try {
                return VerifyConnectionVersion();
            }
            catch (Exception objException) {
                ShowException(objException);
                return false;
            }
            finally {
                // Runs whether the check succeeds or fails, and clears the shared server-settings
                // field.
                objServerSettings = null;
            }
        }

        /// <summary>
        /// Asks the server to close the session, then forgets the stored credentials.
        /// </summary>
        public static void ConnectionClose() {
            clsServerSettings objServerSettings = new clsServerSettings(ServiceSettings());
            try {
                // A freshly constructed object is never null, so the close call depends on a
                // stored user ID and an available network. A second call after the finally below
                // finds stringUserID null and skips the close call.
                if (objServerSettings != null && stringUserID != null && System.Net.NetworkInformation.NetworkInterface.GetIsNetworkAvailable()) {
                    ConnectionCloseVersion();
                }
            }
            catch (Exception objException) {
                ShowException(objException);
            }
            finally {
                // This line clears only the local settings object, which shadows the shared field
                // of the same name used in VerifyConnection. The user ID, password and
                // authentication type are shared fields and are reset even when the close call
                // failed or was skipped.
                objServerSettings = null;
                stringUserID = null;
                stringPassword = null;
                stringAuthenType = null;
            }
        }

        /// <summary>
        /// Returns true when the transaction date falls in a closed accounting period or in no
        /// period at all. Returns false when the period is open, when the check does not apply to
        /// this page, or on error. With boolShowMessage set, the problem is also shown to the user
        /// with stringDateDisplay and the date in the short date pattern.
        /// </summary>
        public static bool ValidateAccountsPeriod(DateTime objDateTimeTransDate, bool boolShowMessage, string stringDateDisplay) {
            string stringMessage = "";
            DataRow[] objDataRowPeriodDate;
            string stringFilter;
            string stringDateFormat = "yyyy-MM-dd";

            try {
                // The check runs only when the first row of table t2 has REFERENCE_7 equal to Y
                // and the current page is not an FCL or FAD page. If t2 is missing or empty, the
                // indexing throws and the catch returns false.
                if (objDatasetAllRules != null && objDatasetAllRules.Tables != null && objDatasetAllRules.Tables["t2"].Rows[0]["REFERENCE_7"].ToString() == "Y" && IsValidateAccountPeriod()) {
                    // The page tag prefix picks the transaction type label and the period-table
                    // column to read. Order matters: specific prefixes are tested before the
                    // broader ones that contain them. So FSL0206 gives AR_STATUS before the FSL
                    // test, FWM0501 gives INCOMING_STATUS and FWM0101 gives OUTGOING_STATUS before
                    // the FWM test, while FSL0301 ends up with OUTGOING_STATUS.
                    if (stringPeriodStatus == "") {
                        if (objPageCurrent.Tag.ToString().StartsWith("FPU") || objPageCurrent.Tag.ToString().StartsWith("FSL01") || objPageCurrent.Tag.ToString().StartsWith("FWM0501") || objPageCurrent.Tag.ToString().StartsWith("FWM0502")) {
                            stringType = "Incoming Transactions";
                            stringPeriodStatus = "INCOMING_STATUS";
                        }
                        else if (objPageCurrent.Tag.ToString().StartsWith("FBL02") || objPageCurrent.Tag.ToString().StartsWith("FSL0206")) {
                            stringType = "AR Transactions";
                            stringPeriodStatus = "AR_STATUS";
                        }
                        else if (objPageCurrent.Tag.ToString().StartsWith("FSL") || objPageCurrent.Tag.ToString().StartsWith("FWM0101") || objPageCurrent.Tag.ToString().StartsWith("FWM0102")) {
                            stringType = "Outgoing Transactions";
                            stringPeriodStatus = "OUTGOING_STATUS";
                        }
                        else if (objPageCurrent.Tag.ToString().StartsWith("FWM")) {
                            stringType = "Warehousing Transactions";
                            stringPeriodStatus = "WAREHOUSING_STATUS";
                        }
                        else if (objPageCurrent.Tag.ToString().StartsWith("FBL05")) {
                            stringType = "AP Transactions";
                            stringPeriodStatus = "AP_STATUS";
                        }
                        else {
                            // Pages with no matching prefix leave both values empty, so the method
                            // returns false without looking up any period.
                            stringType = "";
                            stringPeriodStatus = "";
                        }
                    }
                    if (stringType != "" && stringPeriodStatus != "") {
                        // Periods are found with DataTable.Select, comparing START_DATE and
                        // END_DATE against the date as a quoted literal. The first attempt formats
                        // the date as day, abbreviated month name and two-digit year.
                        stringFilter = "START_DATE <= '" + objDateTimeTransDate.ToString("dd/MMM/yy") + "' AND END_DATE >= '" + objDateTimeTransDate.ToString("dd/MMM/yy") + "'";
                        objDataRowPeriodDate = objDatasetAllRules.Tables["t1"].Select(stringFilter);
                        // If that format finds nothing, the same range test is retried with
                        // year-month-day formatting. The first match of whichever attempt finds
                        // rows is used.
                        if (objDataRowPeriodDate != null && objDataRowPeriodDate.Length == 0) {
                            stringFilter = "START_DATE <= '" + objDateTimeTransDate.ToString(stringDateFormat) + "' AND END_DATE >= '" + objDateTimeTransDate.ToString(stringDateFormat) + "'";
                            objDataRowPeriodDate = objDatasetAllRules.Tables["t1"].Select(stringFilter);
                        }
                        if (objDataRowPeriodDate.Length > 0) {
                            // Only the exact text OPEN counts as open. Any other value in the
                            // page's status column, including an empty or null one, marks the
                            // period as closed.
                            if (objDataRowPeriodDate[0][stringPeriodStatus].ToString() == "OPEN") {
                                stringMessage = "";
                            }
                            else {
                                stringMessage = "Account Period Closed";
                            }
                        }
                        else {
                            stringMessage = "No Account Period";
                        }
                        stringFilter = "";
                    }
                    // A message exists only for a closed or missing period, so this is the only
                    // path that returns true. boolShowMessage controls only whether the user sees
                    // the message.
                    if (stringType != "" && stringMessage != "" && stringPeriodStatus != "") {
                        if (boolShowMessage) {
                            System.Globalization.DateTimeFormatInfo objDateTimeFormat;
                            // DateTimeFormatInformation supplies the format whose ShortDatePattern
                            // prints the transaction date in the message.
                            DateTimeFormatInformation(out objDateTimeFormat);
                            if (stringMessage == "Account Period Closed") {
                                ShowSystemMessage("SYS_MSG_00419", stringType, stringDateDisplay + " " + objDateTimeTransDate.ToString(objDateTimeFormat.ShortDatePattern), "Account Period is Closed for ");
                            }
                            else {
                                ShowSystemMessage("SYS_MSG_00420", stringType, stringDateDisplay + " " + objDateTimeTransDate.ToString(objDateTimeFormat.ShortDatePattern), "There is no Account Period for ");
                            }
                        }
                        return true;
                    }
                    // Reached when the period is open or the page has no period type.
                    return false;
                }
                return false;
            }
            catch (Exception objException) {
                ShowException(objException);
                return false;
            }
            finally {
                // Both shared fields are cleared on every exit, so a later call maps the page tag
                // again unless stringPeriodStatus has been set beforehand.
                stringPeriodStatus = "";
                stringType = "";
            }
        }

        /// <summary>
        /// Returns false for pages whose tag starts with FCL or FAD and true for any other page.
        /// For example, FAD01 gives true on the FCL test, then false with a break on the FAD test.
        /// A failure reading the tag, such as a missing page, shows the error and returns false.
        /// </summary>
        public static bool IsValidateAccountPeriod() {
            string[] stringCLMPage = { "FCL", "FAD" };
            bool boolFlag = false;
            try {
                foreach (string stringPageName in stringCLMPage) {
                    if (objPageCurrent.Tag.ToString().StartsWith(stringPageName)) {
                        boolFlag = false;
                        break;
                    }
                    else {
                        boolFlag = true;
                    }
                }
                return boolFlag;
            }
            catch (Exception objException) {
                ShowException(objException);
                return false;
            }
        }

        /// <summary>
        /// Looks up the last stock-count strategy record for the transaction ID and type in the
        /// first row of table t1 of the shared save dataset, using the FAD0105R1V1 service
        /// settings. On SUCCESS with at least one row, the first row is kept in objDataStkCntStg;
        /// otherwise objDataStkCntStg keeps whatever it held before.
        /// </summary>
        public static void StockCountStrategy() {
            DataRow objData;
            DataSet objDataset;
            AdminDataModification objAdminData;
            try {
                // A missing t1 table throws here and is reported by the catch rather than skipped.
                if (objDatasetTosave != null && objDatasetTosave.Tables["t1"].Rows.Count > 0) {
                    objData = objDatasetTosave.Tables["t1"].Rows[0];
                    objAdminData = new AdminDataModification(ServiceSettings("FAD0105R1V1"));
                    objDataset = objAdminData.LastRecord(objData["BETRNT_BETRN_ID"].ToString(), objData["TRANS_TYPE"].ToString(), out stringStatus, out stringResult);
                    if (stringStatus == "SUCCESS" && objDataset.Tables[0].Rows.Count > 0) {
                        objDataStkCntStg = objDataset.Tables[0].Rows[0];
                    }
                }
            }
            catch (Exception objException) {
                ShowException(objException);
            }
            finally {
                objData = null;
                objDataset = null;
                objAdminData = null;
            }
        }

        /// <summary>
        /// Runs the same lookup as the parameterless overload, with the transaction ID and type
        /// passed in instead of read from the save dataset. objDataStkCntStg changes only on
        /// SUCCESS with rows.
        /// </summary>
        public static void StockCountStrategy(string stringBrtrntBetrnID, string stringTransType) {
            DataSet objDataset;
            AdminDataModification objAdminData;
            try {

                objAdminData = new AdminDataModification(ServiceSettings("FAD0105R1V1"));
                objDataset = objAdminData.LastRecord(stringBrtrntBetrnID, stringTransType, out stringStatus, out stringResult);
                if (stringStatus == "SUCCESS" && objDataset.Tables[0].Rows.Count > 0) {
                    objDataStkCntStg = objDataset.Tables[0].Rows[0];
                }

            }
            catch (Exception objException) {
                ShowException(objException);
            }
            finally {
                objDataset = null;
                objAdminData = null;
            }
        }
        /// <summary>
        /// Loads the rule dataset that ValidateAccountsPeriod reads, and takes the order-control
        /// settings from the first row of its t2 table.
        /// </summary>
        public static void RetrieveRules() {
            try {
                clsListOfValues objListOfValues = new clsListOfValues(ServiceSettings());

                // objDatasetAllRules is replaced even when the call fails, so the period check
                // then works on whatever this call returned.
                objDatasetAllRules = objListOfValues.RetrieveRetailRulesEmptyLOVR1V1(out stringStatus, out stringResult);
                // On SUCCESS, the first row of t2 becomes objDataRowOrdCtrlVar and supplies the
                // product filter and the retail and distribution price book IDs. Unlike
                // OrderControlVariables, this does not set the supplier and HQ warehouse fields.
                if (stringStatus == "SUCCESS") {
                    objDataRowOrdCtrlVar = objDatasetAllRules.Tables["t2"].Rows[0];
                    ///<summary> Get Product Filter By </summary>
                    stringOrderControlCustomer = objDataRowOrdCtrlVar["PRODUCT_FILTER_BY"].ToString();
                    ///<summary> Get Retail Price List </summary>
                    stringOrderControlRetailPrice = objDataRowOrdCtrlVar["RET_PRICE_BOOK_ID"].ToString();
                    ///<summary> Get Distribution Price List </summary>
                    stringOrderControlDistriPrice = objDataRowOrdCtrlVar["DIS_PRICE_BOOK_ID"].ToString();
                }
                else {
                    ShowErrorMessage(stringResult);
                }
            }
            catch (Exception objException) {
                ShowException(objException);
            }
        }
        /// <summary>
        /// Asks the orders service for a product's selling price for a customer, taking context
        /// from the selected row of the page's datagridLevel1 grid. Returns the service's string
        /// array as it comes back, whatever the status, and null on any exception.
        /// </summary>
        public static string[] SalesUnitPriceR1V10(string stringProduct, string stringCustomer) {
            DataGrid objDataGrid = null;
            clsOrders objOrders;
            object objDatagrid;
            string[] stringArraySalesPriceInfo = null;
            string stringProductSellPriceID = null;
            string stringDistributionCentreID = null;
            string stringQuotaionID = null;
            try {
                objOrders = new clsOrders(ServiceSettings());
                objDatagrid = objPageCurrent.FindName("datagridLevel1");
                if (objDatagrid is DataGrid) {
                    objDataGrid = objDatagrid as DataGrid;
                    // The price ID, distribution centre ID and quotation ID are read only when the
                    // selected row's table has those columns. Missing ones stay null and are
                    // passed to the service as null.
                    if (((DataGrid)objDataGrid).SelectedItem is DataRowView) {
                        if (((DataRowView)((DataGrid)objDataGrid).SelectedItem).Row.Table.Columns.Contains("BEPRIM_ID"))
                            stringProductSellPriceID = ((DataRowView)((DataGrid)objDataGrid).SelectedItem).Row["BEPRIM_ID"].ToString();
                        if (((DataRowView)((DataGrid)objDataGrid).SelectedItem).Row.Table.Columns.Contains("BEDC_ID"))
                            stringDistributionCentreID = ((DataRowView)((DataGrid)objDataGrid).SelectedItem).Row["BEDC_ID"].ToString();
                        if (((DataRowView)((DataGrid)objDataGrid).SelectedItem).Row.Table.Columns.Contains("QTN_ID"))
                            stringQuotaionID = ((DataRowView)((DataGrid)objDataGrid).SelectedItem).Row["QTN_ID"].ToString();
                    }
                }
                // The transaction date is parsed from the row's TRANS_DATE text with
                // Convert.ToDateTime, which uses the current culture. If the grid was not found or
                // has no DataRowView selected, this line throws and the catch returns null.
                objOrders.OrdersProductSellPricesR2V10(stringProduct, stringProductSellPriceID, stringDistributionCentreID, stringCustomer, Convert.ToDateTime((objDataGrid.SelectedItem as DataRowView).Row["TRANS_DATE"].ToString()), stringQuotaionID, out stringArraySalesPriceInfo, out stringStatus, out stringResult);
                if (stringStatus == "SUCCESS") {
                    return stringArraySalesPriceInfo;
                }
                else {
                    // On a failed status, the message is shown and the output array is returned as
                    // the service left it.
                    ShowErrorMessage(stringResult);
                    return stringArraySalesPriceInfo;
                }
            }
            catch (Exception objException) {
                ShowException(objException);
                return null;
            }
        }

        /// <summary>
        /// Loads the latest order-control record through the FAD0103R1V1 service settings and
        /// copies its first row into the shared order-control fields: product filter, retail and
        /// distribution price books, HQ supplier and HQ warehouse.
        /// </summary>
        public static void OrderControlVariables() {
            DataRow objData;
            DataSet objDataset;
            AdminDataModification objAdminData;
            try {
                objAdminData = new AdminDataModification(ServiceSettings("FAD0103R1V1"));
                objDataset = objAdminData.LastRecord(out stringStatus, out stringResult);
                if (stringStatus == "SUCCESS" && objDataset.Tables[0].Rows.Count > 0) {

                    objData = objDataset.Tables[0].Rows[0];
                    ///<summary> Get Product Filter By </summary>
                    stringOrderControlCustomer = objData["PRODUCT_FILTER_BY"].ToString();
                    ///<summary> Get Retail Price List </summary>
                    stringOrderControlRetailPrice = objData["RET_PRICE_BOOK_ID"].ToString();
                    ///<summary> Get Distribution Price List </summary>
                    stringOrderControlDistriPrice = objData["DIS_PRICE_BOOK_ID"].ToString();
                    ///<summary> Get Supplier </summary>
                    stringOrderControlSupplier = objData["HQ_SUPPLIER_ID"].ToString();
                    ///<summary> Get HQ Warehouse </summary>
                    stringHQWarehouse = objData["HQ_BEDC_ID"].ToString();
                    // The same row is also stored whole in objDataRowOrdCtrlVar, replacing the t2
                    // row RetrieveRules may have stored there; whichever of the two runs last
                    // wins.
                    objDataRowOrdCtrlVar = objDataset.Tables[0].Rows[0];
                }
            }
            catch (Exception objException) {
                // A missing column throws part-way through, so fields assigned before it keep
                // their new values and the rest keep their old ones.
                ShowException(objException);
            }
            finally {
                objData = null;
                objDataset = null;
                objAdminData = null;
            }
        }
    }
}
