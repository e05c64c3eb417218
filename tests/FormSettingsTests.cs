/*
 * Round-trip tests that drive the Admin, Collaboration, Sales and POS data-modification proxies
 * against the running host. Most tests follow the same path: ask the proxy for its default DataSet
 * structure, fill rows through AddRow, save with DataManipulate, find the record with SearchList,
 * then read it back with a last-record call and check the stored values. Info gives every caller
 * the business unit "FS", so every record saved here carries that unit. The class is in the "Host"
 * collection, so HostFixture has started the back end before any test runs, and all the tests
 * share that one host. The export test also starts ServiceStandIn hosts around its calls and
 * closes them in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Evtaren.G8CLS.Proxy.Admin;
using Evtaren.G8CLS.Proxy.Collaboration;
using Evtaren.G8CLS.Proxy.POS;
using Evtaren.G8CLS.Proxy.Sales;
using Xunit;

namespace Evtaren.G8.Tests
{
    /// <summary>Forms whose only settings are the shipped Default&lt;Module&gt;Settings files, through the proxies against the host.</summary>
    [Collection("Host")]
    public class FormSettingsTests
    {
        /// <summary>The caller's information for stringForm, in a business unit of these tests' own.</summary>
        private static string[] Info(string stringForm)
        {
            // Starts from the caller information CoreTests.StringInfo builds for the form, then
            // overwrites element 1, the business unit, with "FS"; the other elements are kept as
            // given.
            string[] stringInfo = CoreTests.StringInfo(stringForm);
            stringInfo[1] = "FS";
            return stringInfo;
        }

        /// <summary>Adds a row to objTable with every column empty but the given name/value pairs, and dml_indicator "I".</summary>
        internal static DataRow AddRow(DataTable objTable, params string[] stringValues)
        {
            DataRow objRow = objTable.NewRow();
            // Every column is first set to the empty string, so no column is left as DBNull and
            // the host receives "" for anything the test does not name.
            foreach (DataColumn objColumn in objTable.Columns)
                objRow[objColumn] = "";
            // stringValues is read as name/value pairs, stepping by two, so it must hold an even
            // count; an odd count makes intIndex + 1 run past the end and throws
            // IndexOutOfRangeException. Example: ("id_length", "12", "short_name_length", "7")
            // sets two columns. Column lookups by name in a DataTable fall back to a
            // case-insensitive match, so these lowercase names also find upper-case columns.
            for (int intIndex = 0; intIndex < stringValues.Length; intIndex += 2)
                objRow[stringValues[intIndex]] = stringValues[intIndex + 1];
            // dml_indicator is set after the pairs, so it overrides any value passed for that
            // column; "I" marks the row for insert, where the confirmation test later sends "U".
            objRow["dml_indicator"] = "I";
            // The row is added to the table before it is returned, so callers such as the
            // packing-list test can still set further columns on it before the save.
            objTable.Rows.Add(objRow);
            return objRow;
        }

        [Fact]
        public void DeliveryRuleIsSavedSearchedAndReadBack()
        {
            string stringStatus;
            string[] stringOutputResult;
            int intCount;
            AdminDataModification objProxy = new AdminDataModification(Info("FWM0111R1V1"));
            // AdminDefaultStructure returns the empty layout for this form; the rule row goes into
            // its "t1" table, so its columns match what DataManipulate expects.
            DataSet objDataSet = objProxy.AdminDefaultStructure(out stringStatus, out stringOutputResult);
            AddRow(objDataSet.Tables["t1"], "betrnt_betrn_id", "DR", "betrnt_id", "DRB", "trans_type_id", "DEL-F", "email_delivery_info", "Y");
            Assert.Equal("SUCCESS", objProxy.DataManipulate(objDataSet, out stringStatus, out stringOutputResult));
            // The filter is SQL-style text on upper-case column names. Only the count out
            // parameter is checked, so exactly one rule with trans type DEL-F must exist.
            objProxy.SearchList("TRANS_TYPE_ID = 'DEL-F'", "", 1, 10, out intCount, out stringStatus, out stringOutputResult);
            Assert.Equal(1, intCount);
            // LastRecord takes the same three keys the row was written with (betrnt_betrn_id,
            // betrnt_id, trans_type_id). Assert.Single returns the only row, whose
            // email_delivery_info must be "Y".
            DataSet objLast = objProxy.LastRecord("DR", "DRB", "DEL-F", out stringStatus, out stringOutputResult);
            Assert.Equal("Y", Assert.Single(objLast.Tables["t1"].Select())["email_delivery_info"]);
        }

        [Fact]
        public void ItemRuleIsSavedSearchedAndReadBack()
        {
            string stringStatus;
            string[] stringOutputResult;
            int intCount;
            AdminDataModification objProxy = new AdminDataModification(Info("FAD0310R1V1"));
            DataSet objDataSet = objProxy.AdminDefaultStructure(out stringStatus, out stringOutputResult);
            // This rule row carries no betrnt or trans type keys, only the two lengths.
            AddRow(objDataSet.Tables["t1"], "id_length", "12", "short_name_length", "7");
            Assert.Equal("SUCCESS", objProxy.DataManipulate(objDataSet, out stringStatus, out stringOutputResult));
            // Here the returned list is checked, and the search result names the column in upper
            // case, SHORT_NAME_LENGTH; the read-back below uses short_name_length.
            DataSet objList = objProxy.SearchList("ID_LENGTH = '12'", "", 1, 10, out intCount, out stringStatus, out stringOutputResult);
            Assert.Equal("7", Assert.Single(objList.Tables[0].Select())["SHORT_NAME_LENGTH"].ToString());
            // The item rules are one record of the business unit, saved with no id of their own; the client reads them with an empty id.
            DataSet objLast = new clsItemRules(Info("FCL0504R1V21")).RetrieveItemRulesR1V1("", out stringStatus, out stringOutputResult);
            Assert.Equal("7", Assert.Single(objLast.Tables["t1"].Select())["short_name_length"].ToString());
        }

        [Fact]
        public void POSRuleLastRecordHoldsTheColumnsThePOSWindowsRead()
        {
            string stringStatus;
            string[] stringOutputResult;
            AdminDataModification objProxy = new AdminDataModification(Info("FAD0307R1V21"));
            DataSet objDataSet = objProxy.AdminDefaultStructure(out stringStatus, out stringOutputResult);
            AddRow(objDataSet.Tables["t1"], "betrnt_betrn_id", "PR", "betrnt_id", "POS", "trans_type_id", "OUT", "full_barcode", "Y");
            Assert.Equal("SUCCESS", objProxy.DataManipulate(objDataSet, out stringStatus, out stringOutputResult));
            // As CommonFunctions.POSRules loads the rule and the POS windows read its row by name.
            DataRow objRule = Assert.Single(objProxy.LastRecord("PR", "POS", "OUT", out stringStatus, out stringOutputResult).Tables[0].Select());
            // Array.FindAll collects each listed column that the returned table lacks, so an empty
            // result means all eleven are present. On failure, xUnit shows the missing names.
            Assert.Empty(Array.FindAll(new[] { "PRICE_BOOK_ID", "FULL_BARCODE", "NO_OF_CHAR", "ITEM_DISC_BY_AMT", "ITEM_DISC_BY_PERCENTAGE", "ITEM_DISC_BY_NA", "RECEIPT_DISC_BY_AMT", "RECEIPT_DISC_BY_NA", "RECEIPT_DISC_BY_PERCENTAGE", "TAX_ALLOWED", "TAX_PCT" }, stringColumn => !objRule.Table.Columns.Contains(stringColumn)));
        }

        [Fact]
        public void StockCountStrategyIsSavedSearchedAndReadBack()
        {
            string stringStatus;
            string[] stringOutputResult;
            int intCount;
            AdminDataModification objProxy = new AdminDataModification(Info("FWM0105R1V1"));
            DataSet objDataSet = objProxy.AdminDefaultStructure(out stringStatus, out stringOutputResult);
            AddRow(objDataSet.Tables["t1"], "betrnt_betrn_id", "SC", "betrnt_id", "SCB", "default_sts", "OPEN");
            Assert.Equal("SUCCESS", objProxy.DataManipulate(objDataSet, out stringStatus, out stringOutputResult));
            objProxy.SearchList("BETRNT_ID = 'SCB'", "", 1, 10, out intCount, out stringStatus, out stringOutputResult);
            Assert.Equal(1, intCount);
            // The strategy is read back through clsStockCountStrategy rather than the admin proxy,
            // and its LastRecord takes only the two keys betrnt_betrn_id and betrnt_id.
            DataSet objLast = new clsStockCountStrategy(Info("FWM0105R1V1")).LastRecord("SC", "SCB", out stringStatus, out stringOutputResult);
            Assert.Equal("OPEN", Assert.Single(objLast.Tables["t1"].Select())["default_sts"]);
        }

        /// <summary>
        /// Each case pairs a form with the column that carries its text. The same value is written,
        /// searched and read back under that column, which is "description" for some forms and
        /// "name" for others.
        /// </summary>
        [Theory, InlineData("FCL0701R1V21", "description"), InlineData("FCL0202R1V20", "name"), InlineData("FCL0402R1V21", "name"), InlineData("FCL0504R1V21", "name"), InlineData("FCL0525R1V1", "description")]
        public void MasterRecordLoadsItsStructureSavesAndIsReadBack(string stringForm, string stringColumn)
        {
            string stringStatus;
            string[] stringOutputResult;
            int intCount;
            // The form code is part of the name, so each case saves a distinct value and the
            // search of one case does not match rows saved by another.
            string stringName = "settings " + stringForm;
            CollaborationDataModification objProxy = new CollaborationDataModification(Info(stringForm));
            DataSet objDataSet = objProxy.CollaborationDefaultStructure(out stringStatus, out stringOutputResult);
            AddRow(objDataSet.Tables["t1"], stringColumn, stringName);
            // Stamped as the client does before every save.
            Assert.Equal("SUCCESS", objProxy.DataManipulate(ClientSettingsTests.Stamp(objDataSet, "ADMIN"), out stringStatus, out stringOutputResult));
            // The filter upper-cases the column, e.g. "NAME = 'settings FCL0202R1V20'". The single
            // matching row's ID is the key LastRecord needs.
            DataSet objList = objProxy.SearchList(stringColumn.ToUpper() + " = '" + stringName + "'", "", 1, 10, out intCount, out stringStatus, out stringOutputResult);
            string stringID = Assert.Single(objList.Tables[0].Select())["ID"].ToString();
            DataSet objLast = objProxy.LastRecord(stringID, out stringStatus, out stringOutputResult);
            DataRow objRow = Assert.Single(objLast.Tables["t1"].Select());
            Assert.Equal(stringName, objRow[stringColumn]);
            // "ADMIN" is the user passed to Stamp before the save. MODIFIED_ON must come back
            // non-empty after the save.
            Assert.Equal("ADMIN", objRow["CREATED_BY"]);
            Assert.NotEqual("", objRow["MODIFIED_ON"].ToString());
        }

        [Fact]
        public void QuotationIsSavedAndReadBackWithItsItems()
        {
            string stringStatus;
            string[] stringOutputResult;
            int intCount;
            SalesDataModification objProxy = new SalesDataModification(Info("FSL0201R1V1"));
            DataSet objDataSet = objProxy.SalesDefaultStructure(out stringStatus, out stringOutputResult);
            // The header and both item rows share ordqtn_id -1, which ties the items to this
            // header within one save. The items differ by ordqtni_id -1 and -2. trans_date is
            // today in dd-MMM-yyyy, with the month name from the current culture.
            AddRow(objDataSet.Tables["t1"], "ordqtn_id", "-1", "betrnt_id", "QTN", "trans_date", System.DateTime.Today.ToString("dd-MMM-yyyy"), "becus_id", "QCUS");
            AddRow(objDataSet.Tables["t2"], "ordqtn_id", "-1", "ordqtni_id", "-1", "bei_id", "QITEM1");
            AddRow(objDataSet.Tables["t2"], "ordqtn_id", "-1", "ordqtni_id", "-2", "bei_id", "QITEM2");
            Assert.Equal("SUCCESS", objProxy.DataManipulate(objDataSet, out stringStatus, out stringOutputResult));
            DataSet objList = objProxy.SearchList("BECUS_ID = 'QCUS'", "", 1, 10, out intCount, out stringStatus, out stringOutputResult);
            string stringID = Assert.Single(objList.Tables[0].Select())["ORDQTN_ID"].ToString();
            // The sales LastRecord takes the id and the betrnt id "QTN". Two rows in t2 show that
            // both items were saved under the header.
            DataSet objLast = objProxy.LastRecord(stringID, "QTN", out stringStatus, out stringOutputResult);
            Assert.Equal(2, objLast.Tables["t2"].Rows.Count);
        }

        [Fact]
        public void PackingListIsSavedAndReadBackWithItsItems()
        {
            string stringStatus;
            string[] stringOutputResult;
            int intCount;
            SalesDataModification objProxy = new SalesDataModification(Info("FSL0901R1V1"));
            DataSet objDataSet = objProxy.SalesDefaultStructure(out stringStatus, out stringOutputResult);
            AddRow(objDataSet.Tables["t1"], "pal_id", "-1", "trans_date", System.DateTime.Today.ToString("dd-MMM-yyyy"), "exrate", "1", "remarks", "PACK1");
            DataRow objBox = AddRow(objDataSet.Tables["t2"], "pal_id", "-1", "pali_id", "-1", "box_label", "BOX1");
            // The box row gets "1" in each measure column, replacing the empty strings AddRow put
            // there.
            foreach (string stringColumn in new[] { "qty", "height", "width", "volume", "length", "gross_weight", "net_weight", "box_weight", "maximum_weight", "tare_weight" })
                objBox[stringColumn] = "1";
            Assert.Equal("SUCCESS", objProxy.DataManipulate(objDataSet, out stringStatus, out stringOutputResult));
            DataSet objList = objProxy.SearchList("REMARKS = 'PACK1'", "", 1, 10, out intCount, out stringStatus, out stringOutputResult);
            string stringID = Assert.Single(objList.Tables[0].Select())["PAL_ID"].ToString();
            DataSet objLast = objProxy.LastRecord(stringID, out stringStatus, out stringOutputResult);
            Assert.Equal("BOX1", Assert.Single(objLast.Tables["t2"].Select())["box_label"]);
        }

        [Fact]
        public void POSOrderLoadsItsStructureAndIsReadBackWithItsPayment()
        {
            string stringStatus;
            string[] stringOutputResult;
            int intCount;
            POSDataModification objProxy = new POSDataModification(Info("FPS0101R1V21"));
            DataSet objDataSet = objProxy.POSDefaultStructure(out stringStatus, out stringOutputResult);
            // The five table names are compared in order, t1 to t5. Indexing Tables[4] throws if
            // the structure has fewer than five tables.
            Assert.Equal(new[] { "t1", "t2", "t3", "t4", "t5" }, new[] { objDataSet.Tables[0].TableName, objDataSet.Tables[1].TableName, objDataSet.Tables[2].TableName, objDataSet.Tables[3].TableName, objDataSet.Tables[4].TableName });
            DataRow objHeader = AddRow(objDataSet.Tables["t1"], "pord_id", "-1", "betrnt_id", "POS", "trans_date", System.DateTime.Today.ToString("dd-MMM-yyyy"), "bedc_id", "WH1", "becus_id", "PCUS");
            // As the POS windows set up a new order, add a product as a line and round the amounts before the save.
            objHeader["SALESMEN_NAME"] = "ADMIN";
            objDataSet.Tables["t2"].Columns["PORD_BE_ID"].DefaultValue = "FS";
            // Math.Round(12.504, 2) gives 12.5 and Math.Round(13.496, 2) gives 13.5, since neither
            // value is a midpoint. They go into the R_ columns, and the read-back expects
            // GROSS_AMT "12.5" and TOTAL_AMT "13.5".
            objHeader["R_GROSS_AMT"] = Math.Round(12.504, 2);
            objHeader["R_TOTAL_AMT"] = Math.Round(13.496, 2);
            AddRow(objDataSet.Tables["t2"], "pord_id", "-1", "pordi_id", "-1", "bei_id", "PITEM");
            // The t3 row hangs under the item through both pord_id and pordi_id. The t4 row is the
            // payment, with an amount of 25.
            AddRow(objDataSet.Tables["t3"], "pord_id", "-1", "pordi_id", "-1", "pordid_id", "-1", "lot_no", "PLOT");
            AddRow(objDataSet.Tables["t4"], "pord_id", "-1", "pordpytdt_id", "-1", "amount", "25");
            Assert.Equal("SUCCESS", objProxy.DataManipulate(ClientSettingsTests.Stamp(objDataSet, "ADMIN"), out stringStatus, out stringOutputResult));
            DataSet objList = objProxy.SearchList("BECUS_ID = 'PCUS'", "", 1, 10, out intCount, out stringStatus, out stringOutputResult);
            string stringID = Assert.Single(objList.Tables[0].Select())["PORD_ID"].ToString();
            // LastRecord1 is the read used here, with the id and betrnt id "POS". It returns the
            // t3 and t4 rows alongside the header and the items.
            DataSet objLast = objProxy.LastRecord1(stringID, "POS", out stringStatus, out stringOutputResult);
            Assert.Equal("PLOT", Assert.Single(objLast.Tables["t3"].Select())["lot_no"].ToString());
            Assert.Equal("25", Assert.Single(objLast.Tables["t4"].Select())["amount"].ToString());
            Assert.Equal(new[] { "12.5", "13.5", "FS" }, new[] { objLast.Tables["t1"].Rows[0]["GROSS_AMT"].ToString(), objLast.Tables["t1"].Rows[0]["TOTAL_AMT"].ToString(), objLast.Tables["t2"].Rows[0]["PORD_BE_ID"].ToString() });
        }

        [Fact]
        public void SalesApprovalCountComesBack()
        {
            string stringStatus;
            string[] stringOutputResult;
            int intCount;
            SalesDataModification objProxy = new SalesDataModification(Info("FSL0101R1V21"));
            DataSet objDataSet = objProxy.SalesDefaultStructure(out stringStatus, out stringOutputResult);
            AddRow(objDataSet.Tables["t1"], "ord_id", "-1", "betrnt_id", "SO", "trans_date", System.DateTime.Today.ToString("dd-MMM-yyyy"), "becus_id", "ACUS", "process_status", "APPROVAL REQUIRED");
            Assert.Equal("SUCCESS", objProxy.DataManipulate(objDataSet, out stringStatus, out stringOutputResult));
            // As the gateway counts the orders waiting for approval.
            new SalesDataModification(Info("FSL0250R1V1")).SearchList("AND (ORD.PROCESS_STATUS ='APPROVAL REQUIRED')", null, 1, int.MaxValue, out intCount, out stringStatus, out stringOutputResult);
            Assert.Equal("SUCCESS", stringStatus);
            Assert.Equal(1, intCount);
        }

        [Fact]
        public void POSOrderIsConfirmedAsTheScreenDoes()
        {
            string stringStatus;
            string[] stringOutputResult;
            int intCount;
            POSDataModification objProxy = new POSDataModification(Info("FPS0101R1V21"));
            DataSet objDataSet = objProxy.POSDefaultStructure(out stringStatus, out stringOutputResult);
            // This order uses betrnt id "OUT" and process_status "PENDING", which the confirmation
            // below acts on.
            AddRow(objDataSet.Tables["t1"], "pord_id", "-1", "betrnt_id", "OUT", "trans_date", System.DateTime.Today.ToString("dd-MMM-yyyy"), "bedc_id", "WH1", "becus_id", "CCUS", "process_status", "PENDING");
            Assert.Equal("SUCCESS", objProxy.DataManipulate(objDataSet, out stringStatus, out stringOutputResult));
            DataSet objList = objProxy.SearchList("BECUS_ID = 'CCUS'", "", 1, 10, out intCount, out stringStatus, out stringOutputResult);
            string stringID = Assert.Single(objList.Tables[0].Select())["PORD_ID"].ToString();
            // The screen holds the order as last record gives it, marks the header "U" and sets
            // CONFIRM_FLAG on a pending order; the update keeps the stored values.
            DataSet objOrder = objProxy.LastRecord1(stringID, "OUT", out stringStatus, out stringOutputResult);
            objOrder.Tables["t1"].Rows[0]["DML_INDICATOR"] = "U";
            objOrder.Tables["t1"].Rows[0]["CONFIRM_FLAG"] = "Y";
            Assert.Equal("SUCCESS", objProxy.DataManipulate(objOrder, out stringStatus, out stringOutputResult));
            Assert.Equal("SUCCESS", stringStatus);
            DataRow objHeader = objProxy.LastRecord1(stringID, "OUT", out stringStatus, out stringOutputResult).Tables["t1"].Rows[0];
            // trans_date must still hold today after the update. Only the date part is compared,
            // so the stored time of day does not matter.
            Assert.Equal(System.DateTime.Today, System.Convert.ToDateTime(objHeader["trans_date"]).Date);
        }

        [Fact]
        public void AdminPOSAndCollaborationExportsReachTheExportService()
        {
            string stringStatus;
            string[] stringOutputResult;
            AdminDataModification objAdmin = new AdminDataModification(Info("FAD0105R1V1"));
            DataSet objDataSet = objAdmin.AdminDefaultStructure(out stringStatus, out stringOutputResult);
            // The rule saved here gives the Rules export a record to work over.
            AddRow(objDataSet.Tables["t1"], "betrnt_betrn_id", "EX", "betrnt_id", "EXB", "by_stock_in_date", "Y");
            Assert.Equal("SUCCESS", objAdmin.DataManipulate(objDataSet, out stringStatus, out stringOutputResult));
            // A customer saved through the R1V1 save, whose parameter names carry trailing spaces.
            CollaborationDataModification objCustomers = new CollaborationDataModification(Info("FCL0214R1V1"));
            DataSet objCustomer = objCustomers.CollaborationDefaultStructure(out stringStatus, out stringOutputResult);
            AddRow(objCustomer.Tables["t1"], "name", "export customer");
            Assert.Equal("SUCCESS", objCustomers.DataManipulate(objCustomer, out stringStatus, out stringOutputResult));
            List<System.ServiceModel.ServiceHost> listHosts = ServiceStandIn.Program.Start();
            try
            {
                // The shipped layouts (DefaultSettings/ADMIN), over records that hold the terminal in CREATED_AT.
                Func<string>[] objExports =
                {
                    () => objAdmin.ExportSearchDataToExcel("", "", "Rules", out stringStatus, out stringOutputResult),
                    () => new POSDataModification(Info("FPS0101R1V21")).ExportSearchDataToExcel("", "", "Sales", out stringStatus, out stringOutputResult),
                    () => new CollaborationDataModification(Info("FCL0202R1V20")).ExportSearchDataToExcel("", "", "Customers", out stringStatus, out stringOutputResult),
                };
                // Each lambda writes the shared stringStatus and stringOutputResult locals, so the
                // status is read right after its own call. The message gives the index (0 Rules, 1
                // Sales, 2 Customers) and the joined output, or nothing when the output is null.
                for (int intIndex = 0; intIndex < objExports.Length; intIndex++)
                {
                    objExports[intIndex]();
                    Assert.True(stringStatus == "SUCCESS", intIndex + ": " + string.Join("|", stringOutputResult ?? new string[0]));
                }
            }
            finally
            {
                listHosts.ForEach(objHost => objHost.Close());
            }
        }
    }
}
