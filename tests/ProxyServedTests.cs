/*
 * Each theory runs twice, with the offline flag "N" and then "Y" in the last slot of the info
 * array, so one set of assertions covers both the WCF clients and the in-process path. A test
 * saves a record through a proxy, finds it again with a filtered SearchList, reloads it by the
 * found id and then checks it through a second proxy class. The offline flag is also written into
 * the saved values, so the two runs look up different records. Calls whose result is thrown away
 * are judged by their status string alone.
 */
using System.Data;
using Evtaren.G8CLS.Proxy.Collaboration;
using Evtaren.G8CLS.Proxy.ListOfValues;
using Evtaren.G8CLS.Proxy.POS;
using Evtaren.G8CLS.Proxy.Sales;
using Evtaren.G8CLS.Proxy.Validation;
using Xunit;

namespace Evtaren.G8.Tests
{
    /// <summary>The Collaboration, ListOfValues, POS, Sales and Validation proxy wrappers: online through their WCF clients against the host, offline ("Y") in-process.</summary>
    [Collection("Host")]
    public class ProxyServedTests
    {
        /// <summary>
        /// Copies the form's info array from CoreTests.StringInfo and overwrites only its last
        /// element with the offline flag; every other slot keeps what StringInfo gave.
        /// </summary>
        private static string[] Info(string stringForm, string stringOffline)
        {
            string[] stringInfo = CoreTests.StringInfo(stringForm);
            stringInfo[stringInfo.Length - 1] = stringOffline;
            return stringInfo;
        }

        [Theory, InlineData("N"), InlineData("Y")]
        public void SalesProxySavesAnOrderAndLooksUpAPriceBook(string stringOffline)
        {
            string stringStatus;
            string[] stringOutputResult;
            int intCount;
            string[] stringInfo = Info("FSL0101R1V21", stringOffline);
            // Slot 1 gets a value that differs between the two runs, so the online and offline
            // saves do not share it.
            stringInfo[1] = "BE" + stringOffline;
            SalesDataModification objProxy = new SalesDataModification(stringInfo);
            DataSet objOrder = new DataSet();
            // The order is built by hand rather than from a default structure, so only the columns
            // listed here are sent, and dml_indicator "I" on each row marks it as an insert.
            objOrder.Tables.Add("t1").Columns.AddRange(new[] { new DataColumn("ord_id"), new DataColumn("betrnt_id"), new DataColumn("trans_date"), new DataColumn("becus_id"), new DataColumn("dml_indicator") });
            objOrder.Tables["t1"].Rows.Add("-1", "SO", "01-Jan-2024", "PROXY-" + stringOffline, "I");
            objOrder.Tables.Add("t2").Columns.AddRange(new[] { new DataColumn("ord_id"), new DataColumn("ordi_id"), new DataColumn("bei_id"), new DataColumn("dml_indicator") });
            // The line row carries the same ord_id as the order row, which ties it to that order.
            objOrder.Tables["t2"].Rows.Add("-1", "-1", "ITEM1", "I");
            Assert.Equal("SUCCESS", objProxy.DataManipulate(objOrder, out stringStatus, out stringOutputResult));
            // The filter matches the customer value saved above, and Assert.Single below needs
            // exactly one row, so a second order for the same customer in the store would fail the
            // test.
            DataSet objList = objProxy.SearchList("becus_id = 'PROXY-" + stringOffline + "'", "", 1, 10, out intCount, out stringStatus, out stringOutputResult);
            string stringID = Assert.Single(objList.Tables[0].Select())["ORD_ID"].ToString();
            Assert.Equal("PROXY-" + stringOffline, Assert.Single(objProxy.LastRecord(stringID, "SO", out stringStatus, out stringOutputResult).Tables["t1"].Select())["becus_id"]);
            // The price-book result is discarded, and only the status is checked.
            new clsUpdateCustomers(stringInfo).GetPriceBookIDsR1V1("WH1", out stringStatus, out stringOutputResult);
            Assert.Equal("SUCCESS", stringStatus);
        }

        [Theory, InlineData("N"), InlineData("Y")]
        public void CustomerSavedThroughTheCollaborationProxyIsFoundByTheValidationAndListOfValuesProxies(string stringOffline)
        {
            string stringStatus;
            string[] stringOutputResult;
            int intCount;
            string[] stringInfo = Info("FCL0202R1V1", stringOffline);
            string stringName = "proxy cust " + stringOffline;
            CollaborationDataModification objProxy = new CollaborationDataModification(stringInfo);
            DataSet objDataSet = objProxy.CollaborationDefaultStructure(out stringStatus, out stringOutputResult);
            DataRow objRow = objDataSet.Tables["t1"].NewRow();
            // Every column is set to an empty string first, so none is left DBNull when the row is
            // sent; only name and dml_indicator then get real values.
            foreach (DataColumn objColumn in objDataSet.Tables["t1"].Columns)
                objRow[objColumn] = "";
            objRow["name"] = stringName;
            objRow["dml_indicator"] = "I";
            objDataSet.Tables["t1"].Rows.Add(objRow);
            Assert.Equal("SUCCESS", objProxy.DataManipulate(objDataSet, out stringStatus, out stringOutputResult));
            DataSet objList = objProxy.SearchList("NAME = '" + stringName + "'", "", 1, 10, out intCount, out stringStatus, out stringOutputResult);
            string stringID = Assert.Single(objList.Tables[0].Select())["ID"].ToString();
            Assert.Equal(stringName, Assert.Single(objProxy.LastRecord(stringID, out stringStatus, out stringOutputResult).Tables["t1"].Select())["name"]);

            // The validation proxy has to turn the id found by the search back into the saved
            // name.
            Assert.Equal(stringName, new clsValidation(stringInfo).ReteriveCustomer(stringID, out stringStatus, out stringOutputResult));
            // The list-of-values lookup, given the same NAME filter, has to return the same ID as
            // the Collaboration search.
            DataSet objLookup = new clsListOfValues(stringInfo).ApplicationCustomersR1V1("NAME = '" + stringName + "'", "", 1, 10, out intCount, out stringStatus, out stringOutputResult);
            Assert.Equal(stringID, Assert.Single(objLookup.Tables[0].Select())["ID"].ToString());
        }

        [Theory, InlineData("N"), InlineData("Y")]
        public void POSProxyReadsTheOrderStructureAndConfirmsAnOrder(string stringOffline)
        {
            string stringStatus;
            string[] stringOutputResult;
            string[] stringInfo = Info("FPS0101R1V1", stringOffline);
            DataSet objStructure = new POSDataModification(stringInfo).POSDefaultStructure(out stringStatus, out stringOutputResult);
            Assert.True(objStructure.Tables["t1"].Columns.Contains("pord_id") && objStructure.Tables["t2"].Columns.Contains("pordi_id"));
            // The confirmation's output is not read, and the test passes on a SUCCESS status
            // alone.
            new clsPOSOrders(stringInfo).ConfirmPOSOrdersStatusR1V1("1", "Y", out stringStatus, out stringOutputResult);
            Assert.Equal("SUCCESS", stringStatus);
        }

        /// <summary>A return validated offline on a new proxy goes through the offline helper, with no WCF client set up.</summary>
        [Fact]
        public void POSProxyValidatesAReturnOffline()
        {
            string stringStatus;
            string[] stringOutputResult;
            new clsPOSOrders(Info("FPS0101R1V1", "Y")).ValidateReturnOrdersR1V1("1", "ITEM1", 1, out stringStatus, out stringOutputResult);
            Assert.Equal("SUCCESS", stringStatus);
        }
    }
}
