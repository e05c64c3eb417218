/*
 * Reads per-language dictionary XML under the application path's ComponentDictionary folder. The
 * data is either a single "<language>.xml" file or every file in a "<language>" subfolder. Search
 * flattens it into a deduplicated Word/NewWord table, and Save writes edited words back into the
 * same files. The constructor resolves the base path once into stringPath, and both methods build
 * their paths from it, so the constructor must have succeeded first. Both methods read words only
 * from the first row of each loaded table, one word per column. The methods share fields that are
 * recreated per call and cleared in finally blocks, so two calls running at once on one instance
 * would overwrite each other's state.
 */
#region UsingDirectives

using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Xml.Linq;

#endregion UsingDirectives

namespace Evtaren.PlatformServices.DataProvider.Server
{
    /// <summary>
    /// Class for fetching Dictionaries
    /// </summary>
    /// <reamrks>This is used to fetch Dictionarys available as xml files in the Dictionaries folder </reamrks>
    public class Dictionaries
    {
        #region VariableDeclaration

        /// <summary>
        /// Used only in the constructor to resolve stringPath.
        /// </summary>
        private AppPath objAppPath = null;
        /// <summary>
        /// Base application path returned by GetApplicationPath. It stays empty if the constructor
        /// threw before the assignment, and every folder path here is built on it.
        /// </summary>
        private string stringPath = string.Empty;
        /// <summary>
        /// Full path of the single-file dictionary for the current call; set to null in the finally
        /// blocks after each call.
        /// </summary>
        private string stringFileName = string.Empty;
        private XElement objXElementRoot = null;
        private XElement objXElementTemp = null;
        private IEnumerable<XElement> objIEnumerableElements = null;
        /// <summary>
        /// Recreated at the start of Save and Search, and again for each file in the folder layout,
        /// then set to null in finally.
        /// </summary>
        private DataSet objDataSetDictionary = null;
        private DataTable objDataTable = null;
        private IEnumerable<DataRow> IEnumerableDataRow = null;
        private bool boolResult = false;
        /// <summary>
        /// Supplies Exceptions, which fills the status and output arrays on failure, and GetRange,
        /// which pages search results.
        /// </summary>
        private clsCommonFunction objCommonFunction = null;

        #endregion VariableDeclaration

        #region Constructor

        /// <summary>
        ///  Constructor for Dictionaries class
        /// </summary>
        /// <param name="stringInfo">Information [0] Language Id [1] Sub Application Id</param>
        /// <param name="stringStatus">Success / Failure - Returns "SUCCESS" if the function is executed successfully, "FAILURE" if the execution fails</param>
        /// <param name="stringOutputResult">On Success [0] Path</param>
        public Dictionaries(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Out parameters are assigned before the try so every path leaves them set; the status
            // stays "FAILED" unless GetApplicationPath replaces it.
            stringOutputResult = new string[3];
            stringStatus = "FAILED";// Success / Failure    

            try
            {
                // Created first so the catch block below has an object to report through.
                objCommonFunction = new clsCommonFunction();
                ///Instantiate AppPath Class to get the Application Path
                objAppPath = new AppPath();
                ///Get the application path
                stringPath = objAppPath.GetApplicationPath(stringInfo,out stringStatus,out stringOutputResult);
            }
            catch (Exception objException)
            {
                // Exceptions overwrites both out parameters with the failure details for the
                // caller.
                objCommonFunction.Exceptions(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
            }
        }

        #endregion Constructor

        #region Save

        /// <summary>
        /// This function is called to save dictionaries
        /// </summary>
        /// <param name="objDataTableToSave">Datatable containing the dictionaries to save </param>
        /// <param name="stringLanguageId">Language Id</param>
        /// <param name="stringInfo">Information [0] Application Id [1] SubApplication Id, [2] ComponentId, [3] MenuName [4] Security [5] Language Id [6] Current Date [7] User Id [8] Country Code [9] HierarchyId [10] RoleId [11] GroupId  [12] Status </param>
        /// <param name="stringStatus">Success / Failure - Returns "SUCCESS" if the function is executed successfully, "FAILURE" if the execution fails</param>
        /// <param name="stringOutputResult">On Failure [0] Status Code [1] Message [2] Invalid message, On Success [0] Path</param>
        /// <returns>true if execution is successfull or false if it fails</returns>
        public bool Save(DataTable objDataTableToSave, string stringLanguageId, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // A fresh DataSet per call keeps tables from an earlier call out of this one.
            objDataSetDictionary = new DataSet();
            stringOutputResult = new string[3];

            stringStatus = "FAILED";// Success / Failure    
            try
            {
                // GetPathInFolder throws UnauthorizedAccessException if the language id resolves
                // outside ComponentDictionary, for example "..\\x". The general catch turns that
                // into a false return.
                stringFileName = GetPathInFolder(stringPath + "\\ComponentDictionary\\", stringLanguageId + ".xml");
                if (File.Exists(stringFileName))
                {
                    objXElementRoot = XElement.Load(stringFileName);
                    // ReadXml infers tables from the loaded XML, giving one DataTable per repeated
                    // element; only their first rows are used below.
                    objDataSetDictionary.ReadXml(objXElementRoot.CreateReader());

                    // Only rows whose Change column is exactly "Changed" are applied. Search
                    // returns Change empty, so the caller must set it on edited rows.
                    DataRow[] objDataRow = objDataTableToSave.Select("Change = 'Changed'");
                    foreach (DataRow objChangedRow in objDataRow)
                    {
                        DataRow ObjDataRow = objChangedRow;
                        foreach (DataTable objTable in objDataSetDictionary.Tables)
                        {
                            foreach (DataColumn objColumn in objTable.Columns)
                            {
                                // Only the first row is inspected, and blank or whitespace cells
                                // are skipped. A table with no rows throws, which ends in a false
                                // return.
                                if (objTable.Rows[0][objColumn.ColumnName].ToString().Trim().Length > 0)
                                {
                                    // The stored value is compared untrimmed and case-sensitively.
                                    // Every matching column is rewritten, so two columns holding
                                    // "Save" with Word "Save" and NewWord "Store" both become
                                    // "Store". Because changed rows apply in order, a later row
                                    // whose Word equals an earlier NewWord rewrites the value
                                    // again.
                                    if (objTable.Rows[0][objColumn.ColumnName].ToString() == ObjDataRow["Word"].ToString())
                                    {
                                        objTable.Rows[0][objColumn.ColumnName] = ObjDataRow["NewWord"].ToString();
                                    }
                                }
                            }
                        }
                    }
                    // The whole file is regenerated from the DataSet rather than from the loaded
                    // XElement.
                    objDataSetDictionary.WriteXml(stringFileName);
                    stringStatus = "SUCCESS";
                    return true;
                }
                else
                {
                    // Folder layout: the directory is named after the language id, without an
                    // extension.
                    string stringDirectory = GetPathInFolder(stringPath + "\\ComponentDictionary\\", stringLanguageId);
                    // If neither the file nor the folder exists, nothing is written and the method
                    // still reports SUCCESS.
                    if (Directory.Exists(stringDirectory))
                    {
                        DirectoryInfo objDirectoryInformation = new DirectoryInfo(stringDirectory);
                        foreach (FileInfo objFile in objDirectoryInformation.GetFiles())
                        {
                            // A new DataSet per file keeps each file's tables separate, so each
                            // file is written back only with its own content.
                            objDataSetDictionary = new DataSet();
                            objDataSetDictionary.ReadXml(objFile.FullName);

                            DataRow[] objDataRow = objDataTableToSave.Select("Change = 'Changed'");
                            foreach (DataRow ObjChangedRow in objDataRow)
                            {
                                DataRow ObjDataRow = ObjChangedRow;
                                foreach (DataTable objTable in objDataSetDictionary.Tables)
                                {
                                    foreach (DataColumn objColumn in objTable.Columns)
                                    {
                                        if (objTable.Rows[0][objColumn.ColumnName].ToString().Trim().Length > 0)
                                        {
                                            // Unlike the single-file branch, the stored value is
                                            // trimmed before comparing, so " Save " matches the
                                            // Word "Save" here but not there.
                                            if (objTable.Rows[0][objColumn.ColumnName].ToString().Trim() == ObjDataRow["Word"].ToString())
                                            {
                                                objTable.Rows[0][objColumn.ColumnName] = ObjDataRow["NewWord"].ToString();
                                            }
                                        }
                                    }
                                }
                            }
                            // Every file in the folder is rewritten, including files where no
                            // value changed.
                            objDataSetDictionary.WriteXml(objFile.FullName);
                        }
                    }
                    stringStatus = "SUCCESS";
                    return true;
                }
            }
            catch (InvalidOperationException ex)
            {
                // Handled the same way as the general catch below.
                objCommonFunction.Exceptions(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex =  null;
                return false;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exceptions(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return false;
            }
            finally
            {
                // Clears the shared fields so the next call starts empty.
                objXElementRoot = null;
                objDataSetDictionary = null;
                stringFileName = null;
                objDataTable = null;
                IEnumerableDataRow = null;
            }
        }

        #endregion Save

        #region Search

        /// <summary>
        /// Function for Searching the Dictionary Information 
        /// </summary>
        /// <param name="stringExpression">Search Condition</param>
        /// <param name="stringSort">Sort Order</param>
        /// <param name="intFrom">Fetch From the Record</param>
        /// <param name="intTo">Fetch To the Record </param>
        /// <param name="intTotal">Returns the Total Records Present</param>
        /// <param name="stringInfo">Information [0] Application Id [1] SubApplication Id, [2] ComponentId, [3] MenuName [4] Security [5] Language Id [6] Current Date [7] User Id [8] Country Code [9] HierarchyId [10] RoleId [11] GroupId  [12] Status </param>
        /// <param name="stringStatus">Success / Failure - Returns "SUCCESS" if the function is executed successfully, "FAILURE" if the execution fails</param>
        /// <param name="stringOutputResult">On Failure [0] Status Code [1] Message [2] Invalid message, On Success [0] Path</param>
        /// <returns>Search Result in a DataTable</returns>
        public DataTable Search(string stringLanguageId, string stringExpression, string stringSort, int intFrom, int intTo, string[] stringInfo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            // Fresh DataSet per call so earlier tables do not leak into this search.
            objDataSetDictionary = new DataSet();
            stringOutputResult = new string[3];
            stringStatus = "FAILED";// Success / Failure
            intTotal = 0;
            try
            {
                stringFileName = GetPathInFolder(stringPath + "\\ComponentDictionary\\", stringLanguageId + ".xml");
                // Word and NewWord start with the same text. The caller edits NewWord, and Save
                // later uses Word to find the cell to replace.
                DataTable objDataTableTemp = new DataTable();
                objDataTableTemp.Columns.Add("Word");
                objDataTableTemp.Columns.Add("NewWord");

                if (File.Exists(stringFileName))
                {
                    objXElementRoot = XElement.Load(stringFileName);
                    objDataSetDictionary.ReadXml(objXElementRoot.CreateReader());

                    foreach (DataTable objDataTable in objDataSetDictionary.Tables)
                    {
                        foreach (DataColumn objDataColumn in objDataTable.Columns)
                        {
                            // Blank and whitespace-only cells are skipped, and only each table's
                            // first row supplies words.
                            if (objDataTable.Rows[0][objDataColumn.ColumnName].ToString().Trim().Length > 0)
                            {
                                DataRow objDatarow = objDataTableTemp.NewRow();
                                objDatarow["Word"] = objDataTable.Rows[0][objDataColumn.ColumnName].ToString();
                                objDatarow["NewWord"] = objDataTable.Rows[0][objDataColumn.ColumnName].ToString();
                                objDataTableTemp.Rows.Add(objDatarow);
                            }
                        }
                    }
                    // ToTable with distinct set to true drops duplicates, so "OK" appearing in
                    // three columns yields one row.
                    objDataTableTemp = objDataTableTemp.DefaultView.ToTable(true, "Word", "NewWord");
                    objDataTableTemp.TableName = "Dictionary";
                    // The DML_Indicator lookup finds the "DML_INDICATOR" column because the column
                    // collection falls back to a case-insensitive match. Default values affect
                    // only rows added later, not the rows already present.
                    objDataTableTemp.Columns.Add("Change");
                    objDataTableTemp.Columns.Add("DML_INDICATOR");
                    objDataTableTemp.Columns["DML_Indicator"].DefaultValue = "I";
                    objDataTableTemp.Columns.Add("DML_Flag", Type.GetType("System.Boolean"));
                    objDataTableTemp.Columns["DML_Flag"].DefaultValue = false;
                    // Clone copies the schema without rows, giving a table with the same columns
                    // to receive the page of results.
                    DataTable objDataCloneTable = objDataTableTemp.Clone();
                    // The caller's filter and sort use DataTable expression syntax. An invalid
                    // expression throws and the method returns null.
                    DataRow[] objDataRow = objDataTableTemp.Select(stringExpression, stringSort);
                    if (objDataRow.Length > 0)
                    {
                        // intTotal counts all matching rows before paging.
                        intTotal = objDataRow.Length;
                        DataTable objResult = objCommonFunction.GetRange(objDataRow, intFrom, intTo, intTotal, stringInfo, out stringStatus, out stringOutputResult);
                        // If GetRange does not report SUCCESS or returns null, control reaches the
                        // end of the method, which returns the full deduplicated table and reports
                        // SUCCESS.
                        if (stringStatus == "SUCCESS" && objResult != null) 
                        {
                            // Merge copies the page's rows into the clone so the returned table
                            // keeps the Dictionary name and the added columns.
                            objDataCloneTable.Merge(objResult);
                            objDataCloneTable.TableName = "Dictionary";
                            stringStatus = "SUCCESS";
                            return objDataCloneTable;
                        }
                    }
                    else
                    {
                        // No match is still a success; the caller gets an empty table with the
                        // full column set.
                        objDataCloneTable.TableName = "Dictionary";
                        stringStatus = "SUCCESS";
                        return objDataCloneTable;
                    }
                }
                else
                {
                    // Folder layout: words from every file in the language folder are gathered
                    // into one table before deduplication.
                    string stringDirectory = GetPathInFolder(stringPath + "\\ComponentDictionary\\", stringLanguageId);
                    if (Directory.Exists(stringDirectory))
                    {
                        DirectoryInfo objDirectoryInformation = new DirectoryInfo(stringDirectory);
                        foreach (FileInfo objFile in objDirectoryInformation.GetFiles())
                        {
                            objDataSetDictionary = new DataSet();
                            objDataSetDictionary.ReadXml(objFile.FullName);
                            foreach (DataTable objDataTable in objDataSetDictionary.Tables)
                            {
                                foreach (DataColumn objDataColumn in objDataTable.Columns)
                                {
                                    // Here cells are not trimmed before the length check, so
                                    // whitespace-only values become entries, unlike the
                                    // single-file branch.
                                    if (objDataTable.Rows[0][objDataColumn.ColumnName].ToString().Length > 0)
                                    {
                                        DataRow objDatarow = objDataTableTemp.NewRow();
                                        objDatarow["Word"] = objDataTable.Rows[0][objDataColumn.ColumnName].ToString();
                                        objDatarow["NewWord"] = objDataTable.Rows[0][objDataColumn.ColumnName].ToString();
                                        objDataTableTemp.Rows.Add(objDatarow);
                                    }
                                }
                            }
                        }
                        objDataTableTemp = objDataTableTemp.DefaultView.ToTable(true, "Word", "NewWord");
                        objDataTableTemp.TableName = "Dictionary";
                        objDataTableTemp.Columns.Add("Change");
                        objDataTableTemp.Columns.Add("DML_INDICATOR");
                        objDataTableTemp.Columns["DML_Indicator"].DefaultValue = "I";
                        objDataTableTemp.Columns.Add("DML_Flag", Type.GetType("System.Boolean"));
                        objDataTableTemp.Columns["DML_Flag"].DefaultValue = false;
                        DataTable objDataCloneTable = objDataTableTemp.Clone();
                        DataRow[] objDataRow = objDataTableTemp.Select(stringExpression, stringSort);
                        if (objDataRow.Length > 0)
                        {
                            intTotal = objDataRow.Length;
                            DataTable objResult = objCommonFunction.GetRange(objDataRow, intFrom, intTo, intTotal, stringInfo, out stringStatus, out stringOutputResult);
                            if (stringStatus == "SUCCESS" && objResult != null)
                            {
                                objDataCloneTable.Merge(objResult);
                                objDataCloneTable.TableName = "Dictionary";
                                stringStatus = "SUCCESS";
                                return objDataCloneTable;
                            }
                        }
                        else
                        {
                            objDataCloneTable.TableName = "Dictionary";
                            stringStatus = "SUCCESS";
                            return objDataCloneTable;
                        }
                    }
                }
                // Reached when neither the file nor the folder exists, returning an empty table
                // with only Word and NewWord, or when paging did not succeed.
                objDataTableTemp.TableName = "Dictionary";
                stringStatus = "SUCCESS";
                return objDataTableTemp;
            }
            catch (InvalidOperationException ex)
            {
                // Exceptions fills the status and output for the caller; null signals failure.
                objCommonFunction.Exceptions(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exceptions(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                objXElementRoot = null;
                objDataSetDictionary = null;
                objDataTable = null;
                stringFileName = null;
            }
        }

        #endregion Search

        /// <summary>
        /// Joins folder and name by plain concatenation, then checks that the full resolved path
        /// stays under the folder, ignoring case. With folder "C:\App\ComponentDictionary\", the
        /// name "en.xml" passes, but "..\Web.config" resolves to "C:\App\Web.config" and throws.
        /// The unnormalised concatenation is returned.
        /// </summary>
        private static string GetPathInFolder(string stringFolder, string stringName)
        {
            string stringCombined = stringFolder + stringName;
            string stringBase = Path.GetFullPath(stringFolder);
            // The trailing separator stops a sibling such as "ComponentDictionaryOld" from passing
            // the prefix test against "ComponentDictionary".
            if (!stringBase.EndsWith(Path.DirectorySeparatorChar.ToString()))
                stringBase += Path.DirectorySeparatorChar;
            if (!Path.GetFullPath(stringCombined).StartsWith(stringBase, StringComparison.OrdinalIgnoreCase))
                throw new UnauthorizedAccessException("Access to the path is denied.");
            return stringCombined;
        }
    }
}
