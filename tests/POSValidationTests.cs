using System;
using System.Data;
using Evtaren.G8CLS.BusinessLayer.Collaboration;
using Evtaren.G8CLS.BusinessLayer.POS;
using Evtaren.G8CLS.BusinessLayer.Validation;
using Xunit;

namespace Evtaren.G8.Tests
{
    [Collection("Host")]
    public class POSValidationTests
    {
        private readonly IPOSService objPOS = HostFixture.Client<IPOSService>("POSService");

        /// <summary>An order in the form's structure: a header and two items, each column filled as a till would.</summary>
        private DataSet Order(string[] stringInfo, string stringWarehouse)
        {
            string stringStatus;
            string[] stringOutputResult;
            DataSet objOrder = objPOS.POSDefaultStructure(stringInfo, out stringStatus, out stringOutputResult);
            foreach (string stringTable in new[] { "t1", "t2", "t2" })
            {
                DataTable objTable = objOrder.Tables[stringTable];
                DataRow objRow = objTable.NewRow();
                foreach (DataColumn objColumn in objTable.Columns)
                {
                    string stringColumn = objColumn.ColumnName.ToLowerInvariant();
                    objRow[objColumn] = stringColumn.StartsWith("bedc") ? stringWarehouse : stringColumn.Contains("date") || stringColumn.EndsWith("_on") || stringColumn.EndsWith("_time") ? "01-Jan-2024" : "1";
                }
                objRow["pord_id"] = "-1";
                objRow["dml_indicator"] = "I";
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
            DataSet objList = objPOS.ListPOSOrdersR1V1("BECUS_ID = '1'", "", 1, 10, out intCount, stringInfo, out stringStatus, out stringOutputResult);
            string stringID = Assert.Single(objList.Tables[0].Select())["PORD_ID"].ToString();
            DataSet objLast = objPOS.GetPOSOrdersLastRecordR1V1(stringID, null, stringInfo, out stringStatus, out stringOutputResult);
            Assert.Equal(2, objLast.Tables["t2"].Rows.Count);
            objPOS.CancelPOSOrderR1V1(stringID, stringInfo, out stringStatus, out stringOutputResult);
            Assert.Equal("SUCCESS", stringStatus);
        }

        [Fact]
        public void POSOrderWithoutWarehouseIsRefused()
        {
            string stringStatus;
            string[] stringOutputResult;
            string[] stringInfo = CoreTests.StringInfo("FPS0101R1V1");
            objPOS.DataManipulationPOSOrdersR1V21(Order(stringInfo, ""), stringInfo, out stringStatus, out stringOutputResult);
            Assert.Equal("FAILED", stringStatus);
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
            objCollaboration.DataManipulationCustomerR1V1(CollaborationTests.Record(objCollaboration, stringInfo, "name", "validated cust"), stringInfo, out stringStatus, out stringOutputResult);
            DataSet objList = objCollaboration.ListCustomerR1V1("NAME = 'validated cust'", "", 1, 10, out intCount, stringInfo, out stringStatus, out stringOutputResult);
            string stringID = Assert.Single(objList.Tables[0].Select())["ID"].ToString();

            Assert.Equal("validated cust", objValidation.RetrieveCustomers(stringID, stringInfo, out stringStatus, out stringOutputResult));
            Assert.Null(objValidation.RetrieveCustomers("NO-SUCH", stringInfo, out stringStatus, out stringOutputResult));
            Assert.Equal("FAILED", stringStatus);
        }
    }
}
