/*
 * Integration tests that save records through the proxy classes and read them back through
 * searches, last-record calls, list-of-values look-ups and validation calls. Each test builds or
 * fetches a DataSet whose t1 table holds header rows and t2 holds item or link rows, each row
 * marked by a dml_indicator value. It saves that through DataManipulate, asserts "SUCCESS", then
 * reads the data back and checks it. Every proxy gets its information from Info, so all rows
 * written here share one business unit value. Each search filters on names or keys that only its
 * own test writes, which lets Assert.Single pick out that test's row.
 */
using System;
using System.Data;
using System.Linq;
using Evtaren.G8CLS.Proxy.Admin;
using Evtaren.G8CLS.Proxy.Collaboration;
using Evtaren.G8CLS.Proxy.ListOfValues;
using Evtaren.G8CLS.Proxy.POS;
using Evtaren.G8CLS.Proxy.Sales;
using Evtaren.G8CLS.Proxy.Validation;
using Xunit;

namespace Evtaren.G8.Tests
{
    /// <summary>The screens' saves, searches and look-ups through the proxies against the host, on the rules the Oracle stand-in reads them by.</summary>
    [Collection("Host")]
    public class StoreRulesTests
    {
        /// <summary>The form's information on a business unit of these tests only.</summary>
        private static string[] Info(string stringForm)
        {
            // Index 1 is overwritten after StringInfo returns, so whatever that call put there,
            // every proxy built in this class carries BE15 in that slot.
            string[] stringInfo = CoreTests.StringInfo(stringForm);
            stringInfo[1] = "BE15";
            return stringInfo;
        }

        /// <summary>
        /// Adds a table to the set with one column per comma-separated name, upper-cased. For
        /// example, "ord_id,betrnt_id" gives ORD_ID and BETRNT_ID. Columns added by name alone are
        /// of type string, and names are not trimmed. A name repeated in the list, in any letter
        /// case, makes Columns.Add throw.
        /// </summary>
        private static DataTable Table(DataSet objDataSet, string stringName, string stringColumns)
        {
            DataTable objDataTable = objDataSet.Tables.Add(stringName);
            foreach (string stringColumn in stringColumns.Split(','))
                objDataTable.Columns.Add(stringColumn.ToUpperInvariant());
            return objDataTable;
        }

        /// <summary>
        /// Saves one sales order of type SO with intItems item rows and returns the first output
        /// element, which the tests use as the order's id for LastRecord and print-status calls.
        /// With zero items the loop never runs and t2 goes out empty.
        /// </summary>
        private static string SaveOrder(SalesDataModification objProxy, string stringCustomer, int intItems)
        {
            string stringStatus;
            string[] stringOutputResult;
            DataSet objOrder = new DataSet();
            // Values go in by position, so their order must follow the column list. The date is
            // today's, formatted with the current culture's month abbreviation.
            Table(objOrder, "t1", "ord_id,betrnt_id,trans_date,becus_id,dml_indicator").Rows.Add("-1", "SO", DateTime.Today.ToString("dd-MMM-yyyy"), stringCustomer, "I");
            DataTable objItems = Table(objOrder, "t2", "ord_id,ordi_id,bei_id,qty_ordered,unit_price,dml_indicator");
            for (int intItem = 1; intItem <= intItems; intItem++)
                objItems.Rows.Add("-1", (-intItem).ToString(), "ITEM" + intItem, "1", "10", "I");
            // A failed save stops the test here, before the output array is indexed.
            Assert.Equal("SUCCESS", objProxy.DataManipulate(objOrder, out stringStatus, out stringOutputResult));
            return stringOutputResult[0];
        }

        /// <summary>
        /// Inserts one customer by name into the structure the proxy serves, so t1 has whatever
        /// columns the host defines for this form.
        /// </summary>
        private static void SaveCustomer(CollaborationDataModification objProxy, string stringName)
        {
            string stringStatus;
            string[] stringOutputResult;
            DataSet objDataSet = objProxy.CollaborationDefaultStructure(out stringStatus, out stringOutputResult);
            DataRow objRow = objDataSet.Tables["t1"].NewRow();
            // Every column is set to an empty string first, so no column reaches the save as
            // DBNull; only name and dml_indicator are then given real values.
            foreach (DataColumn objColumn in objDataSet.Tables["t1"].Columns)
                objRow[objColumn] = "";
            objRow["name"] = stringName;
            objRow["dml_indicator"] = "I";
            objDataSet.Tables["t1"].Rows.Add(objRow);
            Assert.Equal("SUCCESS", objProxy.DataManipulate(objDataSet, out stringStatus, out stringOutputResult));
        }

        [Fact]
        public void SalesOrdersComeBackWithTheirOwnItemsAndTheClientsConditionFindsOne()
        {
            string stringStatus;
            string[] stringOutputResult;
            int intCount;
            SalesDataModification objProxy = new SalesDataModification(Info("FSL0101R1V21"));
            // Two orders with different customers and different item counts let the item counts
            // show that each order gets back only its own items.
            SaveOrder(objProxy, "S15-FIRST", 2);
            SaveOrder(objProxy, "S15-SECOND", 3);

            // The condition is passed as text that begins with AND and names the order table
            // through the ORD alias.
            DataSet objList = objProxy.SearchList("AND (ORD.BECUS_ID = 'S15-SECOND')", "", 1, 10, out intCount, out stringStatus, out stringOutputResult);
            string stringSecond = Assert.Single(objList.Tables[0].Select())["ORD_ID"].ToString();
            string stringFirst = Assert.Single(objProxy.SearchList("AND (ORD.BECUS_ID = 'S15-FIRST')", "", 1, 10, out intCount, out stringStatus, out stringOutputResult).Tables[0].Select())["ORD_ID"].ToString();
            // The first order was saved with 2 items and the second with 3, so equal counts mean
            // that no items were mixed between the two orders.
            Assert.Equal(2, objProxy.LastRecord(stringFirst, "SO", out stringStatus, out stringOutputResult).Tables["t2"].Rows.Count);
            Assert.Equal(3, objProxy.LastRecord(stringSecond, "SO", out stringStatus, out stringOutputResult).Tables["t2"].Rows.Count);
        }

        [Fact]
        public void CustomerSearchWithUpperLikeReturnsOnlyTheMatchAndAnUnreadableConditionFails()
        {
            string stringStatus;
            string[] stringOutputResult;
            int intCount;
            CollaborationDataModification objProxy = new CollaborationDataModification(Info("FCL0202R1V1"));
            SaveCustomer(objProxy, "Basalt15 Traders");
            SaveCustomer(objProxy, "Marble15 Traders");

            // Upper on both sides makes the match ignore case, so 'bas%' finds "Basalt15 Traders"
            // and not "Marble15 Traders".
            DataSet objList = objProxy.SearchList("AND ( Upper(NAME) LIKE Upper('bas%'))", "", 1, 10, out intCount, out stringStatus, out stringOutputResult);
            Assert.Equal("Basalt15 Traders", Assert.Single(objList.Tables[0].Select())["NAME"]);
            // The condition has no value after the equals sign. The returned set is ignored; only
            // the status, expected to be "FAILED", is checked.
            objProxy.SearchList("AND (NAME = )", "", 1, 10, out intCount, out stringStatus, out stringOutputResult);
            Assert.Equal("FAILED", stringStatus);
        }

        [Fact]
        public void LOVSearchReturnsRowsOfTheTableItNames()
        {
            string stringStatus;
            string[] stringOutputResult;
            int intCount;
            string[] stringInfo = Info("FCL0202R1V1");
            // The same information array feeds both the save and the look-up, so the two run under
            // the same business unit.
            SaveCustomer(new CollaborationDataModification(stringInfo), "Granite15 Stores");

            // The look-up names its own columns and table and takes a condition that begins with
            // AND, like the proxies' SearchList calls.
            DataSet objLookup = new clsListOfValues(stringInfo).LOVSearch("ID,NAME", "CUSTOMERS", "AND (NAME='Granite15 Stores')", 1, 10, out intCount, out stringStatus, out stringOutputResult);
            Assert.Equal("Granite15 Stores", Assert.Single(objLookup.Tables[0].Select())["NAME"]);
        }

        /// <summary>
        /// Saves one point-of-sale order with one header row and two item rows, since t2 appears
        /// twice in the loop, and returns the first output element as its id. The structure served
        /// for the form must give both t1 and t2 the columns bedc_id, pord_id and dml_indicator,
        /// and t2 must also have pordi_id. Otherwise the indexed assignments throw.
        /// </summary>
        private static string SavePOSOrder(POSDataModification objProxy)
        {
            string stringStatus;
            string[] stringOutputResult;
            DataSet objOrder = objProxy.POSDefaultStructure(out stringStatus, out stringOutputResult);
            foreach (string stringTable in new[] { "t1", "t2", "t2" })
            {
                DataRow objRow = objOrder.Tables[stringTable].NewRow();
                foreach (DataColumn objColumn in objOrder.Tables[stringTable].Columns)
                {
                    string stringColumn = objColumn.ColumnName.ToLowerInvariant();
                    // Columns whose names contain "date" or end in "_on" or "_time" get a date
                    // text, and names starting with "betrnt" get an empty string. Every other
                    // column gets "1", amounts and PRINT_STATUS included, which later tests rely
                    // on.
                    objRow[objColumn] = stringColumn.Contains("date") || stringColumn.EndsWith("_on") || stringColumn.EndsWith("_time") ? "01-Jan-2024" : stringColumn.StartsWith("betrnt") ? "" : "1";
                }
                objRow["bedc_id"] = "WH15";
                objRow["pord_id"] = "-1";
                objRow["dml_indicator"] = "I";
                // The row count is read before the row is added: the first item row sees 0 and
                // gets -1, the second sees 1 and gets -2.
                if (stringTable == "t2") objRow["pordi_id"] = (-1 - objOrder.Tables["t2"].Rows.Count).ToString();
                objOrder.Tables[stringTable].Rows.Add(objRow);
            }
            Assert.Equal("SUCCESS", objProxy.DataManipulate(objOrder, out stringStatus, out stringOutputResult));
            return stringOutputResult[0];
        }

        [Fact]
        public void POSOrderSavedComesBackByLastRecord1InTheItemListAndByTheSearchWindowsLikeOnItsAmount()
        {
            string stringStatus;
            string[] stringOutputResult;
            int intCount;
            POSDataModification objProxy = new POSDataModification(Info("FPS0101R1V1"));
            string stringID = SavePOSOrder(objProxy);
            // The order's id and the type "IN" read back the header and its two item rows.
            DataSet objLast = objProxy.LastRecord1(stringID, "IN", out stringStatus, out stringOutputResult);
            Assert.Equal("SUCCESS", stringStatus);
            Assert.Equal(2, objLast.Tables["t2"].Rows.Count);
            DataSet objItems = new clsPOSOrders(Info("FPS0101R1V1")).RetrievePOSItemListR1V1(stringID, "1", "", out stringStatus, out stringOutputResult);
            // Filtering on PORD_ID counts only this order's rows in whatever the item list
            // returns.
            Assert.Equal(2, objItems.Tables[0].Select("PORD_ID = '" + stringID + "'").Length);
            // The list's columns are text, so the search window (the client library's Search) offers LIKE on an amount too.
            DataSet objFound = new POSDataModification(Info("FPS0101R1V21")).SearchList("AND (PORD_ID = '" + stringID + "') AND ( Upper(TOTAL_AMT) LIKE Upper('1%'))", "", 1, 10, out intCount, out stringStatus, out stringOutputResult);
            // TOTAL_AMT was filled with "1" by SavePOSOrder, so '1%' matches the single row that
            // the PORD_ID condition leaves.
            Assert.Single(objFound.Tables[0].Select());
        }

        /// <summary>The common window (CommonWindow.4 LoadData): a list of a saved table that keeps no row, merged into the
        /// form's served structure as LoadProcess does, with no type mismatch and no column twice.</summary>
        [Fact]
        public void EmptyListOfASavedTableMergesIntoTheCommonWindowsStructureWithEachColumnOnce()
        {
            string stringStatus;
            string[] stringOutputResult;
            int intCount;
            CollaborationDataModification objProxy = new CollaborationDataModification(Info("FCL0525R1V1"));
            DataSet objDataSet = objProxy.CollaborationDefaultStructure(out stringStatus, out stringOutputResult);
            // A row is saved first so that the table holds data, yet the later search matches none
            // of it.
            FormSettingsTests.AddRow(objDataSet.Tables["t1"], "description", "type15 saved");
            Assert.Equal("SUCCESS", objProxy.DataManipulate(objDataSet, out stringStatus, out stringOutputResult));
            DataSet objDefault = objProxy.CollaborationDefaultStructure(out stringStatus, out stringOutputResult);
            // No row has the description 'type15 none', so the search comes back empty. That empty
            // result is merged into a freshly served default structure.
            DataSet objMerged = ClientSettingsTests.LoadProcess(objDefault, objProxy.SearchList(" AND (DESCRIPTION = 'type15 none') AND (DELMARK <> 'Y')", "", 1, 50, out intCount, out stringStatus, out stringOutputResult));
            Assert.Equal("SUCCESS", stringStatus);
            // A single table after the merge shows that the list was folded into the existing
            // structure and added no table of its own.
            Assert.Single(objMerged.Tables.Cast<DataTable>());
        }

        [Fact]
        public void WarehouseSavedThrough024IsFoundByTheListOfValuesAndTheValidation()
        {
            string stringStatus;
            string[] stringOutputResult;
            int intCount;
            string[] stringInfo = Info("FCL0701R1V1");
            DataSet objDataSet = new DataSet();
            // The column list is given in full and upper-cased by Table, so the set matches the
            // columns the save reads for this form.
            DataTable objDataTable = Table(objDataSet, "t1", "address,amount,base_uom_id,be_id,becty_id,bectyl_becty_id,bectyl_id,becur_id,beserpo_id,besp_id,betat_id,billing_frequency,bonded_wh_indicator,contact_person,contact_person_2,contract_avail_english,cost_price,current_capacity,current_floorland,customs_status,dc_lot_id,description,director_sign,dl_id,dl_level_id,dl_level_no,dml_indicator,document_attached,email_address,email_address_2,exrate,facsimile,facsimile_2,hazardes_status,host_sys_id,id,lease_expiry_date,lease_type,level1,level2,level3,level4,level5,max_capacity,max_floorland,name,no_of_doors,optional_to_extand,province,remarks,rental_type,rowid,short_name,telephone,telephone_2,telephone_mobile,telephone_mobile_2,terms,trans_status,trans_type,valid_till_date,website_address,created_at,created_by,reference_1,reference_2,reference_3,reference_4,reference_5,reference_6,reference_7,reference_8,reference_9,reference_no_1,reference_no_2,reference_no_3,reference_date_1,reference_date_2,reference_date_3");
            DataRow objRow = objDataTable.NewRow();
            foreach (DataColumn objColumn in objDataTable.Columns)
                objRow[objColumn] = "";
            objRow["id"] = "WH15";
            objRow["description"] = "Harbour warehouse";
            objRow["dml_indicator"] = "I";
            objDataTable.Rows.Add(objRow);
            Assert.Equal("SUCCESS", new CollaborationDataModification(stringInfo).DataManipulate(objDataSet, out stringStatus, out stringOutputResult));

            // Upper on both sides lets the lower-case 'wh15' find the id saved as WH15. The WH
            // alias names the warehouse table in the condition.
            DataSet objLookup = new clsListOfValues(stringInfo).ApplicationWarehouseR1V1("AND (Upper(WH.ID) = Upper('wh15'))", "", 1, 10, out intCount, out stringStatus, out stringOutputResult);
            Assert.Equal("Harbour warehouse", Assert.Single(objLookup.Tables[0].Select())["DESCRIPTION"]);
            Assert.Equal("Harbour warehouse", new clsValidation(stringInfo).ReteriveWareHouse("WH15", out stringStatus, out stringOutputResult));
            // An id that was never saved gives null instead of a description.
            Assert.Null(new clsValidation(stringInfo).ReteriveWareHouse("NO-SUCH", out stringStatus, out stringOutputResult));
        }

        [Fact]
        public void MigratedRowsComeBackFromTheTableTheyWereSavedToAndAConditionFindsOne()
        {
            string stringStatus;
            string[] stringOutputResult;
            int intCount;
            clsDataMigrator objMigrator = new clsDataMigrator(Info("FAD1001R1V1"));
            DataSet objDataSet = new DataSet();
            DataTable objRows = Table(objDataSet, "t1", "filed1,filed2,dml_indicator");
            objRows.Rows.Add("SUP15-A", "Alder", "I");
            objRows.Rows.Add("SUP15-B", "Birch", "I");
            // The rows go to the table named in the first argument. Their filed1 and filed2 values
            // are read back under upper-cased names.
            Assert.Equal("SUCCESS", objMigrator.DataManipulateDataMigratorsR1V1("MIG_SUPPLIERS15", "Y", "N", objDataSet, out stringStatus, out stringOutputResult));

            // An empty condition returns both saved rows.
            Assert.Equal(2, objMigrator.RetrieveTableDatasR1V1("MIG_SUPPLIERS15", "", 1, 10, out intCount, out stringStatus, out stringOutputResult).Tables["t1"].Rows.Count);
            // Unlike the SearchList calls, this condition has no leading AND.
            DataSet objFound = objMigrator.RetrieveTableDatasR1V1("MIG_SUPPLIERS15", "FILED2 = 'Birch'", 1, 10, out intCount, out stringStatus, out stringOutputResult);
            Assert.Equal("SUP15-B", Assert.Single(objFound.Tables["t1"].Select())["FILED1"]);
        }

        [Fact]
        public void QuotationSavedAfterASalesOrderComesBackByLastRecordWithItsItems()
        {
            string stringStatus;
            string[] stringOutputResult;
            int intCount;
            // A sales order is saved through another form first, so the quotation is saved while
            // an order already exists.
            SaveOrder(new SalesDataModification(Info("FSL0101R1V21")), "S15-BEFORE-QTN", 1);
            SalesDataModification objProxy = new SalesDataModification(Info("FSL0201R1V1"));
            DataSet objDataSet = objProxy.SalesDefaultStructure(out stringStatus, out stringOutputResult);
            FormSettingsTests.AddRow(objDataSet.Tables["t1"], "ordqtn_id", "-1", "betrnt_id", "QTN", "trans_date", DateTime.Today.ToString("dd-MMM-yyyy"), "becus_id", "Q15CUS");
            FormSettingsTests.AddRow(objDataSet.Tables["t2"], "ordqtn_id", "-1", "ordqtni_id", "-1", "bei_id", "Q15ITEM1");
            FormSettingsTests.AddRow(objDataSet.Tables["t2"], "ordqtn_id", "-1", "ordqtni_id", "-2", "bei_id", "Q15ITEM2");
            Assert.Equal("SUCCESS", objProxy.DataManipulate(objDataSet, out stringStatus, out stringOutputResult));
            // The condition here carries no leading AND. The quotation's key is read from
            // ORDQTN_ID.
            string stringID = Assert.Single(objProxy.SearchList("BECUS_ID = 'Q15CUS'", "", 1, 10, out intCount, out stringStatus, out stringOutputResult).Tables[0].Select())["ORDQTN_ID"].ToString();

            // The type "QTN" together with the found id brings back the header with its customer
            // and both item rows.
            DataSet objLast = objProxy.LastRecord(stringID, "QTN", out stringStatus, out stringOutputResult);
            Assert.Equal("Q15CUS", Assert.Single(objLast.Tables["t1"].Select())["BECUS_ID"]);
            Assert.Equal(2, objLast.Tables["t2"].Rows.Count);
        }

        [Fact]
        public void CustomerItemLinksComeBackInTheSecondTable()
        {
            string stringStatus;
            string[] stringOutputResult;
            CollaborationDataModification objProxy = new CollaborationDataModification(Info("FCL0205R1V1"));
            DataSet objDataSet = objProxy.CollaborationDefaultStructure(out stringStatus, out stringOutputResult);
            // Two links share CI15-ITEM and a third uses another item, so the read-back must keep
            // only the first two.
            FormSettingsTests.AddRow(objDataSet.Tables["t2"], "bei_id", "CI15-ITEM", "becus_id", "CI15-CUS1", "tare_weight", "0");
            FormSettingsTests.AddRow(objDataSet.Tables["t2"], "bei_id", "CI15-ITEM", "becus_id", "CI15-CUS2", "tare_weight", "0");
            FormSettingsTests.AddRow(objDataSet.Tables["t2"], "bei_id", "CI15-OTHER", "becus_id", "CI15-CUS3", "tare_weight", "0");
            Assert.Equal("SUCCESS", objProxy.DataManipulate(objDataSet, out stringStatus, out stringOutputResult));

            // The item id is the only key passed; the second argument is null. The links come back
            // in the set's second table.
            DataSet objLinks = objProxy.LastRecord("CI15-ITEM", null, out stringStatus, out stringOutputResult);
            // Sorting on BECUS_ID fixes the row order, so the comparison with the ordered array
            // does not depend on the order the host returns rows in.
            Assert.Equal(new[] { "CI15-CUS1", "CI15-CUS2" }, objLinks.Tables[1].Select("", "BECUS_ID").Select(objRow => objRow["BECUS_ID"].ToString()));
        }

        [Theory]
        [InlineData("FAD0301R1V1", "U15,ASN,IN", "betrnt_betrn_id,betrnt_id,trans_type_id,storage_type", "default_warehouse")]
        [InlineData("FAD0304R1V1", "U15,ADN,OUT", "betrnt_betrn_id,betrnt_id,trans_type_id,delmark", "default_warehouse")]
        [InlineData("FAD0310R1V1", "", "id_length", "short_name_length")]
        [InlineData("FAD0105R1V1", "U15,SCB", "betrnt_betrn_id,betrnt_id,by_job_no", "default_sts")]
        [InlineData("FAD0103R1V1", "-", "hq_bedc_id,na_value", "product_filter_by")]
        public void RuleReadBackChangedAndSavedWithUShowsTheNewValueAndKeepsTheOthers(string stringForm, string stringKeys, string stringKept, string stringColumn)
        {
            string stringStatus;
            string[] stringOutputResult;
            // A key list of "" splits to one empty key, and "-" splits to the single key "-".
            string[] stringKey = stringKeys.Split(','), stringColumns = stringKept.Split(',');
            AdminDataModification objProxy = new AdminDataModification(Info(stringForm));
            DataSet objDataSet = objProxy.AdminDefaultStructure(out stringStatus, out stringOutputResult);
            // The column under test starts at "7" and is later changed to "9".
            DataRow objRow = FormSettingsTests.AddRow(objDataSet.Tables["t1"], stringColumn, "7");
            for (int intIndex = 0; intIndex < stringColumns.Length; intIndex++)
                objRow[stringColumns[intIndex]] = intIndex < stringKey.Length && stringKey[intIndex] != "" ? stringKey[intIndex] : "12";
            Assert.Equal("SUCCESS", objProxy.DataManipulate(objDataSet, out stringStatus, out stringOutputResult));
            // The overload is chosen by the key list: "-" calls LastRecord with no key, three keys
            // or two keys call the matching overload, and any other list, such as the single empty
            // key, calls the one-key form. Each call overwrites the shared status and output
            // variables.
            Func<DataSet> objLastRecord = () => stringKeys == "-" ? objProxy.LastRecord(out stringStatus, out stringOutputResult) : stringKey.Length == 3 ? objProxy.LastRecord(stringKey[0], stringKey[1], stringKey[2], out stringStatus, out stringOutputResult)
                : stringKey.Length == 2 ? objProxy.LastRecord(stringKey[0], stringKey[1], out stringStatus, out stringOutputResult) : objProxy.LastRecord(stringKey[0], out stringStatus, out stringOutputResult);

            DataSet objEdit = objLastRecord();
            DataRow objEdited = Assert.Single(objEdit.Tables["t1"].Select());
            // dml_indicator is added when the read-back table lacks it, because the update row
            // must be marked "U".
            if (!objEdit.Tables["t1"].Columns.Contains("dml_indicator")) objEdit.Tables["t1"].Columns.Add("dml_indicator");
            objEdited[stringColumn] = "9";
            objEdited["dml_indicator"] = "U";
            Assert.Equal("SUCCESS", objProxy.DataManipulate(objEdit, out stringStatus, out stringOutputResult));
            DataRow objLast = Assert.Single(objLastRecord().Tables["t1"].Select());
            Assert.Equal("9", objLast[stringColumn].ToString());
            // Kept columns are compared as text against the values first written, so the update
            // must not have changed them.
            foreach (string stringKept1 in stringColumns)
                Assert.Equal(objRow[stringKept1], objLast[stringKept1].ToString());
        }

        [Fact]
        public void PrintStatusUpdatedByTheOrdersKeyShowsInItsLastRecord()
        {
            string stringStatus;
            string[] stringOutputResult;
            SalesDataModification objProxy = new SalesDataModification(Info("FSL0101R1V21"));
            string stringID = SaveOrder(objProxy, "S15-PRINTED", 1);
            // The print status is set through a separate class using only the order's id.
            Assert.Equal("SUCCESS", new clsOrders(Info("FSL0101R1V21")).UpdateSOPrintsStatusR1V1(stringID, "Y", out stringStatus, out stringOutputResult));
            Assert.Equal("Y", objProxy.LastRecord(stringID, "SO", out stringStatus, out stringOutputResult).Tables["t1"].Rows[0]["PRINT_STATUS"]);
        }

        [Fact]
        public void POSPrintStatusUpdatedShowsInItsOrdersLastRecordAndNotInAnothers()
        {
            string stringStatus;
            string[] stringOutputResult;
            POSDataModification objProxy = new POSDataModification(Info("FPS0101R1V1"));
            // Both orders come from SavePOSOrder, so both start with PRINT_STATUS "1".
            string stringPrinted = SavePOSOrder(objProxy), stringOther = SavePOSOrder(objProxy);
            new clsPOSOrders(Info("FPS0101R1V1")).UpdatesPrintStatusR1V1(stringPrinted, "Y", out stringStatus, out stringOutputResult);
            Assert.Equal("SUCCESS", stringStatus);
            Assert.Equal("Y", objProxy.LastRecord1(stringPrinted, "IN", out stringStatus, out stringOutputResult).Tables["t1"].Rows[0]["PRINT_STATUS"]);
            // The order that was not updated still shows the "1" SavePOSOrder wrote, so the update
            // reached only the order whose id it was given.
            Assert.Equal("1", objProxy.LastRecord1(stringOther, "IN", out stringStatus, out stringOutputResult).Tables["t1"].Rows[0]["PRINT_STATUS"].ToString());
        }
    }
}
