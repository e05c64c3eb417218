/*
 * Exercises the admin service over a WCF channel to the shared host. Each test builds DataSets
 * whose t1 rows carry a DML_INDICATOR and saves them with a DataManipulation call. It then reads
 * them back through the List, last-record or list-of-values calls and checks counts and values.
 * Two tests check that a save in which one row fails keeps none of its rows, and the last hides a
 * config.xml setting to check the failure message. The "Host" collection shares one HostFixture
 * and keeps these tests from running in parallel with other classes in it.
 */
using System.Data;
using System.Linq;
using Evtaren.G8CLS.BusinessLayer.Admin;
using Evtaren.G8CLS.BusinessLayer.ListOfValues;
using Xunit;

namespace Evtaren.G8.Tests
{
    [Collection("Host")]
    public class AdminTests
    {
        /// <summary>
        /// xUnit builds a new instance per test, so each test opens its own channel to the address
        /// held under the AdminService app setting.
        /// </summary>
        private readonly IAdminService objAdmin = HostFixture.Client<IAdminService>("AdminService");

        /// <summary>
        /// Builds a one-row insert for a rule table. The two key columns are fixed to BT1 and BE1,
        /// so rules differ only in transaction type and default warehouse. Columns are untyped and
        /// filled by position.
        /// </summary>
        private static DataSet Rule(string stringTransType, string stringWarehouse)
        {
            DataSet objDataSet = new DataSet();
            DataTable objTable = objDataSet.Tables.Add("t1");
            foreach (string stringColumn in new[] { "BETRNT_BETRN_ID", "BETRNT_ID", "TRANS_TYPE_ID", "DEFAULT_WAREHOUSE", "DML_INDICATOR" })
                objTable.Columns.Add(stringColumn);
            objTable.Rows.Add("BT1", "BE1", stringTransType, stringWarehouse, "I");
            return objDataSet;
        }

        [Fact]
        public void AdnRulesAreSavedSearchedAndTheLastRecordIsReturned()
        {
            string stringStatus;
            string[] stringOutputResult;
            int intCount;
            // The info array for the given form id, as CoreTests builds it; the same array goes to
            // every call in the test.
            string[] stringInfo = CoreTests.StringInfo("FWM0109R1V1");
            Assert.Equal("SUCCESS", objAdmin.DataManipulationAdnRuleR1V1(Rule("ADN-A", "first adn"), stringInfo, out stringStatus, out stringOutputResult));
            Assert.Equal("SUCCESS", objAdmin.DataManipulationAdnRuleR1V1(Rule("ADN-B", "second adn"), stringInfo, out stringStatus, out stringOutputResult));

            // An empty condition and order with page 1 of 100 rows asks for every rule, and
            // intCount is the total the service reports, expected to be exactly the two saved
            // here.
            DataSet objList = objAdmin.ListAdnRuleR1V1("", "", 1, 100, out intCount, stringInfo, out stringStatus, out stringOutputResult);
            Assert.Equal("SUCCESS", stringStatus);
            Assert.Equal(2, intCount);
            // The condition is a filter expression on the stored column, so only the rule saved
            // with 'second adn' matches.
            objList = objAdmin.ListAdnRuleR1V1("DEFAULT_WAREHOUSE = 'second adn'", "", 1, 100, out intCount, stringInfo, out stringStatus, out stringOutputResult);
            Assert.Equal("ADN-B", Assert.Single(objList.Tables[0].Select())["TRANS_TYPE_ID"]);

            // The last record is keyed by both fixed ids and the transaction type. Its column is
            // read in lower case, which works because DataRow lookup by name falls back to a
            // case-insensitive match.
            DataSet objLast = objAdmin.GetAdnRuleLastRecordR1V1("BT1", "BE1", "ADN-A", stringInfo, out stringStatus, out stringOutputResult);
            Assert.Equal("SUCCESS", stringStatus);
            Assert.Equal("first adn", Assert.Single(objLast.Tables["t1"].Select())["default_warehouse"]);
        }

        [Fact]
        public void AsnRuleIsSavedAndFoundByItsCondition()
        {
            string stringStatus;
            string[] stringOutputResult;
            int intCount;
            string[] stringInfo = CoreTests.StringInfo("FWM0106R1V1");
            Assert.Equal("SUCCESS", objAdmin.DataManipulationAsnRuleR1V1(Rule("ASN-A", "asn rule"), stringInfo, out stringStatus, out stringOutputResult));
            DataSet objList = objAdmin.ListAsnRuleR1V1("TRANS_TYPE_ID = 'ASN-A'", "", 1, 100, out intCount, stringInfo, out stringStatus, out stringOutputResult);
            Assert.Equal(1, intCount);
            DataSet objLast = objAdmin.GetAsnRuleLastRecordR1V1("BT1", "BE1", "ASN-A", stringInfo, out stringStatus, out stringOutputResult);
            Assert.Equal("asn rule", Assert.Single(objLast.Tables["t1"].Select())["default_warehouse"]);
        }

        [Fact]
        public void AServicePopupRulesSaveWithAFailingRowKeepsNoneOfItsRows()
        {
            string stringStatus;
            string[] stringOutputResult;
            int intCount;
            string[] stringInfo = CoreTests.StringInfo("FCL0905R1V1");
            DataSet objDataSet = new DataSet();
            DataTable objTable = objDataSet.Tables.Add("t1");
            foreach (string stringColumn in new[] { "GH_IMPORT", "REFERENCE_NO_1", "DML_INDICATOR" })
                objTable.Columns.Add(stringColumn);
            // Two insert rows go in one call, differing in GH_IMPORT and REFERENCE_NO_1, and the
            // call's status must come back FAILED.
            objTable.Rows.Add("popup-first", "", "I");
            objTable.Rows.Add("popup-second", "two", "I");
            objAdmin.DataManipulationServicePopupRulesR1V1(objDataSet, stringInfo, out stringStatus, out stringOutputResult);
            Assert.Equal("FAILED", stringStatus);
            // Listing by the first row's GH_IMPORT value finds nothing, so no row of the failed
            // call was kept.
            objAdmin.ListServicePopupRulesR1V1("GH_IMPORT = 'popup-first'", "", 1, 100, out intCount, stringInfo, out stringStatus, out stringOutputResult);
            Assert.Equal("SUCCESS", stringStatus);
            Assert.Equal(0, intCount);
        }

        [Fact]
        public void AnAccountPeriodSaveWithARowThatFailsSavesNoRow()
        {
            string stringStatus;
            string[] stringOutputResult;
            int intCount;
            string[] stringInfo = CoreTests.StringInfo("FAS0201R1V1");
            DataSet objDataSet = new DataSet();
            DataTable objTable = objDataSet.Tables.Add("t1");
            foreach (string stringColumn in new[] { "ID", "FISCAL_YEAR", "END_DATE", "DML_INDICATOR" })
                objTable.Columns.Add(stringColumn);
            // The first row leaves ID and END_DATE empty; the second gives an END_DATE of 31
            // February, a day that does not exist.
            objTable.Rows.Add("", "2031", "", "I");
            objTable.Rows.Add("", "2032", "31-Feb-2032", "I");
            objAdmin.DataManipulationAccountPeriodR1V1(objDataSet, stringInfo, out stringStatus, out stringOutputResult);
            Assert.NotEqual("SUCCESS", stringStatus);
            // No 2031 period is listed, so the first row was not kept even though only the second
            // carried the impossible date.
            objAdmin.ListAccountPeriodR1V1("FISCAL_YEAR = '2031'", "", 1, 100, out intCount, stringInfo, out stringStatus, out stringOutputResult);
            Assert.Equal("SUCCESS", stringStatus);
            Assert.Equal(0, intCount);
        }

        [Fact]
        public void ANewCountrySavedWithNewDistrictsGivesTheDistrictsItsKey()
        {
            string stringStatus;
            string[] stringOutputResult;
            int intCount;
            string[] stringInfo = CoreTests.StringInfo("FSE0801R1V1");
            // Seventeen numbered REFERENCE_ columns plus three REFERENCE_NO_ and three
            // REFERENCE_DATE_ columns: 23 names appended to both tables below.
            string[] stringReferences = Enumerable.Range(1, 17).Select(i => "REFERENCE_" + i).Concat(new[] { "REFERENCE_NO_1", "REFERENCE_NO_2", "REFERENCE_NO_3", "REFERENCE_DATE_1", "REFERENCE_DATE_2", "REFERENCE_DATE_3" }).ToArray();
            DataSet objDataSet = new DataSet();
            DataTable objCountry = objDataSet.Tables.Add("t1");
            foreach (string stringColumn in new[] { "CTY_ID", "ID", "BEREG_ID", "BEREG_BE_ID", "DESCRIPTION", "ALTERNATE_ID", "DELMARK", "ROWID", "DML_INDICATOR" }.Concat(stringReferences))
                objCountry.Columns.Add(stringColumn);
            // The country insert carries CTY_ID NEW1 and the key LK.
            objCountry.Rows.Add("NEW1", "LK", "", "", "Sri Lanka", "", "N", "", "I");
            // Districts go in a table named t3; this set has no t2.
            DataTable objDistrict = objDataSet.Tables.Add("t3");
            foreach (string stringColumn in new[] { "CTY_ID", "BECTY_ID", "BECTYL_ID", "ID", "DESCRIPTION", "AREA", "DELMARK", "ROWID", "DML_INDICATOR" }.Concat(stringReferences))
                objDistrict.Columns.Add(stringColumn);
            // CTY_ID and BECTY_ID both hold NEW1, the country row's CTY_ID, not its key LK.
            objDistrict.Rows.Add("NEW1", "NEW1", "", "KANDY", "Kandy", "", "N", "", "I");
            Assert.Equal("SUCCESS", objAdmin.DataManipulationCtyLocDistR1V23(objDataSet, stringInfo, out stringStatus, out stringOutputResult));
            DataSet objList = HostFixture.Client<IListOfValuesService>("ListOfValuesService").ReteriveDistrictR1V1(stringInfo, "ID = 'KANDY'", "", 1, 10, out intCount, out stringStatus, out stringOutputResult);
            // Reading LK back in BECTY_ID shows that the save put the new country's key on the
            // district in place of NEW1.
            Assert.Equal("LK", Assert.Single(objList.Tables[0].Select())["BECTY_ID"]);
        }

        [Fact]
        public void AnOperationWithoutItsSettingFails()
        {
            // Initialised because the out assignments happen inside the lambda, and the compiler
            // cannot prove it runs before the asserts read them.
            string stringStatus = null;
            string[] stringOutputResult = null;
            // While the call runs, config.xml has this operation's key renamed, so the service
            // cannot find the operation in its settings.
            HostFixture.WithoutSetting("DataManipulationAsnRuleR1V1", () =>
                objAdmin.DataManipulationAsnRuleR1V1(Rule("ASN-X", "never"), CoreTests.StringInfo("FWM0106R1V1"), out stringStatus, out stringOutputResult));
            Assert.Equal("FAILED", stringStatus);
            // Slot 1 of the output result carries the message text.
            Assert.Equal("Could not able reterive the method name from Admin settings.", stringOutputResult[1]);
        }
    }
}
