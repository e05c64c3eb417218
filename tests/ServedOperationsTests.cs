using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Linq;
using Evtaren.G8.DbManager;
using Evtaren.G8CLS.Proxy.Admin;
using Evtaren.G8CLS.Proxy.Collaboration;
using Evtaren.G8CLS.Proxy.POS;
using Evtaren.G8CLS.Proxy.Sales;
using Oracle.DataAccess.Client;
using Xunit;

namespace Evtaren.G8.Tests
{
    /// <summary>The POS, Collaboration and Sales operations that the screens call, through their proxies against the host.</summary>
    [Collection("Host")]
    public class ServedOperationsTests
    {
        [Fact]
        public void TwoCallsOfASequenceGiveTwoDifferentNumbers()
        {
            // Both variables start as null because the lambdas assign them through out parameters.
            // The compiler cannot prove a lambda has run before the loop reads them.
            string stringStatus = null;
            string[] stringOutputResult = null;
            string[] stringInfo = CoreTests.StringInfo("FPS0101R1V21");
            // Each entry returns a string that must differ between two calls. The POS order entry
            // appends whether its first output is dated today, and the warehouse entry appends
            // both outputs, so these extras are part of the comparison.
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
                // stringStatus after each call is the value that call just set, because all
                // entries write the same captured variables.
                string stringFirst = objCall();
                Assert.Equal("SUCCESS", stringStatus);
                string stringSecond = objCall();
                Assert.Equal("SUCCESS", stringStatus);
                // Fails the POS order entry when its first output was not today's date, since that
                // case appends False.
                Assert.DoesNotContain("False", stringFirst);
                Assert.NotEqual(stringFirst, stringSecond);
            }
        }

        /// <summary>
        /// Layouts are written to ADMIN/ADMIN under Config/Schema/UserSettings in the test's base
        /// directory.
        /// </summary>
        private static readonly string stringLayoutFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config", "Schema", "UserSettings", "ADMIN", "ADMIN");

        /// <summary>Writes the export layout of stringForm (one visible column) into the user's settings folder.</summary>
        private static void WriteLayout(string stringForm)
        {
            Directory.CreateDirectory(stringLayoutFolder);
            // The element name is the form code followed by Search; for example, FSL0101R1V21
            // gives FSL0101R1V21Search. Its single column ID is visible at list position 1.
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
                // One POS client, configured by the endpoint name BasicHttpBinding_IPOSService,
                // serves both POS exports.
                Evtaren.G8CLS.Proxy.POS.GSPOSService.POSServiceClient objPOSServiceClient = new Evtaren.G8CLS.Proxy.POS.GSPOSService.POSServiceClient("BasicHttpBinding_IPOSService");
                // Each export reports through the captured status and output variables. The POS
                // entries pass the list or last-record operation name and its arguments, with 1
                // and IN used for the last record.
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
                    // On failure the message joins the output results, or is empty when there are
                    // none.
                    Assert.True(stringStatus == "SUCCESS", string.Join("|", stringOutputResult ?? new string[0]));
                    // The returned path must equal the first output result and must end in .xlsx.
                    Assert.Equal(stringFile, stringOutputResult[0]);
                    Assert.EndsWith(".xlsx", stringFile);
                }
            }
            finally
            {
                // File.Delete does nothing when a layout file is absent, so this cleanup also runs
                // safely after an early failure.
                listHosts.ForEach(objHost => objHost.Close());
                foreach (string stringForm in new[] { "FWM0106R1V1", "FSL0101R1V21", "FCL0202R1V1", "FPS0101R1V1" })
                    File.Delete(Path.Combine(stringLayoutFolder, stringForm + ".xml"));
            }
        }

        [Fact]
        public void GLReceiptPostingPostsAnOrdersPaymentThroughItsProvider()
        {
            string stringStatus;
            string[] stringOutputResult;
            // The posting reads the accounts' control variables (POS_GL_ID) over the accounting
            // link; no code in the tree writes them, so they are put into the database here.
            using (OracleConnection objConnection = new OracleConnection("accounts"))
            {
                objConnection.Open();
                OracleCommand objCommand = new OracleCommand { Connection = objConnection, CommandType = CommandType.StoredProcedure, CommandText = "PAS04001A0.acc_control_variables" };
                objCommand.Parameters.Add(new OracleParameter("p_be_id", OracleDbType.Varchar2) { Value = "1" });
                objCommand.Parameters.Add(new OracleParameter("p_pos_gl_id", OracleDbType.Varchar2) { Value = "GLPOS" });
                objCommand.Parameters.Add(new OracleParameter("p_dml_indicator", OracleDbType.Varchar2) { Value = "I" });
                objCommand.ExecuteNonQuery();
            }
            DataTable objPayments = new DataTable("t4");
            // The payment table is named t4 and carries the full column list. Its first four names
            // are upper case, the rest are lower case, and every column is a string.
            foreach (string stringColumn in ("PORD_ID,PORDPYTDT_ID,BEPYTT_ID,REFERENCE_14,amount,becur_id,credit_total_amount,debit_total_amount,delmark,description,exrate,gl_id,gr_id,grd_id,gross_amount,gross_amt,gst_allowed,gst_amt,gst_amt_1,gst_percent,invoice_footer,local_amount,local_credit,local_gross_amt,local_gst_amt,local_taxable_amt,local_total_amt,posted,process_status,reference,remarks,rowid,tax_allowed,taxable_amt,total_amt,trans_date,trans_status,"
                + "created_at,created_by,created_on,dml_indicator,reference_1,reference_2,reference_3,reference_4,reference_5,reference_6,reference_7,reference_8,reference_9,reference_date_1,reference_date_2,reference_date_3,reference_no_1,reference_no_2,reference_no_3").Split(','))
                objPayments.Columns.Add(stringColumn);
            DataRow objPayment = objPayments.NewRow();
            // Every column starts as an empty string, so no field is DBNull before the few values
            // below are set.
            foreach (DataColumn objColumn in objPayments.Columns)
                objPayment[objColumn] = "";
            objPayment["PORD_ID"] = "PO1";
            objPayment["PORDPYTDT_ID"] = "PAY1";
            objPayment["BEPYTT_ID"] = "CASH";
            // Amount and gross amount are both the text 12.5, which the last assertion reads back.
            objPayment["gross_amount"] = objPayment["amount"] = "12.5";
            objPayment["posted"] = "N";
            objPayment["trans_date"] = objPayment["created_on"] = "01-Jan-2024";
            objPayments.Rows.Add(objPayment);
            DataSet objDataSet = new DataSet();
            objDataSet.Tables.Add(objPayments);
            // Posts the payment of order PO1 with a posting timestamp, then checks the status both
            // as the return value and as the out value.
            Assert.Equal("SUCCESS", new clsPOSOrders(CoreTests.StringInfo("FPS0101R1V21")).GLReceiptsPostingR1V1(objDataSet, "01-Jan-24 10:00:00", out stringStatus, out stringOutputResult));
            Assert.Equal("SUCCESS", stringStatus);
            // The receipt carries the payment's amount.
            clsOracleDataBaseManager objManager = new clsOracleDataBaseManager();
            // Reads receipts through a stored function with three parameters: the return value, a
            // condition of REFERENCE_4 equal to PO1, and a ref cursor for the rows.
            objManager._stringCommand = "PKGL0701A0.get_gl_receipt";
            objManager._objCommandType = CommandType.StoredProcedure;
            DataSet objReceipts = objManager.GetDataAdapter(new OracleParameter[] {
                new OracleParameter("return_value", OracleDbType.Varchar2, 100, null, ParameterDirection.ReturnValue),
                new OracleParameter("p_condition", OracleDbType.Varchar2, "REFERENCE_4 = 'PO1'", ParameterDirection.Input),
                new OracleParameter("p_cursor", OracleDbType.RefCursor, ParameterDirection.Output) }, CoreTests.StringInfo("X"), out stringStatus, out stringOutputResult);
            // Exactly one receipt must reference PO1. Its AMOUNT must parse to 12.5 under
            // invariant culture, so a decimal-comma locale gives the same result.
            Assert.Equal(12.5, Convert.ToDouble(Assert.Single(objReceipts.Tables[0].Select())["AMOUNT"], System.Globalization.CultureInfo.InvariantCulture));
        }

        /// <summary>Writes a one-sheet workbook (.xlsx) whose first row names the columns and whose other rows are stringRows.</summary>
        internal static void WriteWorkbook(string stringFile, string[] stringColumns, params string[][] stringRows)
        {
            // Creates the folder and removes any old file first, because ZipFile.Open in Create
            // mode fails on an existing file.
            Directory.CreateDirectory(Path.GetDirectoryName(stringFile));
            File.Delete(stringFile);
            string stringSheet = "";
            // The header row comes first, then each data row, with every cell an inline string.
            // For example, columns ID and DESCRIPTION with one row of empty and x give two row
            // elements. Cell text is inserted as given, so values must contain no XML markup
            // characters.
            foreach (string[] stringRow in new[] { stringColumns }.Concat(stringRows))
                stringSheet += "<row>" + string.Concat(stringRow.Select(stringCell => "<c t=\"inlineStr\"><is><t>" + stringCell + "</t></is></c>")) + "</row>";
            using (ZipArchive objArchive = ZipFile.Open(stringFile, ZipArchiveMode.Create))
            {
                // Each entry is written and its stream disposed before the next entry is created,
                // because an archive in Create mode allows only one open entry at a time.
                Action<string, string> objAdd = (stringName, stringText) => { using (StreamWriter objWriter = new StreamWriter(objArchive.CreateEntry(stringName).Open())) objWriter.Write(stringText); };
                // The five parts chain together: content types, the package relationship to the
                // workbook, the workbook naming Sheet1, and the workbook's relationship to
                // sheet1.xml.
                objAdd("[Content_Types].xml", "<Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\"><Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/><Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/><Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/></Types>");
                objAdd("_rels/.rels", "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>");
                objAdd("xl/workbook.xml", "<workbook xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\" xmlns:r=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships\"><sheets><sheet name=\"Sheet1\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>");
                objAdd("xl/_rels/workbook.xml.rels", "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/worksheet\" Target=\"worksheets/sheet1.xml\"/></Relationships>");
                objAdd("xl/worksheets/sheet1.xml", "<worksheet xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\"><sheetData>" + stringSheet + "</sheetData></worksheet>");
            }
        }

        /// <summary>The common window of a master form (FCL0525R1V1, the one that imports): its structure, its list merged
        /// into it as LoadProcess does, read as t1, then the import of an uploaded workbook through that set.</summary>
        [Fact]
        public void TheCommonWindowsListHasT1AndItsImportThroughThatSetSavesTheWorkbooksRows()
        {
            string stringStatus;
            string[] stringOutputResult;
            int intCount;
            // The GUID makes the description unique to this run, so the search matches only the
            // rows imported here.
            string stringName = "imported " + Guid.NewGuid().ToString("N");
            CollaborationDataModification objProxy = new CollaborationDataModification(CoreTests.StringInfo("FCL0525R1V1"));
            Func<DataSet> objLoad = () =>
            {
                // Merges the search result into a clone of the structure. The condition starts
                // with AND and excludes rows marked deleted, sorted by REMARKS, page 1 of 50.
                DataSet objDataSet = objProxy.CollaborationDefaultStructure(out stringStatus, out stringOutputResult).Clone();
                objDataSet.Merge(objProxy.SearchList(" AND (DESCRIPTION = '" + stringName + "') AND (DELMARK <> 'Y')", "REMARKS", 1, 50, out intCount, out stringStatus, out stringOutputResult), true, MissingSchemaAction.Add);
                // One table means the list merged into the structure's t1 rather than being added
                // beside it.
                Assert.Equal(1, objDataSet.Tables.Count);
                // AcceptChanges leaves every merged row Unchanged, as it would be in a loaded
                // list.
                objDataSet.AcceptChanges();
                return objDataSet;
            };
            // Places the workbook under Logs/FCL0525R1V1/ADMIN/PC1 in the base directory; the
            // import names it by that path with backslashes. Both rows have an empty ID and
            // DELMARK N.
            WriteWorkbook(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Logs", "FCL0525R1V1", "ADMIN", "PC1", "types.xlsx"), new[] { "ID", "DESCRIPTION", "REMARKS", "DELMARK" }, new[] { "", stringName, "first", "N" }, new[] { "", stringName, "second", "N" });
            // The first load is still empty because the name is new, and it is the set the import
            // goes through.
            DataSet objResult = objProxy.UpdateImportDataR1V1("FCL0525R1V1\\ADMIN\\PC1\\types.xlsx", objLoad(), "", out stringStatus, out stringOutputResult);
            Assert.True(stringStatus == "SUCCESS", string.Join("|", stringOutputResult ?? new string[0]));
            Assert.Equal(2, objResult.Tables["t1"].Rows.Count);
            // A fresh load after the import lists the two rows in REMARKS order: first, then
            // second.
            Assert.Equal(new[] { "first", "second" }, objLoad().Tables["t1"].Select().Select(objRow => objRow["REMARKS"].ToString()));
        }
    }
}
