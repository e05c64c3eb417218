/*
 * Tests the collaboration service both through its WCF contract and through the client-side proxy
 * classes a window uses, saving records and reading them back by list, lookup or last record. Most
 * saves start from Record. It asks the service for a form's default structure and appends one
 * insert row to t1, with every column an empty string except the one given. Windows with a second
 * table merge the last record into the structure, add a row to t2 and save the whole set. Saves to
 * several business units are checked by rewriting slot 1 of the info array and listing once per
 * unit.
 */
using System.Data;
using System.Linq;
using Evtaren.G8CLS.BusinessLayer.Collaboration;
using Evtaren.G8CLS.BusinessLayer.ListOfValues;
using Evtaren.G8CLS.Proxy.Collaboration;
using Xunit;

namespace Evtaren.G8.Tests
{
    [Collection("Host")]
    public class CollaborationTests
    {
        private readonly ICollaborationService objCollaboration = HostFixture.Client<ICollaborationService>("CollaborationService");

        /// <summary>The form's structure from the service, as the client gets it, with one new record.</summary>
        private DataSet Record(string[] stringInfo, string stringColumn, string stringValue)
        {
            // Uses this instance's channel; the static overload lets other test classes pass their
            // own.
            return Record(objCollaboration, stringInfo, stringColumn, stringValue);
        }

        internal static DataSet Record(ICollaborationService objCollaboration, string[] stringInfo, string stringColumn, string stringValue)
        {
            string stringStatus;
            string[] stringOutputResult;
            // The structure served for the form id in stringInfo; its status is not checked here.
            DataSet objDataSet = objCollaboration.CompomentDefaultStructureR1V1(stringInfo, out stringStatus, out stringOutputResult);
            DataRow objRow = objDataSet.Tables["t1"].NewRow();
            // Every column starts as an empty string rather than DBNull, then the chosen column is
            // overwritten.
            foreach (DataColumn objColumn in objDataSet.Tables["t1"].Columns)
                objRow[objColumn] = "";
            objRow[stringColumn] = stringValue;
            objRow["dml_indicator"] = "I";
            objDataSet.Tables["t1"].Rows.Add(objRow);
            return objDataSet;
        }

        [Fact]
        public void BrandsAndCustomersAreSavedSearchedLookedUpAndTheLastRecordIsReturned()
        {
            string stringStatus;
            string[] stringOutputResult;
            int intCount;
            // Brands and customers are saved under different form ids, each with its own info
            // array.
            string[] stringBrand = CoreTests.StringInfo("FCL1109R1V1"), stringCustomer = CoreTests.StringInfo("FCL0202R1V1");
            foreach (string stringName in new[] { "first brand", "second brand" })
                Assert.Equal("SUCCESS", objCollaboration.DataManipulationBrandsR1V1(Record(stringBrand, "description", stringName), stringBrand, out stringStatus, out stringOutputResult));
            foreach (string stringName in new[] { "first cust", "second cust" })
                Assert.Equal("SUCCESS", objCollaboration.DataManipulationCustomerR1V1(Record(stringCustomer, "name", stringName), stringCustomer, out stringStatus, out stringOutputResult));

            // Only the total count is checked; an empty condition and order return all brands.
            objCollaboration.ListBrandsR1V1("", "", 1, 10, out intCount, stringBrand, out stringStatus, out stringOutputResult);
            Assert.Equal(2, intCount);
            // The brand lookup goes through the separate list-of-values service, filtered on a
            // description just saved.
            DataSet objLookup = HostFixture.Client<IListOfValuesService>("ListOfValuesService").ReteriveBrandLOVR1V1("DESCRIPTION = 'second brand'", "", stringBrand, 1, 10, out intCount, out stringStatus, out stringOutputResult);
            Assert.Equal("second brand", Assert.Single(objLookup.Tables[0].Select())["DESCRIPTION"]);
            DataSet objList = objCollaboration.ListCustomerR1V1("NAME = 'second cust'", "", 1, 10, out intCount, stringCustomer, out stringStatus, out stringOutputResult);
            // The customer id is assigned by the save, so it is read from the list before the last
            // record can be asked for.
            string stringID = Assert.Single(objList.Tables[0].Select())["ID"].ToString();
            DataSet objLast = objCollaboration.GetCustomerLastRecordR1V1(stringID, stringCustomer, out stringStatus, out stringOutputResult);
            Assert.Equal("second cust", Assert.Single(objLast.Tables["t1"].Select())["name"]);
        }

        /// <summary>The item page's revisions window and the product type's warehouses window (the validation library's InputWindow): the
        /// record's last record read as Tables[1], the structure merged with it, a row added to t2, the save, and the row
        /// back in Tables[1] (the warehouses by the product type and, as the product types window reads them, by the warehouse).</summary>
        [Fact]
        public void TheRevisionsAndWarehousesWindowsGetTheirT2AndSaveIt()
        {
            string stringStatus;
            string[] stringOutputResult;
            clsProductRevision objRevisions = new clsProductRevision(CoreTests.StringInfo("FCL0504R1V21"));
            // Starts from the empty structure the revisions window works on.
            DataSet objDataSet = objRevisions.GetDefaultValues(out stringStatus, out stringOutputResult);
            // Tables[1].DataSet is the whole set LastRecord returned. Merging it with
            // preserveChanges and MissingSchemaAction.Add brings in any table or column the
            // structure lacks. The null second argument leaves the lookup to the item id alone.
            objDataSet.Merge(objRevisions.LastRecord("ITEM30", null, out stringStatus, out stringOutputResult).Tables[1].DataSet, true, MissingSchemaAction.Add);
            foreach (string stringColumn in new[] { "DELMARK", "BEI_ID", "VICONNECT_STATUS" })
                objDataSet.Tables["t2"].Columns[stringColumn].DefaultValue = stringColumn == "BEI_ID" ? "ITEM30" : "N";
            // AddRow takes alternating column names and values.
            FormSettingsTests.AddRow(objDataSet.Tables["t2"], "BEI_ID", "ITEM30", "BEREV_ID", "REV1");
            Assert.Equal("SUCCESS", objRevisions.DataManipulate(objDataSet, out stringStatus, out stringOutputResult));
            // The saved revision is the single row in Tables[1] of the item's new last record.
            Assert.Equal("REV1", Assert.Single(objRevisions.LastRecord("ITEM30", null, out stringStatus, out stringOutputResult).Tables[1].Select())["BEREV_ID"]);
            // After the save, the default structure still holds no row in any of its tables.
            Assert.Empty(objRevisions.GetDefaultValues(out stringStatus, out stringOutputResult).Tables.Cast<DataTable>().SelectMany(objTable => objTable.Select()));

            CollaborationDataModification objWarehouses = new CollaborationDataModification(CoreTests.StringInfo("FCL0109R1V1"));
            objDataSet = objWarehouses.CollaborationDefaultStructure(out stringStatus, out stringOutputResult);
            // The warehouses window follows the same merge as the revisions window, with PT30 as
            // the product type.
            objDataSet.Merge(objWarehouses.LastRecord("PT30", null, out stringStatus, out stringOutputResult).Tables[1].DataSet, true, MissingSchemaAction.Add);
            FormSettingsTests.AddRow(objDataSet.Tables["t2"], "BEPDTT_ID", "PT30", "BEDC_ID", "W1", "DESCRIPTION", "Main");
            Assert.Equal("SUCCESS", objWarehouses.DataManipulate(objDataSet, out stringStatus, out stringOutputResult));
            Assert.Equal("W1", Assert.Single(objWarehouses.LastRecord("PT30", null, out stringStatus, out stringOutputResult).Tables[1].Select())["BEDC_ID"]);
            // With the first key null and W1 as the second, the lookup runs by warehouse and
            // returns the product type.
            Assert.Equal("PT30", Assert.Single(objWarehouses.LastRecord(null, "W1", out stringStatus, out stringOutputResult).Tables[1].Select())["BEPDTT_ID"]);
        }

        /// <summary>The customer window (FCL0202R1V20): a saved customer's last record merged into a clone of the served
        /// structure as LoadProcess merges it, its telephone changed, the row U, stamped and saved, and the new number in its last record.</summary>
        [Fact]
        public void TheCustomerWindowLoadsItsLastRecordAndSavesAChangedTelephone()
        {
            string stringStatus;
            string[] stringOutputResult;
            CollaborationDataModification objProxy = new CollaborationDataModification(CoreTests.StringInfo("FCL0202R1V20"));
            DataSet objDefault = objProxy.CollaborationDefaultStructure(out stringStatus, out stringOutputResult);
            // Works on a copy so objDefault stays empty and can later receive the last record in
            // LoadProcess.
            DataSet objDataSet = objDefault.Copy();
            FormSettingsTests.AddRow(objDataSet.Tables["t1"], "ID", "CUST34", "NAME", "window cust", "TELEPHONE", "111");
            // Stamp, from ClientSettingsTests, is applied with ADMIN before each save, and this
            // first save inserts the customer.
            Assert.Equal("SUCCESS", objProxy.DataManipulate(ClientSettingsTests.Stamp(objDataSet, "ADMIN"), out stringStatus, out stringOutputResult));
            // LoadProcess merges the customer's last record into the untouched default structure,
            // giving the set the window edits.
            objDataSet = ClientSettingsTests.LoadProcess(objDefault, objProxy.LastRecord("CUST34", out stringStatus, out stringOutputResult));
            DataRow objRow = Assert.Single(objDataSet.Tables["t1"].Select());
            objRow["TELEPHONE"] = "222";
            // U makes the second save an update of the loaded row instead of another insert.
            objRow["DML_INDICATOR"] = "U";
            Assert.Equal("SUCCESS", objProxy.DataManipulate(ClientSettingsTests.Stamp(objDataSet, "ADMIN"), out stringStatus, out stringOutputResult));
            Assert.Equal("222", Assert.Single(objProxy.LastRecord("CUST34", out stringStatus, out stringOutputResult).Tables["t1"].Select())["TELEPHONE"]);
        }

        /// <summary>A category list asked for with an order only ("---order"): every row comes back, in that order.</summary>
        [Fact]
        public void ACategoryListWithOnlyAnOrderIsSortedByIt()
        {
            string stringStatus;
            string[] stringOutputResult;
            int intCount;
            string[] stringInfo = CoreTests.StringInfo("FCL0920R1V1");
            foreach (string stringName in new[] { "first category", "second category" })
                Assert.Equal("SUCCESS", objCollaboration.DataManipulationCategory1R1V1(Record(stringInfo, "DESCRIPTION", stringName), stringInfo, out stringStatus, out stringOutputResult));
            // The single argument starts with three dashes and holds only an order, so no
            // condition narrows the list and both categories come back.
            DataSet objList = objCollaboration.ListCategory1R1V1("---DESCRIPTION DESC", 1, 10, out intCount, stringInfo, out stringStatus, out stringOutputResult);
            Assert.Equal("SUCCESS", stringStatus);
            // Descending by description puts 'second category' before 'first category', since s
            // sorts after f.
            Assert.Equal(new[] { "second category", "first category" }, objList.Tables[0].Select().Select(objRow => objRow["DESCRIPTION"].ToString()).ToArray());
        }

        /// <summary>A new shape saved to two ticked units (R2V1) is stored under one id in both.</summary>
        [Fact]
        public void AShapeSavedToTwoUnitsKeepsOneID()
        {
            string stringStatus;
            string[] stringOutputResult;
            int intCount;
            string[] stringInfo = CoreTests.StringInfo("FCL1170R1V1");
            DataSet objDataSet = Record(stringInfo, "description", "shared shape");
            // SH1 and SH2 are the ticked units; the fourth argument is null.
            Assert.Equal("SUCCESS", objCollaboration.DataManipulationShapesR2V1(objDataSet, new[] { "SH1", "SH2" }, null, stringInfo, out stringStatus, out stringOutputResult));
            // Select is lazy: ToArray runs the lambda for SH1 and then SH2, each time rewriting
            // slot 1 of the shared info array before listing.
            string[] stringIDs = new[] { "SH1", "SH2" }.Select(stringUnit =>
            {
                stringInfo[1] = stringUnit;
                return Assert.Single(objCollaboration.ListShapesR1V1("DESCRIPTION = 'shared shape'", "", 1, 10, out intCount, stringInfo, out stringStatus, out stringOutputResult).Tables[0].Select())["ID"].ToString();
            }).ToArray();
            // A non-empty id that is the same in both units shows the two copies were stored under
            // one key.
            Assert.NotEqual("", stringIDs[0]);
            Assert.Equal(stringIDs[0], stringIDs[1]);
        }

        /// <summary>A service package saved to two units (R3V1) is stored under each of them.</summary>
        [Fact]
        public void AServicePackageSavedToTwoUnitsIsInEach()
        {
            string stringStatus;
            string[] stringOutputResult;
            int intCount;
            string[] stringInfo = CoreTests.StringInfo("FCL0906R1V1");
            DataSet objDataSet = Record(stringInfo, "DESCRIPTION", "unit package");
            // Columns.Add throws on a duplicate name, so the served t1 for this form has no ID
            // column; the added one leaves the row's ID null.
            objDataSet.Tables["t1"].Columns.Add("ID");
            Assert.Equal("SUCCESS", objCollaboration.DataManipulationServicePackagesR3V1(objDataSet, new[] { "SP1", "SP2" }, stringInfo, out stringStatus, out stringOutputResult));
            foreach (string stringUnit in new[] { "SP1", "SP2" })
            {
                stringInfo[1] = stringUnit;
                // Each unit must list exactly one package with this description.
                objCollaboration.ListServicePackagesR1V1("DESCRIPTION = 'unit package'", "", 1, 10, out intCount, stringInfo, out stringStatus, out stringOutputResult);
                Assert.Equal(1, intCount);
            }
        }

        /// <summary>A new service package saved (R2V1) with one unit ticked and one unticked is active in the ticked unit and delete-marked in the other.</summary>
        [Fact]
        public void ANewServicePackageIsDeleteMarkedInAnUncheckedUnit()
        {
            string stringStatus;
            string[] stringOutputResult;
            int intCount;
            string[] stringInfo = CoreTests.StringInfo("FCL0906R1V1");
            DataSet objDataSet = Record(stringInfo, "DESCRIPTION", "unchecked package");
            // The new row is marked not deleted before the save.
            objDataSet.Tables["t1"].Rows[0]["DELMARK"] = "N";
            // SPC1 is passed as a ticked unit and SPU1 as an unticked one.
            Assert.Equal("SUCCESS", objCollaboration.DataManipulationServicePackagesR2V1(objDataSet, new[] { "SPC1" }, new[] { "SPU1" }, stringInfo, out stringStatus, out stringOutputResult));
            // Each pair is a unit and the DELMARK expected there: N where ticked, Y where
            // unticked.
            foreach (string[] stringUnit in new[] { new[] { "SPC1", "N" }, new[] { "SPU1", "Y" } })
            {
                stringInfo[1] = stringUnit[0];
                DataSet objList = objCollaboration.ListServicePackagesR1V1("DESCRIPTION = 'unchecked package'", "", 1, 10, out intCount, stringInfo, out stringStatus, out stringOutputResult);
                Assert.Equal(stringUnit[1], Assert.Single(objList.Tables[0].Select())["DELMARK"]);
            }
        }

        /// <summary>A zone category saved to two units (R3V1) is stored under each of them.</summary>
        [Fact]
        public void AZoneCategorySavedToTwoUnitsIsInEach()
        {
            string stringStatus;
            string[] stringOutputResult;
            int intCount;
            string[] stringInfo = CoreTests.StringInfo("FCL0601R1V1");
            DataSet objDataSet = Record(stringInfo, "DESCRIPTION", "unit zone category");
            // Same two-unit R3V1 save as the service package test, here with only the structure's
            // own columns.
            Assert.Equal("SUCCESS", objCollaboration.DataManipulationZoneCategoryR3V1(objDataSet, new[] { "ZC1", "ZC2" }, stringInfo, out stringStatus, out stringOutputResult));
            foreach (string stringUnit in new[] { "ZC1", "ZC2" })
            {
                stringInfo[1] = stringUnit;
                objCollaboration.ListZoneCategoryR1V1("DESCRIPTION = 'unit zone category'", "", 1, 10, out intCount, stringInfo, out stringStatus, out stringOutputResult);
                Assert.Equal(1, intCount);
            }
        }

        /// <summary>A supplier product with its sizes, weights and tolerances left empty is saved (R1V1).</summary>
        [Fact]
        public void ASupplierProductWithNoSizesIsSaved()
        {
            string stringStatus;
            string[] stringOutputResult;
            int intCount;
            string[] stringInfo = CoreTests.StringInfo("FCL0403R1V1");
            // The row goes into t2; t1 of the structure is left as served, with no row added.
            DataSet objDataSet = objCollaboration.CompomentDefaultStructureR1V1(stringInfo, out stringStatus, out stringOutputResult);
            // Only the item, supplier and name are set; the size, weight and tolerance columns are
            // not touched.
            FormSettingsTests.AddRow(objDataSet.Tables["t2"], "BEI_ID", "SPI1", "BESUP_ID", "SUP1", "NAME", "no sizes");
            Assert.Equal("SUCCESS", objCollaboration.DataManipulationSupplierProductR1V1(objDataSet, stringInfo, out stringStatus, out stringOutputResult));
            objCollaboration.ListSupplierProductR1V1("NAME = 'no sizes'", "", 1, 10, out intCount, stringInfo, out stringStatus, out stringOutputResult);
            Assert.Equal(1, intCount);
        }

        /// <summary>A bulk-uploaded tax type detail with no valid date (sent as null) is saved and reported as no error.</summary>
        [Fact]
        public void ATaxTypeDetailWithNoValidDateIsUploaded()
        {
            string stringStatus;
            string[] stringOutputResult;
            DataSet objDataSet = new DataSet();
            // The detail table is built by hand rather than fetched: a t2 with a fixed, untyped
            // column list.
            DataTable objDetails = objDataSet.Tables.Add("t2");
            foreach (string stringColumn in "BETAT_ID,DELMARK,REMARKS,ROWID,TAX_PCT,TAX_TYPE_ALLOWED,VALID_DATE,CMS_SEQ_ID,CREATED_AT,CREATED_BY,DML_INDICATOR,REFERENCE_1,REFERENCE_2,REFERENCE_3,REFERENCE_4,REFERENCE_5,REFERENCE_6,REFERENCE_7,REFERENCE_8,REFERENCE_9,REFERENCE_NO_1,REFERENCE_NO_2,REFERENCE_NO_3,REFERENCE_DATE_1,REFERENCE_DATE_2,REFERENCE_DATE_3".Split(','))
                objDetails.Columns.Add(stringColumn);
            DataRow objRow = objDetails.NewRow();
            foreach (DataColumn objColumn in objDetails.Columns)
                objRow[objColumn] = "";
            objRow["BETAT_ID"] = "VAT";
            objRow["TAX_PCT"] = "5";
            objRow["CMS_SEQ_ID"] = "1";
            objRow["DML_INDICATOR"] = "I";
            objDetails.Rows.Add(objRow);
            // objResult is the error report passed by ref: a t1 with one column per field the
            // service fills for a failing row.
            DataSet objResult = new DataSet();
            foreach (string stringColumn in "BE_ID,ID,TABLE_NAME,PARENT_COLUMN,CHILD_COLUMN,PARENT_VALUE,CHILD_VALUE,CMS_SEQ_ID,ERROR_MSG,TOT_COUNT,SUCC_COUNT,ERR_COUNT".Split(','))
                (objResult.Tables.Count == 0 ? objResult.Tables.Add("t1") : objResult.Tables[0]).Columns.Add(stringColumn);
            Assert.Equal("SUCCESS", objCollaboration.DataManipulationTaxTypeDetailsCM_BUR1V1(objDataSet, ref objResult, CoreTests.StringInfo("FCL0105R1V1"), out stringStatus, out stringOutputResult));
            // No report row means the detail raised no error.
            Assert.Empty(objResult.Tables[0].Select());
        }

        [Fact]
        public void AMissingDefaultStructureFails()
        {
            string stringStatus;
            string[] stringOutputResult;
            // An unknown form id has no structure to serve, and the status says FAILED.
            objCollaboration.CompomentDefaultStructureR1V1(CoreTests.StringInfo("NoSuchForm"), out stringStatus, out stringOutputResult);
            Assert.Equal("FAILED", stringStatus);
        }
    }
}
