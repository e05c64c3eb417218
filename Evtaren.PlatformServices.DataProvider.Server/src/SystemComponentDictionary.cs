using System;
using System.IO;
using System.Data;
using System.IO.IsolatedStorage;
using System.Security.Cryptography;
using System.Xml.Linq;
using System.Collections.Generic;

// Class to Manage display of components for ERPEngine
namespace Evtaren.PlatformServices.DataProvider.Server
{
    public class SystemComponentDictionary
    {
        private AppPath objPth;
        /// <summary>
        /// Application root set by the constructor; every dictionary path is built as stringPath
        /// plus \ComponentDictionary\ plus a language id or component name.
        /// </summary>
        private string stringPath = string.Empty;
        private string stringFileName = string.Empty;

        // -------------------------- Xml File ----------------------------------
        private XElement objXElementRoot;
        private XElement objXElementTemp;
        private IEnumerable<XElement> objIEnumerableElements;
        /// <summary>
        /// Holds the dictionary read by GetLevelDescription; it is replaced with a new DataSet on
        /// every call, so nothing carries over between lookups.
        /// </summary>
        private DataSet objDataSetSystemComponentDictionary;
        /// <summary>
        /// Search passes matching rows and the intFrom/intTo bounds to its GetRange, and every
        /// catch block passes the exception to its Exceptions, which fills the status and output
        /// values.
        /// </summary>
        private clsCommonFunction objCommonFunction;

        /// <summary>
        /// stringStatus starts as FAILED and ends as whatever GetApplicationPath or, if anything
        /// throws, Exceptions writes into it; stringPath stays empty when the path lookup throws.
        /// </summary>
        public SystemComponentDictionary(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                objCommonFunction = new clsCommonFunction();
                objPth = new AppPath();
                stringPath = objPth.GetApplicationPath(stringInfo, out stringStatus, out stringOutputResult);
            }
            catch (Exception ocException)
            {
                objCommonFunction.Exceptions(stringInfo, ocException, out stringStatus, out stringOutputResult);
                ocException = null;
            }
        }
        /// <summary>
        /// Throws when any given relative path, once GetFullPath resolves . and .. segments, leaves
        /// the ComponentDictionary folder; for example with stringPath C:\App, the relative path
        /// ..\..\x.xml resolves to C:\x.xml and is rejected. Callers invoke it inside their try
        /// block, so the throw ends the call through Exceptions before any file is read or written.
        /// </summary>
        private void CheckDictionaryPath(params string[] stringRelativePaths)
        {
            // The base keeps its trailing separator, so a sibling such as
            // C:\App\ComponentDictionaryX\a.xml does not pass the prefix test; the comparison
            // ignores case.
            string stringBase = Path.GetFullPath(stringPath + @"\ComponentDictionary\");
            foreach (string stringRelative in stringRelativePaths)
            {
                string stringFull = Path.GetFullPath(stringPath + @"\ComponentDictionary\" + stringRelative);
                if (!stringFull.StartsWith(stringBase, StringComparison.OrdinalIgnoreCase))
                    throw new UnauthorizedAccessException("Path is outside the component dictionary folder.");
            }
        }
        /// <summary>
        /// Returns the page of a component's entries that match stringExpression, ordered by
        /// stringSort, with intTotal set to the number of matches before paging. A missing language
        /// folder, component file or component table gives an empty table and SUCCESS; an exception
        /// gives null.
        /// </summary>
        public DataTable Search(string stringLanguageId, string stringComponent, string stringExpression, string stringSort, int intFrom, int intTo, string[] stringInfo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            intTotal = 0;
            try
            {
                // All three candidate paths are checked up front because the layout branch that
                // decides which one is opened comes later.
                CheckDictionaryPath(stringLanguageId, stringLanguageId + @"\" + stringComponent + @".xml", stringLanguageId + @".xml");
                // ---------------------- Declare Variables -----------------------------
                // Declare DataTable Variables
                DataTable odtSearchResult = new DataTable();
                odtSearchResult.Columns.Add("key");
                odtSearchResult.Columns.Add("value");
                odtSearchResult.Columns.Add("words");
                // New rows default to I, so rows a caller adds to the returned table count as
                // inserts in Save; rows loaded from the file are blanked below.
                odtSearchResult.Columns.Add("DML_Indicator", System.Type.GetType("System.String"));
                odtSearchResult.Columns["DML_Indicator"].DefaultValue = "I";
                odtSearchResult.Columns.Add("DML_Flag", System.Type.GetType("System.Boolean"));
                odtSearchResult.Columns["DML_Flag"].DefaultValue = false;
                odtSearchResult.TableName = stringComponent;
                odtSearchResult.AcceptChanges();

                // Declare DataSet Variables
                DataSet odsTemp;

                // Declare DataRows Variables
                DataRow odrTemp;

                // ----------------------------------------------------------------------
                if (Directory.Exists(stringPath + @"\ComponentDictionary\ENG"))
                {
                    // In the folder layout, a missing language folder or component file returns
                    // the row-less result table with SUCCESS.
                    if (Directory.Exists(stringPath + @"\ComponentDictionary\" + stringLanguageId))
                    {
                        if (File.Exists(stringPath + @"\ComponentDictionary\" + stringLanguageId + @"\" + stringComponent + @".xml"))
                        {
                            odsTemp = new DataSet();
                            odsTemp.ReadXml(stringPath + @"\ComponentDictionary\" + stringLanguageId + @"\" + stringComponent + @".xml");
                            // Each column of the first row becomes one result row, e.g. columns
                            // L1_ID and L2_NAME holding ID and Name give (L1_ID, ID) and (L2_NAME,
                            // Name). The table must have at least one row, otherwise Rows[0]
                            // throws into the catch block.
                            foreach (DataColumn odc in odsTemp.Tables[stringComponent].Columns)
                            {
                                odrTemp = odtSearchResult.NewRow();
                                odrTemp["key"] = odc.ColumnName;
                                odrTemp["value"] = odsTemp.Tables[stringComponent].Rows[0][odc.ColumnName].ToString();
                                odrTemp["words"] = odrTemp["value"].ToString();
                                odrTemp["DML_Indicator"] = "";
                                odtSearchResult.Rows.Add(odrTemp);
                            }
                            odtSearchResult.AcceptChanges();

                            // The clone has the result columns, defaults and table name but no
                            // rows, ready to receive only the requested page.
                            DataTable odtCloned = odtSearchResult.Clone();
                            // Filter and sort use DataTable expression syntax, e.g. key LIKE 'L1%'
                            // with key ASC; a malformed expression throws into the catch block.
                            DataRow[] drRows = odtSearchResult.Select(stringExpression, stringSort);

                            if (drRows.Length > 0)
                            {
                                intTotal = drRows.Length;
                                // GetRange's status overwrites stringStatus; it must report
                                // SUCCESS with a non-null table for the page to be returned.
                                DataTable odtRange = objCommonFunction.GetRange(drRows, intFrom, intTo, intTotal, stringInfo, out stringStatus, out stringOutputResult);
                                if (stringStatus == "SUCCESS" && odtRange != null)
                                {
                                    // Merge copies the page rows into the clone, and the name is
                                    // set again so the returned table is named after the
                                    // component.
                                    odtCloned.Merge(odtRange);
                                    odtCloned.TableName = stringComponent;
                                    stringStatus = "SUCCESS";
                                    return odtCloned;
                                }
                            }
                            // Reached when nothing matches or GetRange gives no usable page:
                            // status is reset to SUCCESS and an empty table with the result
                            // columns is returned, intTotal holding the match count or 0.
                            stringStatus = "SUCCESS";
                            return odtSearchResult.Clone();							
                        }
                        stringStatus = "SUCCESS";
                        return odtSearchResult;
                    }
                    stringStatus = "SUCCESS";
                    return odtSearchResult;
                }
                else if (File.Exists(stringPath + @"\ComponentDictionary\" + stringLanguageId + @".xml"))
                {
                    // Single-file layout: one language file holds a table per component, and a
                    // component without a table yields the empty result.
                    odsTemp = new DataSet();
                    odsTemp.ReadXml(stringPath + @"\ComponentDictionary\" + stringLanguageId + @".xml");

                    if (odsTemp.Tables.Contains(stringComponent))
                    {
                        foreach (DataColumn odc in odsTemp.Tables[stringComponent].Columns)
                        {
                            odrTemp = odtSearchResult.NewRow();
                            odrTemp["key"] = odc.ColumnName;
                            odrTemp["value"] = odsTemp.Tables[stringComponent].Rows[0][odc.ColumnName].ToString();
                            odrTemp["words"] = odrTemp["value"].ToString();
                            odrTemp["DML_Indicator"] = "";

                            odtSearchResult.Rows.Add(odrTemp);
                        }
                        odtSearchResult.AcceptChanges();

                        DataTable odtCloned = odtSearchResult.Clone();
                        // Same filtering, counting and paging as the folder layout.
                        DataRow[] drRows = odtSearchResult.Select(stringExpression, stringSort);

                        if (drRows.Length > 0)
                        {
                            intTotal = drRows.Length;
                            DataTable odtRange = objCommonFunction.GetRange(drRows, intFrom, intTo, intTotal, stringInfo, out stringStatus, out stringOutputResult);
                            if (stringStatus == "SUCCESS" && odtRange != null)
                            {
                                odtCloned.Merge(odtRange);
                                odtCloned.TableName = stringComponent;
                                stringStatus = "SUCCESS";
                                return odtCloned;
                            }
                        }
                        stringStatus = "SUCCESS";
                        return odtSearchResult.Clone();
                        
                    }
                    stringStatus = "SUCCESS";
                    return odtSearchResult;
                }
                stringStatus = "SUCCESS";
                return odtSearchResult;
            }
            catch (Exception ocException)
            {
                objCommonFunction.Exceptions(stringInfo, ocException, out stringStatus, out stringOutputResult);
                ocException = null;
                return null;
            }
        }
        public bool Save(DataTable objDataTableToSave, string stringLanguageId, string stringComponent, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                CheckDictionaryPath(stringLanguageId, stringLanguageId + @"\" + stringComponent + ".xml", stringLanguageId + @".xml");
                if (Directory.Exists(stringPath + @"\ComponentDictionary\ENG"))
                {
                    // The language folder is created first so the component file can be written
                    // into it.
                    if(!Directory.Exists(stringPath + @"\ComponentDictionary\"+ stringLanguageId))
                        Directory.CreateDirectory(stringPath + @"\ComponentDictionary\" + stringLanguageId);
                        
                    if (!File.Exists(stringPath + @"\ComponentDictionary\" + stringLanguageId + @"\" + stringComponent + ".xml"))
                    {
                        // A new file is seeded with a configuration DataSet holding the component
                        // table and one row whose L1_ID defaults to ID, so Rows[0] exists when
                        // entries are written into it.
                        DataSet odsTemp = new DataSet("configuration");
                        DataTable odtTemp = new DataTable(stringComponent);
                        odtTemp.Columns.Add("L1_ID", System.Type.GetType("System.String"));
                        odtTemp.Columns["L1_ID"].DefaultValue = "ID";
                        odtTemp.Rows.Add(odtTemp.NewRow());
                        odsTemp.Tables.Add(odtTemp);
                        odsTemp.WriteXml(stringPath + @"\ComponentDictionary\" + stringLanguageId + @"\" + stringComponent + ".xml");
                    }
                    DataSet odstTemp = new DataSet();

                    odstTemp.ReadXml(stringPath + @"\ComponentDictionary\" + stringLanguageId + @"\" + stringComponent + ".xml");
                    DataRow[] drTemp;
                    drTemp = objDataTableToSave.Select("DML_Indicator = 'I'");
                    if (drTemp.Length > 0)
                    {
                        foreach (DataRow odr in drTemp)
                        {
                            // Adding a key that already exists throws DuplicateNameException;
                            // because the file is written only at the end, it stays unchanged and
                            // Save returns false.
                            odstTemp.Tables[stringComponent].Columns.Add(odr["key"].ToString(), System.Type.GetType("System.String"));
                            odstTemp.Tables[stringComponent].Rows[0][odr["key"].ToString()] = odr["words"].ToString();
                        }
                    }
                    drTemp = objDataTableToSave.Select("DML_Indicator = 'U'");
                    if (drTemp.Length > 0)
                    {
                        foreach (DataRow odr in drTemp)
                        {
                            // U rows whose key is not a column in the file are skipped without
                            // error.
                            if(odstTemp.Tables[stringComponent].Columns.Contains(odr["key"].ToString()))
                                odstTemp.Tables[stringComponent].Rows[0][odr["key"].ToString()] = odr["words"].ToString();
                        }
                    }

                    // The whole dataset is written back, replacing the file with the edited
                    // single-row table.
                    odstTemp.WriteXml(stringPath + @"\ComponentDictionary\" + stringLanguageId + @"\" + stringComponent + ".xml");
                    stringStatus = "SUCCESS";
                    return true;
                }
                // Single-file layout: the language file is created on first save with the same
                // seed table.
                if (!File.Exists(stringPath + @"\ComponentDictionary\" + stringLanguageId + @".xml"))
                {
                    DataSet odsTemp = new DataSet("configuration");
                    DataTable odtTemp = new DataTable(stringComponent);
                    odtTemp.Columns.Add("L1_ID", System.Type.GetType("System.String"));
                    odtTemp.Columns["L1_ID"].DefaultValue = "ID";
                    odtTemp.Rows.Add(odtTemp.NewRow());
                    odsTemp.Tables.Add(odtTemp);
                    odsTemp.WriteXml(stringPath + @"\ComponentDictionary\" + stringLanguageId + @".xml");
                }
                DataSet ods = new DataSet();
                ods.ReadXml(stringPath + @"\ComponentDictionary\" + stringLanguageId + @".xml");
                // A component saved for the first time into an existing language file gets its own
                // seeded table beside the others.
                if (!ods.Tables.Contains(stringComponent))
                {
                    DataTable odt = new DataTable(stringComponent);
                    odt.Columns.Add("L1_ID", System.Type.GetType("System.String"));
                    odt.Columns["L1_ID"].DefaultValue = "ID";
                    odt.Rows.Add(odt.NewRow());
                    ods.Tables.Add(odt);
                }
                DataRow[] drRows;
                drRows = objDataTableToSave.Select("DML_Indicator = 'I'");
                if (drRows.Length > 0)
                {
                    foreach (DataRow dr in drRows)
                    {
                        ods.Tables[stringComponent].Columns.Add(dr["key"].ToString(), System.Type.GetType("System.String"));
                        ods.Tables[stringComponent].Rows[0][dr["key"].ToString()] = dr["words"].ToString();
                    }
                }
                drRows = objDataTableToSave.Select("DML_Indicator = 'U'");
                if (drRows.Length > 0)
                {
                    foreach (DataRow dr in drRows)
                    {
                        if (ods.Tables[stringComponent].Columns.Contains(dr["key"].ToString()))
                            ods.Tables[stringComponent].Rows[0][dr["key"].ToString()] = dr["words"].ToString();
                    }
                }
                // WriteXml writes every table of the dataset, so the other components already in
                // the language file are kept.
                ods.WriteXml(stringPath + @"\ComponentDictionary\" + stringLanguageId + @".xml");
                stringStatus = "SUCCESS";
                return true;
            }
            catch (Exception ocException)
            {
                objCommonFunction.Exceptions(stringInfo, ocException, out stringStatus, out stringOutputResult);
                ocException = null;
                return false;
            }
        }
        /// <summary>
        /// Returns the text stored under stringKey for a component from the English dictionary
        /// only, using the same two layouts as Search. Returns null with SUCCESS when the file,
        /// table or key is missing, and null with the status from Exceptions when something throws.
        /// </summary>
        public string GetLevelDescription(string stringComponent, string stringKey, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // -------------------- Global Variables ---------------------------------
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            // -----------------------------------------------------------------------
            // DataSet Variables
            objDataSetSystemComponentDictionary = new DataSet();
            try
            {
                // Only the folder-layout path needs checking: the single-file branch opens the
                // fixed ENG.xml and uses stringComponent only as a table name.
                CheckDictionaryPath(@"ENG\" + stringComponent + ".xml");
                if (Directory.Exists(stringPath + @"\ComponentDictionary\ENG"))
                {
                    if (File.Exists(stringPath + @"\ComponentDictionary\ENG\" + stringComponent + ".xml"))
                    {
                        objDataSetSystemComponentDictionary.ReadXml(stringPath + @"\ComponentDictionary\ENG\" + stringComponent + ".xml");
                        if (objDataSetSystemComponentDictionary != null)
                        {
                            if (objDataSetSystemComponentDictionary.Tables.Contains(stringComponent))
                            {
                                if (objDataSetSystemComponentDictionary.Tables[stringComponent].Columns.Contains(stringKey))
                                {
                                    stringStatus = "SUCCESS";
                                    // The first row holds the texts, one per key column.
                                    return objDataSetSystemComponentDictionary.Tables[stringComponent].Rows[0][stringKey].ToString();
                                }
                            }
                        }
                    }
                }
                else 
                    if (File.Exists(stringPath + @"\ComponentDictionary\ENG.xml"))
                    {
                        // Without an ENG folder the English entries come from ENG.xml, where each
                        // component is a table.
                        objDataSetSystemComponentDictionary.ReadXml(stringPath + @"\ComponentDictionary\ENG.xml");
                        if (objDataSetSystemComponentDictionary != null)
                        {
                            if (objDataSetSystemComponentDictionary.Tables.Contains(stringComponent))
                            {
                                if (objDataSetSystemComponentDictionary.Tables[stringComponent].Columns.Contains(stringKey))
                                {
                                    stringStatus = "SUCCESS";
                                    return objDataSetSystemComponentDictionary.Tables[stringComponent].Rows[0][stringKey].ToString();
                                }
                            }
                        }
                    }
                stringStatus = "SUCCESS";
                return null;
            }
            catch (Exception ocException)
            {
                objCommonFunction.Exceptions(stringInfo, ocException, out stringStatus, out stringOutputResult);
                ocException = null;
                return null;
            }
        }
    }
}
