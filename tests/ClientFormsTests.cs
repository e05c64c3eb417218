/*
 * Saves a POS rule through AdminDataModification the way the client does for form FAD0307R1V21,
 * then reads it back by search and by its key. It is in xUnit's "Host" collection, so it does not
 * run in parallel with other tests of that collection.
 */
using System.Data;
using Evtaren.G8CLS.Proxy.Admin;
using Xunit;

namespace Evtaren.G8.Tests
{
    /// <summary>Forms under the ids the client passes (its App.config's keys), with only the shipped default structures, through the proxies against the host.</summary>
    [Collection("Host")]
    public class ClientFormsTests
    {
        [Fact]
        public void POSRuleOnTheClientsFormLoadsItsStructureSavesAndIsReadBack()
        {
            string stringStatus;
            string[] stringOutputResult;
            int intCount;
            string[] stringInfo = CoreTests.StringInfo("FAD0307R1V21");
            stringInfo[1] = "CF";
            AdminDataModification objProxy = new AdminDataModification(stringInfo);
            DataSet objDataSet = objProxy.AdminDefaultStructure(out stringStatus, out stringOutputResult);
            DataRow objRow = objDataSet.Tables["t1"].NewRow();
            // Every column of the new row is first set to an empty string, so no column stays
            // DBNull; the key and rule fields are then set over it.
            foreach (DataColumn objColumn in objDataSet.Tables["t1"].Columns)
                objRow[objColumn] = "";
            objRow["betrnt_betrn_id"] = "PR";
            objRow["betrnt_id"] = "PRB";
            objRow["trans_type_id"] = "POS-R";
            objRow["postal_service_product"] = "PARCEL";
            // "I" marks the row for insertion, the same marker Stamp treats as a new row.
            objRow["dml_indicator"] = "I";
            objDataSet.Tables["t1"].Rows.Add(objRow);
            Assert.Equal("SUCCESS", objProxy.DataManipulate(objDataSet, out stringStatus, out stringOutputResult));
            // Searches page 1 with up to 10 rows; intCount must be exactly 1, so the condition
            // must find only the row just saved.
            objProxy.SearchList("TRANS_TYPE_ID = 'POS-R'", "", 1, 10, out intCount, out stringStatus, out stringOutputResult);
            Assert.Equal(1, intCount);
            DataSet objLast = objProxy.LastRecord("PR", "PRB", "POS-R", out stringStatus, out stringOutputResult);
            // LastRecord is keyed by the same three ids; Assert.Single requires exactly one row in
            // t1.
            Assert.Equal("PARCEL", Assert.Single(objLast.Tables["t1"].Select())["postal_service_product"]);
        }
    }
}
