/*
 * Tests that call ListOfValues operations through clsListOfValues against the shared host, saving
 * rows first where a list needs them. The date checks compare the server's answers with this
 * machine's clock and time zone, which works because HostFixture runs the host in this same
 * process. The other tests save rows by several routes: the Collaboration WCF client,
 * clsOracleDataBaseManager running a package procedure, and the Server proxy classes. They then
 * look for those rows in the lists, and also check that rows of another business unit or another
 * component are left out. Table builds the DataTables the Server proxies save.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using Evtaren.G8.DbManager;
using Evtaren.G8CLS.Proxy.Collaboration.GSCollaborationService;
using Evtaren.G8CLS.Proxy.ListOfValues;
using Oracle.DataAccess.Client;
using Xunit;

namespace Evtaren.G8.Tests
{
    /// <summary>The ListOfValues operations the screens call, through the proxy's clsListOfValues against the host.</summary>
    [Collection("Host")]
    public class ListOfValuesServedTests
    {
        /// <summary>
        /// Builds a table named "t1" with string columns in the order given, plus a trailing
        /// boolean DML_Flag. Each Rows.Add therefore passes the values in that order and ends with
        /// true.
        /// </summary>
        private static DataTable Table(params string[] stringColumns)
        {
            DataTable objDataTable = new DataTable("t1");
            foreach (string stringColumn in stringColumns)
                objDataTable.Columns.Add(stringColumn);
            objDataTable.Columns.Add("DML_Flag", typeof(bool));
            return objDataTable;
        }

        [Fact]
        public void DateOperationsGiveTheServersDates()
        {
            string stringStatus, stringStartDate, stringEndDate, stringYear, stringNowTime, stringUtcTime, stringTimeZone;
            string[] stringOutputResult;
            clsListOfValues objListOfValues = new clsListOfValues(CoreTests.StringInfo("FAD5002R1V1"));
            // February 2024 is a leap month, so the end of the month must be the 29th.
            Assert.Equal(new DateTime(2024, 2, 1), Convert.ToDateTime(objListOfValues.RetrieveServerStartOfMonthR1V1(2, 2024, out stringStatus, out stringOutputResult)));
            Assert.Equal(new DateTime(2024, 2, 29), Convert.ToDateTime(objListOfValues.RetrieveServerEndOfMonthR1V1(2, 2024, out stringStatus, out stringOutputResult)));
            Assert.Equal("SUCCESS", stringStatus);
            // Month 13 must come back as a status other than SUCCESS, not as an exception.
            objListOfValues.RetrieveServerEndOfMonthR1V1(13, 2024, out stringStatus, out stringOutputResult);
            Assert.NotEqual("SUCCESS", stringStatus);

            DateTime objDateTimeToday = DateTime.Today;
            Assert.Equal("SUCCESS", objListOfValues.ReteriveServerThisMthStartEndDateR1V1(out stringStartDate, out stringEndDate, out stringYear, out stringStatus, out stringOutputResult));
            // AddDays(1 - Day) gives the first of this month; for example, day 17 moves back 16
            // days to day 1. One month later, less a day, is the last day of this month.
            Assert.Equal(objDateTimeToday.AddDays(1 - objDateTimeToday.Day), Convert.ToDateTime(stringStartDate));
            Assert.Equal(objDateTimeToday.AddDays(1 - objDateTimeToday.Day).AddMonths(1).AddDays(-1), Convert.ToDateTime(stringEndDate));
            Assert.Equal(objDateTimeToday.Year.ToString(), stringYear);

            Assert.True(objListOfValues.ServerDefaultDateTimeR1V1(out stringNowTime, out stringUtcTime, out stringTimeZone, out stringStatus, out stringOutputResult));
            // The server's current time must fall within the minute before the test reads its own
            // clock, which happens after the call.
            Assert.InRange(Convert.ToDateTime(stringNowTime), DateTime.Now.AddMinutes(-1), DateTime.Now);
            // The time zone comes as hours:minutes:seconds. It is parsed part by part and compared
            // with the local offset at this moment.
            string[] stringOffset = stringTimeZone.Split(':');
            Assert.Equal(TimeZoneInfo.Local.GetUtcOffset(DateTime.Now), new TimeSpan(Convert.ToInt32(stringOffset[0]), Convert.ToInt32(stringOffset[1]), Convert.ToInt32(stringOffset[2])));
            // The UTC string must equal the local time converted with ToUniversalTime, which ties
            // both strings to this machine's zone.
            Assert.Equal(Convert.ToDateTime(stringNowTime).ToUniversalTime(), Convert.ToDateTime(stringUtcTime));
        }

        /// <summary>
        /// A warehouse saved through the Collaboration proxy's client comes back in the user warehouse
        /// list; purchase orders saved through the Oracle manager (the Purchase service that saves
        /// them is not in the tree) come back in the SR PO list of their business unit only.
        /// </summary>
        [Fact]
        public void WarehouseAndPurchaseOrderListsReturnSavedRows()
        {
            string stringStatus;
            string[] stringOutputResult;
            int intCount;
            // A six-character Guid suffix makes the name unique for each run, so the single-row
            // check on the list matches only this warehouse.
            string stringName = "LOV WAREHOUSE " + Guid.NewGuid().ToString("N").Substring(0, 6);
            string[] stringInfo = CoreTests.StringInfo("FWM0310R1V1");
            string[] stringColumns = { "address", "amount", "base_uom_id", "be_id", "becty_id", "bectyl_becty_id", "bectyl_id", "becur_id", "beserpo_id", "besp_id", "betat_id", "billing_frequency", "bonded_wh_indicator", "contact_person", "contact_person_2", "contract_avail_english", "cost_price", "current_capacity", "current_floorland", "customs_status", "dc_lot_id", "description", "director_sign", "dl_id", "dl_level_id", "dl_level_no", "dml_indicator", "document_attached", "email_address", "email_address_2", "exrate", "facsimile", "facsimile_2", "hazardes_status", "host_sys_id", "id", "lease_expiry_date", "lease_type", "level1", "level2", "level3", "level4", "level5", "max_capacity", "max_floorland", "name", "no_of_doors", "optional_to_extand", "province", "remarks", "rental_type", "rowid", "short_name", "telephone", "telephone_2", "telephone_mobile", "telephone_mobile_2", "terms", "trans_status", "trans_type", "valid_till_date", "website_address", "reference_no_1", "reference_no_2", "reference_no_3", "reference_date_1", "reference_date_2", "reference_date_3", "created_at", "created_by", "modified_at", "modified_by" };
            DataSet objDataSetWarehouse = new DataSet();
            DataTable objDataTableWarehouse = objDataSetWarehouse.Tables.Add("t1");
            // Twelve columns, reference_1 to reference_12, are appended after the listed ones.
            stringColumns = stringColumns.Concat(Enumerable.Range(1, 12).Select(intIndex => "reference_" + intIndex)).ToArray();
            foreach (string stringColumn in stringColumns)
                objDataTableWarehouse.Columns.Add(stringColumn);
            // Each value is chosen by column name. name and description get the test name,
            // dml_indicator gets "I" and id gets "". Any column whose name contains "date" gets a
            // fixed date, and every other column gets "1". The (object) cast makes the conditional
            // yield object, so ToArray gives the object[] that Rows.Add takes.
            objDataTableWarehouse.Rows.Add(stringColumns.Select(stringColumn => stringColumn == "name" || stringColumn == "description" ? stringName : stringColumn == "dml_indicator" ? "I" : stringColumn == "id" ? "" : stringColumn.Contains("date") ? "01-Jan-2024" : (object)"1").ToArray());
            CollaborationServiceClient objCollaborationServiceClient = new CollaborationServiceClient("BasicHttpBinding_ICollaborationService");
            // The WCF client takes the out parameters first and the DataSet and caller info after.
            // It is closed right after the save.
            objCollaborationServiceClient.DataManipulationWareHouseR1V1(out stringStatus, out stringOutputResult, objDataSetWarehouse, stringInfo);
            objCollaborationServiceClient.Close();
            Assert.True("SUCCESS" == stringStatus, "save " + string.Join("|", stringOutputResult ?? new string[0]));
            // The list is called with "Y" as its first argument, an empty filter and order, and up
            // to 1000 rows. Exactly one row must carry the new name.
            DataSet objDataSetList = new clsListOfValues(stringInfo).ApplicationWarehouseR1V21("Y", "", "", 1, 1000, out intCount, out stringStatus, out stringOutputResult);
            Assert.True("SUCCESS" == stringStatus, "list " + string.Join("|", stringOutputResult ?? new string[0]));
            Assert.Single(objDataSetList.Tables[0].Select(), objDataRow => objDataRow["NAME"].ToString() == stringName);

            // One order is saved for the caller's business unit and one for "OTHER BU". The unit
            // is appended to each id, so the list can be checked for the first and against the
            // second.
            foreach (string stringBusinessUnit in new[] { stringInfo[1], "OTHER BU" })
            {
                clsOracleDataBaseManager objManager = new clsOracleDataBaseManager();
                // _stringCommand names the package procedure that SaveData runs. The three input
                // parameters are passed by name.
                objManager._stringCommand = "PKLO0701A0.purchase_orders";
                objManager.SaveData(new OracleParameter[] {
                    new OracleParameter("p_po_be_id", OracleDbType.Varchar2, stringBusinessUnit, ParameterDirection.Input),
                    new OracleParameter("p_po_id", OracleDbType.Varchar2, stringName + stringBusinessUnit, ParameterDirection.Input),
                    new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, "I", ParameterDirection.Input) }, stringInfo, out stringStatus, out stringOutputResult);
                Assert.Equal("SUCCESS", stringStatus);
            }
            DataSet objDataSetOrders = new clsListOfValues(stringInfo).ReteriveSRPOProductsR1V1("", "", 1, 1000, out intCount, out stringStatus, out stringOutputResult);
            Assert.Equal("SUCCESS", stringStatus);
            string[] stringOrders = objDataSetOrders.Tables[0].Select().Select(objDataRow => objDataRow["PO_ID"].ToString()).ToArray();
            Assert.Contains(stringName + stringInfo[1], stringOrders);
            Assert.DoesNotContain(stringName + "OTHER BU", stringOrders);
        }

        /// <summary>
        /// A report, its argument, its column layout, an access right of the user's group and a
        /// list-reference group, each saved through the Server proxy as the administration screens do, come back
        /// through the ListOfValues operations of the reporting tool.
        /// </summary>
        [Fact]
        public void ReportingToolListsReturnTheSavedReportsAndReferences()
        {
            string stringStatus, stringAvailability;
            string[] stringOutputResult;
            int intCount;
            string[] stringInfo = CoreTests.StringInfo("FAD1302R1V1");
            string stringReportId = "R" + Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();
            clsListOfValues objListOfValues = new clsListOfValues(stringInfo);

            DataTable objDataTableReport = Table("reportId", "reportName", "tableName", "packageName", "appId", "type", "ref_1", "ref_2", "ref_3", "ref_no", "ref_date", "createdAt", "createdBy", "modifiedBy", "modifiedAt", "DML_Indicator");
            // The report row goes in with DML_Indicator "I" and ends with true for DML_Flag.
            objDataTableReport.Rows.Add(stringReportId, "Stock report", "", "", "G8CLSR1V21", "EXCEL", "WMS", "", "", "1", "", "PC1", "ADMIN", "ADMIN", "PC1", "I", true);
            Assert.True(new Evtaren.G8Proxy.Server.ReportingTool(stringInfo).Save(objDataTableReport, out stringStatus, out stringOutputResult));
            // The filter is "and( reportId Like '…' )" with no wildcard, so it matches only this
            // report id.
            DataTable objDataTableReports = objListOfValues.GetReportingToolsSettingsR1V1("and( reportId Like '" + stringReportId + "' )", 1, 10, out intCount, out stringStatus, out stringOutputResult);
            Assert.Equal("Stock report", Assert.Single(objDataTableReports.Select())["reportName"]);

            DataTable objDataTableArgument = Table("reportId", "columnName", "displayName", "seqNo", "dataType", "fieldSource", "FieldType", "ListViewPosition", "Visibility", "tag1", "tag2", "tag3", "tag4", "rptPmName", "rptPmName_1", "type", "parant_1", "parant_2", "parant_3", "ref_1", "ref_2", "ref_3", "ref_4", "ref_5", "ref_6", "ref_7", "ref_no", "ref_date", "createdAt", "createdBy", "modifiedBy", "modifiedAt", "DML_Indicator");
            objDataTableArgument.Rows.Add(stringReportId, "BEDC_ID", "Warehouse", "1", "String", "UserWarehouses", "Optional", "1", "Y", "", "WAREHOUSE_DESC", "", "", "p_bedc_id", "", "", "", "", "", "", "", "", "", "", "", "", "1", "", "PC1", "ADMIN", "ADMIN", "PC1", "I", true);
            Assert.True(new Evtaren.G8Proxy.Server.ReportingToolArgument(stringInfo).Save(objDataTableArgument, out stringStatus, out stringOutputResult));
            Assert.Equal("WAREHOUSE_DESC", Assert.Single(objListOfValues.GetReportingToolArgumentsTableR1V1(stringReportId, out stringStatus, out stringOutputResult).Select())["tag2"]);

            // Before any layout is saved, the availability comes back "NOT FOUND". The ADMIN
            // folder under Config/Schema/UserSettings is created before the layout save below.
            objListOfValues.GetReportUserSettingsTableR2V1(stringReportId, "REPORTINGTOOLS", out stringAvailability, out stringStatus, out stringOutputResult);
            Assert.Equal("NOT FOUND", stringAvailability);
            Directory.CreateDirectory(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config", "Schema", "UserSettings", "ADMIN"));
            DataTable objDataTableLayout = Table("ColumnName", "DisplayName", "Visibility", "ListViewPosition", "DML_Indicator");
            // The layout table is named after the report id plus "Level1", the same name passed to
            // SaveR2V1 as its third argument.
            objDataTableLayout.TableName = stringReportId + "Level1";
            objDataTableLayout.Rows.Add("BEDC_ID", "Warehouse", "Y", "1", "I", true);
            Assert.True(new Evtaren.G8Proxy.Server.UserSetting(stringInfo).SaveR2V1("REPORTINGTOOLS", stringReportId, stringReportId + "Level1", objDataTableLayout, out stringStatus, out stringOutputResult));
            DataSet objDataSetLayout = objListOfValues.GetReportUserSettingsTableR2V1(stringReportId, "REPORTINGTOOLS", out stringAvailability, out stringStatus, out stringOutputResult);
            Assert.Equal("FOUND", stringAvailability);
            // The filter "Visibility = 'Y'" must find exactly the one saved column, BEDC_ID.
            Assert.Equal("BEDC_ID", Assert.Single(objDataSetLayout.Tables[0].Select("Visibility = 'Y'"))["ColumnName"]);

            // The expression asks for the edit right on this report's component. The user-group
            // and access-policy rows below are saved with "U" and NEW_RECORD "Y" before it is
            // evaluated.
            string stringExpression = "edit= 'Enabled' AND componentId ='" + stringReportId + "'";
            DataTable objDataTableUserGroup = Table("userId", "groupId", "groupName", "access", "NEW_RECORD", "createdAt", "createdBy", "modifiedBy", "modifiedAt", "DML_Indicator");
            objDataTableUserGroup.Rows.Add("ADMIN", "G" + stringReportId, "Reports", "Enabled", "Y", "PC1", "ADMIN", "ADMIN", "PC1", "U", true);
            Assert.True(new Evtaren.G8Proxy.Server.UserGroups(stringInfo).Save(objDataTableUserGroup, out stringStatus, out stringOutputResult));
            DataTable objDataTableAccess = Table("componentId", "componentDes", "groupId", "serviceId", "access", "new", "edit", "delete", "confirm", "send", "mail", "report", "NEW_RECORD", "createdAt", "createdBy", "modifiedBy", "modifiedAt", "DML_Indicator");
            objDataTableAccess.Rows.Add(stringReportId, "Stock report", "G" + stringReportId, "WMS", "Enabled", "Disabled", "Enabled", "Disabled", "Disabled", "Disabled", "Disabled", "Enabled", "Y", "PC1", "ADMIN", "ADMIN", "PC1", "U", true);
            Assert.True(new Evtaren.G8Proxy.Server.SystemAccessPolicy(stringInfo).Save(objDataTableAccess, out stringStatus, out stringOutputResult));
            // With the saved policy, edit is "Enabled" and the second output entry must be null or
            // empty.
            Assert.Equal("Enabled", objListOfValues.GetReportingToolsAccessSettingsR1V1(stringExpression, out stringStatus, out stringOutputResult));
            Assert.True(string.IsNullOrEmpty(stringOutputResult[1]));
            // With "OTHER" put before the report id, the component has no saved policy, and the
            // message "Edit is Disabled" comes back in stringOutputResult[1].
            objListOfValues.GetReportingToolsAccessSettingsR1V1(stringExpression.Replace(stringReportId, "OTHER" + stringReportId), out stringStatus, out stringOutputResult);
            Assert.Equal("Edit is Disabled", stringOutputResult[1]);

            DataTable objDataTableGroup = Table("groupId", "groupName", "description", "createdAt", "createdBy", "modifiedBy", "modifiedAt", "DML_Indicator");
            // The group name, "FAD1302R1V1." plus the report id, is the key that
            // ListReferenceSearchR1V1 searches by.
            objDataTableGroup.Rows.Add("L" + stringReportId, "FAD1302R1V1." + stringReportId, "Excel formats", "PC1", "ADMIN", "ADMIN", "PC1", "I", true);
            Assert.True(new Evtaren.G8Proxy.Server.ListReferenceGroup(stringInfo).Save(objDataTableGroup, out stringStatus, out stringOutputResult));
            DataTable objDataTableReference = Table("groupId", "refId", "description", "ref1", "ref2", "ref3", "createdAt", "createdBy", "modifiedBy", "modifiedAt", "DML_Indicator");
            objDataTableReference.Rows.Add("L" + stringReportId, "EDITABLE", "Editable", "E", "", "", "PC1", "ADMIN", "ADMIN", "PC1", "I", true);
            objDataTableReference.Rows.Add("L" + stringReportId, "READONLY", "Read only", "R", "", "", "PC1", "ADMIN", "ADMIN", "PC1", "I", true);
            Assert.True(new Evtaren.G8Proxy.Server.Reference(stringInfo).Save(objDataTableReference, out stringStatus, out stringOutputResult));
            // Both references under the group must be counted. The refId values come back under
            // the ID column, so READONLY is found by ID and carries ref1 "R".
            DataTable objDataTableList = objListOfValues.ListReferenceSearchR1V1("FAD1302R1V1." + stringReportId, 1, 100, out intCount, out stringStatus, out stringOutputResult);
            Assert.Equal(2, intCount);
            Assert.Equal("R", Assert.Single(objDataTableList.Select("ID = 'READONLY'"))["ref1"]);
            // An unknown key must give an empty table, not an error.
            Assert.Empty(objListOfValues.ListReferenceSearchR1V1("NO.SUCH", 1, 100, out intCount, out stringStatus, out stringOutputResult).Rows.Cast<DataRow>());
        }

        /// <summary>
        /// Inventory lists whose procedure gives no total quantity (nothing matches, SUM is null)
        /// still come back, with the quantity 0.
        /// </summary>
        [Fact]
        public void InventoryListsWithNoTotalQuantityComeBack()
        {
            string stringStatus;
            string[] stringOutputResult;
            int intCount;
            decimal decimalQty;
            clsListOfValues objListOfValues = new clsListOfValues(CoreTests.StringInfo("FWM0310R1V1"));
            // The list is called with an empty filter and order, rows 1 to 100. Even when the
            // procedure gives no total, the status must be SUCCESS and the quantity out parameter
            // 0.
            DataSet objDataSet = objListOfValues.RetrieveAllocationInventoryListsR1V1("", "", 1, 100, out intCount, out decimalQty, out stringStatus, out stringOutputResult);
            Assert.True("SUCCESS" == stringStatus, string.Join("|", stringOutputResult ?? new string[0]));
            Assert.NotNull(objDataSet);
            Assert.Equal(0m, decimalQty);
            // For the project-grouped list, only SUCCESS and a non-null DataSet are checked; its
            // quantity is not asserted.
            objDataSet = objListOfValues.RetrieveProductInventoryGrpByProjectListsR1V20("", "", 1, 100, out intCount, out decimalQty, out stringStatus, out stringOutputResult);
            Assert.True("SUCCESS" == stringStatus, string.Join("|", stringOutputResult ?? new string[0]));
            Assert.NotNull(objDataSet);
        }
    }
}
