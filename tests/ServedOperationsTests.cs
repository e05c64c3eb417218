using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using Evtaren.G8CLS.Proxy.Admin;
using Evtaren.G8CLS.Proxy.Collaboration;
using Evtaren.G8CLS.Proxy.POS;
using Evtaren.G8CLS.Proxy.Sales;
using Xunit;

namespace Evtaren.G8.Tests
{
    /// <summary>The POS, Collaboration and Sales operations that the screens call, through the proxies 027, 024 and 030 against the host.</summary>
    [Collection("Host")]
    public class ServedOperationsTests
    {
        [Fact]
        public void TwoCallsOfASequenceGiveTwoDifferentNumbers()
        {
            string stringStatus = null;
            string[] stringOutputResult = null;
            string[] stringInfo = CoreTests.StringInfo("FPS0101R1V21");
            Func<string>[] objCalls =
            {
                () => new clsGrade(stringInfo).GetGradeSequenceR1V1(out stringStatus, out stringOutputResult),
                () => new clsManufacturer(stringInfo).GetManufacturersSequenceR1V1(out stringStatus, out stringOutputResult),
                () => new clsShape(stringInfo).GetShapeSequenceR1V1(out stringStatus, out stringOutputResult),
                () => new clsFreightCost(stringInfo).GetFreightCostItemSequencesR1V1(out stringStatus, out stringOutputResult),
                () => new clsPOSOrders(stringInfo).GetPOSOrderSequenceR1V1(out stringStatus, out stringOutputResult) + " " + Convert.ToDateTime(stringOutputResult[0]).Date.Equals(DateTime.Today),
                () => new clsPOSOrders(stringInfo).GetPOSOrderWarehouseSequenceR1V1("WH1", "DIY", out stringStatus, out stringOutputResult) + " " + stringOutputResult[0] + " " + stringOutputResult[1],
            };
            foreach (Func<string> objCall in objCalls)
            {
                string stringFirst = objCall();
                Assert.Equal("SUCCESS", stringStatus);
                string stringSecond = objCall();
                Assert.Equal("SUCCESS", stringStatus);
                Assert.DoesNotContain("False", stringFirst);
                Assert.NotEqual(stringFirst, stringSecond);
            }
        }

        private static readonly string stringLayoutFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config", "Schema", "UserSettings", "ADMIN", "ADMIN");

        /// <summary>Writes the export layout of stringForm (one visible column) into the user's settings folder.</summary>
        private static void WriteLayout(string stringForm)
        {
            Directory.CreateDirectory(stringLayoutFolder);
            File.WriteAllText(Path.Combine(stringLayoutFolder, stringForm + ".xml"), "<NewDataSet><" + stringForm + "Search><Visibility>Y</Visibility><ListViewPosition>1</ListViewPosition><DisplayName>Id</DisplayName><ColumnName>ID</ColumnName><DataType>STRING</DataType></" + stringForm + "Search></NewDataSet>");
        }

        [Fact]
        public void AnExportReachesTheExportServiceOnAdminsPathInEachService()
        {
            string stringStatus = null;
            string[] stringOutputResult = null;
            List<System.ServiceModel.ServiceHost> listHosts = ServiceStandIn.Program.Start();
            try
            {
                foreach (string stringForm in new[] { "FWM0106R1V1", "FSL0101R1V21", "FCL0202R1V1", "FPS0101R1V1" })
                    WriteLayout(stringForm);
                Evtaren.G8CLS.Proxy.POS.CyveVo.POSServiceClient objPOSServiceClient = new Evtaren.G8CLS.Proxy.POS.CyveVo.POSServiceClient("BasicHttpBinding_IPOSService");
                Func<string>[] objExports =
                {
                    () => new AdminDataModification(CoreTests.StringInfo("FWM0106R1V1")).ExportSearchDataToExcel("", "", "Rules", out stringStatus, out stringOutputResult),
                    () => new SalesDataModification(CoreTests.StringInfo("FSL0101R1V21")).ExportSearchDataToExcel("", "", "Orders", out stringStatus, out stringOutputResult),
                    () => new CollaborationDataModification(CoreTests.StringInfo("FCL0202R1V1")).ExportSearchDataToExcel("", "", "Customers", out stringStatus, out stringOutputResult),
                    () => new CollaborationDataModification(CoreTests.StringInfo("FCL0202R1V1")).ExportCommonWindowDataToExcel("", "", "Customers", out stringStatus, out stringOutputResult),
                    () => objPOSServiceClient.ExportSearchToExcel(out stringStatus, out stringOutputResult, "ListPOSOrdersR1V1", "", "", "Sales", CoreTests.StringInfo("FPS0101R1V1")),
                    () => objPOSServiceClient.ExportLastRecordToExcel(out stringStatus, out stringOutputResult, "GetPOSOrdersLastRecordR1V1", new[] { "1", "IN" }, "Sale", CoreTests.StringInfo("FPS0101R1V1")),
                };
                foreach (Func<string> objExport in objExports)
                {
                    string stringFile = objExport();
                    Assert.True(stringStatus == "SUCCESS", string.Join("|", stringOutputResult ?? new string[0]));
                    Assert.Equal(stringFile, stringOutputResult[0]);
                    Assert.EndsWith(".xlsx", stringFile);
                }
            }
            finally
            {
                listHosts.ForEach(objHost => objHost.Close());
                foreach (string stringForm in new[] { "FWM0106R1V1", "FSL0101R1V21", "FCL0202R1V1", "FPS0101R1V1" })
                    File.Delete(Path.Combine(stringLayoutFolder, stringForm + ".xml"));
            }
        }
    }
}
