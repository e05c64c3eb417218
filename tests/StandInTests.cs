using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using Evtaren.G8CLS.BusinessLayer.Admin.ExcelTriggerservice;
using Evtaren.G8CLS.Proxy.Collaboration;
using Evtaren.G8Proxy.FileTransfer;
using Xunit;

namespace Evtaren.G8.Tests
{
    /// <summary>The proxies of services not in the tree, each through its own wrapper, against stubs/ServiceStandIn started and stopped.</summary>
    [Collection("Host")]
    public class StandInTests
    {
        /// <summary>
        /// Shared set with one table, column ID and a single row kept. The WMS import and the Excel
        /// trigger both receive it, and the WMS case expects the row back.
        /// </summary>
        private static DataSet objDataSet = new DataSet();

        static StandInTests()
        {
            objDataSet.Tables.Add("t1").Columns.Add("ID");
            objDataSet.Tables[0].Rows.Add("kept");
        }

        /// <summary>The launcher's calls, in a domain of its own with the launcher's App.config as it ships: GetVersionNumberR1V1's
        /// status and values for the application id, and where it knows it, DownloadInstaller's CAB file name and bytes.</summary>
        private static object[] Launcher(string stringApplicationID)
        {
            // The child domain shares the base directory but reads the launcher's App.config from
            // three folders up, so its client uses the launcher's configuration.
            AppDomain objDomain = AppDomain.CreateDomain("JalriFen", null, new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "JalriFen", "App.config") });
            try
            {
                // Data crosses into the domain only through SetData. The callback captures no
                // locals and reads the id back inside the new domain.
                objDomain.SetData("id", stringApplicationID);
                objDomain.DoCallBack(() =>
                {
                    string stringStatus, stringFile = null;
                    string[] stringEXE;
                    long longLength;
                    Stream objStream;
                    MemoryStream objBytes = new MemoryStream();
                    string stringID = (string)AppDomain.CurrentDomain.GetData("id");
                    JalriFen.FileTransfer.FileTransferServiceClient objClient = new JalriFen.FileTransfer.FileTransferServiceClient("BasicHttpBinding_IFileTransferService");
                    string[] stringVersion = objClient.GetVersionNumberR1V1(out stringStatus, out stringEXE, stringID, "user", "PC1", "DOMAIN");
                    // A null version leaves the installer undownloaded, stringFile null and the
                    // byte stream empty, which is the shape the unknown-application case expects.
                    if (stringVersion != null)
                    {
                        objClient.DownloadInstaller(stringID, "PC1", "DOMAIN", "CAB", "user", out stringFile, out longLength, out objStream);
                        objStream.CopyTo(objBytes);
                    }
                    // The result holds status, version values, file name and bytes, and the caller
                    // reads it before the domain is unloaded.
                    AppDomain.CurrentDomain.SetData("result", new object[] { stringStatus, stringVersion, stringFile, objBytes.ToArray() });
                });
                return (object[])objDomain.GetData("result");
            }
            finally
            {
                AppDomain.Unload(objDomain);
            }
        }

        private static void WithStandIn(Action objAction)
        {
            List<System.ServiceModel.ServiceHost> listHosts = ServiceStandIn.Program.Start();
            try
            {
                objAction();
            }
            finally
            {
                listHosts.ForEach(objHost => objHost.Close());
            }
        }

        /// <summary>
        /// Each case calls one operation on the named proxy, all under session info STANDIN. The
        /// default case covers ExcelTrigger: it returns the trigger's string result and also
        /// assigns that string to s.
        /// </summary>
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
                // Passes one report id and an array of nine null parameters.
                case "Reporting": return new Evtaren.G8CLS.Proxy.Reporting.clsReportingService(i).GetPOSReceiptReportR1V1(new[] { "R1" }, new string[9], out s, out r);
                case "Tracking": return new Evtaren.G8CLS.Proxy.Tracking.clsPOTracking(i).ListPOTrackingsR1V1("PO1", "", "", 1, 10, out n, out s, out r);
                case "WMS": return new Evtaren.G8CLS.Proxy.WMS.WMSDataModification(i).ImportWarrantCancelR1V1("w.xls", objDataSet, out s, out r);
                case "FileTransfer": return new Evtaren.G8Proxy.FileTransfer.clsFileTransfer().ListFiles("Reports", i, out s, out r);
                case "GCSSInterface": return new Evtaren.GSGCSSInterface.Proxy.clsGCSSListOfValues(i).ReteriveRequestsR1V1("", 1, 10, out n, out s, out r);
                default: return s = new ExcelTriggerClient().ExecuteTrigger_Export1(out r, objDataSet, "export", 0, null, null, i);
            }
        }

        [Theory]
        [InlineData("BIDashBoard"), InlineData("Billing"), InlineData("Operation"), InlineData("Purchase"), InlineData("Reporting")]
        [InlineData("Tracking"), InlineData("WMS"), InlineData("FileTransfer"), InlineData("GCSSInterface"), InlineData("ExcelTrigger")]
        public void EachProxyReachesItsStandIn(string stringProxy)
        {
            string stringStatus;
            string[] stringOutputResult;
            WithStandIn(() =>
            {
                object objResult = Call(stringProxy, out stringStatus, out stringOutputResult);
                Assert.Equal("SUCCESS", stringStatus);
                // Only the WMS result is checked for content: the set sent in must come back with
                // its kept row.
                if (stringProxy == "WMS")
                    Assert.Equal("kept", ((DataSet)objResult).Tables["t1"].Rows[0]["ID"]);
            });
        }

        [Fact]
        public void AStoppedStandInAnswersFailedWithTheProxysMessage()
        {
            string stringStatus;
            string[] stringOutputResult;
            // With no hosts started, each listed proxy must return null, a status that trims to
            // FAILED, and a first output ending in Exception. FileTransfer and ExcelTrigger are
            // left out of this list.
            foreach (string stringProxy in new[] { "BIDashBoard", "Billing", "Operation", "Purchase", "Reporting", "Tracking", "WMS", "GCSSInterface" })
            {
                Assert.Null(Call(stringProxy, out stringStatus, out stringOutputResult));
                Assert.Equal("FAILED", stringStatus.Trim());
                Assert.EndsWith("Exception", stringOutputResult[0]);
            }
            // A Protocol that names no endpoint: the proxy's client is never built, and its catch still answers FAILED.
            string stringConfig = Path.Combine(Path.GetTempPath(), "NoProtocol.config");
            // Copies this test assembly's config with Protocol changed from BasicHttp to None. The
            // Replace only takes effect if the attribute text matches exactly.
            File.WriteAllText(stringConfig, File.ReadAllText(typeof(StandInTests).Assembly.Location + ".config").Replace("key=\"Protocol\" value=\"BasicHttp\"", "key=\"Protocol\" value=\"None\""));
            // The copy becomes the configuration of a fresh domain, where CallOperation runs.
            AppDomain objDomain = AppDomain.CreateDomain("NoProtocol", null, new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = stringConfig });
            try
            {
                objDomain.DoCallBack(CallOperation);
                // Results are read from the domain's data before the finally block unloads it.
                Assert.Equal("FAILED", objDomain.GetData("Status"));
                Assert.Equal("System.NullReferenceException", objDomain.GetData("Exception"));
                Assert.Equal("FAILED", objDomain.GetData("SalesStatus"));
                Assert.Equal("FAILED", objDomain.GetData("WebOrderStatus"));
                Assert.EndsWith("Exception", (string)objDomain.GetData("LevelDescException"));
            }
            finally
            {
                AppDomain.Unload(objDomain);
            }
        }

        /// <summary>
        /// Runs inside the NoProtocol domain and records each outcome with SetData for the caller
        /// to check.
        /// </summary>
        private static void CallOperation()
        {
            string stringStatus;
            string[] stringOutputResult;
            Call("Operation", out stringStatus, out stringOutputResult);
            AppDomain.CurrentDomain.SetData("Status", stringStatus);
            AppDomain.CurrentDomain.SetData("Exception", stringOutputResult[0]);
            // A served proxy too: the Sales allocation summary, whose catch met the never-built client as well.
            new Evtaren.G8CLS.Proxy.Sales.clsAllocation(CoreTests.StringInfo("FSL0250R1V1")).AllocationProcessSummaryOutOrdersR1V14(objDataSet, "", "", "", "", out stringStatus, out stringOutputResult);
            AppDomain.CurrentDomain.SetData("SalesStatus", stringStatus);
            // Cancelling a web order reports the same FAILED that callers compare against.
            new Evtaren.G8CLS.Proxy.Sales.clsWebOrders(CoreTests.StringInfo("FSL0250R1V1")).CancelWebOrdersR1V1("W1", out stringStatus, out stringOutputResult);
            AppDomain.CurrentDomain.SetData("WebOrderStatus", stringStatus);
            // A level description that fails hands back the exception it met, not a cleared result.
            new Evtaren.G8Proxy.Server.SystemComponentDictionary(CoreTests.StringInfo("FCL0525R1V1")).GetLevelDesc("G8CLSR1V21", "K1", out stringStatus, out stringOutputResult);
            AppDomain.CurrentDomain.SetData("LevelDescException", stringOutputResult[0]);
        }

        [Fact]
        public void AWorkbookUploadedAsTheCommonWindowDoesIsImportedAndFound()
        {
            string stringStatus;
            string[] stringOutputResult;
            int intCount;
            string[] stringInfo = CoreTests.StringInfo("FCL0525R1V1");
            // The GUID keeps the description unique, so the search below returns only these two
            // rows.
            string stringName = "uploaded " + Guid.NewGuid().ToString("N");
            string stringFile = Path.Combine(Path.GetTempPath(), stringName, "types.xlsx");
            ServedOperationsTests.WriteWorkbook(stringFile, new[] { "ID", "DESCRIPTION", "REMARKS" }, new[] { "", stringName, "first" }, new[] { "", stringName, "second" });
            // Only the upload runs while the hosts are up. The file goes to the folder
            // FCL0525R1V1\ADMIN\PC1, and the import below names it there as types.xlsx.
            WithStandIn(() => Assert.Equal("SUCCESS", new clsFileTransfer().ExportintoServer(stringInfo, stringFile, "FCL0525R1V1\\ADMIN\\PC1", out stringStatus, out stringOutputResult)));
            CollaborationDataModification objCollaboration = new CollaborationDataModification(stringInfo);
            // The import goes through the empty default structure, not a loaded list as in
            // ServedOperationsTests.
            DataSet objResult = objCollaboration.UpdateImportDataR1V1("FCL0525R1V1\\ADMIN\\PC1\\types.xlsx", objCollaboration.CollaborationDefaultStructure(out stringStatus, out stringOutputResult), "", out stringStatus, out stringOutputResult);
            Assert.True(stringStatus == "SUCCESS", string.Join("|", stringOutputResult ?? new string[0]));
            Assert.Equal(2, objResult.Tables["t1"].Rows.Count);
            // The plain condition and sort on REMARKS give the order first, then second.
            DataSet objList = objCollaboration.SearchList("DESCRIPTION = '" + stringName + "'", "REMARKS", 1, 10, out intCount, out stringStatus, out stringOutputResult);
            Assert.Equal(new[] { "first", "second" }, objList.Tables[0].Select().Select(objRow => objRow["REMARKS"].ToString()));
        }

        [Fact]
        public void AnAttachmentUploadedIsListedAndDownloadedByteForByte()
        {
            string stringStatus;
            string[] stringOutputResult;
            string[] stringInfo = CoreTests.StringInfo("FCM0101R1V1");
            string stringID = "T" + Guid.NewGuid().ToString("N");
            // 5000 bytes from a Random seeded with 1, so the content is the same on every run.
            byte[] bytesFile = new byte[5000];
            new Random(1).NextBytes(bytesFile);
            File.WriteAllBytes(Path.Combine(Path.GetTempPath(), stringID + ".bin"), bytesFile);
            // Creates Attachments in the working directory, where the downloaded file is read from
            // below.
            Directory.CreateDirectory("Attachments");
            WithStandIn(() =>
            {
                clsFileTransfer objFileTransfer = new clsFileTransfer();
                Assert.Equal("SUCCESS", objFileTransfer.ExportintoServer(stringInfo, Path.Combine(Path.GetTempPath(), stringID + ".bin"), stringID, out stringStatus, out stringOutputResult));
                // Listing the folder named by the id must return only the uploaded file's name.
                Assert.Equal(new[] { stringID + ".bin" }, objFileTransfer.ListFiles(stringID, stringInfo, out stringStatus, out stringOutputResult));
                // Downloads by file name and server path id\id.bin. The later request for
                // none.bin, which was never uploaded, must answer FAILED.
                objFileTransfer.DownloadFromServer(stringID + ".bin", stringID + "\\" + stringID + ".bin", null, stringInfo, out stringStatus, out stringOutputResult);
                Assert.Equal("SUCCESS", stringStatus);
                Assert.Equal(bytesFile, File.ReadAllBytes(Path.Combine("Attachments", stringID + ".bin")));
                objFileTransfer.DownloadFromServer("none.bin", stringID + "\\none.bin", null, stringInfo, out stringStatus, out stringOutputResult);
                Assert.Equal("FAILED", stringStatus);
            });
        }

        [Fact]
        public void TheLauncherGetsThePlacedVersionsAndInstallerAndFailedForAnUnknownApplication()
        {
            Directory.CreateDirectory("Logs");
            // Writes one pipe-separated line. The launcher must get back the five fields that
            // follow the application id.
            File.WriteAllText(Path.Combine("Logs", "Versions.txt"), "G8CLSR1V21|2.0.0.0|4.8|DLLInfo|N|.NET Framework 4.8\n");
            // DownloadInstaller must stream back these bytes unchanged.
            File.WriteAllBytes(Path.Combine("Logs", "G8CLSR1V21.CAB"), new byte[] { 77, 83, 67, 70, 0, 255 });
            WithStandIn(() =>
            {
                Assert.Equal(new object[] { "SUCCESS", new[] { "2.0.0.0", "4.8", "DLLInfo", "N", ".NET Framework 4.8" }, "G8CLSR1V21.CAB", new byte[] { 77, 83, 67, 70, 0, 255 } }, Launcher("G8CLSR1V21"));
                // An id with no line in Versions.txt gives FAILED, no version, no file and zero
                // bytes.
                Assert.Equal(new object[] { "FAILED", null, null, new byte[0] }, Launcher("G8CLSR1V22"));
            });
        }
    }
}
