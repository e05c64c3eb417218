/*
 * These tests drive the Admin and Server proxy wrappers once with the offline flag "N", going
 * through the host, and once with "Y", running in-process. Info builds each stringInfo by copying
 * the core one and overwriting its last element with that flag. HostFixture is injected into the
 * constructor and lets a test run a call while the host is stopped. The assertions check the
 * status and the output array, and also check the saved rows that a search and a last-record read
 * bring back.
 */
using System.Data;
using Evtaren.G8CLS.Proxy.Admin;
using Evtaren.G8Proxy.Server;
using Xunit;

namespace Evtaren.G8.Tests
{
    /// <summary>The Admin and Server proxy wrappers: online through their WCF clients against the host, offline ("Y") in-process.</summary>
    [Collection("Host")]
    public class ProxyAdminServerTests
    {
        private readonly HostFixture objHost;

        public ProxyAdminServerTests(HostFixture objHostFixture)
        {
            // The field keeps the injected fixture so that WhileStopped can be called on it.
            objHost = objHostFixture;
        }

        [Fact]
        public void AStoppedHostAnswersFailedWithTheProxysMessage()
        {
            // The out values are assigned inside the lambda, so they start as null to be
            // definitely assigned when they are read after the call.
            string stringStatus = null;
            string[] stringOutputResult = null;
            int intCount;
            objHost.WhileStopped(() => new AdminDataModification(Info("FWM0106R1V1", "N")).SearchList("", "", 1, 10, out intCount, out stringStatus, out stringOutputResult));
            Assert.Equal("FAILED", stringStatus);
            Assert.False(string.IsNullOrEmpty(stringOutputResult[1]));
        }

        private static string[] Info(string stringForm, string stringOffline)
        {
            string[] stringInfo = CoreTests.StringInfo(stringForm);
            // The offline flag is the last element of stringInfo.
            stringInfo[stringInfo.Length - 1] = stringOffline;
            return stringInfo;
        }

        /// <summary>
        /// Each mode saves under its own TRANS_TYPE_ID, so the search in one case never counts the
        /// other case's row.
        /// </summary>
        [Theory, InlineData("N", "ASN-P"), InlineData("Y", "ASN-Q")]
        public void AdminProxySavesSearchesAndReadsTheLastRecord(string stringOffline, string stringTransType)
        {
            string stringStatus;
            string[] stringOutputResult;
            int intCount;
            AdminDataModification objProxy = new AdminDataModification(Info("FWM0106R1V1", stringOffline));
            DataSet objDataSet = new DataSet();
            DataTable objTable = objDataSet.Tables.Add("t1");
            foreach (string stringColumn in new[] { "BETRNT_BETRN_ID", "BETRNT_ID", "TRANS_TYPE_ID", "DEFAULT_WAREHOUSE", "DML_INDICATOR" })
                objTable.Columns.Add(stringColumn);
            objTable.Rows.Add("BT9", "BE9", stringTransType, "proxy " + stringOffline, "I");
            Assert.Equal("SUCCESS", objProxy.DataManipulate(objDataSet, out stringStatus, out stringOutputResult));
            objProxy.SearchList("TRANS_TYPE_ID = '" + stringTransType + "'", "", 1, 100, out intCount, out stringStatus, out stringOutputResult);
            Assert.Equal(1, intCount);
            DataSet objLast = objProxy.LastRecord("BT9", "BE9", stringTransType, out stringStatus, out stringOutputResult);
            // The DataRow indexer finds "DEFAULT_WAREHOUSE" even though the name is given in lower
            // case, because the lookup ignores case when the match is unambiguous.
            Assert.Equal("proxy " + stringOffline, Assert.Single(objLast.Tables["t1"].Select())["default_warehouse"]);
        }

        [Theory, InlineData("N"), InlineData("Y")]
        public void ServerSettingsRefuseTheLicence(string stringOffline)
        {
            string stringStatus;
            string[] stringOutputResult;
            // In both modes the settings call returns null, with a "FAILED" status and the licence
            // message in the second output element.
            Assert.Null(new clsServerSettings(Info("FLM0102R2V1", stringOffline)).ApplicationSettings_805("G8CLS", new string[0], out stringStatus, out stringOutputResult));
            Assert.Equal("FAILED", stringStatus);
            Assert.Equal("Invalid license key.", stringOutputResult[1]);
        }
    }
}
