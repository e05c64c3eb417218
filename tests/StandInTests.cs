using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using Evtaren.G8CLS.BusinessLayer.Admin.ExcelTriggerservice;
using Xunit;

namespace Evtaren.G8.Tests
{
    /// <summary>The proxies of services not in the tree, each through its own wrapper, against stubs/ServiceStandIn started and stopped.</summary>
    public class StandInTests
    {
        private static DataSet objDataSet = new DataSet();

        static StandInTests()
        {
            objDataSet.Tables.Add("t1").Columns.Add("ID");
            objDataSet.Tables[0].Rows.Add("kept");
        }

        /// <summary>The 038 launcher's version check, in a domain of its own with the launcher's App.config as it ships; returns its status.</summary>
        private static string Launcher()
        {
            AppDomain objDomain = AppDomain.CreateDomain("JalriFen", null, new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "038_JalriFen", "App.config") });
            try
            {
                objDomain.DoCallBack(() =>
                {
                    string stringStatus;
                    string[] stringEXE;
                    new JalriFen.FileTransfer.FileTransferServiceClient("BasicHttpBinding_IFileTransferService").GetVersionNumberR1V1(out stringStatus, out stringEXE, "G8CLSR1V21", "user", "PC1", "DOMAIN");
                    AppDomain.CurrentDomain.SetData("status", stringStatus);
                });
                return (string)objDomain.GetData("status");
            }
            finally
            {
                AppDomain.Unload(objDomain);
            }
        }

        private static object Call(string stringProxy, out string s, out string[] r)
        {
            string[] i = CoreTests.StringInfo("STANDIN");
            int n;
            s = null;
            r = null;
            switch (stringProxy)
            {
                case "BIDashBoard": return new Evtaren.G8CLS.Proxy.BIDashBoard.clsBIDashBoard(i).ListCargoHandlesR1V1(new string[0], out s, out r);
                case "Billing": return new Evtaren.G8CLS.Proxy.Billing.clsARInvoice(i).CancelARInvoicesR1V1("AR1", out s, out r);
                case "Operation": return new Evtaren.G8CLS.Proxy.Operation.clsGroups(i).ConfirmGroupsR1V1("G1", out s, out r);
                case "Purchase": return new Evtaren.G8CLS.Proxy.Purchase.clsPutaway(i).ConfirmPutaway("P1", out s, out r);
                case "Reporting": return new Evtaren.G8CLS.Proxy.Reporting.clsReportingService(i).GetPOSReceiptReportR1V1(new[] { "R1" }, new string[9], out s, out r);
                case "Tracking": return new Evtaren.G8CLS.Proxy.Tracking.clsPOTracking(i).ListPOTrackingsR1V1("PO1", "", "", 1, 10, out n, out s, out r);
                case "WMS": return new Evtaren.G8CLS.Proxy.WMS.WMSDataModification(i).ImportWarrantCancelR1V1("w.xls", objDataSet, out s, out r);
                case "FileTransfer": return new Evtaren.G8Proxy.FileTransfer.clsFileTransfer().ListFiles("Reports", i, out s, out r);
                case "Launcher": return s = Launcher();
                case "GCSSInterface": return new Evtaren.GSGCSSInterface.Proxy.clsGCSSListOfValues(i).ReteriveRequestsR1V1("", 1, 10, out n, out s, out r);
                default: return s = new ExcelTriggerClient().ExecuteTrigger_Export1(out r, objDataSet, "export", 0, null, null, i);
            }
        }

        [Theory]
        [InlineData("BIDashBoard"), InlineData("Billing"), InlineData("Operation"), InlineData("Purchase"), InlineData("Reporting")]
        [InlineData("Tracking"), InlineData("WMS"), InlineData("FileTransfer"), InlineData("GCSSInterface"), InlineData("ExcelTrigger"), InlineData("Launcher")]
        public void EachProxyReachesItsStandIn(string stringProxy)
        {
            string stringStatus;
            string[] stringOutputResult;
            List<System.ServiceModel.ServiceHost> listHosts = ServiceStandIn.Program.Start();
            try
            {
                object objResult = Call(stringProxy, out stringStatus, out stringOutputResult);
                Assert.Equal("SUCCESS", stringStatus);
                if (stringProxy == "WMS")
                    Assert.Equal("kept", ((DataSet)objResult).Tables["t1"].Rows[0]["ID"]);
            }
            finally
            {
                listHosts.ForEach(objHost => objHost.Close());
            }
        }

        [Fact]
        public void AStoppedStandInAnswersFailedWithTheProxysMessage()
        {
            string stringStatus;
            string[] stringOutputResult;
            foreach (string stringProxy in new[] { "BIDashBoard", "Billing", "Operation", "Purchase", "Reporting", "Tracking", "WMS", "GCSSInterface" })
            {
                Assert.Null(Call(stringProxy, out stringStatus, out stringOutputResult));
                Assert.Equal("FAILED", stringStatus.Trim());
                Assert.EndsWith("Exception", stringOutputResult[0]);
            }
        }
    }
}
