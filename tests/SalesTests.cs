/*
 * Exercises the sales service against the shared host by building or loading a DataSet with a
 * header table t1 and, where used, an item table t2. Each test saves with dml_indicator I, then
 * reads the record back through a list or last-record call to check what was stored. Within each
 * test the order of steps matters, because the reload and update steps need the id that the insert
 * produced. That id comes either from a list query or from the first output result. The service
 * client field is built from HostFixture for each test instance.
 */
using System;
using System.Data;
using Evtaren.G8CLS.BusinessLayer.Sales;
using Evtaren.G8CLS.Proxy.Sales;
using Xunit;

namespace Evtaren.G8.Tests
{
    [Collection("Host")]
    public class SalesTests
    {
        /// <summary>
        /// Client for the endpoint named SalesService. The first, third and last tests call the
        /// service through it; RecordLoadedIntoItsStructureIsUpdated uses its own proxy instead.
        /// </summary>
        private readonly ISalesService objSales = HostFixture.Client<ISalesService>("SalesService");

        [Fact]
        public void OrderWithTwoItemsIsSavedListedAndReturned()
        {
            string stringStatus;
            string[] stringOutputResult;
            int intCount;
            // Session info for form FSL0101R1V21. The same array goes to the save, list and reload
            // calls, so all three run under one form context.
            string[] stringInfo = CoreTests.StringInfo("FSL0101R1V21");
            DataSet objOrder = new DataSet();
            DataTable objHeader = objOrder.Tables.Add("t1");
            // Columns are added without a type, so every value reaches the service as a string.
            foreach (string stringColumn in new[] { "ord_id", "betrnt_id", "trans_date", "becus_id", "dml_indicator" })
                objHeader.Columns.Add(stringColumn);
            objHeader.Rows.Add("-1", "SO", DateTime.Today.ToString("dd-MMM-yyyy"), "CUS1", "I");
            DataTable objItems = objOrder.Tables.Add("t2");
            foreach (string stringColumn in new[] { "ord_id", "ordi_id", "bei_id", "qty_ordered", "unit_price", "dml_indicator" })
                objItems.Columns.Add(stringColumn);
            // Both items point at the header's placeholder -1 and carry their own negative
            // ordi_id, -1 and -2. One item has quantity 2 at price 10, the other quantity 1 at
            // price 5.
            objItems.Rows.Add("-1", "-1", "ITEM1", "2", "10", "I");
            objItems.Rows.Add("-1", "-2", "ITEM2", "1", "5", "I");

            Assert.Equal("SUCCESS", objSales.DataManipulationOrdersR1V21(objOrder, stringInfo, out stringStatus, out stringOutputResult));
            // Lists page 1 of up to 10 rows for customer CUS1 with an empty second argument.
            // Assert.Single then requires exactly one matching order, so an earlier CUS1 order
            // still in the data would fail this step.
            DataSet objList = objSales.ListOutOrdersR1V2("becus_id = 'CUS1'", "", 1, 10, stringInfo, out intCount, out stringStatus, out stringOutputResult);
            string stringID = Assert.Single(objList.Tables[0].Select())["ORD_ID"].ToString();
            // Reloads the order by its id with SO. The count of 2 in t2 shows that both items were
            // stored with the header.
            DataSet objLast = objSales.GetOrdersLastRecordR1V21(stringID, "SO", stringInfo, out stringStatus, out stringOutputResult);
            Assert.Equal("SUCCESS", stringStatus);
            Assert.Equal(2, objLast.Tables["t2"].Rows.Count);
        }

        /// <summary>A quotation and a packing list loaded as a window loads them (its last record merged
        /// into the form's structure), their header changed and saved (U), keep the change.</summary>
        [Theory]
        [InlineData("FSL0201R1V1", "ORDQTN_ID")]
        [InlineData("FSL0901R1V1", "PAL_ID")]
        public void RecordLoadedIntoItsStructureIsUpdated(string stringForm, string stringKey)
        {
            string stringStatus;
            string[] stringOutputResult;
            // The proxy is bound to the form passed in, so the same steps run once for each
            // InlineData row.
            SalesDataModification objProxy = new SalesDataModification(CoreTests.StringInfo(stringForm));
            DataSet objStructure = objProxy.SalesDefaultStructure(out stringStatus, out stringOutputResult);
            // Clone copies the structure's schema without any rows, so the new record has the
            // structure's columns and is empty.
            DataSet objRecord = objStructure.Clone();
            // Adds one header row keyed -1, with today's date and an exchange rate of 1.
            FormSettingsTests.AddRow(objRecord.Tables["t1"], stringKey, "-1", "TRANS_DATE", DateTime.Today.ToString("dd-MMM-yyyy"), "EXRATE", "1");
            Assert.Equal("SUCCESS", objProxy.DataManipulate(objRecord, out stringStatus, out stringOutputResult));
            // The first output result carries the id of the inserted record.
            string stringID = stringOutputResult[0];
            // Packing lists (PAL_ID) are reloaded by id alone, while quotations are reloaded by id
            // plus OUT. The same lambda is reused for the check after the update.
            Func<DataSet> objLastRecord = () => stringKey == "PAL_ID" ? objProxy.LastRecord(stringID, out stringStatus, out stringOutputResult) : objProxy.LastRecord(stringID, "OUT", out stringStatus, out stringOutputResult);
            // Starts again from an empty clone of the structure. Merging with preserveChanges true
            // and MissingSchemaAction.Add keeps the structure's columns and adds any extra ones
            // the last record brings.
            objRecord = objStructure.Clone();
            objRecord.Merge(objLastRecord(), true, MissingSchemaAction.Add);
            objRecord.Tables["t1"].Rows[0]["REMARKS"] = "CHANGED";
            objRecord.Tables["t1"].Rows[0]["DML_INDICATOR"] = "U";
            // GetChanges returns a copy holding only the rows changed since the merge, so the
            // edited header is sent with its row state.
            Assert.Equal("SUCCESS", objProxy.DataManipulate(objRecord.GetChanges(), out stringStatus, out stringOutputResult));
            Assert.Equal("CHANGED", objLastRecord().Tables["t1"].Rows[0]["REMARKS"]);
        }

        /// <summary>An order saved (I), loaded again and saved with its header changed (U), keeps the change.</summary>
        [Theory]
        [InlineData("DataManipulationOrdersR1V1")]
        [InlineData("DataManipulationOrdersR2V21")]
        [InlineData("DataManipulationOrdersR3V21")]
        public void OrderLoadedAndChangedIsUpdated(string stringOperation)
        {
            string stringStatus;
            string[] stringOutputResult;
            string[] stringInfo = CoreTests.StringInfo("FSL0101R1V21");
            // Holds the argument array of the most recent reflective call. Invoke writes the out
            // values back into that array, and slot 3 is read from it below.
            object[] objArguments = null;
            // Finds the operation by name on ISalesService and invokes it with null in the two out
            // slots. For example, with DataManipulationOrdersR2V21 the same lambda serves both the
            // insert and the update.
            Func<DataSet, object> objSave = objSet => typeof(ISalesService).GetMethod(stringOperation).Invoke(objSales, objArguments = new object[] { objSet, stringInfo, null, null });
            DataSet objOrder = new DataSet();
            DataTable objHeader = objOrder.Tables.Add("t1");
            foreach (string stringColumn in new[] { "ord_id", "betrnt_id", "trans_date", "channel", "dml_indicator" })
                objHeader.Columns.Add(stringColumn);
            // Sends an empty channel and no customer column, unlike the first test.
            objHeader.Rows.Add("-1", "OUT", DateTime.Today.ToString("dd-MMM-yyyy"), "", "I");
            Assert.Equal("SUCCESS", objSave(objOrder));
            // Slot 3 holds the output-result array, and its first element is the new order's id.
            string stringID = ((string[])objArguments[3])[0];
            DataSet objLast = objSales.GetOrdersLastRecordR1V21(stringID, "OUT", stringInfo, out stringStatus, out stringOutputResult);
            // Edits the loaded set in place and marks it U, so the save operation from InlineData
            // now runs as an update.
            objLast.Tables["t1"].Rows[0]["REMARKS"] = "CHANGED";
            objLast.Tables["t1"].Rows[0]["DML_INDICATOR"] = "U";
            Assert.Equal("SUCCESS", objSave(objLast));
            Assert.Equal("CHANGED", objSales.GetOrdersLastRecordR1V21(stringID, "OUT", stringInfo, out stringStatus, out stringOutputResult).Tables["t1"].Rows[0]["REMARKS"]);
        }

        /// <summary>A freight cost saved (I) with an item, loaded again and saved with its header and item changed (U), keeps the changes.</summary>
        [Fact]
        public void FreightCostLoadedAndChangedIsUpdated()
        {
            string stringStatus;
            string[] stringOutputResult;
            int intCount;
            // Freight cost runs under form FSL0101R1V1, not the R1V21 form used for orders.
            string[] stringInfo = CoreTests.StringInfo("FSL0101R1V1");
            DataSet objCost = new DataSet();
            DataTable objHeader = objCost.Tables.Add("t1");
            foreach (string stringColumn in new[] { "fricst_id", "trans_date", "subject", "dml_indicator" })
                objHeader.Columns.Add(stringColumn);
            objHeader.Rows.Add("-1", DateTime.Today.ToString("dd-MMM-yyyy"), "FREIGHT1", "I");
            DataTable objItem = objCost.Tables.Add("t2");
            foreach (string stringColumn in new[] { "fricst_id", "remarks", "dml_indicator" })
                objItem.Columns.Add(stringColumn);
            // The item refers to the header by the header's placeholder id -1.
            objItem.Rows.Add("-1", "ITEM1", "I");
            Assert.Equal("SUCCESS", objSales.DataManipulationFreightCostR1V1(objCost, stringInfo, out stringStatus, out stringOutputResult));
            // Finds the id by listing on subject FREIGHT1 and taking the first row. If several
            // freight costs share that subject, whichever row the list returns first is used.
            string stringID = objSales.ListFreightCostR1V1("SUBJECT = 'FREIGHT1'", "", 1, 10, stringInfo, out intCount, out stringStatus, out stringOutputResult).Tables[0].Rows[0]["FRICST_ID"].ToString();
            DataSet objLast = objSales.GetFreightCostLastRecordR1V1(stringID, stringInfo, out stringStatus, out stringOutputResult);
            // Both the header and the item are changed and marked U, so one save updates both
            // tables.
            objLast.Tables["t1"].Rows[0]["REMARKS"] = "CHANGED";
            objLast.Tables["t1"].Rows[0]["DML_INDICATOR"] = "U";
            objLast.Tables["t2"].Rows[0]["REMARKS"] = "CHANGED";
            objLast.Tables["t2"].Rows[0]["DML_INDICATOR"] = "U";
            Assert.Equal("SUCCESS", objSales.DataManipulationFreightCostR1V1(objLast, stringInfo, out stringStatus, out stringOutputResult));
            objLast = objSales.GetFreightCostLastRecordR1V1(stringID, stringInfo, out stringStatus, out stringOutputResult);
            Assert.Equal("CHANGED", objLast.Tables["t1"].Rows[0]["REMARKS"]);
            Assert.Equal("CHANGED", objLast.Tables["t2"].Rows[0]["REMARKS"]);
        }
    }
}
