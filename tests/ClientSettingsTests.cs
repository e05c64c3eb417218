/*
 * Checks the client programs' App.config files against their sources. The sources under matching
 * top-level folders are scanned for AppSettings reads and for form ids handed to proxies. Each key
 * read, and each form's Manipulate/Search/LastRecord key, must be present. The class also holds
 * LoadProcess and Stamp, which mirror client library steps for other tests. The last test checks
 * that every default structure under the host's Config folder survives Stamp. All paths start
 * three folders above the test binaries' folder.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Xunit;

namespace Evtaren.G8.Tests
{
    /// <summary>The client programs' App.config holds every setting their sources read by name.</summary>
    public class ClientSettingsTests
    {
        /// <summary>
        /// Each case pairs an App.config path relative to the root with a regex on top-level folder
        /// names. The first case covers the browser, client library, validation library and every
        /// proxy folder.
        /// </summary>
        [Theory]
        [InlineData("Evtaren.G8CLS.Browser/App.config", "^Evtaren\\.(G8CLS\\.(ClientLibrary|Browser|ValidatationLibrary|Proxy\\..+)|G8Proxy\\..+|GSGCSSInterface\\.Proxy)$")]
        [InlineData("JalriFen/App.config", "^JalriFen$")]
        public void EveryKeyTheSourcesReadIsInTheAppConfig(string stringAppConfig, string stringFolders)
        {
            string stringRoot = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", ".."));
            // Keys come from every add element under any appSettings element.
            HashSet<string> objKeys = new HashSet<string>(XDocument.Load(Path.Combine(stringRoot, stringAppConfig)).Descendants("appSettings").Elements("add").Select(objElement => (string)objElement.Attribute("key")));
            // Matches AppSettings["k"], AppSettings[@"k"], AppSettings[("k")] and
            // AppSettings.Get("k"). For example, AppSettings["FileStoreFolder"] yields
            // FileStoreFolder. A key built from a variable or by concatenation is not found.
            Regex objRead = new Regex("AppSettings(\\[\\(?@?\"(?<key>[^\"]+)\"\\)?\\]|\\.Get\\(\"(?<key>[^\"]+)\"\\))");
            HashSet<string> objKeysRead = new HashSet<string>();
            foreach (string stringFolder in Directory.GetDirectories(stringRoot).Where(stringPath => Regex.IsMatch(Path.GetFileName(stringPath), stringFolders)))
                foreach (string stringFile in Directory.GetFiles(stringFolder, "*.cs", SearchOption.AllDirectories))
                    foreach (Match objMatch in objRead.Matches(File.ReadAllText(stringFile)))
                        objKeysRead.Add(objMatch.Groups["key"].Value);
            // Finding no reads at all fails, so a wrong root or folder pattern can't pass with
            // nothing checked.
            Assert.NotEmpty(objKeysRead);
            // The failure message lists each key that is read but is absent from the App.config.
            Assert.Empty(objKeysRead.Where(stringKey => !objKeys.Contains(stringKey)));
        }

        /// <summary>Forms the client passes whose records no served operation handles: the Admin service has no
        /// operation for the inventory rules of FAD0101, the picking rules of FAD0305 or the contract rules of FAD0601.</summary>
        private static readonly string[] stringUnserved = { "FAD0101R1V1", "FAD0305R1V1", "FAD0601R1V1" };

        [Fact]
        public void EveryFormTheClientPassesToAProxyHasItsKeys()
        {
            string stringRoot = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", ".."));
            HashSet<string> objKeys = new HashSet<string>(XDocument.Load(Path.Combine(stringRoot, "Evtaren.G8CLS.Browser/App.config")).Descendants("appSettings").Elements("add").Select(objElement => (string)objElement.Attribute("key")));
            // A form id given to a proxy wrapper by ServiceSettings("X"), or a page Tag the client library compares.
            Regex objPassed = new Regex("DataModification\\((\\w+\\.)?ServiceSettings\\(\"(?<form>F\\w+)\"\\)\\)|Tag\\.ToString\\(\\) == \"(?<form>F[A-Z]{2}\\d{4}R\\d+V\\d+)\"");
            HashSet<string> objForms = new HashSet<string>();
            foreach (string stringFolder in Directory.GetDirectories(stringRoot).Where(stringPath => Regex.IsMatch(Path.GetFileName(stringPath), "^Evtaren\\.G8CLS\\.(ClientLibrary|Browser|ValidatationLibrary)$")))
                foreach (string stringFile in Directory.GetFiles(stringFolder, "*.cs", SearchOption.AllDirectories))
                    foreach (Match objMatch in objPassed.Matches(File.ReadAllText(stringFile)))
                        if (objMatch.Value.StartsWith("DataModification") || stringFolder.EndsWith("ClientLibrary"))
                            objForms.Add(objMatch.Groups["form"].Value);
            // A form known to be compared by Tag must be found, which proves the Tag alternative
            // still matches.
            Assert.Contains("FCL0202R1V20", objForms);
            // Each form not in stringUnserved needs at least one key named Manipulate, Search or
            // LastRecord followed by the form id. For example, FAD0307R1V21 passes with
            // ManipulateFAD0307R1V21 present.
            Assert.Empty(objForms.Except(stringUnserved).Where(stringForm => !new[] { "Manipulate", "Search", "LastRecord" }.Any(stringKey => objKeys.Contains(stringKey + stringForm))));
        }

        /// <summary>Merges a read into a clone of the form's served structure as the client library's CommonFunctions.LoadProcess does,
        /// and checks that each table of the result holds each column once.</summary>
        internal static DataSet LoadProcess(DataSet objDefault, DataSet objRead)
        {
            // Clone takes the schema without rows. Merge keeps the clone's row states and adds any
            // table or column found only in the read.
            DataSet objLoaded = objDefault.Clone();
            objLoaded.Merge(objRead, true, MissingSchemaAction.Add);
            // Compares the column count with the count of distinct upper-cased names. A column
            // merged in as "name" beside a default "NAME" makes them differ and fails.
            foreach (DataTable objTable in objLoaded.Tables)
                Assert.Equal(objTable.Columns.Count, objTable.Columns.Cast<DataColumn>().Select(objColumn => objColumn.ColumnName.ToUpperInvariant()).Distinct().Count());
            return objLoaded;
        }

        /// <summary>Stamps the rows to save as the client does before every save (CommonFunctions.AssignAuditTrialInfoR2V1).</summary>
        internal static DataSet Stamp(DataSet objDataSet, string stringUser)
        {
            foreach (DataTable objTable in objDataSet.Tables)
                if (objTable.Columns.Contains("DML_INDICATOR") && objTable.Columns.Contains("CREATED_AT"))
                    foreach (DataRow objRow in objTable.Select("DML_INDICATOR ='I' OR DML_INDICATOR ='U'"))
                    {
                        // Inserts also get the CREATED_ fields; both inserts and updates get the
                        // MODIFIED_ fields. A table lacking one of these columns makes the indexer
                        // throw.
                        if (objRow["DML_INDICATOR"].ToString() == "I")
                        {
                            objRow["CREATED_BY"] = stringUser;
                            objRow["CREATED_AT"] = Environment.MachineName;
                            objRow["CREATED_ON"] = DateTime.Now;
                        }
                        objRow["MODIFIED_BY"] = stringUser;
                        objRow["MODIFIED_AT"] = Environment.MachineName;
                        objRow["MODIFIED_ON"] = DateTime.Now;
                    }
            return objDataSet;
        }

        [Fact]
        public void EveryStructureTheClientStampsHasTheAuditColumns()
        {
            // Reads the host project's Config folder, where each Default*Settings folder holds XML
            // structures that DataSet.ReadXml loads.
            string stringConfig = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "Evtaren.G8.ServiceHost", "Config"));
            List<string> listFailed = new List<string>();
            foreach (string stringFolder in Directory.GetDirectories(stringConfig, "Default*Settings"))
                foreach (string stringFile in Directory.GetFiles(stringFolder, "*.xml"))
                {
                    DataSet objDataSet = new DataSet();
                    objDataSet.ReadXml(stringFile);
                    foreach (DataTable objTable in objDataSet.Tables)
                        if (objTable.Columns.Contains("DML_INDICATOR"))
                            FormSettingsTests.AddRow(objTable);
                    // Record.Exception catches whatever Stamp throws, so one run lists every
                    // failing file instead of stopping at the first.
                    if (Record.Exception(() => Stamp(objDataSet, "ADMIN")) != null)
                        listFailed.Add(Path.GetFileName(stringFile));
                }
            Assert.Empty(listFailed);
        }
    }
}
