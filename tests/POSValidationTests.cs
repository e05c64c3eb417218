/*
 * These are xUnit tests that run POS orders, a sales discount and two validation lookups against
 * the hosted services and the POS proxy. Each test builds a DataSet, saves it, then reads the
 * saved record back or reads the refusal text out of stringOutputResult. The order tests get their
 * DataSet from Order, which fills the served structure column by column. Every call reports
 * through the same pair of out values: a status such as "SUCCESS" or "FAILED", and a string array
 * whose first element carries the saved key and whose second carries the refusal text.
 */
using System;
using System.Data;
using System.Linq;
using Evtaren.G8CLS.BusinessLayer.Admin;
using Evtaren.G8CLS.BusinessLayer.Collaboration;
using Evtaren.G8CLS.BusinessLayer.POS;
using Evtaren.G8CLS.BusinessLayer.Validation;
using Evtaren.G8CLS.Proxy.POS;
using Xunit;

namespace Evtaren.G8.Tests
{
    [Collection("Host")]
    public class POSValidationTests
    {
        /// <summary>
        /// xUnit builds a new class instance for each test, so each test gets its own service
        /// client.
        /// </summary>
        private readonly IPOSService objPOS = HostFixture.Client<IPOSService>("POSService");

        /// <summary>An order in the form's structure: a header and two items, each column filled as a till would.</summary>
        private DataSet Order(string[] stringInfo, string stringWarehouse)
        {
            string stringStatus;
            string[] stringOutputResult;
            // The served structure gives the tables and columns that the loop below fills.
            DataSet objOrder = objPOS.POSDefaultStructure(stringInfo, out stringStatus, out stringOutputResult);
            // "t2" is listed twice, so every order gets one header row and two item rows.
            foreach (string stringTable in new[] { "t1", "t2", "t2" })
            {
                DataTable objTable = objOrder.Tables[stringTable];
                DataRow objRow = objTable.NewRow();
                foreach (DataColumn objColumn in objTable.Columns)
                {
                    string stringColumn = objColumn.ColumnName.ToLowerInvariant();
                    // A column whose name starts with "bedc" gets the warehouse. A column whose
                    // name holds "date" or ends in "_on" or "_time" gets the fixed date string.
                    // Every other column gets "1". For example, "bedc_id" gets "WH1", "created_on"
                    // gets the date, and "qty" gets "1".
                    objRow[objColumn] = stringColumn.StartsWith("bedc") ? stringWarehouse : stringColumn.Contains("date") || stringColumn.EndsWith("_on") || stringColumn.EndsWith("_time") ? "01-Jan-2024" : "1";
                }
                // These explicit sets overwrite the "1" that the loop wrote into the key and
                // indicator columns.
                objRow["pord_id"] = "-1";
                objRow["dml_indicator"] = "I";
                // The id is read before the row is added, so the first item gets -1 and the second
                // gets -2, which keeps the two item keys distinct.
                if (stringTable == "t2") objRow["pordi_id"] = (-1 - objTable.Rows.Count).ToString();
                objTable.Rows.Add(objRow);
            }
            return objOrder;
        }

        [Fact]
        public void POSOrderIsSavedListedReturnedAndCancelled()
        {
            string stringStatus;
            string[] stringOutputResult;
            int intCount;
            string[] stringInfo = CoreTests.StringInfo("FPS0101R1V1");
            Assert.Equal("SUCCESS", objPOS.DataManipulationPOSOrdersR1V1(Order(stringInfo, "WH1"), stringInfo, out stringStatus, out stringOutputResult));
            // Order wrote "1" into BECUS_ID, so this filter finds the order just saved.
            DataSet objList = objPOS.ListPOSOrdersR1V1("BECUS_ID = '1'", "", 1, 10, out intCount, stringInfo, out stringStatus, out stringOutputResult);
            // Assert.Single fails unless the list holds exactly one row, and it returns that row
            // so its PORD_ID can be read.
            string stringID = Assert.Single(objList.Tables[0].Select())["PORD_ID"].ToString();
            DataSet objLast = objPOS.GetPOSOrdersLastRecordR1V1(stringID, null, stringInfo, out stringStatus, out stringOutputResult);
            // Two t2 rows prove that both item rows from Order were saved under the header.
            Assert.Equal(2, objLast.Tables["t2"].Rows.Count);
            objPOS.CancelPOSOrderR1V1(stringID, stringInfo, out stringStatus, out stringOutputResult);
            Assert.Equal("SUCCESS", stringStatus);
        }

        [Fact]
        public void POSOrderRecalledAsTheWindowLoadsItHoldsEachColumnOnceAndIsPaid()
        {
            string stringStatus;
            string[] stringOutputResult;
            string[] stringInfo = CoreTests.StringInfo("FPS0101R1V21");
            // A business unit and a customer of its own keep the order apart from the other tests'.
            stringInfo[1] = "PAY";
            // The proxy takes the modified stringInfo, so its saves and reads carry "PAY".
            POSDataModification objProxy = new POSDataModification(stringInfo);
            DataSet objOrder = Order(stringInfo, "WH1");
            // The windows leave BETRNT_ID empty (they read an order as "IN", the save reads it as "OUT").
            objOrder.Tables["t1"].Rows[0]["BETRNT_ID"] = "";
            // One line (SKU-KAYA-400G x3 @4.20), no lot detail, and the payment window's CASH row: 12.60, 20.00 tendered.
            objOrder.Tables["t2"].Rows.RemoveAt(1);
            DataRow objLine = objOrder.Tables["t2"].Rows[0];
            objLine["BEI_ID"] = "SKU-KAYA-400G";
            objLine["QTY"] = "3";
            objLine["UNIT_PRICE"] = "4.20";
            objLine["DISC_AMT"] = "0";
            // Every row present at this point gets the customer. The t4 row is added after the
            // loop, so it does not. Indexing by name throws if a table has no BECUS_ID column.
            foreach (DataTable objTable in objOrder.Tables)
                foreach (DataRow objRow in objTable.Rows)
                    objRow["BECUS_ID"] = "PAYCUS";
            FormSettingsTests.AddRow(objOrder.Tables["t4"], "PORD_ID", "-1", "BEPYTT_ID", "CASH", "GROSS_AMOUNT", "12.6", "REFERENCE_NO_1", "1", "REFERENCE_NO_2", "20.00");
            Assert.Equal("SUCCESS", objProxy.DataManipulate(objOrder, out stringStatus, out stringOutputResult));
            // After a successful save, the first output element holds the new order's key, and the
            // later reads use it.
            string stringID = stringOutputResult[0];
            // As the windows recall an order (LastRecord1, "IN") and LoadProcess merges it into a clone of the served structure:
            // the lot details (t3) empty and the payment in its own place (t4), whatever the store saved first.
            DataSet objLoaded = ClientSettingsTests.LoadProcess(objProxy.POSDefaultStructure(out stringStatus, out stringOutputResult), objProxy.LastRecord1(stringID, "IN", out stringStatus, out stringOutputResult));
            Assert.Equal(0, Convert.ToDouble(Assert.Single(objLoaded.Tables["t2"].Select())["DISC_AMT"]));
            Assert.Empty(objLoaded.Tables["t3"].Select());
            DataRow objPaid = Assert.Single(objLoaded.Tables["t4"].Select());
            Assert.Equal("CASH", objPaid["BEPYTT_ID"]);
            Assert.Equal(12.6, Convert.ToDouble(objPaid["GROSS_AMOUNT"]));
            // Paid as the payment window pays: the amount received on the header, marked U, and the payment rows rebuilt (NETS).
            objLoaded.Tables["t1"].Rows[0]["AMOUNT_RECEIVED"] = "20";
            objLoaded.Tables["t1"].Rows[0]["DML_INDICATOR"] = "U";
            // Clear removes the loaded CASH row outright, so only the NETS row below is sent with
            // the update.
            objLoaded.Tables["t4"].Rows.Clear();
            FormSettingsTests.AddRow(objLoaded.Tables["t4"], "PORD_ID", stringID, "BEPYTT_ID", "NETS", "GROSS_AMOUNT", "20", "REFERENCE_NO_1", "2");
            Assert.Equal("SUCCESS", objProxy.DataManipulate(objLoaded, out stringStatus, out stringOutputResult));
            DataSet objLast = objProxy.LastRecord1(stringID, "IN", out stringStatus, out stringOutputResult);
            Assert.Equal(20, Convert.ToDouble(objLast.Tables["t1"].Rows[0]["AMOUNT_RECEIVED"]));
            // The filter picks out the NETS row, and its amount is compared as the string "20".
            Assert.Equal("20", Assert.Single(objLast.Tables["t4"].Select("BEPYTT_ID = 'NETS'"))["GROSS_AMOUNT"].ToString());
        }

        [Fact]
        public void POSOrderWithoutWarehouseIsRefused()
        {
            string stringStatus;
            string[] stringOutputResult;
            string[] stringInfo = CoreTests.StringInfo("FPS0101R1V1");
            // Order(stringInfo, "") leaves every "bedc" column empty, so this save is refused.
            objPOS.DataManipulationPOSOrdersR1V21(Order(stringInfo, ""), stringInfo, out stringStatus, out stringOutputResult);
            Assert.Equal("FAILED", stringStatus);
            // The second output element carries the refusal message.
            Assert.Equal("Warehouse should not be null to save this transaction", stringOutputResult[1]);
        }

        [Fact]
        public void ValidationDescribesASavedCustomerAndRefusesAnUnknownOne()
        {
            string stringStatus;
            string[] stringOutputResult;
            int intCount;
            IValidationService objValidation = HostFixture.Client<IValidationService>("ValidationService");
            ICollaborationService objCollaboration = HostFixture.Client<ICollaborationService>("CollaborationService");
            string[] stringInfo = CoreTests.StringInfo("FCL0202R1V1");
            // The customer is saved first so that the list call below can find it by name and
            // yield its generated ID.
            objCollaboration.DataManipulationCustomerR1V1(CollaborationTests.Record(objCollaboration, stringInfo, "name", "validated cust"), stringInfo, out stringStatus, out stringOutputResult);
            DataSet objList = objCollaboration.ListCustomerR1V1("NAME = 'validated cust'", "", 1, 10, out intCount, stringInfo, out stringStatus, out stringOutputResult);
            string stringID = Assert.Single(objList.Tables[0].Select())["ID"].ToString();

            Assert.Equal("validated cust", objValidation.RetrieveCustomers(stringID, stringInfo, out stringStatus, out stringOutputResult));
            // An ID with no saved customer gives null and sets the status to "FAILED".
            Assert.Null(objValidation.RetrieveCustomers("NO-SUCH", stringInfo, out stringStatus, out stringOutputResult));
            Assert.Equal("FAILED", stringStatus);
        }

        [Fact]
        public void NewSalesDiscountSavedWithAShopReturnsTheKeyThatReadsItBack()
        {
            string stringStatus;
            string[] stringOutputResult;
            string[] stringInfo = CoreTests.StringInfo("FPS0940R1V1");
            // The empty structure served for this form's info is filled with one header row and
            // one row naming a warehouse.
            DataSet objDiscount = objPOS.POSDefaultStructure(stringInfo, out stringStatus, out stringOutputResult);
            FormSettingsTests.AddRow(objDiscount.Tables["t1"], "DESCRIPTION", "weekend discount");
            FormSettingsTests.AddRow(objDiscount.Tables["t2"], "BEDC_ID", "WH1");
            Assert.Equal("SUCCESS", objPOS.DataManipulationSalesDiscountR1V1(objDiscount, stringInfo, out stringStatus, out stringOutputResult));
            // The first output element is the key of the saved discount, and it is passed to the
            // last-record read below.
            Assert.NotNull(stringOutputResult[0]);
            DataSet objLast = objPOS.GetSalesDiscountLastRecordR1V1(stringOutputResult[0], stringInfo, out stringStatus, out stringOutputResult);
            Assert.Equal("weekend discount", Assert.Single(objLast.Tables["t1"].Select())["DESCRIPTION"]);
        }

        [Fact]
        public void ValidationRefusesACountryLocationOfAnotherCountry()
        {
            string stringStatus;
            string[] stringOutputResult;
            string[] stringInfo = CoreTests.StringInfo("FSE0801R1V1");
            IValidationService objValidation = HostFixture.Client<IValidationService>("ValidationService");
            // Only the four columns the save reads are added, with DML_INDICATOR "I" marking the
            // row as an insert.
            DataSet objDataSet = new DataSet();
            DataTable objTable = objDataSet.Tables.Add("t2");
            foreach (string stringColumn in new[] { "CTY_ID", "ID", "DESCRIPTION", "DML_INDICATOR" })
                objTable.Columns.Add(stringColumn);
            objTable.Rows.Add("SG", "JURONG", "Jurong", "I");
            Assert.Equal("SUCCESS", HostFixture.Client<IAdminService>("AdminService").DataManipulationCountryLocationR1V1(objDataSet, stringInfo, out stringStatus, out stringOutputResult));
            // A location saved under "SG" is found and described when it is asked for under "SG".
            Assert.Equal("Jurong", objValidation.ValidateCountryLocations("JURONG", "SG", stringInfo, out stringStatus, out stringOutputResult));
            // The same location ID asked for under "MY" gives null.
            Assert.Null(objValidation.ValidateCountryLocations("JURONG", "MY", stringInfo, out stringStatus, out stringOutputResult));
        }
    }
}
