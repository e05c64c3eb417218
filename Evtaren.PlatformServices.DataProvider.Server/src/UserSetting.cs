/*
 * Reads and writes XML files under the application folder that AppPath reports. These files hold
 * column-layout tables of list views for each service and component, component dictionaries of
 * display words, and per-user form layouts. The Search methods load a layout table, add
 * DML_Indicator, DML_Flag and optional columns, fill name and words from the dictionary, then
 * filter and page the rows. The Save methods take an edited copy of that table back, apply its I,
 * U and D rows to the stored table and write changed words through GetWord and SetWord. The
 * remaining methods keep one file per user, module and form, falling back to the DefaultSettings
 * layouts; caller-supplied names that become path parts go through GetPathInside.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Xml.Linq;
using System.IO;

namespace Evtaren.PlatformServices.DataProvider.Server
{
    /// <summary>
    /// Each instance holds one application path plus working fields, such as stringFileName and
    /// objDataSetUserSetting, that several methods overwrite on entry and clear in their finally
    /// blocks, so concurrent calls on one instance would share them.
    /// </summary>
    public class UserSetting
    {
        /// <summary>
        /// Root folder of every path built below; only the constructor sets it, and it stays empty
        /// if that call fails.
        /// </summary>
        private string stringPath = string.Empty;
        /// <summary>
        /// Path of the file the current method reads or writes; each method assigns it before using
        /// it, so nothing useful carries over between calls.
        /// </summary>
        private string stringFileName = string.Empty;
        private AppPath objAppPath;
        private XElement objXElementRoot;
        private XElement objXElementTemp;

        private IEnumerable<XElement> objIEnumerableElements;
        /// <summary>
        /// Working set for the Search and layout methods; each assigns a new DataSet on entry and
        /// nulls the field in finally, while tables or sets already handed to the caller stay
        /// reachable through the caller's references.
        /// </summary>
        private DataSet objDataSetUserSetting;
        private bool boolResult;

        /// <summary>
        /// Created in the constructor and used by every catch block, which passes stringInfo and
        /// the exception and receives the status and output array back.
        /// </summary>
        private clsCommonFunction objCommonFunction;
        public UserSetting(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                objCommonFunction = new clsCommonFunction();
                objAppPath = new AppPath();
                // The out values of GetApplicationPath become the constructor's own, replacing the
                // FAILED default set above, so callers read them to learn whether stringPath is
                // usable.
                stringPath = objAppPath.GetApplicationPath(stringInfo, out stringStatus, out stringOutputResult);
            }
            catch (Exception exception)
            {
                objCommonFunction.Exceptions(stringInfo, exception, out stringStatus, out stringOutputResult);
            }
        }

        /// <summary>
        /// Resolves stringRelativePath against stringBaseFolder and returns the full path only when
        /// it is the folder itself or lies below it; otherwise throws UnauthorizedAccessException,
        /// which each caller's catch turns into FAILED. For base C:\App\UserSettings, alice gives
        /// C:\App\UserSettings\alice, while ..\Other resolves to C:\App\Other and throws.
        /// </summary>
        internal static string GetPathInside(string stringBaseFolder, string stringRelativePath)
        {
            // GetFullPath collapses . and .. segments, and trimming both separator kinds makes a
            // base given as C:\App\ compare the same as C:\App.
            string stringBaseFull = Path.GetFullPath(stringBaseFolder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
            // If stringRelativePath is rooted, Path.Combine returns it unchanged, so an absolute
            // path passes only when it already lies under the base; an empty relative path
            // resolves to the base itself and is accepted by the first test below.
            string stringFull = Path.GetFullPath(Path.Combine(stringBaseFull + Path.DirectorySeparatorChar, stringRelativePath));
            // Comparing with the base plus a separator, not the bare base, stops a sibling such as
            // C:\App\UserSettings2 from passing as a prefix of C:\App\UserSettings; both tests
            // ignore case.
            if (!string.Equals(stringFull.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar), stringBaseFull, StringComparison.OrdinalIgnoreCase)
                && !stringFull.StartsWith(stringBaseFull + Path.DirectorySeparatorChar, StringComparison.OrdinalIgnoreCase))
                throw new UnauthorizedAccessException("The path '" + stringRelativePath + "' is outside the folder '" + stringBaseFolder + "'.");
            return stringFull;
        }

        public bool Save(string stringServiceId, string stringTableName, DataTable objDataTableToSave, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            DataRow[] drchanges, drfilter;
            DataSet dsConfig;
            DataTable dtDictionary;
            DataRow drNewRow;

            bool boolResult = false;
            try
            {
                // A missing UserSettings folder makes GetDirectories throw
                // DirectoryNotFoundException, reported as FAILED. boolResult is declared outside
                // this loop and is not reset per folder, so once one folder's table changes, each
                // later folder with the file is rewritten as well.
                DirectoryInfo di = new DirectoryInfo(stringPath + @"\UserSettings");
                foreach (DirectoryInfo OU in di.GetDirectories())
                {
                    // The service id is checked by GetPathInside against the subfolder; a name
                    // resolving outside it throws and fails the whole save.
                    string stringSettingsFile = GetPathInside(OU.FullName, stringServiceId + "UserSettings.xml");
                    if (File.Exists(stringSettingsFile))
                    {
                        stringFileName = stringSettingsFile;
                        dsConfig = new DataSet();
                        dsConfig.ReadXml(stringFileName);
                        int nLength;
                        // The component is the part of the table name before LEVEL or SEARCH:
                        // CUSTLEVEL1 and CUSTSEARCH both give CUST. A name with neither makes
                        // IndexOf return -1, Remove(-1) then throws ArgumentOutOfRangeException
                        // and the save fails.
                        if (stringTableName.Contains("LEVEL"))
                            nLength = stringTableName.IndexOf("LEVEL");
                        else
                            nLength = stringTableName.IndexOf("SEARCH");
                        string stringComponent = stringTableName.Remove(nLength);
                        // The dictionary is read and written once per folder that has the settings
                        // file, so with several such folders the same word changes are applied to
                        // it repeatedly.
                        dtDictionary = GetWord(stringComponent, stringInfo, out stringStatus, out stringOutputResult);
                        if (dtDictionary != null)
                        {
                            if (dtDictionary.Rows.Count == 0)
                            {
                                foreach (DataRow drUserSetting in objDataTableToSave.Rows)
                                {
                                    if ((drUserSetting["DML_Indicator"].ToString() == "I" || drUserSetting["DML_Indicator"].ToString() == "U") && drUserSetting["name"] != null && drUserSetting["name"].ToString().Length > 0)
                                    {
                                        dtDictionary.Columns.Add(drUserSetting["name"].ToString());
                                        dtDictionary.Columns[drUserSetting["name"].ToString()].DefaultValue = drUserSetting["words"].ToString();
                                    }

                                }
                                // The single row is added after the columns so that it picks up
                                // every DefaultValue; added first, it would hold DBNull in each
                                // new column.
                                dtDictionary.Rows.Add(dtDictionary.NewRow());
                            }
                            else
                            {
                                foreach (DataRow drUserSetting in objDataTableToSave.Rows)
                                {
                                    if ((drUserSetting["DML_Indicator"].ToString() == "I" || drUserSetting["DML_Indicator"].ToString() == "U") && drUserSetting["name"] != null && drUserSetting["name"].ToString().Length > 0)
                                    {
                                        // Otherwise the words go into row 0, the only row the
                                        // dictionary uses; a column missing for a name is added,
                                        // holding DBNull in every row, and then filled in row 0.
                                        if (dtDictionary.Columns.Contains(drUserSetting["name"].ToString()))
                                            dtDictionary.Rows[0][drUserSetting["name"].ToString()] = drUserSetting["words"].ToString();
                                        else
                                        {
                                            dtDictionary.Columns.Add(drUserSetting["name"].ToString());
                                            dtDictionary.Rows[0][drUserSetting["name"].ToString()] = drUserSetting["words"].ToString();
                                        }
                                    }

                                }
                            }
                            // Its status is overwritten by the SUCCESS set after the loop, so the
                            // outcome of the dictionary write does not reach the caller's
                            // stringStatus.
                            SetWord(stringComponent, dtDictionary, stringInfo, out stringStatus, out stringOutputResult);
                        }
                        // When the file has no table of that name, the whole edited table is
                        // stored as a copy, whatever each row's DML_Indicator, D rows included.
                        // The copy leaves the caller's table untouched when the tracking columns
                        // are dropped. Its TableName must equal stringTableName, as Search sets
                        // it, or the lookups below find no table.
                        if (!dsConfig.Tables.Contains(stringTableName))
                        {
                            dsConfig.Tables.Add(objDataTableToSave.Copy());
                            dsConfig.Tables[stringTableName].Columns.Remove("DML_Indicator");
                            dsConfig.Tables[stringTableName].Columns.Remove("DML_Flag");
                            boolResult = true;
                        }
                        else
                        {
                            // Inserts are taken in ascending ListViewPosition and each goes to
                            // index 0, so they end up at the top in reverse order: positions 1, 2
                            // and 3 are stored as 3, 2, 1 ahead of the existing rows. If that
                            // column is a string, the sort is textual and 10 comes before 2.
                            drchanges = objDataTableToSave.Select("DML_Indicator = 'I'", "ListViewPosition asc");
                            if (drchanges.Length > 0)
                            {
                                foreach (DataRow dr in drchanges)
                                {
                                    DataRow drChange = dr;
                                    drNewRow = dsConfig.Tables[stringTableName].NewRow();
                                    drNewRow["ColumnName"] = drChange["ColumnName"].ToString();
                                    // DisplayName is taken from words, the dictionary text Search
                                    // filled in and the caller edited, not from the row's own
                                    // DisplayName.
                                    drNewRow["DisplayName"] = drChange["words"].ToString();
                                    drNewRow["DataType"] = drChange["DataType"].ToString();
                                    drNewRow["ColumnWidth"] = drChange["ColumnWidth"].ToString();
                                    drNewRow["ListViewPosition"] = drChange["ListViewPosition"].ToString();
                                    drNewRow["FieldSource"] = drChange["FieldSource"].ToString();
                                    // Visibility, tag4 and tag5 are copied only when the stored
                                    // table has them; every other field must exist in both tables
                                    // or the indexer throws ArgumentException and the save fails.
                                    if (dsConfig.Tables[stringTableName].Columns.Contains("Visibility"))
                                        drNewRow["Visibility"] = drChange["Visibility"].ToString();
                                    drNewRow["FieldType"] = drChange["FieldType"].ToString();
                                    drNewRow["tag1"] = drChange["tag1"].ToString();
                                    drNewRow["tag2"] = drChange["tag2"].ToString();
                                    drNewRow["tag3"] = drChange["tag3"].ToString();
                                    if (drNewRow.Table.Columns.Contains("tag4"))
                                        drNewRow["tag4"] = drChange["tag4"].ToString();
                                    if (drNewRow.Table.Columns.Contains("tag5"))
                                        drNewRow["tag5"] = drChange["tag5"].ToString();
                                    // After the insert, the next statement clears DML_Flag on the
                                    // first row of the caller's own table whose ColumnName
                                    // matches, so the change is visible to the caller once Save
                                    // returns.
                                    dsConfig.Tables[stringTableName].Rows.InsertAt(drNewRow, 0);
                                    //Make the current changes unavailable in this save session
                                    objDataTableToSave.Select("ColumnName ='" + drChange["ColumnName"].ToString() + "'")[0]["DML_Flag"] = false;
                                    boolResult = true;
                                }
                            }
                            // Updates locate the stored row by ColumnName and overwrite only the
                            // first match; a U row whose ColumnName is absent from the stored
                            // table is ignored and does not set boolResult.
                            drchanges = objDataTableToSave.Select("DML_Indicator = 'U'");
                            if (drchanges.Length > 0)
                            {
                                foreach (DataRow dr in drchanges)
                                {
                                    DataRow drChange = dr;
                                    drfilter = dsConfig.Tables[stringTableName].Select("ColumnName = '" + drChange["ColumnName"].ToString() + "'");
                                    if (drfilter.Length > 0)
                                    {
                                        drfilter[0]["ColumnName"] = drChange["ColumnName"].ToString();
                                        drfilter[0]["DisplayName"] = drChange["words"].ToString();
                                        drfilter[0]["DataType"] = drChange["DataType"].ToString();
                                        drfilter[0]["ColumnWidth"] = drChange["ColumnWidth"].ToString();
                                        drfilter[0]["ListViewPosition"] = drChange["ListViewPosition"].ToString();
                                        drfilter[0]["FieldSource"] = drChange["FieldSource"].ToString();
                                        drfilter[0]["FieldType"] = drChange["FieldType"].ToString();
                                        if (dsConfig.Tables[stringTableName].Columns.Contains("Visibility"))
                                            drfilter[0]["Visibility"] = drChange["Visibility"].ToString();
                                        drfilter[0]["tag1"] = drChange["tag1"].ToString();
                                        drfilter[0]["tag2"] = drChange["tag2"].ToString();
                                        drfilter[0]["tag3"] = drChange["tag3"].ToString();
                                        if (drfilter[0].Table.Columns.Contains("tag4"))
                                            drfilter[0]["tag4"] = drChange["tag4"].ToString();
                                        if (drfilter[0].Table.Columns.Contains("tag5"))
                                            drfilter[0]["tag5"] = drChange["tag5"].ToString();
                                        boolResult = true;
                                    }
                                }
                            }
                            // Deletes remove the first stored row with the same ColumnName
                            // outright rather than marking it, so WriteXml no longer writes it.
                            drchanges = objDataTableToSave.Select("DML_Indicator = 'D'");
                            if (drchanges.Length > 0)
                            {
                                foreach (DataRow dr in drchanges)
                                {
                                    DataRow drChange = dr;
                                    drfilter = dsConfig.Tables[stringTableName].Select("ColumnName = '" + drChange["ColumnName"].ToString() + "'");
                                    if (drfilter.Length > 0)
                                    {
                                        dsConfig.Tables[stringTableName].Rows.Remove(drfilter[0]);
                                        boolResult = true;
                                    }
                                }
                            }
                        }
                        // The file is rewritten only when a change was made here or in an earlier
                        // folder. The name and words columns are dropped first because Search
                        // fills them from the dictionary each time and they are not kept in the
                        // settings file; the new-table branch above keeps them in its copy until
                        // this point.
                        if (boolResult)
                        {
                            if (dsConfig.Tables[stringTableName].Columns.Contains("words"))
                                dsConfig.Tables[stringTableName].Columns.Remove("words");
                            if (dsConfig.Tables[stringTableName].Columns.Contains("name"))
                                dsConfig.Tables[stringTableName].Columns.Remove("name");
                            dsConfig.WriteXml(stringFileName);
                        }
                    }
                }
                // Also reached when no subfolder had the settings file, so true and SUCCESS do not
                // mean that a file was written.
                stringStatus = "SUCCESS";
                return true;
            }
            catch (Exception exception)
            {
                objCommonFunction.Exceptions(stringInfo, exception, out stringStatus, out stringOutputResult);
                return false;
            }
            finally
            {
                objXElementRoot = null;
                drchanges = null;
                drfilter = null;
                dsConfig = null;
                drNewRow = null;
            }
        }

        /// <summary>
        /// Returns one page of the layout rows of stringComponentId from
        /// DefaultSettings\&lt;serviceId&gt;UserSettings.xml, prepared for editing and later passed
        /// back to Save. When the file lacks that table, an empty table with the columns of
        /// OperationUserSettings.xml comes back instead. intTotal is the count of rows matching the
        /// filter before paging.
        /// </summary>
        public DataTable Search(string stringServiceId, string stringComponentId, string stringExpression, string stringSort, int intFrom, int intTo, string[] stringInfo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            intTotal = 0;
            objDataSetUserSetting = new DataSet();
            DataRow[] drfilter;
            try
            {
                // The file must exist: ReadXml throws when it does not, and the search returns
                // null with FAILED.
                stringFileName = GetPathInside(stringPath + @"\UserSettings\DefaultSettings", stringServiceId + "UserSettings.xml");
                objDataSetUserSetting.ReadXml(stringFileName);
                if (!objDataSetUserSetting.Tables.Contains(stringComponentId))
                {
                    // The fallback file is read into the same DataSet, so its tables join those
                    // already loaded from the service file.
                    stringFileName = stringPath + @"\UserSettings\DefaultSettings\OperationUserSettings.xml";
                    objDataSetUserSetting.ReadXml(stringFileName);
                    // Tables[0] is the first table of the combined set; when the service file
                    // already held tables, it is one of them rather than a table of
                    // OperationUserSettings.xml. Clone copies the columns only, so the returned
                    // table has no rows.
                    DataTable dsNewst = objDataSetUserSetting.Tables[0].Clone();
                    dsNewst.TableName = stringComponentId;
                    dsNewst.Columns.Add("DML_Indicator", System.Type.GetType("System.String"));
                    dsNewst.Columns["DML_Indicator"].DefaultValue = "I";
                    dsNewst.Columns.Add("DML_Flag", System.Type.GetType("System.Boolean"));
                    dsNewst.Columns["DML_Flag"].DefaultValue = false;
                    if (!dsNewst.Columns.Contains("tag4"))
                        dsNewst.Columns.Add("tag4", System.Type.GetType("System.String"));
                    if (!dsNewst.Columns.Contains("tag5"))
                        dsNewst.Columns.Add("tag5", System.Type.GetType("System.String"));
                    if (!dsNewst.Columns.Contains("name"))
                        dsNewst.Columns.Add("name", System.Type.GetType("System.String"));
                    if (!dsNewst.Columns.Contains("words"))
                        dsNewst.Columns.Add("words", System.Type.GetType("System.String"));
                    // Key layout fields refuse DBNull and default to an empty string, so a new row
                    // is valid without setting them; each must already exist in the cloned table,
                    // or the indexer returns null and the line throws.
                    dsNewst.Columns["ColumnName"].AllowDBNull = false;
                    dsNewst.Columns["DisplayName"].AllowDBNull = false;
                    dsNewst.Columns["DataType"].AllowDBNull = false;
                    dsNewst.Columns["ColumnWidth"].AllowDBNull = false;
                    dsNewst.Columns["FieldType"].AllowDBNull = false;
                    dsNewst.Columns["ColumnName"].DefaultValue = "";
                    dsNewst.Columns["DisplayName"].DefaultValue = "";
                    dsNewst.Columns["DataType"].DefaultValue = "";
                    dsNewst.Columns["ColumnWidth"].DefaultValue = "";
                    dsNewst.Columns["FieldType"].DefaultValue = "";
                    dsNewst.Columns["tag1"].DefaultValue = "";
                    dsNewst.Columns["tag2"].DefaultValue = "";
                    dsNewst.Columns["tag3"].DefaultValue = "";
                    dsNewst.Columns["tag4"].DefaultValue = "";
                    dsNewst.Columns["tag5"].DefaultValue = "";
                    // With no pending changes on the empty table, only rows the caller adds carry
                    // the Added state.
                    dsNewst.AcceptChanges();
                    stringStatus = "SUCCESS";
                    return dsNewst;
                }

                if (objDataSetUserSetting.Tables.Contains(stringComponentId))
                {
                    objDataSetUserSetting.Tables[stringComponentId].Columns.Add("DML_Indicator", System.Type.GetType("System.String"));
                    objDataSetUserSetting.Tables[stringComponentId].Columns["DML_Indicator"].DefaultValue = "I";
                    objDataSetUserSetting.Tables[stringComponentId].Columns.Add("DML_Flag", System.Type.GetType("System.Boolean"));
                    objDataSetUserSetting.Tables[stringComponentId].Columns["DML_Flag"].DefaultValue = false;
                    if (!objDataSetUserSetting.Tables[stringComponentId].Columns.Contains("tag4"))
                        objDataSetUserSetting.Tables[stringComponentId].Columns.Add("tag4", System.Type.GetType("System.String"));
                    if (!objDataSetUserSetting.Tables[stringComponentId].Columns.Contains("tag5"))
                        objDataSetUserSetting.Tables[stringComponentId].Columns.Add("tag5", System.Type.GetType("System.String"));
                    if (!objDataSetUserSetting.Tables[stringComponentId].Columns.Contains("Details"))
                    {
                        objDataSetUserSetting.Tables[stringComponentId].Columns.Add("Details", System.Type.GetType("System.String"));
                    }
                    if (!objDataSetUserSetting.Tables[stringComponentId].Columns.Contains("name"))
                        objDataSetUserSetting.Tables[stringComponentId].Columns.Add("name", System.Type.GetType("System.String"));
                    if (!objDataSetUserSetting.Tables[stringComponentId].Columns.Contains("words"))
                        objDataSetUserSetting.Tables[stringComponentId].Columns.Add("words", System.Type.GetType("System.String"));


                    // Setting AllowDBNull to false throws a DataException if a row read from the
                    // file already lacks one of these fields, and Search then returns null.
                    objDataSetUserSetting.Tables[stringComponentId].Columns["ColumnName"].AllowDBNull = false;
                    objDataSetUserSetting.Tables[stringComponentId].Columns["DisplayName"].AllowDBNull = false;
                    objDataSetUserSetting.Tables[stringComponentId].Columns["DataType"].AllowDBNull = false;
                    objDataSetUserSetting.Tables[stringComponentId].Columns["ColumnWidth"].AllowDBNull = false;
                    objDataSetUserSetting.Tables[stringComponentId].Columns["FieldType"].AllowDBNull = false;
                    objDataSetUserSetting.Tables[stringComponentId].Columns["ColumnName"].DefaultValue = "";
                    objDataSetUserSetting.Tables[stringComponentId].Columns["DisplayName"].DefaultValue = "";
                    objDataSetUserSetting.Tables[stringComponentId].Columns["DataType"].DefaultValue = "";
                    objDataSetUserSetting.Tables[stringComponentId].Columns["ColumnWidth"].DefaultValue = "";
                    objDataSetUserSetting.Tables[stringComponentId].Columns["FieldType"].DefaultValue = "";
                    objDataSetUserSetting.Tables[stringComponentId].Columns["tag1"].DefaultValue = "";
                    objDataSetUserSetting.Tables[stringComponentId].Columns["tag2"].DefaultValue = "";
                    objDataSetUserSetting.Tables[stringComponentId].Columns["tag3"].DefaultValue = "";
                    objDataSetUserSetting.Tables[stringComponentId].Columns["tag4"].DefaultValue = "";
                    objDataSetUserSetting.Tables[stringComponentId].Columns["tag5"].DefaultValue = "";
                    // Marks the loaded rows unchanged before name and words are filled in below.
                    objDataSetUserSetting.Tables[stringComponentId].AcceptChanges();
                    int nLength;
                    string stringSuffixCheck;
                    // The dictionary key prefix comes from the table name: for CUSTLEVEL2, IndexOf
                    // gives 4, removing the first 9 characters leaves 2 and the prefix is L2_; for
                    // CUSTLEVEL12 only the first digit is kept, giving L1_; CUSTLEVEL alone gives
                    // L_. A SEARCH table uses LS_.
                    if (stringComponentId.Contains("LEVEL"))
                    {
                        nLength = stringComponentId.IndexOf("LEVEL");
                        stringSuffixCheck = stringComponentId.Remove(0, nLength + 5);
                        stringSuffixCheck = ("L" + (stringSuffixCheck.Length > 1 ? stringSuffixCheck.Remove(1) : stringSuffixCheck) + "_");
                    }
                    else
                    {
                        nLength = stringComponentId.IndexOf("SEARCH");
                        stringSuffixCheck = "LS_";
                    }
                    // A name containing neither LEVEL nor SEARCH leaves nLength at -1, and Remove
                    // then throws, so the search returns null.
                    string stringComponent = stringComponentId.Remove(nLength);
                    // A dictionary with no rows is skipped and name and words stay DBNull.
                    // Otherwise each row's name becomes prefix plus ColumnName, such as LS_CUSTNO,
                    // and words takes the dictionary text when that column exists; Save writes
                    // words back under the same name.
                    DataTable dtDictionary = GetWord(stringComponent, stringInfo, out stringStatus, out stringOutputResult);
                    if (dtDictionary != null && dtDictionary.Rows.Count > 0)
                    {
                        foreach (DataRow drUserSetting in objDataSetUserSetting.Tables[stringComponentId].Rows)
                        {
                            drUserSetting["name"] = stringSuffixCheck + drUserSetting["ColumnName"].ToString();
                            if (dtDictionary.Columns.Contains(stringSuffixCheck + drUserSetting["ColumnName"].ToString()))
                                drUserSetting["words"] = dtDictionary.Rows[0][stringSuffixCheck + drUserSetting["ColumnName"].ToString()].ToString();
                        }
                    }


                    // The clone keeps the prepared schema, tracking columns, defaults and non-null
                    // rules, for the page returned below.
                    DataTable objDataTableToReturn = objDataSetUserSetting.Tables[stringComponentId].Clone();

                    // Rows with an empty ColumnName are always excluded; stringExpression, when
                    // given, is joined with AND and must be a valid DataTable filter, as
                    // stringSort must be a valid sort such as ListViewPosition ASC, or Select
                    // throws and null is returned.
                    drfilter = objDataSetUserSetting.Tables[stringComponentId].Select(
                                                        stringExpression.Length > 0 ? "ColumnName <>'' AND " + stringExpression : "ColumnName <>''", stringSort);
                    if (drfilter.Length > 0)
                    {
                        intTotal = drfilter.Length;
                        // GetRange receives the matching rows with intFrom, intTo and the total;
                        // the rows it returns are merged into the clone, which is then given the
                        // component's name.
                        DataTable dtTemp = objCommonFunction.GetRange(drfilter, intFrom, intTo, intTotal, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus == "SUCCESS" && dtTemp != null)
                        {
                            objDataTableToReturn.Merge(dtTemp);
                            objDataTableToReturn.TableName = stringComponentId;
                            stringStatus = "SUCCESS";
                            return objDataTableToReturn;
                        }
                    }
                    // Reached when nothing matched, or when GetRange failed or returned no table;
                    // the caller gets an empty table with SUCCESS, and in the latter case intTotal
                    // still holds the match count.
                    stringStatus = "SUCCESS";
                    return objDataSetUserSetting.Tables[stringComponentId].Clone();
                }
                return null;

            }
            catch (Exception exception)
            {
                objCommonFunction.Exceptions(stringInfo, exception, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                objXElementRoot = null;
                objXElementTemp = null;
                objIEnumerableElements = null;
                objDataSetUserSetting = null;
                drfilter = null;
            }

        }

        /// <summary>
        /// Looks up stringID in the ColumnName column of the component's table in the
        /// DefaultSettings service file and returns that ColumnName when found. A missing table or
        /// row gives null with SUCCESS, an exception gives null with FAILED, so callers read the
        /// status to tell the two apart.
        /// </summary>
        public string GetID(string stringServiceId, string stringComponentId, string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "SUCCESS";
            try
            {
                stringFileName = GetPathInside(stringPath + @"\UserSettings\DefaultSettings", stringServiceId + "UserSettings.xml");
                DataSet ds = new DataSet();
                ds.ReadXml(stringFileName);

                if (ds.Tables.Contains(stringComponentId))
                {
                    DataRow[] drfilter = ds.Tables[stringComponentId].Select("ColumnName = '" + stringID + "'");
                    if (drfilter.Length > 0)
                    {
                        return drfilter[0]["ColumnName"].ToString();
                    }
                }
                return null;
            }
            catch (Exception exception)
            {
                stringStatus = "FAILED";
                objCommonFunction.Exceptions(stringInfo, exception, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                objXElementRoot = null;
                objIEnumerableElements = null;

            }
        }
        /// <summary>
        /// Returns the dictionary table named stringComponent, whose columns hold display words in
        /// row 0. With a ComponentDictionary\ENG folder each component has its own file, created on
        /// first use; without it, the shared ComponentDictionary\ENG.xml is used. Neither gives
        /// null with SUCCESS, an exception null with FAILED.
        /// </summary>
        public DataTable GetWord(string stringComponent, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "SUCCESS";
            DataSet ds = new DataSet();
            try
            {
                if (System.IO.Directory.Exists(stringPath + @"\ComponentDictionary\ENG"))
                {
                    string stringDictionaryFile = GetPathInside(stringPath + @"\ComponentDictionary\ENG", stringComponent + ".xml");
                    if (System.IO.File.Exists(stringDictionaryFile))
                    {
                        ds = new DataSet();
                        ds.ReadXml(stringDictionaryFile);
                        // The table is looked up by the component name, so a file whose table is
                        // named otherwise yields null.
                        return ds.Tables[stringComponent];
                    }
                    else
                    {
                        // A missing component file is created with one column, L1_ID, defaulting
                        // to ID and one row, so that dictionary always has a row 0 and Save takes
                        // its update path for it.
                        ds = new DataSet("configuration");
                        DataTable dtNew = new DataTable(stringComponent);
                        dtNew.Columns.Add("L1_ID", System.Type.GetType("System.String"));
                        dtNew.Columns["L1_ID"].DefaultValue = "ID";
                        dtNew.Rows.Add(dtNew.NewRow());
                        ds.Tables.Add(dtNew);
                        ds.WriteXml(stringDictionaryFile);
                        return ds.Tables[stringComponent];
                    }
                }
                else if (System.IO.File.Exists(stringPath + @"\ComponentDictionary\ENG.xml"))
                {
                    ds = new DataSet();
                    ds.ReadXml(stringPath + @"\ComponentDictionary\ENG.xml");
                    // A component absent from ENG.xml gets a new empty table in memory only;
                    // nothing is written here, and its lack of rows sends Save down its first-time
                    // path, after which SetWord stores it.
                    if (ds.Tables[stringComponent] == null)
                    {
                        ds.Tables.Add(new DataTable(stringComponent));
                    }
                    return ds.Tables[stringComponent];
                }

                return null;
            }
            catch (Exception exception)
            {
                stringStatus = "FAILED";
                objCommonFunction.Exceptions(stringInfo, exception, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                // Clearing the local does not affect the returned table, which still belongs to
                // the DataSet it was read into; callers that add it to another DataSet copy it
                // first.
                ds = null;
            }
        }
        /// <summary>
        /// Writes objDataTable back where GetWord read it. In the per-component folder the file is
        /// overwritten only if it exists; a missing file there returns false without trying
        /// ENG.xml. For ENG.xml the whole file is read, the component's table replaced and the file
        /// rewritten.
        /// </summary>
        public bool SetWord(string stringComponent, DataTable objDataTable, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "SUCCESS";
            DataSet ds = new DataSet();
            try
            {

                if (System.IO.Directory.Exists(stringPath + @"\ComponentDictionary\ENG"))
                {
                    string stringDictionaryFile = GetPathInside(stringPath + @"\ComponentDictionary\ENG", stringComponent + ".xml");
                    if (System.IO.File.Exists(stringDictionaryFile))
                    {
                        // DataTable.WriteXml writes only this table and replaces the file's
                        // contents.
                        objDataTable.WriteXml(stringDictionaryFile);
                        return true;
                    }
                }
                else if (System.IO.File.Exists(stringPath + @"\ComponentDictionary\ENG.xml"))
                {
                    ds = new DataSet("configuration");
                    ds.ReadXml(stringPath + @"\ComponentDictionary\ENG.xml");
                    if (ds.Tables.Contains(stringComponent))
                        ds.Tables.Remove(stringComponent);
                    // Copy is needed because objDataTable still belongs to the DataSet GetWord
                    // loaded it into, and adding it to a second DataSet would throw
                    // ArgumentException.
                    ds.Tables.Add(objDataTable.Copy());
                    ds.WriteXml(stringPath + @"\ComponentDictionary\ENG.xml");
                    return true;
                }
                return false;
            }
            catch (Exception exception)
            {
                stringStatus = "FAILED";
                objCommonFunction.Exceptions(stringInfo, exception, out stringStatus, out stringOutputResult);
                return false;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Handles rows as Save does, but each component has its own file,
        /// UserSettings\&lt;folder&gt;\&lt;serviceId&gt;\&lt;componentId&gt;.xml, in each subfolder
        /// of UserSettings. Table names may also contain Level, Search, Style or STYLE. The Min,
        /// Max, DynamicSearchPosition and tag6 to tag10 fields are copied when the stored table has
        /// them.
        /// </summary>
        public bool SaveR2V1(string stringServiceId, string stringComponentId, string stringTableName, DataTable objDataTableToSave, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            DataRow[] drchanges, drfilter;
            DataSet dsConfig;
            DataTable dtDictionary;
            DataRow drNewRow;

            bool boolResult = false;
            try
            {
                DirectoryInfo di = new DirectoryInfo(stringPath + @"\UserSettings");
                foreach (DirectoryInfo OU in di.GetDirectories())
                {
                    // The service folder is checked against the subfolder and the component file
                    // against the service folder, so a name resolving outside either throws; the
                    // service folder is created in each subfolder even when no file will be
                    // written there.
                    string stringServiceFolder = GetPathInside(OU.FullName, stringServiceId);
                    string stringSettingsFile = GetPathInside(stringServiceFolder, stringComponentId + ".xml");
                    if (!Directory.Exists(stringServiceFolder))
                        Directory.CreateDirectory(stringServiceFolder);
                    // Only services whose id starts with REPORTINGTOOLS get a new file: an empty
                    // DataSet named UserSettings is written, the next test then passes and the
                    // table is added as new below. Other services are skipped in folders without
                    // the file.
                    if (!File.Exists(stringSettingsFile) && stringServiceId.StartsWith("REPORTINGTOOLS"))
                    {
                        dsConfig = new DataSet("UserSettings");
                        dsConfig.WriteXml(stringSettingsFile);
                        dsConfig = null;
                    }
                    if (File.Exists(stringSettingsFile))
                    {
                        stringFileName = stringSettingsFile;
                        dsConfig = new DataSet();
                        dsConfig.ReadXml(stringFileName);
                        int nLength;
                        // The markers are tested in the listed order, so a name containing both
                        // LEVEL and SEARCH is cut at LEVEL, and SalesStyle gives Sales; when none
                        // matches, IndexOf(STYLE) returns -1 and Remove throws, failing the save.
                        if (stringTableName.Contains("LEVEL"))
                            nLength = stringTableName.IndexOf("LEVEL");
                        else if (stringTableName.Contains("Level"))
                            nLength = stringTableName.IndexOf("Level");
                        else if (stringTableName.Contains("SEARCH"))
                            nLength = stringTableName.IndexOf("SEARCH");
                        else if (stringTableName.Contains("Search"))
                            nLength = stringTableName.IndexOf("Search");
                        else if (stringTableName.Contains("Style"))
                            nLength = stringTableName.IndexOf("Style");
                        else
                            nLength = stringTableName.IndexOf("STYLE");
                        string stringComponent = stringTableName.Remove(nLength);
                        dtDictionary = GetWord(stringComponent, stringInfo, out stringStatus, out stringOutputResult);
                        if (dtDictionary != null)
                        {
                            if (dtDictionary.Rows.Count == 0)
                            {
                                foreach (DataRow drUserSetting in objDataTableToSave.Rows)
                                {
                                    if ((drUserSetting["DML_Indicator"].ToString() == "I" || drUserSetting["DML_Indicator"].ToString() == "U") && drUserSetting["name"] != null && drUserSetting["name"].ToString().Length > 0)
                                    {
                                        dtDictionary.Columns.Add(drUserSetting["name"].ToString());
                                        dtDictionary.Columns[drUserSetting["name"].ToString()].DefaultValue = drUserSetting["words"].ToString();
                                    }

                                }
                                dtDictionary.Rows.Add(dtDictionary.NewRow());
                            }
                            else
                            {
                                foreach (DataRow drUserSetting in objDataTableToSave.Rows)
                                {
                                    if ((drUserSetting["DML_Indicator"].ToString() == "I" || drUserSetting["DML_Indicator"].ToString() == "U") && drUserSetting["name"] != null && drUserSetting["name"].ToString().Length > 0)
                                    {
                                        if (dtDictionary.Columns.Contains(drUserSetting["name"].ToString()))
                                            dtDictionary.Rows[0][drUserSetting["name"].ToString()] = drUserSetting["words"].ToString();
                                        else
                                        {
                                            dtDictionary.Columns.Add(drUserSetting["name"].ToString());
                                            dtDictionary.Rows[0][drUserSetting["name"].ToString()] = drUserSetting["words"].ToString();
                                        }
                                    }

                                }
                            }
                            SetWord(stringComponent, dtDictionary, stringInfo, out stringStatus, out stringOutputResult);
                        }
                        // As in Save, a missing table is stored whole from a copy, and its
                        // TableName must equal stringTableName for the column removals to find it.
                        if (!dsConfig.Tables.Contains(stringTableName))
                        {
                            dsConfig.Tables.Add(objDataTableToSave.Copy());
                            dsConfig.Tables[stringTableName].Columns.Remove("DML_Indicator");
                            dsConfig.Tables[stringTableName].Columns.Remove("DML_Flag");
                            boolResult = true;
                        }
                        else
                        {
                            drchanges = objDataTableToSave.Select("DML_Indicator = 'I'", "ListViewPosition asc");
                            if (drchanges.Length > 0)
                            {
                                foreach (DataRow dr in drchanges)
                                {
                                    DataRow drChange = dr;
                                    drNewRow = dsConfig.Tables[stringTableName].NewRow();
                                    drNewRow["ColumnName"] = drChange["ColumnName"].ToString();
                                    drNewRow["DisplayName"] = drChange["words"].ToString();
                                    drNewRow["DataType"] = drChange["DataType"].ToString();
                                    drNewRow["ColumnWidth"] = drChange["ColumnWidth"].ToString();
                                    drNewRow["ListViewPosition"] = drChange["ListViewPosition"].ToString();
                                    // Besides the fields copied unconditionally, each optional
                                    // field is copied only when the stored table has it, and then
                                    // objDataTableToSave must have it too, or the indexer throws.
                                    if (drNewRow.Table.Columns.Contains("FieldSource"))
                                        drNewRow["FieldSource"] = drChange["FieldSource"].ToString();
                                    if (dsConfig.Tables[stringTableName].Columns.Contains("Visibility"))
                                        drNewRow["Visibility"] = drChange["Visibility"].ToString();
                                    if (dsConfig.Tables[stringTableName].Columns.Contains("DynamicSearchPosition"))
                                        drNewRow["DynamicSearchPosition"] = drChange["DynamicSearchPosition"].ToString();
                                    drNewRow["FieldType"] = drChange["FieldType"].ToString();
                                    if (drNewRow.Table.Columns.Contains("Min"))
                                        drNewRow["Min"] = drChange["Min"].ToString();
                                    if (drNewRow.Table.Columns.Contains("Max"))
                                        drNewRow["Max"] = drChange["Max"].ToString();
                                    drNewRow["tag1"] = drChange["tag1"].ToString();
                                    drNewRow["tag2"] = drChange["tag2"].ToString();
                                    drNewRow["tag3"] = drChange["tag3"].ToString();
                                    if (drNewRow.Table.Columns.Contains("tag4"))
                                        drNewRow["tag4"] = drChange["tag4"].ToString();
                                    if (drNewRow.Table.Columns.Contains("tag5"))
                                        drNewRow["tag5"] = drChange["tag5"].ToString();
                                    if (drNewRow.Table.Columns.Contains("tag6"))
                                        drNewRow["tag6"] = drChange["tag6"].ToString();
                                    if (drNewRow.Table.Columns.Contains("tag7"))
                                        drNewRow["tag7"] = drChange["tag7"].ToString();
                                    if (drNewRow.Table.Columns.Contains("tag8"))
                                        drNewRow["tag8"] = drChange["tag8"].ToString();
                                    if (drNewRow.Table.Columns.Contains("tag9"))
                                        drNewRow["tag9"] = drChange["tag9"].ToString();
                                    if (drNewRow.Table.Columns.Contains("tag10"))
                                        drNewRow["tag10"] = drChange["tag10"].ToString();
                                    // Each insert goes to index 0, so rows taken in ascending
                                    // ListViewPosition end up in reverse order at the top, as in
                                    // Save.
                                    dsConfig.Tables[stringTableName].Rows.InsertAt(drNewRow, 0);
                                    //Make the current changes unavailable in this save session
                                    objDataTableToSave.Select("ColumnName ='" + drChange["ColumnName"].ToString() + "'")[0]["DML_Flag"] = false;
                                    boolResult = true;
                                }
                            }
                            drchanges = objDataTableToSave.Select("DML_Indicator = 'U'");
                            if (drchanges.Length > 0)
                            {
                                foreach (DataRow dr in drchanges)
                                {
                                    DataRow drChange = dr;
                                    drfilter = dsConfig.Tables[stringTableName].Select("ColumnName = '" + drChange["ColumnName"].ToString() + "'");
                                    if (drfilter.Length > 0)
                                    {
                                        drfilter[0]["ColumnName"] = drChange["ColumnName"].ToString();
                                        drfilter[0]["DisplayName"] = drChange["words"].ToString();
                                        drfilter[0]["DataType"] = drChange["DataType"].ToString();
                                        drfilter[0]["ColumnWidth"] = drChange["ColumnWidth"].ToString();
                                        drfilter[0]["ListViewPosition"] = drChange["ListViewPosition"].ToString();
                                        if (dsConfig.Tables[stringTableName].Columns.Contains("FieldSource"))
                                            drfilter[0]["FieldSource"] = drChange["FieldSource"].ToString();
                                        drfilter[0]["FieldType"] = drChange["FieldType"].ToString();
                                        if (dsConfig.Tables[stringTableName].Columns.Contains("Visibility"))
                                            drfilter[0]["Visibility"] = drChange["Visibility"].ToString();
                                        if (dsConfig.Tables[stringTableName].Columns.Contains("DynamicSearchPosition"))
                                            drfilter[0]["DynamicSearchPosition"] = drChange["DynamicSearchPosition"].ToString();
                                        if (drfilter[0].Table.Columns.Contains("Min"))
                                            drfilter[0]["Min"] = drChange["Min"].ToString();
                                        if (drfilter[0].Table.Columns.Contains("Max"))
                                            drfilter[0]["Max"] = drChange["Max"].ToString();
                                        drfilter[0]["tag1"] = drChange["tag1"].ToString();
                                        drfilter[0]["tag2"] = drChange["tag2"].ToString();
                                        drfilter[0]["tag3"] = drChange["tag3"].ToString();
                                        if (drfilter[0].Table.Columns.Contains("tag4"))
                                            drfilter[0]["tag4"] = drChange["tag4"].ToString();
                                        if (drfilter[0].Table.Columns.Contains("tag5"))
                                            drfilter[0]["tag5"] = drChange["tag5"].ToString();
                                        if (drfilter[0].Table.Columns.Contains("tag6"))
                                            drfilter[0]["tag6"] = drChange["tag6"].ToString();
                                        if (drfilter[0].Table.Columns.Contains("tag7"))
                                            drfilter[0]["tag7"] = drChange["tag7"].ToString();
                                        if (drfilter[0].Table.Columns.Contains("tag8"))
                                            drfilter[0]["tag8"] = drChange["tag8"].ToString();
                                        if (drfilter[0].Table.Columns.Contains("tag9"))
                                            drfilter[0]["tag9"] = drChange["tag9"].ToString();
                                        if (drfilter[0].Table.Columns.Contains("tag10"))
                                            drfilter[0]["tag10"] = drChange["tag10"].ToString();
                                        boolResult = true;
                                    }
                                }
                            }
                            drchanges = objDataTableToSave.Select("DML_Indicator = 'D'");
                            if (drchanges.Length > 0)
                            {
                                foreach (DataRow dr in drchanges)
                                {
                                    DataRow drChange = dr;
                                    drfilter = dsConfig.Tables[stringTableName].Select("ColumnName = '" + drChange["ColumnName"].ToString() + "'");
                                    if (drfilter.Length > 0)
                                    {
                                        dsConfig.Tables[stringTableName].Rows.Remove(drfilter[0]);
                                        boolResult = true;
                                    }
                                }
                            }
                        }
                        // As in Save, name and words are dropped before writing, and boolResult
                        // carries over from earlier folders.
                        if (boolResult)
                        {
                            if (dsConfig.Tables[stringTableName].Columns.Contains("words"))
                                dsConfig.Tables[stringTableName].Columns.Remove("words");
                            if (dsConfig.Tables[stringTableName].Columns.Contains("name"))
                                dsConfig.Tables[stringTableName].Columns.Remove("name");
                            dsConfig.WriteXml(stringFileName);
                        }
                    }
                }
                stringStatus = "SUCCESS";
                return true;
            }
            catch (Exception exception)
            {
                objCommonFunction.Exceptions(stringInfo, exception, out stringStatus, out stringOutputResult);
                return false;
            }
            finally
            {
                objXElementRoot = null;
                drchanges = null;
                drfilter = null;
                dsConfig = null;
                drNewRow = null;
            }
        }

        /// <summary>
        /// Pages the layout table stringTableName of
        /// DefaultSettings\&lt;serviceId&gt;\&lt;componentId&gt;.xml. A missing file or table gives
        /// a template from LOVUserSettings.xml, else from LOVUserSettings\Common.xml; with neither,
        /// null is returned with FAILED and a message in stringOutputResult[1]. Otherwise it works
        /// like Search, with the extra optional columns.
        /// </summary>
        public DataTable SearchR2V1(string stringServiceId, string stringComponentId, string stringTableName, string stringExpression, string stringSort, int intFrom, int intTo, string[] stringInfo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            intTotal = 0;
            objDataSetUserSetting = new DataSet();
            DataRow[] drfilter;
            try
            {
                // The service id is checked against DefaultSettings and the component file against
                // the service folder; a missing file is not an error here and leaves the set
                // without tables.
                stringFileName = GetPathInside(GetPathInside(stringPath + @"\UserSettings\DefaultSettings", stringServiceId), stringComponentId + ".xml");
                if (File.Exists(stringFileName))
                    objDataSetUserSetting.ReadXml(stringFileName);
                if (objDataSetUserSetting == null || !objDataSetUserSetting.Tables.Contains(stringTableName))
                {
                    if (File.Exists(stringPath + @"\UserSettings\DefaultSettings\LOVUserSettings.xml"))
                        stringFileName = stringPath + @"\UserSettings\DefaultSettings\LOVUserSettings.xml";
                    else if (File.Exists(stringPath + @"\UserSettings\DefaultSettings\LOVUserSettings\Common.xml"))
                        stringFileName = stringPath + @"\UserSettings\DefaultSettings\LOVUserSettings\Common.xml";
                    else
                    {
                        stringStatus = "FAILED";
                        stringOutputResult[1] = "Source file not found to create user settings, please contact administrator";
                        return null;
                    }
                    objDataSetUserSetting.ReadXml(stringFileName);
                    // Tables[0] is the first table of the combined set, from the component file
                    // when that was read and held tables; Clone leaves the returned template
                    // without rows.
                    DataTable dsNewst = objDataSetUserSetting.Tables[0].Clone();
                    dsNewst.TableName = stringTableName;
                    if (!dsNewst.Columns.Contains("FieldSource"))
                        dsNewst.Columns.Add("FieldSource", System.Type.GetType("System.String"));
                    if (!dsNewst.Columns.Contains("FieldType"))
                        dsNewst.Columns.Add("FieldType", System.Type.GetType("System.String"));
                    if (!dsNewst.Columns.Contains("Visibility"))
                        dsNewst.Columns.Add("Visibility", System.Type.GetType("System.String"));
                    if (!dsNewst.Columns.Contains("tag1"))
                        dsNewst.Columns.Add("tag1", System.Type.GetType("System.String"));
                    if (!dsNewst.Columns.Contains("tag2"))
                        dsNewst.Columns.Add("tag2", System.Type.GetType("System.String"));
                    if (!dsNewst.Columns.Contains("tag3"))
                        dsNewst.Columns.Add("tag3", System.Type.GetType("System.String"));
                    // Only table names containing upper-case SEARCH get DynamicSearchPosition in
                    // the template, and its default below is set only when it was added.
                    if (dsNewst.TableName.Contains("SEARCH") && !dsNewst.Columns.Contains("DynamicSearchPosition"))
                        dsNewst.Columns.Add("DynamicSearchPosition", System.Type.GetType("System.String"));
                    if (!dsNewst.Columns.Contains("Min"))
                        dsNewst.Columns.Add("Min", System.Type.GetType("System.String"));
                    if (!dsNewst.Columns.Contains("Max"))
                        dsNewst.Columns.Add("Max", System.Type.GetType("System.String"));

                    // DML_Indicator and DML_Flag are added without a check, so a template file
                    // already holding either column makes Columns.Add throw
                    // DuplicateNameException.
                    dsNewst.Columns.Add("DML_Indicator", System.Type.GetType("System.String"));
                    dsNewst.Columns["DML_Indicator"].DefaultValue = "I";
                    dsNewst.Columns.Add("DML_Flag", System.Type.GetType("System.Boolean"));
                    dsNewst.Columns["DML_Flag"].DefaultValue = false;
                    if (!dsNewst.Columns.Contains("tag4"))
                        dsNewst.Columns.Add("tag4", System.Type.GetType("System.String"));
                    if (!dsNewst.Columns.Contains("tag5"))
                        dsNewst.Columns.Add("tag5", System.Type.GetType("System.String"));
                    if (!dsNewst.Columns.Contains("tag6"))
                        dsNewst.Columns.Add("tag6", System.Type.GetType("System.String"));
                    if (!dsNewst.Columns.Contains("tag7"))
                        dsNewst.Columns.Add("tag7", System.Type.GetType("System.String"));
                    if (!dsNewst.Columns.Contains("tag8"))
                        dsNewst.Columns.Add("tag8", System.Type.GetType("System.String"));
                    if (!dsNewst.Columns.Contains("tag9"))
                        dsNewst.Columns.Add("tag9", System.Type.GetType("System.String"));
                    if (!dsNewst.Columns.Contains("tag10"))
                        dsNewst.Columns.Add("tag10", System.Type.GetType("System.String"));
                    if (!dsNewst.Columns.Contains("name"))
                        dsNewst.Columns.Add("name", System.Type.GetType("System.String"));
                    if (!dsNewst.Columns.Contains("words"))
                        dsNewst.Columns.Add("words", System.Type.GetType("System.String"));
                    // These five fields must exist in the template file; ListViewPosition is not
                    // required here, unlike in the loaded-table branch.
                    dsNewst.Columns["ColumnName"].AllowDBNull = false;
                    dsNewst.Columns["DisplayName"].AllowDBNull = false;
                    dsNewst.Columns["DataType"].AllowDBNull = false;
                    dsNewst.Columns["ColumnWidth"].AllowDBNull = false;
                    dsNewst.Columns["FieldType"].AllowDBNull = false;
                    if (dsNewst.Columns.Contains("DynamicSearchPosition"))
                        dsNewst.Columns["DynamicSearchPosition"].DefaultValue = "";
                    dsNewst.Columns["FieldSource"].DefaultValue = "";
                    dsNewst.Columns["ColumnName"].DefaultValue = "";
                    dsNewst.Columns["DisplayName"].DefaultValue = "";
                    dsNewst.Columns["DataType"].DefaultValue = "";
                    dsNewst.Columns["ColumnWidth"].DefaultValue = "";
                    dsNewst.Columns["FieldType"].DefaultValue = "";
                    dsNewst.Columns["Min"].DefaultValue = "";
                    dsNewst.Columns["Max"].DefaultValue = "";
                    dsNewst.Columns["tag1"].DefaultValue = "";
                    dsNewst.Columns["tag2"].DefaultValue = "";
                    dsNewst.Columns["tag3"].DefaultValue = "";
                    dsNewst.Columns["tag4"].DefaultValue = "";
                    dsNewst.Columns["tag5"].DefaultValue = "";
                    dsNewst.Columns["tag6"].DefaultValue = "";
                    dsNewst.Columns["tag7"].DefaultValue = "";
                    dsNewst.Columns["tag8"].DefaultValue = "";
                    dsNewst.Columns["tag9"].DefaultValue = "";
                    dsNewst.Columns["tag10"].DefaultValue = "";
                    dsNewst.AcceptChanges();
                    stringStatus = "SUCCESS";
                    return dsNewst;
                }

                if (objDataSetUserSetting.Tables.Contains(stringTableName))
                {
                    objDataSetUserSetting.Tables[stringTableName].Columns.Add("DML_Indicator", System.Type.GetType("System.String"));
                    objDataSetUserSetting.Tables[stringTableName].Columns["DML_Indicator"].DefaultValue = "I";
                    objDataSetUserSetting.Tables[stringTableName].Columns.Add("DML_Flag", System.Type.GetType("System.Boolean"));
                    objDataSetUserSetting.Tables[stringTableName].Columns["DML_Flag"].DefaultValue = false;
                    if (!objDataSetUserSetting.Tables[stringTableName].Columns.Contains("FieldSource"))
                        objDataSetUserSetting.Tables[stringTableName].Columns.Add("FieldSource", System.Type.GetType("System.String"));
                    if (!objDataSetUserSetting.Tables[stringTableName].Columns.Contains("Visibility"))
                        objDataSetUserSetting.Tables[stringTableName].Columns.Add("Visibility", System.Type.GetType("System.String"));
                    if (!objDataSetUserSetting.Tables[stringTableName].Columns.Contains("Min"))
                        objDataSetUserSetting.Tables[stringTableName].Columns.Add("Min", System.Type.GetType("System.String"));
                    if (!objDataSetUserSetting.Tables[stringTableName].Columns.Contains("Max"))
                        objDataSetUserSetting.Tables[stringTableName].Columns.Add("Max", System.Type.GetType("System.String"));
                    // DynamicSearchPosition is added for names with SEARCH or Search, and the
                    // second test skips it when the first already added it.
                    if (objDataSetUserSetting.Tables[stringTableName].TableName.Contains("SEARCH") && !objDataSetUserSetting.Tables[stringTableName].Columns.Contains("DynamicSearchPosition"))
                        objDataSetUserSetting.Tables[stringTableName].Columns.Add("DynamicSearchPosition", System.Type.GetType("System.String"));
                    if (objDataSetUserSetting.Tables[stringTableName].TableName.Contains("Search") && !objDataSetUserSetting.Tables[stringTableName].Columns.Contains("DynamicSearchPosition"))
                        objDataSetUserSetting.Tables[stringTableName].Columns.Add("DynamicSearchPosition", System.Type.GetType("System.String"));
                    if (!objDataSetUserSetting.Tables[stringTableName].Columns.Contains("tag4"))
                        objDataSetUserSetting.Tables[stringTableName].Columns.Add("tag4", System.Type.GetType("System.String"));
                    if (!objDataSetUserSetting.Tables[stringTableName].Columns.Contains("tag5"))
                        objDataSetUserSetting.Tables[stringTableName].Columns.Add("tag5", System.Type.GetType("System.String"));
                    if (!objDataSetUserSetting.Tables[stringTableName].Columns.Contains("tag6"))
                        objDataSetUserSetting.Tables[stringTableName].Columns.Add("tag6", System.Type.GetType("System.String"));
                    if (!objDataSetUserSetting.Tables[stringTableName].Columns.Contains("tag7"))
                        objDataSetUserSetting.Tables[stringTableName].Columns.Add("tag7", System.Type.GetType("System.String"));
                    if (!objDataSetUserSetting.Tables[stringTableName].Columns.Contains("tag8"))
                        objDataSetUserSetting.Tables[stringTableName].Columns.Add("tag8", System.Type.GetType("System.String"));
                    if (!objDataSetUserSetting.Tables[stringTableName].Columns.Contains("tag9"))
                        objDataSetUserSetting.Tables[stringTableName].Columns.Add("tag9", System.Type.GetType("System.String"));
                    if (!objDataSetUserSetting.Tables[stringTableName].Columns.Contains("tag10"))
                        objDataSetUserSetting.Tables[stringTableName].Columns.Add("tag10", System.Type.GetType("System.String"));
                    if (!objDataSetUserSetting.Tables[stringTableName].Columns.Contains("Details"))
                    {
                        objDataSetUserSetting.Tables[stringTableName].Columns.Add("Details", System.Type.GetType("System.String"));
                    }
                    if (!objDataSetUserSetting.Tables[stringTableName].Columns.Contains("name"))
                        objDataSetUserSetting.Tables[stringTableName].Columns.Add("name", System.Type.GetType("System.String"));
                    if (!objDataSetUserSetting.Tables[stringTableName].Columns.Contains("words"))
                        objDataSetUserSetting.Tables[stringTableName].Columns.Add("words", System.Type.GetType("System.String"));

                    objDataSetUserSetting.Tables[stringTableName].Columns["ColumnName"].AllowDBNull = false;
                    objDataSetUserSetting.Tables[stringTableName].Columns["DisplayName"].AllowDBNull = false;
                    objDataSetUserSetting.Tables[stringTableName].Columns["DataType"].AllowDBNull = false;
                    objDataSetUserSetting.Tables[stringTableName].Columns["ColumnWidth"].AllowDBNull = false;
                    objDataSetUserSetting.Tables[stringTableName].Columns["FieldType"].AllowDBNull = false;
                    // ListViewPosition must be present in the loaded table and set in every row,
                    // or this line throws and the search returns null.
                    objDataSetUserSetting.Tables[stringTableName].Columns["ListViewPosition"].AllowDBNull = false;
                    objDataSetUserSetting.Tables[stringTableName].Columns["FieldSource"].DefaultValue = "";
                    objDataSetUserSetting.Tables[stringTableName].Columns["ColumnName"].DefaultValue = "";
                    objDataSetUserSetting.Tables[stringTableName].Columns["DisplayName"].DefaultValue = "";
                    objDataSetUserSetting.Tables[stringTableName].Columns["DataType"].DefaultValue = "";
                    objDataSetUserSetting.Tables[stringTableName].Columns["ColumnWidth"].DefaultValue = "";
                    objDataSetUserSetting.Tables[stringTableName].Columns["FieldType"].DefaultValue = "";
                    objDataSetUserSetting.Tables[stringTableName].Columns["Min"].DefaultValue = "";
                    objDataSetUserSetting.Tables[stringTableName].Columns["Max"].DefaultValue = "";
                    objDataSetUserSetting.Tables[stringTableName].Columns["tag1"].DefaultValue = "";
                    objDataSetUserSetting.Tables[stringTableName].Columns["tag2"].DefaultValue = "";
                    objDataSetUserSetting.Tables[stringTableName].Columns["tag3"].DefaultValue = "";
                    objDataSetUserSetting.Tables[stringTableName].Columns["tag4"].DefaultValue = "";
                    objDataSetUserSetting.Tables[stringTableName].Columns["tag5"].DefaultValue = "";
                    objDataSetUserSetting.Tables[stringTableName].Columns["tag6"].DefaultValue = "";
                    objDataSetUserSetting.Tables[stringTableName].Columns["tag7"].DefaultValue = "";
                    objDataSetUserSetting.Tables[stringTableName].Columns["tag8"].DefaultValue = "";
                    objDataSetUserSetting.Tables[stringTableName].Columns["tag9"].DefaultValue = "";
                    objDataSetUserSetting.Tables[stringTableName].Columns["tag10"].DefaultValue = "";
                    objDataSetUserSetting.Tables[stringTableName].AcceptChanges();
                    int nLength;
                    string stringSuffixCheck;
                    // Level and LEVEL names use the same prefix rule as Search, so SalesLevel3
                    // gives L3_; Search, SEARCH, Style and STYLE names all use LS_, so a Style
                    // table and a Search table of one component share dictionary keys.
                    if (stringTableName.Contains("LEVEL"))
                    {
                        nLength = stringTableName.IndexOf("LEVEL");
                        stringSuffixCheck = stringTableName.Remove(0, nLength + 5);
                        stringSuffixCheck = ("L" + (stringSuffixCheck.Length > 1 ? stringSuffixCheck.Remove(1) : stringSuffixCheck) + "_");
                    }
                    else if (stringTableName.Contains("Level"))
                    {
                        nLength = stringTableName.IndexOf("Level");
                        stringSuffixCheck = stringTableName.Remove(0, nLength + 5);
                        stringSuffixCheck = ("L" + (stringSuffixCheck.Length > 1 ? stringSuffixCheck.Remove(1) : stringSuffixCheck) + "_");
                    }
                    else if (stringTableName.Contains("SEARCH"))
                    {
                        nLength = stringTableName.IndexOf("SEARCH");
                        stringSuffixCheck = "LS_";
                    }
                    else if (stringTableName.Contains("Search"))
                    {
                        nLength = stringTableName.IndexOf("Search");
                        stringSuffixCheck = "LS_";
                    }
                    else if (stringTableName.Contains("Style"))
                    {
                        nLength = stringTableName.IndexOf("Style");
                        stringSuffixCheck = "LS_";
                    }
                    else
                    {
                        nLength = stringTableName.IndexOf("STYLE");
                        stringSuffixCheck = "LS_";
                    }
                    // Cutting at the matched marker gives the component whose dictionary supplies
                    // the words; a name with no marker makes IndexOf return -1 and Remove throw.
                    string stringComponent = stringTableName.Remove(nLength);
                    DataTable dtDictionary = GetWord(stringComponent, stringInfo, out stringStatus, out stringOutputResult);
                    if (dtDictionary != null && dtDictionary.Rows.Count > 0)
                    {
                        foreach (DataRow drUserSetting in objDataSetUserSetting.Tables[stringTableName].Rows)
                        {
                            drUserSetting["name"] = stringSuffixCheck + drUserSetting["ColumnName"].ToString();
                            if (dtDictionary.Columns.Contains(stringSuffixCheck + drUserSetting["ColumnName"].ToString()))
                                drUserSetting["words"] = dtDictionary.Rows[0][stringSuffixCheck + drUserSetting["ColumnName"].ToString()].ToString();
                        }
                    }


                    DataTable objDataTableToReturn = objDataSetUserSetting.Tables[stringTableName].Clone();

                    // Filtering, paging and the empty-table result follow Search.
                    drfilter = objDataSetUserSetting.Tables[stringTableName].Select(
                                                        stringExpression.Length > 0 ? "ColumnName <>'' AND " + stringExpression : "ColumnName <>''", stringSort);
                    if (drfilter.Length > 0)
                    {
                        intTotal = drfilter.Length;
                        DataTable dtTemp = objCommonFunction.GetRange(drfilter, intFrom, intTo, intTotal, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus == "SUCCESS" && dtTemp != null)
                        {
                            objDataTableToReturn.Merge(dtTemp);
                            objDataTableToReturn.TableName = stringTableName;
                            stringStatus = "SUCCESS";
                            return objDataTableToReturn;
                        }
                    }
                    stringStatus = "SUCCESS";
                    return objDataSetUserSetting.Tables[stringTableName].Clone();
                }
                return null;

            }
            catch (Exception exception)
            {
                objCommonFunction.Exceptions(stringInfo, exception, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                objXElementRoot = null;
                objXElementTemp = null;
                objIEnumerableElements = null;
                objDataSetUserSetting = null;
                drfilter = null;
            }

        }

        /// <summary>
        /// The user's layout file of a module and component: UserSettings\&lt;user&gt;\&lt;module&gt;\&lt;component&gt;.xml
        /// (the user "DefaultSettings" holds the layouts every user starts from).
        /// </summary>
        private string GetUserSettingFile(string stringUserId, string stringModuleName, string stringComponentId)
        {
            // Each part is checked against the folder built so far, so a user, module or component
            // name resolving outside it throws; user alice, module Sales and form Orders give
            // UserSettings\alice\Sales\Orders.xml.
            return GetPathInside(GetPathInside(GetPathInside(stringPath + @"\UserSettings", stringUserId), stringModuleName), stringComponentId + ".xml");
        }

        /// <summary>
        /// Saves the tables stringNodes of objDataSet as the layout of the user stringInfo[2] for
        /// the module and the form stringInfo[8], replacing the tables of those names.
        /// </summary>
        public string SetUserSettingR2V1(string stringModuleName, DataSet objDataSet, string[] stringNodes, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            // Named UserSettings, which becomes the root element when a file that does not exist
            // yet is written.
            objDataSetUserSetting = new DataSet("UserSettings");
            try
            {
                stringFileName = GetUserSettingFile(stringInfo[2], stringModuleName, stringInfo[8]);
                if (File.Exists(stringFileName))
                    objDataSetUserSetting.ReadXml(stringFileName);
                // Null and empty names are skipped, which lets SetUserSettingsR2V1 pass unneeded
                // slots; each named table replaces any stored table of that name, and other stored
                // tables are kept.
                foreach (string stringNode in stringNodes.Where(node => node != null && node.Length > 0))
                {
                    if (objDataSetUserSetting.Tables.Contains(stringNode))
                        objDataSetUserSetting.Tables.Remove(stringNode);
                    // The copy leaves objDataSet untouched, since its table cannot also join this
                    // set; a name objDataSet lacks makes Tables[stringNode] null and Copy throw,
                    // so nothing is written.
                    objDataSetUserSetting.Tables.Add(objDataSet.Tables[stringNode].Copy());
                }
                // Creates the user and module folders on first save; CreateDirectory does nothing
                // when they already exist.
                Directory.CreateDirectory(Path.GetDirectoryName(stringFileName));
                // WriteSchema stores the column definitions with the data, so a later ReadXml
                // gives back the same columns and types even for columns without values.
                objDataSetUserSetting.WriteXml(stringFileName, XmlWriteMode.WriteSchema);
                stringStatus = "SUCCESS";
                return stringStatus;
            }
            catch (Exception exception)
            {
                objCommonFunction.Exceptions(stringInfo, exception, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                objDataSetUserSetting = null;
            }
        }

        /// <summary>
        /// Packs the four table names for SetUserSettingR2V1; null or empty names are skipped
        /// there, so unneeded slots can be left empty.
        /// </summary>
        public string SetUserSettingsR2V1(string stringModuleName, DataSet objDataSet, string stringNode1, string stringNode2, string stringNode3, string stringNode4, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return SetUserSettingR2V1(stringModuleName, objDataSet, new string[] { stringNode1, stringNode2, stringNode3, stringNode4 }, stringInfo, out stringStatus, out stringOutputResult);
        }

        /// <summary>
        /// Saves objDataTableNewSetting as the list layout stringNode of the user stringInfo[2] on
        /// the form stringInfo[8], in the module whose layouts of the form (the user's, else the
        /// DefaultSettings ones) hold that list.
        /// </summary>
        public string SetLOVUserSettingR2V1(DataTable objDataTableNewSetting, string stringNode, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                // The user's own folders are searched before DefaultSettings, and the first module
                // folder whose layout file for the form holds the table ends the search.
                foreach (string stringUserId in new string[] { stringInfo[2], "DefaultSettings" })
                {
                    // A missing user folder is skipped here rather than created.
                    string stringUserFolder = GetPathInside(stringPath + @"\UserSettings", stringUserId);
                    if (!Directory.Exists(stringUserFolder))
                        continue;
                    foreach (DirectoryInfo objModuleFolder in new DirectoryInfo(stringUserFolder).GetDirectories())
                    {
                        objDataSetUserSetting = new DataSet();
                        // stringInfo[8] names the form file inside each module folder; a module
                        // folder without that file gives an empty set and is skipped.
                        stringFileName = GetPathInside(objModuleFolder.FullName, stringInfo[8] + ".xml");
                        if (File.Exists(stringFileName))
                            objDataSetUserSetting.ReadXml(stringFileName);
                        if (!objDataSetUserSetting.Tables.Contains(stringNode))
                            continue;
                        DataSet objDataSet = new DataSet();
                        // The new setting is copied and renamed to stringNode, so the caller's
                        // table stays unchanged and its own TableName does not matter.
                        DataTable objDataTable = objDataTableNewSetting.Copy();
                        objDataTable.TableName = stringNode;
                        objDataSet.Tables.Add(objDataTable);
                        // The save always goes to the current user's folder under the found module
                        // name, so a layout found only under DefaultSettings becomes the user's
                        // own copy and the defaults are left as they are. SetUserSettingR2V1
                        // replaces and clears objDataSetUserSetting, so the loop returns at once.
                        return SetUserSettingR2V1(objModuleFolder.Name, objDataSet, new string[] { stringNode }, stringInfo, out stringStatus, out stringOutputResult);
                    }
                }
                // No module holds the table: stringStatus stays FAILED, and stringOutputResult
                // carries Error, a message and null.
                stringOutputResult = new string[] { "Error", "The form " + stringInfo[8] + " has no layout " + stringNode + ".", null };
                return null;
            }
            catch (Exception exception)
            {
                objCommonFunction.Exceptions(stringInfo, exception, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                objDataSetUserSetting = null;
            }
        }

        /// <summary>
        /// The tables a form needs: [0] its display words (the component dictionary table of
        /// stringComponentId), [1] the user's layouts of the module for the form, else the
        /// DefaultSettings ones (empty when the module is null or none is saved).
        /// </summary>
        public DataSet[] GetUIrelatedTablesR2V1(string stringModuleName, string stringComponentId, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            DataSet objDataSetLocalization = new DataSet();
            objDataSetUserSetting = new DataSet("UserSettings");
            try
            {
                // GetWord receives the component id itself, not a name cut at LEVEL or SEARCH, so
                // it returns that exact component's dictionary and may create its file.
                DataTable objDataTableWords = GetWord(stringComponentId, stringInfo, out stringStatus, out stringOutputResult);
                // A FAILED status from GetWord ends the call with null; a null table with SUCCESS
                // just leaves the localization set without tables.
                if (stringStatus != "SUCCESS")
                    return null;
                // The copy is needed because the dictionary table still belongs to the DataSet
                // GetWord read it into.
                if (objDataTableWords != null)
                    objDataSetLocalization.Tables.Add(objDataTableWords.Copy());
                if (stringModuleName != null)
                {
                    // The user's layout file wins; the DefaultSettings one is read only when the
                    // user has none, and when neither exists the layout set stays without tables.
                    stringFileName = GetUserSettingFile(stringInfo[2], stringModuleName, stringComponentId);
                    if (!File.Exists(stringFileName))
                        stringFileName = GetUserSettingFile("DefaultSettings", stringModuleName, stringComponentId);
                    if (File.Exists(stringFileName))
                        objDataSetUserSetting.ReadXml(stringFileName);
                }
                stringStatus = "SUCCESS";
                // The array holds references to both sets, so nulling the field in finally does
                // not empty what the caller receives.
                return new DataSet[] { objDataSetLocalization, objDataSetUserSetting };
            }
            catch (Exception exception)
            {
                objCommonFunction.Exceptions(stringInfo, exception, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                objDataSetUserSetting = null;
            }
        }
    }
}
