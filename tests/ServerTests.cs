/*
 * Calls the server service through a client from HostFixture. It saves records with the
 * DataManipulation operations and reads them back with the List operations, which take a filter, a
 * sort, a page number and a page size. Records builds the tables to save and adds a boolean
 * DML_Flag, set to true on every row, next to the DML_Indicator the caller lists. One test writes
 * a store file under Config/Schema itself and deletes it when done. Some tests build platform
 * classes directly instead of going through the service.
 */
using System;
using System.Data;
using Evtaren.PlatformServices.BusinessLayer.Server;
using GSEncyptionManager;
using Platform = Evtaren.PlatformServices.DataProvider.Server;
using Xunit;

namespace Evtaren.G8.Tests
{
    [Collection("Host")]
    public class ServerTests
    {
        /// <summary>
        /// xUnit makes a new instance of the class for each test, so each test gets its own client
        /// from HostFixture.Client.
        /// </summary>
        private readonly IServerService objServer = HostFixture.Client<IServerService>("ServerService");

        /// <summary>
        /// Builds string columns from a comma-separated list with no trimming, so names must carry
        /// no spaces, then appends DML_Flag. Each row's values are copied into an array one slot
        /// longer, with true in the last slot. For example, columns "id,name" and a row {"1", "A"}
        /// give {"1", "A", true}.
        /// </summary>
        private static DataTable Records(string stringTable, string stringColumns, params object[][] objRows)
        {
            DataTable objTable = new DataTable(stringTable);
            foreach (string stringColumn in stringColumns.Split(','))
                objTable.Columns.Add(stringColumn);
            // DML_Flag is added after the listed columns so that the true appended to each row
            // lands in it.
            objTable.Columns.Add("DML_Flag", typeof(bool));
            foreach (object[] objRow in objRows)
            {
                object[] objValues = new object[objRow.Length + 1];
                objRow.CopyTo(objValues, 0);
                objValues[objRow.Length] = true;
                objTable.Rows.Add(objValues);
            }
            return objTable;
        }

        [Fact]
        public void CurrenciesAndBusinessUnitsAreSavedAndListed()
        {
            string stringStatus;
            string[] stringOutputResult;
            int intTotal;
            string[] stringInfo = CoreTests.StringInfo("FSE0801R1V1");
            // The sortable "s" format gives yyyy-MM-ddTHH:mm:ss, which is used for the unit's
            // start, end and ref dates.
            string stringNow = DateTime.Now.ToString("s");
            Assert.True(objServer.DataManipulationCurrencyR1V1(Records("Currency", "seqId,id,curName,englishCurName,symbol,rate,createdBy,createdAt,modifiedBy,modifiedAt,delmark,DML_Indicator",
                new object[] { "1", "EUR", "Euro", "Euro", "E", "1", "ADMIN", "PC1", "ADMIN", "PC1", "N", "I" },
                new object[] { "2", "USD", "Dollar", "Dollar", "$", "1", "ADMIN", "PC1", "ADMIN", "PC1", "N", "I" }), stringInfo, out stringStatus, out stringOutputResult));
            // With no filter, the list has to hold exactly the two currencies just saved.
            Assert.Equal(2, objServer.ListCurrencyR1V1("", "", 1, 10, stringInfo, out intTotal, out stringStatus, out stringOutputResult).Rows.Count);
            Assert.Equal("EUR", Assert.Single(objServer.ListCurrencyR1V1("id = 'EUR'", "", 1, 10, stringInfo, out intTotal, out stringStatus, out stringOutputResult).Select())["id"]);

            Assert.True(objServer.DataManipulationBusinessUnitsR1V1(Records("BusinessUnits", "bu_id,bu_name,short_name,address,cityCode,zipCode,telephoneNo1,telephoneNo2,fax1,fax2,email,website,contactPerson,regNo,taxNo,startDate,endDate,currency,country,ref_1,ref_2,ref_3,ref_no,ref_date,createdBy,createdAt,modifiedBy,modifiedAt,delmark,DML_Indicator",
                new object[] { "BU1", "Head office", "HO", "", "", "", "", "", "", "", "", "", "", "", "", stringNow, stringNow, "EUR", "DE", "", "", "", "1", stringNow, "ADMIN", "PC1", "ADMIN", "PC1", "N", "I" }), stringInfo, out stringStatus, out stringOutputResult));
            Assert.Equal("Head office", Assert.Single(objServer.ListBusinessUnitsR1V1("", "", 1, 10, stringInfo, out intTotal, out stringStatus, out stringOutputResult).Select())["bu_name"]);
            // The proxy's gateway update: the operation sends back only the result array, and an update that went through is SUCCESS.
            new Evtaren.G8Proxy.Server.BusinessUnit(stringInfo).UpdateGateWayStatus("BU1", out stringStatus, out stringOutputResult);
            Assert.Equal("SUCCESS", stringStatus);

            // A unit sent with its dates and ref_no empty is saved, and edited, with today's date.
            DataTable objUnits = Records("BusinessUnits", "bu_id,bu_name,short_name,address,cityCode,zipCode,telephoneNo1,telephoneNo2,fax1,fax2,email,website,contactPerson,regNo,taxNo,startDate,endDate,currency,country,ref_1,ref_2,ref_3,ref_no,ref_date,createdBy,createdAt,modifiedBy,modifiedAt,delmark,DML_Indicator",
                new object[] { "BU2", "Branch", "BR", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "EUR", "DE", "", "", "", "", "", "ADMIN", "PC1", "ADMIN", "PC1", "N", "I" });
            Assert.True(objServer.DataManipulationBusinessUnitsR1V1(objUnits, stringInfo, out stringStatus, out stringOutputResult));
            // The same table is sent again with the row edited and its indicator changed to U, so
            // the second call updates the unit the first call saved.
            objUnits.Rows[0]["bu_name"] = "Branch two";
            objUnits.Rows[0]["DML_Indicator"] = "U";
            Assert.True(objServer.DataManipulationBusinessUnitsR1V1(objUnits, stringInfo, out stringStatus, out stringOutputResult));
            Assert.Equal("Branch two", Assert.Single(objServer.ListBusinessUnitsR1V1("bu_id = 'BU2'", "", 1, 10, stringInfo, out intTotal, out stringStatus, out stringOutputResult).Select())["bu_name"]);
        }

        [Fact]
        public void SequenceGivesSuccessiveNumbers()
        {
            string stringStatus;
            string[] stringOutputResult;
            string[] stringInfo = CoreTests.StringInfo("FSE0901R1V1");
            // The first format is saved by hand under DTF00001. The sequence then has to return
            // DTF00002, and after a format is saved under that id it has to return DTF00003, one
            // past each saved id.
            Assert.True(objServer.CreateNewCustomDateFormatR1V1("DTF00001", "dd/MM/yyyy", "HH:mm", "/", ":", "AM", "PM", "PC1", "ADMIN", "ADMIN", "PC1", stringInfo, out stringStatus, out stringOutputResult));
            string stringFirst = objServer.GetSequenceIDCustomDateFormatR1V1(stringInfo, out stringStatus, out stringOutputResult);
            Assert.True(objServer.CreateNewCustomDateFormatR1V1(stringFirst, "MM/dd/yyyy", "HH:mm", "/", ":", "AM", "PM", "PC1", "ADMIN", "ADMIN", "PC1", stringInfo, out stringStatus, out stringOutputResult));
            Assert.Equal(new[] { "DTF00002", "DTF00003" }, new[] { stringFirst, objServer.GetSequenceIDCustomDateFormatR1V1(stringInfo, out stringStatus, out stringOutputResult) });
        }

        [Fact]
        public void AnEmptyStoreIsListedAndSavedAndTheSchemaFoldersAreListed()
        {
            string stringStatus;
            string[] stringOutputResult;
            int intTotal;
            string[] stringInfo = CoreTests.StringInfo("FSE0901R1V1");
            // The list's own table is reused through NewRow, so the row sent back has the columns
            // the service returned, even when no document is stored yet.
            DataTable objDocuments = objServer.ListDocumentsR1V1("", "", 1, 10, stringInfo, out intTotal, out stringStatus, out stringOutputResult);
            Assert.Equal("SUCCESS", stringStatus);
            DataRow objRow = objDocuments.NewRow();
            objRow["docType"] = "PDF"; objRow["maxFileSize"] = "10"; objRow["noFiles"] = "2";
            objRow["createdBy"] = "ADMIN"; objRow["createdAt"] = "PC1"; objRow["modifiedBy"] = "ADMIN"; objRow["modifiedAt"] = "PC1";
            objRow["DML_Indicator"] = "I";
            objDocuments.Rows.Add(objRow);
            Assert.True(objServer.DataManipulationDocumentsR1V1(objDocuments, stringInfo, out stringStatus, out stringOutputResult));

            DataTable objFolders = objServer.ListDirectoryInfoAppPathR1V1(stringInfo, out stringStatus, out stringOutputResult);
            Assert.Equal("SUCCESS", stringStatus);
            // Only the Schema folder is required among the listed folders.
            Assert.Contains(objFolders.Select(), objFolder => objFolder["Name"].ToString() == "Schema");
        }

        [Fact]
        public void AStoreFileWithNoEntriesIsSearchedAsAnEmptyTable()
        {
            string stringStatus;
            string[] stringOutputResult;
            string[] stringInfo = CoreTests.StringInfo("FSE0901R1V1");
            // A relative path, resolved against the test process's current directory.
            string stringFile = System.IO.Path.Combine("Config", "Schema", "BusinessOrganization.xml");
            try
            {
                // The file holds only its root element, so the store has no entries, and the list
                // has to come back empty with SUCCESS.
                System.IO.File.WriteAllText(stringFile, "<BusinessOrganizations />");
                Assert.Empty(objServer.ListBusinessOrganizationR1V1("N", stringInfo, out stringStatus, out stringOutputResult).Rows);
                Assert.Equal("SUCCESS", stringStatus);
            }
            finally
            {
                // Deleted in finally so the empty store does not remain for later tests, even when
                // an assertion fails.
                System.IO.File.Delete(stringFile);
            }
        }

        [Fact]
        public void ARestoredGroupIsStillSentAsAnInsertAndADisabledGroupIsRemovedWhole()
        {
            string stringStatus;
            string[] stringOutputResult;
            int intTotal;
            string[] stringInfo = CoreTests.StringInfo("FAD1302R1V1");
            // A fresh group id on each run: G followed by the first eight hex digits of a new GUID
            // in upper case, so groups from earlier runs are not matched.
            string stringGroupId = "G" + Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();
            // The same group is saved three times: inserted with delmark N, updated to Y, then
            // updated back to N. After the restore, its listed update_id still has to be I.
            foreach (string[] stringStep in new[] { new[] { "N", "I" }, new[] { "Y", "U" }, new[] { "N", "U" } })
                Assert.True(objServer.DataManipulationListReferenceGroupsR1V1(Records("Group", "groupId,groupName,description,createdAt,createdBy,modifiedBy,modifiedAt,delmark,DML_Indicator",
                    new object[] { stringGroupId, "Group", "Group", "PC1", "ADMIN", "ADMIN", "PC1", stringStep[0], stringStep[1] }), stringInfo, out stringStatus, out stringOutputResult));
            Assert.Equal("I", Assert.Single(objServer.ListListReferenceGroups1R1V1("groupId = '" + stringGroupId + "'", "", 1, 10, stringInfo, out intTotal, out stringStatus, out stringOutputResult).Select())["update_id"]);

            // A user stored twice in a group loses both entries when the group is disabled.
            string stringUser = "U" + stringGroupId;
            Platform.UserGroups objGroups = new Platform.UserGroups(stringInfo, out stringStatus, out stringOutputResult);
            // The same user and group are stored twice through the platform class, so two entries
            // exist before the disable.
            for (int intTime = 0; intTime < 2; intTime++)
                Assert.True(objGroups.CreateNew(stringUser, stringGroupId, "Clerks", "PC1", "ADMIN", "ADMIN", "PC1", stringInfo, out stringStatus, out stringOutputResult));
            // One update row with access Disabled has to remove both entries, so the search for
            // the user then finds no rows.
            Assert.True(objServer.DataManipulationUserGroupsR1V1(Records("Group", "userId,groupId,groupName,access,NEW_RECORD,createdAt,createdBy,modifiedBy,modifiedAt,DML_Indicator",
                new object[] { stringUser, stringGroupId, "Clerks", "Disabled", "N", "PC1", "ADMIN", "ADMIN", "PC1", "U" }), stringInfo, out stringStatus, out stringOutputResult));
            Assert.Equal(0, objGroups.Search(stringUser, stringInfo, out stringStatus, out stringOutputResult).Rows.Count);
        }

        [Fact]
        public void LicenceValidationRefuses()
        {
            string stringStatus;
            string[] stringOutputResult;
            // The key is refused with false, and the message is in slot 1 of the output array.
            Assert.False(objServer.ValidateLicenseManagerKeyR1V1("AAAA", CoreTests.StringInfo("FLM0102R2V1"), out stringStatus, out stringOutputResult));
            Assert.Equal("Invalid license key.", stringOutputResult[1]);
            // Validating the stored licence managers fails too, which shows as false and a FAILED
            // status.
            Assert.False(objServer.ValidateLicenseManagersR1V1(CoreTests.StringInfo("FLM0102R2V1"), out stringStatus, out stringOutputResult));
            Assert.Equal("FAILED", stringStatus);
        }

        [Fact]
        public void EachAlgorithmEncryptsWithASevenLetterKeyword()
        {
            // Every value of the enum is tried, each with the same seven-letter keyword, and each
            // has to give a non-empty result.
            foreach (enumEncryptionAlgorithm enumAlgorithm in Enum.GetValues(typeof(enumEncryptionAlgorithm)))
                Assert.NotEmpty(new Platform.EncryptManager(enumAlgorithm, "EVTAREN").Encrypt("<LicenseManagers />"));
        }
    }
}
