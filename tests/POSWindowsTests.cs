using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Evtaren.G8CLS.Proxy.POS;
using Xunit;

namespace Evtaren.G8.Tests
{
    /// <summary>The three POS windows (form FPS0101R1V21) against the structures they load through the POS proxy: the Tags that the client library's
    /// CommonFunctions.InsertNewRow reads, the relations it copies keys through, the bindings under grdContainer (BindData), and the
    /// Tags that TextBox_PreviewLostKeyboardFocus reads off every box it is wired to before it works the tenders into the payment.</summary>
    [Collection("Host")]
    public class POSWindowsTests
    {
        [Fact]
        public void POSWindowsTagsAndBindingsNameTheColumnsAndRelationsOfTheStructuresTheyLoad()
        {
            string stringStatus;
            string[] stringOutputResult;
            string[] stringInfo = CoreTests.StringInfo("FPS0101R1V21");
            stringInfo[1] = "PW";
            POSDataModification objProxy = new POSDataModification(stringInfo);
            // As the windows load the form (GetUIRelatedTables: POSDefaultStructure) and recall an order (LastRecord1, "IN").
            DataSet objDefault = objProxy.POSDefaultStructure(out stringStatus, out stringOutputResult);
            DataSet objOrder = objDefault.Copy();
            FormSettingsTests.AddRow(objOrder.Tables["t1"], "PORD_ID", "-1", "TRANS_DATE", DateTime.Today.ToString("dd-MMM-yyyy"), "BEDC_ID", "WH1", "BECUS_ID", "PWCUS");
            FormSettingsTests.AddRow(objOrder.Tables["t2"], "PORD_ID", "-1", "PORDI_ID", "-1", "BEI_ID", "PWITEM");
            FormSettingsTests.AddRow(objOrder.Tables["t3"], "PORD_ID", "-1", "PORDI_ID", "-1", "PORDID_ID", "-1", "LOT_NO", "PWLOT");
            FormSettingsTests.AddRow(objOrder.Tables["t4"], "PORD_ID", "-1", "PORDPYTDT_ID", "-1", "GROSS_AMOUNT", "5");
            Assert.Equal("SUCCESS", objProxy.DataManipulate(objOrder, out stringStatus, out stringOutputResult));
            DataSet objLast = objProxy.LastRecord1(stringOutputResult[0], "IN", out stringStatus, out stringOutputResult);
            foreach (DataSet objDataSet in new[] { objDefault, objLast })
            {
                Assert.Equal(new[] { "Child0 t1.PORD_ID t2.PORD_ID", "GrandChild t2.PORDI_ID t3.PORDI_ID" }, objDataSet.Relations.Cast<DataRelation>().Select(objRelation => objRelation.RelationName + " " + objRelation.ParentTable.TableName + "." + objRelation.ParentColumns.Single().ColumnName + " " + objRelation.ChildTable.TableName + "." + objRelation.ChildColumns.Single().ColumnName));
                Assert.All(objDataSet.Tables.Cast<DataTable>(), objTable => Assert.Empty(objTable.Constraints));
                Assert.All(new[] { "t1", "t2", "t3", "t4" }, stringTable => Assert.True(objDataSet.Tables[stringTable].Columns.Contains("PORD_BE_ID")));
            }
            // The paths the grids bind (grdContainer's DataContext is t1's view): the order's line, then its lot detail.
            DataView objLines = (DataView)TypeDescriptor.GetProperties(objLast.Tables["t1"].DefaultView[0])["Child0"].GetValue(objLast.Tables["t1"].DefaultView[0]);
            DataView objLots = (DataView)TypeDescriptor.GetProperties(objLines[0])["GrandChild"].GetValue(objLines[0]);
            Assert.Equal("PWLOT", objLots.Cast<DataRowView>().Single()["LOT_NO"].ToString());

            Dictionary<string, string> objBindings = new Dictionary<string, string>
            {
                { "datagridLevel1", "{Binding}" }, { "datagridLevel2", "{Binding Child0}" }, { "datagridLevel21", "{Binding Child0}" },
                { "datagridLevel3", "{Binding Child0/GrandChild}" }, { "datagridLevel31", "{Binding Child0/GrandChild}" },
                { "datagridLevel4", "{Binding SourceCollection.Table.DataSet.Tables[t4]}" },
                { "txtTotalAmtCurrency", "TOTAL_AMT" }, { "txtAmountRecvd", "AMOUNT_RECEIVED" }, { "txtProcessStatus", "PROCESS_STATUS" },
                { "txtReturnPOSID", "RETURN_POS_ID" }, { "txtCorportateCustomer1", "BECUS_ID_1" }
            };
            Dictionary<string, string> objTags = new Dictionary<string, string>
            {
                { "txttab", "TAB_FOCUS" }, { "txtDiscountPercentagePOS", "DISCOUNT" }, { "txtDiscountPercentageSO", "DISCOUNT" },
                { "txtCustomer", "BECUS_ID" }, { "txtCorportateCustomer", "BECUS_ID" }, { "txtWarehouse", "BEDC_ID" }, { "txtCreditTerms", "CREDIT_TERMS" },
                { "txtPriceBook", "BEPRIM_ID" }, { "txtQuotationID", "QTN_ID" }, { "txtQuotationID1", "QTN_ID" }, { "txtReference3", "REFERENCE_3" },
                { "dtpTransDate", "TRANS_DATE" }, { "dtpDeliveryDate", "DELIVERY_DATE" }, { "dtpInstallationDate", "INSTALLATION_DATE" }
            };
            // The Tags the windows' code and the validation library test by name, which are no column.
            string[] stringTestedNames = { "TAB_FOCUS", "DISCOUNT" };
            XNamespace objX = "http://schemas.microsoft.com/winfx/2006/xaml";
            string stringRoot = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", ".."));
            foreach (string stringWindow in new[] { "Evtaren.G8CLS.Browser/src/FPS0101R1V21_POSSalesOrders.xaml", "Evtaren.G8CLS.Browser/src/FPS0101R1V21_POSOrdersNewTabletUI.xaml", "Evtaren.G8CLS.Browser/src/FPS0101R1V21_POSSelfCheckout.xaml" })
            {
                Dictionary<string, XElement> objNamed = XDocument.Load(Path.Combine(stringRoot, stringWindow)).Descendants().Where(objElement => objElement.Attribute(objX + "Name") != null).ToDictionary(objElement => (string)objElement.Attribute(objX + "Name"));
                // Each tab's Tag (the owner column) and each grid's Tag (its key column) is a column of its level's table.
                foreach (KeyValuePair<string, XElement> objPair in objNamed.Where(objPair => Regex.IsMatch(objPair.Key, "^(tab|datagrid)Level\\d+$")))
                    Assert.True(objDefault.Tables["t" + Regex.Match(objPair.Key, "Level(\\d)").Groups[1].Value].Columns.Contains((string)objPair.Value.Attribute("Tag") ?? ""), stringWindow + " " + objPair.Key);
                // Each box wired to TextBox_PreviewLostKeyboardFocus (in the XAML, or in SelfCheckout.AttachHandlers.cs's validatedInputs) has
                // the Tag that the handler reads first; the boxes the code names by Tag carry that name, a lookup or a date its t1 column.
                List<string> listWired = objNamed.Where(objPair => (string)objPair.Value.Attribute("PreviewLostKeyboardFocus") == "TextBox_PreviewLostKeyboardFocus").Select(objPair => objPair.Key).ToList();
                if (stringWindow.Contains("SelfCheckout"))
                    listWired.AddRange(Regex.Matches(Regex.Match(File.ReadAllText(Path.Combine(stringRoot, "Evtaren.G8CLS.Browser/src/FPS0101R1V21_POSSelfCheckout.AttachHandlers.cs")), "validatedInputs =\\s*\\{([^}]*)\\}").Groups[1].Value, "\\w+").Cast<Match>().Select(objMatch => objMatch.Value));
                Assert.Contains("txtCash", listWired);
                Assert.All(listWired, stringName => Assert.True(objNamed[stringName].Attribute("Tag") != null, stringWindow + " " + stringName));
                foreach (KeyValuePair<string, string> objPair in objTags.Where(objPair => stringTestedNames.Contains(objPair.Value) || objNamed.ContainsKey(objPair.Key)))
                {
                    Assert.Equal(objPair.Value, (string)objNamed[objPair.Key].Attribute("Tag"));
                    Assert.True(stringTestedNames.Contains(objPair.Value) || objDefault.Tables["t1"].Columns.Contains(objPair.Value), stringWindow + " " + objPair.Key);
                }
                // Any other Tag names a column of the structure.
                foreach (XElement objTextBox in objNamed.Values.Where(objElement => objElement.Name.LocalName == "GsTextBox" && !string.IsNullOrEmpty((string)objElement.Attribute("Tag")) && !stringTestedNames.Contains((string)objElement.Attribute("Tag"))))
                    Assert.True(objDefault.Tables.Cast<DataTable>().Any(objTable => objTable.Columns.Contains((string)objTextBox.Attribute("Tag"))), stringWindow + " " + (string)objTextBox.Attribute(objX + "Name"));
                // The grids and the text boxes bind under grdContainer: the grids their rows, a text box its t1 column.
                List<XElement> listContained = objNamed["grdContainer"].Descendants().ToList();
                foreach (KeyValuePair<string, string> objPair in stringWindow.Contains("TabletUI") ? objBindings.Concat(new[] { new KeyValuePair<string, string>("txtWarehouse", "BEDC_ID") }) : objBindings)
                {
                    Assert.Contains(objNamed[objPair.Key], listContained);
                    if (objPair.Key.StartsWith("txt"))
                        Assert.True(objDefault.Tables["t1"].Columns.Contains(objPair.Value) && (string)objNamed[objPair.Key].Attribute("Text") == "{Binding " + objPair.Value + "}", stringWindow + " " + objPair.Key);
                    else
                        Assert.Equal(objPair.Value, (string)objNamed[objPair.Key].Attribute("ItemsSource"));
                }
            }
            // Each column the windows' code reads or sets by name on a grid's selected row is a column of that level's table.
            foreach (string stringFile in Directory.GetFiles(Path.Combine(stringRoot, "Evtaren.G8CLS.Browser", "src"), "FPS0101R1V21_*.cs"))
                foreach (Match objMatch in Regex.Matches(File.ReadAllText(stringFile), "datagridLevel(\\d)\\w*\\.SelectedItem\\)?\\)?\\.Row\\)?\\[\\s*\"(\\w+)\""))
                    Assert.True(objDefault.Tables["t" + objMatch.Groups[1].Value].Columns.Contains(objMatch.Groups[2].Value), stringFile + " " + objMatch.Value);
        }
    }
}
