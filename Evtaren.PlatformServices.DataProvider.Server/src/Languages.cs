/*
 * Keeps a list of languages in a Language.xml file under the application path, loading and
 * rewriting the whole file on every call. Save sorts a DataTable's rows by their DML_Indicator and
 * hands inserts to CreateNew and updates to Edit, each of which saves the file itself. Search and
 * FirstRecord load the file into a DataSet for filtered reads, while GetID, GetDescription and
 * GetLanguageFontName query it with LINQ to XML and return the first match. Each public method
 * reports through a status string and a three-element result array, and passes exceptions to
 * clsCommonFunction.Exceptions. Edit also moves each record's update_id and gw_status fields
 * between states.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Xml.Linq;
using System.Data;


namespace Evtaren.PlatformServices.DataProvider.Server
{
    /// <summary>
    /// Maintains the languages stored in Language.xml
    /// </summary>
    public class Languages
    {

        #region Declaration
        /// <summary>
        /// Built by the constructor and used only there to find the folder that holds Language.xml.
        /// </summary>
        AppPath objAppPath;
        string stringPath = string.Empty;
        /// <summary>
        /// Full path of Language.xml. It stays empty if the constructor fails before setting it,
        /// and every later load or save then fails inside its try block.
        /// </summary>
        string stringFileName = string.Empty;
        /// <summary>
        /// These fields are per-call working state, not data kept between calls: each method fills
        /// the ones it needs and clears them in its finally block.
        /// </summary>
        XElement objXElementRoot;
        IEnumerable<XElement> objIEnumerableElements;
        DataSet objDataSetLanguage;
        DataRow[] objDatarow;
        /// <summary>
        /// Used by Edit as its running result. Save declares a local of the same name, so the two
        /// never mix.
        /// </summary>
        Boolean boolResult;
        string[] stringLanguage;
        int intIndex = 0;
        /// <summary>
        /// Must be set before any public method runs, because every catch block sends its error
        /// through it.
        /// </summary>
        clsCommonFunction objCommonFunction;
        #endregion

        #region Constructor to initialize the Language file path
        /// <summary>
        /// Must run before any other member, since every method reads or writes the file path set
        /// here. The caller gets the status and result array from GetApplicationPath.
        /// </summary>
        public Languages(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            // Gives a FAILED status if the path lookup throws before it can set its out values.
            stringStatus = "FAILED";
            try
            {
                objCommonFunction = new clsCommonFunction();
                objAppPath = new AppPath();
                stringPath = objAppPath.GetApplicationPath(stringInfo, out stringStatus, out stringOutputResult);
                // The separator is added here, so a path P becomes P\Language.xml, and
                // GetApplicationPath should return it without a trailing backslash.
                stringFileName = stringPath + "\\Language.xml";
            }
            catch (Exception ex)
            {
                objCommonFunction.Exceptions(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
            }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Use to save the Languages into XML file
        /// </summary>
        /// <param name="objDataTableToSave"></param>
        /// <returns></returns>
        public Boolean Save(DataTable objDataTableToSave, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            Boolean boolResult = true;
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            DataRow[] objSelectedData;
            try
            {
                // Inserts run before updates, so a row added and then edited in the same batch is
                // already in the file when Edit looks for its id.
                objSelectedData = objDataTableToSave.Select("DML_Indicator = 'I'");
                if (objSelectedData.Length > 0)
                {
                    foreach (DataRow row in objSelectedData)
                    {
                        // Each CreateNew call saves the file by itself, so rows inserted before a
                        // failure stay on disk even though Save returns false.
                        boolResult = CreateNew(row["id"].ToString(),
                            row["languageName"].ToString(),
                            row["langISOName"].ToString(),
                            row["langFontName"].ToString(),
                            row["remarks"].ToString(),
                            row["createdBy"].ToString(),
                            row["createdAt"].ToString(),
                            row["modifiedBy"].ToString(),
                            row["modifiedAt"].ToString(),
                            stringInfo, out stringStatus, out stringOutputResult);
                        if (!boolResult)
                            return false;

                        // Finds the row again by id, doubling any single quote so the filter
                        // expression stays valid, and clears DML_Flag on the first match only. If
                        // two rows share an id, only the first is reset.
                        objDataTableToSave.Select("id ='" + row["id"].ToString().Replace("'", "''") + "'")[0]["DML_Flag"] = false;
                    }
                }

                if (boolResult)
                {
                    objSelectedData = objDataTableToSave.Select("DML_Indicator = 'U'");
                    if (objSelectedData.Length > 0)
                    {
                        foreach (DataRow row in objSelectedData)
                        {
                            // Edit takes the font name before the ISO name, the reverse of
                            // CreateNew, and the arguments here follow that order.
                            boolResult = Edit(row["id"].ToString(),
                                row["languageName"].ToString(),
                                row["langFontName"].ToString(),
                                row["langISOName"].ToString(),
                                row["remarks"].ToString(),
                                row["delmark"].ToString(),
                                row["modifiedBy"].ToString(),
                                row["modifiedAt"].ToString(),
                                stringInfo, out stringStatus, out stringOutputResult);
                            if (!boolResult)
                                return false;
                        }
                    }
                }

                // A table with no 'I' or 'U' rows skips both loops and still returns true with
                // SUCCESS.
                if (boolResult)
                    stringStatus = "SUCCESS";
                return boolResult;
            }
            catch (Exception ex)
            {
                objCommonFunction.Exceptions(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return false;
            }
            finally
            {
                objXElementRoot = null;
                objSelectedData = null;
                // Clearing the parameter only drops this method's own reference. The caller's
                // table and its updated DML_Flag values are left as they are.
                objDataTableToSave = null;
            }
        }

        /// <summary>
        /// to create the new language in the existing file
        /// </summary>
        /// <returns></returns>
        public Boolean CreateNew(string stringId,
            string stringLanguageName,
            string stringLanuageISOName,
            string stringLanuageFontName,
            string stringRemarks,
           string stringCreatedBy,
            string stringCreatedAt,
            string stringModifiedBy,
            string stringModifiedAt,
            string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                // Reloads the file on every insert, so a batch of n rows means n loads and n
                // saves.
                objXElementRoot = XElement.Load(stringFileName);
                // A new record starts with delmark "N", gw_status "Pending" and update_id "I", the
                // states Edit later moves between. No check is made for an existing id, so a
                // repeated id adds a second Language element.
                objXElementRoot.Add(new XElement("Language",
                    new XElement("id", stringId),
                    new XElement("languageName", stringLanguageName),
                    new XElement("langISOName", stringLanuageISOName),
                    new XElement("langFontName", stringLanuageFontName),
                    new XElement("remarks", stringRemarks),
                    new XElement("gw_status", "Pending"),
                    new XElement("update_id", "I"),
                    new XElement("createdOn", DateTime.Now.ToString("s")),
                    new XElement("createdAt", stringCreatedAt),
                    new XElement("createdBy", stringCreatedBy.ToUpper()),
                    new XElement("modifiedOn", DateTime.Now.ToString("s")),
                    new XElement("modifiedBy", stringModifiedBy.ToUpper()),
                    new XElement("modifiedAt", stringModifiedAt),
                    new XElement("delmark", "N")));

                objXElementRoot.Save(stringFileName);
                stringStatus = "SUCCESS";
                return true;
            }
            catch (Exception ex)
            {
                objCommonFunction.Exceptions(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return false;
            }
            finally
            {
                // Only the parsed tree is dropped. The saved file is not affected.
                objXElementRoot = null;
            }
        }

        /// <summary>
        /// to Edit/Delete the existing language in the file
        /// </summary>
        /// <returns></returns>
        public Boolean Edit(string stringId,
            string stringLanguageName,
            string stringLanuageFontName,
            string stringLanuageISOName,
            string stringRemarks,
            string stringDelMark,
            string stringModifiedBy,
            string stringModifiedAt,
            string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            string stringOldLanguageName;
            // Starts false so that an id matching no element returns false with FAILED.
            boolResult = false;
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                objXElementRoot = XElement.Load(stringFileName);
                // The query is lazy and runs in the foreach below. Every element with this id is
                // updated, not just the first.
                objIEnumerableElements = from element in objXElementRoot.Elements("Language")
                                         where (string)element.Element("id") == stringId
                                         select element;

                foreach (XElement element in objIEnumerableElements)
                {
                    stringOldLanguageName = element.Element("languageName").Value;
                    element.Element("languageName").Value = stringLanguageName;
                    element.Element("langISOName").Value = stringLanuageISOName;
                    element.Element("langFontName").Value = stringLanuageFontName;
                    element.Element("remarks").Value = stringRemarks;

                    // Restoring a record ("N") depends on its earlier state. A record the gateway
                    // has completed becomes "U". A pending "ID" goes back to "I", because it was
                    // never sent. A pending "D" becomes "U". Any other pending state, such as "I"
                    // or "U", stays as it is.
                    if (stringDelMark == "N")
                    {
                        if (element.Element("gw_status").Value == "Completed")
                            element.Element("update_id").Value = "U";
                        else if (element.Element("update_id").Value == "ID")
                            element.Element("update_id").Value = "I";
                        else if (element.Element("update_id").Value == "D")
                            element.Element("update_id").Value = "U";
                    }
                    else
                    {
                        //A record still pending since its creation is marked as created and deleted
                        if (element.Element("gw_status").Value == "Pending" && element.Element("update_id").Value == "I")
                            element.Element("update_id").Value = "ID";
                        else
                            element.Element("update_id").Value = "D";
                    }

                    // The delete mark is stored as given, while only "N" takes the restore branch
                    // above. Any other value counts as a delete.
                    element.Element("delmark").Value = stringDelMark;
                    // Every edit sets the record back to Pending, which is why a later edit of a
                    // Completed record must first read gw_status in the branch above.
                    element.Element("gw_status").Value = "Pending";
                    element.Element("modifiedBy").Value = stringModifiedBy.ToUpper();
                    element.Element("modifiedAt").Value = stringModifiedAt;
                    element.Element("modifiedOn").Value = DateTime.Now.ToString("s");

                    boolResult = true;
                }

                // The file is saved even when no element matched, which rewrites it unchanged.
                objXElementRoot.Save(stringFileName);

                if (boolResult)
                    stringStatus = "SUCCESS";
                return boolResult;
            }
            catch (Exception ex)
            {
                objCommonFunction.Exceptions(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return false;
            }
            finally
            {
                objXElementRoot = null;
                objIEnumerableElements = null;
                stringOldLanguageName = null;
            }
        }

        /// <summary>
        /// Use to search the items
        /// </summary>
        /// <param name="stringExpression"></param>
        /// <returns></returns>
        public DataTable Search(string stringExpression, string stringSort, int intFrom, int intTo, string[] stringInfo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            objDataSetLanguage = new DataSet();
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            intTotal = 0;
            DataTable objDataTable;
            DataTable objNewDataTable;
            try
            {
                // ReadSchema uses a schema written inline in the file, so the columns come from
                // that schema and not from guessing.
                objDataSetLanguage.ReadXml(stringFileName, XmlReadMode.ReadSchema);
                // Adds two working columns that the file does not hold. Callers mark rows with
                // DML_Indicator ('I' or 'U') for Save, and Save clears DML_Flag after an insert.
                objDataSetLanguage.Tables["Language"].Columns.Add("DML_Indicator", System.Type.GetType("System.String"));
                objDataSetLanguage.Tables["Language"].Columns["DML_Indicator"].DefaultValue = "I";
                objDataSetLanguage.Tables["Language"].Columns.Add("DML_Flag", System.Type.GetType("System.Boolean"));
                objDataSetLanguage.Tables["Language"].Columns["DML_Flag"].DefaultValue = false;
                // Marks the loaded rows as unchanged, so none of them count as new or modified
                // rows in the returned table.
                objDataSetLanguage.Tables["Language"].AcceptChanges();
                // An empty copy of the schema, including the two added columns, so a merged page
                // keeps the same columns.
                objNewDataTable = objDataSetLanguage.Tables["Language"].Clone();
                // Filter and sort use DataTable.Select syntax. An empty expression returns every
                // row.
                objDatarow = objDataSetLanguage.Tables["Language"].Select(stringExpression, stringSort);

                if (objDatarow.Length > 0)
                {
                    // The total counts every match before paging, so a caller can work out the
                    // number of pages from it.
                    intTotal = objDatarow.Length;
                    // GetRange cuts the matching rows down to the intFrom to intTo window and sets
                    // the status that is checked below.
                    objDataTable = objCommonFunction.GetRange(objDatarow, intFrom, intTo, intTotal, stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus == "SUCCESS" && objDataTable != null)
                    {
                        objNewDataTable.Merge(objDataTable);
                        objNewDataTable.TableName = "Language";
                        stringStatus = "SUCCESS";
                        return objNewDataTable;
                    }
                }

                // Reached when nothing matched or GetRange failed. The caller then gets an empty
                // table with SUCCESS, which replaces any failing status from GetRange.
                stringStatus = "SUCCESS";
                return objDataSetLanguage.Tables["Language"].Clone();

            }
            catch (Exception ex)
            {
                objCommonFunction.Exceptions(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                // Only an exception gives null here. An empty result is still a table.
                return null;
            }
            finally
            {
                objDatarow = null;
                objXElementRoot = null;
                objIEnumerableElements = null;
                objDataSetLanguage = null;
                objDataTable = null;
                objNewDataTable = null;
            }
        }

        /// <summary>
        /// Returns the languages with the given delete mark
        /// </summary>
        /// <param name="stringDelmark"></param>
        /// <returns></returns>
        public DataTable FirstRecord(string stringDelmark, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            objDataSetLanguage = new DataSet();
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                objXElementRoot = XElement.Load(stringFileName);
                // Reads through an XmlReader without a stored schema, so the columns are inferred
                // from the elements and every value is a string.
                objDataSetLanguage.ReadXml(objXElementRoot.CreateReader());
                // GetLanguageTable keeps the Select valid for a file with no Language elements. A
                // null delete mark counts as empty, and single quotes are doubled.
                objDatarow = GetLanguageTable(objDataSetLanguage).Select("delmark ='" + (stringDelmark ?? string.Empty).Replace("'", "''") + "'");

                if (objDatarow.Length > 0)
                {
                    stringStatus = "SUCCESS";
                    // CopyToDataTable copies the matching rows into a new table with the same
                    // columns.
                    DataTable objDataTable = objDatarow.CopyToDataTable();
                    objDataTable.TableName = "Language";
                    return objDataTable;
                }
                // No match returns null with FAILED still set, unlike Search, which returns an
                // empty table.
                return null;
            }
            catch (Exception ex)
            {
                objCommonFunction.Exceptions(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                objDatarow = null;
                objXElementRoot = null;
                objIEnumerableElements = null;
                objDataSetLanguage = null;
            }
        }

        /// <summary>
        /// Returns the "Language" table of the data set, adding an empty one with the stored
        /// columns when the file holds no Language entries.
        /// </summary>
        private static DataTable GetLanguageTable(DataSet objDataSet)
        {
            // The column list matches the elements CreateNew writes, so an empty table has the
            // same shape as a filled one.
            return CommonFunction.GetStoredTable(objDataSet, "Language", "id", "languageName", "langISOName", "langFontName", "remarks", "gw_status",
                "update_id", "createdOn", "createdAt", "createdBy", "modifiedOn", "modifiedBy", "modifiedAt", "delmark");
        }

        /// <summary>
        /// Returns the id of the language with the given name
        /// </summary>
        /// <param name="stringLanguageName"></param>
        /// <param name="stringDelmark"></param>
        /// <param name="stringInfo"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public string GetID(string stringLanguageName, string stringDelmark, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            // Starts at SUCCESS, so a name that matches nothing returns null with SUCCESS. Only an
            // exception sets FAILED.
            stringStatus = "SUCCESS";
            try
            {
                objXElementRoot = XElement.Load(stringFileName);
                // The name comparison ignores case through ToLower on both sides, for example
                // "english" matches "English". The delete mark must match exactly. A null name
                // throws, which the catch turns into a failure.
                objIEnumerableElements = from element in objXElementRoot.Elements("Language")
                                         where element.Element("languageName").Value.ToLower() == stringLanguageName.ToLower() && (string)element.Element("delmark") == stringDelmark
                                         select element;

                foreach (XElement element in objIEnumerableElements)
                {
                    // Returns the first match in file order. Any later element with the same name
                    // and mark is ignored.
                    return element.Element("id").Value;
                }

                return null;
            }
            catch (Exception ex)
            {
                // Exceptions sets its own status right after this, so this value only holds if
                // that call does not set one.
                stringStatus = "FAILED";
                objCommonFunction.Exceptions(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                objXElementRoot = null;
                objIEnumerableElements = null;
            }
        }

        /// <summary>
        /// Returns the name of the language with the given id
        /// </summary>
        /// <param name="stringLanguageId"></param>
        /// <param name="stringDelmark"></param>
        /// <param name="stringInfo"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public string GetDescription(string stringLanguageId, string stringDelmark, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {

            stringOutputResult = new string[3];
            // A missing id gives null with SUCCESS. Callers must check the returned value as well
            // as the status.
            stringStatus = "SUCCESS";
            try
            {
                objXElementRoot = XElement.Load(stringFileName);

                // An empty delete mark means any mark, so deleted records can be looked up too. A
                // null mark throws here and ends in the catch.
                if (stringDelmark.Length > 0)
                {
                    objIEnumerableElements = from element in objXElementRoot.Elements("Language")
                                             where (string)element.Element("id") == stringLanguageId && (string)element.Element("delmark") == stringDelmark
                                             select element;
                }
                else
                {
                    objIEnumerableElements = from element in objXElementRoot.Elements("Language")
                                             where (string)element.Element("id") == stringLanguageId
                                             select element;
                }

                foreach (XElement element in objIEnumerableElements)
                {
                    // Returns the first matching element's name in file order.
                    return element.Element("languageName").Value;
                }

                return null;
            }
            catch (Exception ex)
            {
                stringStatus = "FAILED";
                objCommonFunction.Exceptions(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                objXElementRoot = null;
                objIEnumerableElements = null;
            }

        }

        /// <summary>
        /// Returns the font name of the language with the given id
        /// </summary>
        /// <param name="stringLanguageId"></param>
        /// <param name="stringDelmark"></param>
        /// <param name="stringInfo"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public string GetLanguageFontName(string stringLanguageId, string stringDelmark, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "SUCCESS";
            try
            {
                objXElementRoot = XElement.Load(stringFileName);
                // Unlike GetDescription, the delete mark is always compared. An empty mark matches
                // only elements whose delmark is present and empty, never those without the
                // element.
                objIEnumerableElements = from element in objXElementRoot.Elements("Language")
                                         where (string)element.Element("id") == stringLanguageId && (string)element.Element("delmark") == stringDelmark
                                         select element;

                foreach (XElement element in objIEnumerableElements)
                {
                    // Returns the first match's font name, or an empty string if that element has
                    // no text.
                    return element.Element("langFontName").Value;
                }

                return null;
            }
            catch (Exception ex)
            {
                stringStatus = "FAILED";
                objCommonFunction.Exceptions(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                objXElementRoot = null;
                objIEnumerableElements = null;
            }

        }
        #endregion
    }
}
