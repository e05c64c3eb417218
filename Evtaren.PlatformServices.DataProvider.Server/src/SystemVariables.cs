/*
 * Keeps application settings in a SystemVariables.xml file, with one Settings element per id,
 * under the folder that AppPath resolves. The constructor builds that file path once. Every later
 * call loads the whole file with XElement.Load, reads or changes it, and on writes saves the whole
 * file back. Save and SaveR2V1 take a DataTable shaped like the one Search returns, send rows
 * marked 'I' to CreateNew/CreateNewR2V1 and rows marked 'U' to Edit/EditR2V1. Search and
 * SearchApplicationVariables read the file into a DataSet and add the DML tracking columns. Public
 * methods report through stringStatus and pass caught exceptions to clsCommonFunction.Exceptions.
 */
using System;
using System.Data;
using System.Xml.Linq;
using System.Collections.Generic;
using System.Linq;

namespace Evtaren.PlatformServices.DataProvider.Server
{
   
    public class SystemVariables
    {
        AppPath objPth;
        /// <summary>
        /// Folder returned by GetApplicationPath in the constructor; Search joins the file name to
        /// it itself instead of using stringFileName.
        /// </summary>
        string stringPath = string.Empty;
        /// <summary>
        /// Full path of the settings file; every method except Search loads it from here.
        /// </summary>
        string stringFileName = string.Empty;
        /// <summary>
        /// Root of the loaded document; each method assigns it on entry and clears it in finally,
        /// so nothing carries over between calls.
        /// </summary>
        XElement objXElementRoot;
        /// <summary>
        /// Deferred LINQ query over Settings elements, evaluated only when a foreach walks it.
        /// </summary>
        IEnumerable<XElement> objIEnumerableElements;
        DataSet objDataSetSystemVariables;
        DataRow[] objDatarow;
        /// <summary>
        /// Shared by the Edit overloads: reset to false on entry and set true for each changed
        /// Settings element, so it ends true only if at least one element matched.
        /// </summary>
        bool boolResult;
        /// <summary>
        /// Created in the constructor, then used by every catch block and by
        /// SearchApplicationVariables to cut out a page of rows.
        /// </summary>
        clsCommonFunction objCommonFunction;

        /// <summary>
        /// On success the out values are whatever GetApplicationPath set; if a step throws they are
        /// what Exceptions sets instead.
        /// </summary>
        public SystemVariables(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                objCommonFunction = new clsCommonFunction();
                objPth = new AppPath();
                stringPath = objPth.GetApplicationPath(stringInfo, out stringStatus, out stringOutputResult);
                // Joined with a backslash, so a folder D:\Data gives D:\Data\SystemVariables.xml.
                stringFileName = stringPath + "\\SystemVariables.xml";
            }
            catch (Exception ex)
            {
                objCommonFunction.Exceptions(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
            }
        }

        /// <summary>
        /// Writes a batch of edited rows to the file using the R2V1 writers, which also store
        /// decimalSeparator, groupSeparator and cultureName. Inserts are handled before updates,
        /// and the method returns false at the first row that fails.
        /// </summary>
        public bool SaveR2V1(DataTable objDataTableToSave, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            bool boolBlockFlag = true;
            try
            {
                // Only rows whose DML_Indicator is 'I' go to CreateNewR2V1; rows with any other
                // value, including DBNull, are skipped here.
                DataRow[] dr = objDataTableToSave.Select("DML_Indicator = 'I'");
                if (dr.Length > 0)
                {
                    foreach (DataRow row in dr)
                    {
                        // Each call loads and saves the whole file. If a later row fails, the rows
                        // written before it stay in the file.
                        boolBlockFlag = CreateNewR2V1(row["id"].ToString(), row["language"].ToString(), row["dateTimeFormat"].ToString(),
                                                 row["decimalSeparator"].ToString(), row["groupSeparator"].ToString(), row["decimalFormat"].ToString(), row["qtyFormat"].ToString(), row["volumeFormat"].ToString(), row["weightFormat"].ToString(),
                                                 row["exrateFormat"].ToString(), row["moneyFormat"].ToString(), row["unitFormat"].ToString(),
                                                 row["pageFontSize"].ToString(), row["createdAt"].ToString(), row["createdBy"].ToString(), row["modifiedBy"].ToString(), row["modifiedAt"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                        // The out status and result of the failing call are passed back unchanged
                        // to the caller.
                        if (!boolBlockFlag) return false;
                        // Single quotes in the id are doubled so the filter stays valid, e.g.
                        // O'Brien becomes id ='O''Brien'. If ids repeat in the table, the first
                        // matching row gets the flag.
                        objDataTableToSave.Select("id ='" + row["id"].ToString().Replace("'", "''") + "'")[0]["DML_Flag"] = false;
                    }
                }
                if (boolBlockFlag)
                {
                    // Rows marked 'U' are only reached after every insert has succeeded.
                    dr = objDataTableToSave.Select("DML_Indicator = 'U'");
                    if (dr.Length > 0)
                    {
                        foreach (DataRow row in dr)
                        {
                            // Creation fields are not passed, so the element keeps its original
                            // createdOn, createdAt and createdBy.
                            boolBlockFlag = EditR2V1(row["id"].ToString(), row["language"].ToString(), row["dateTimeFormat"].ToString(),
                                                 row["decimalSeparator"].ToString(), row["groupSeparator"].ToString(), row["decimalFormat"].ToString(), row["qtyFormat"].ToString(), row["volumeFormat"].ToString(), row["weightFormat"].ToString(),
                                                 row["exrateFormat"].ToString(), row["moneyFormat"].ToString(), row["unitFormat"].ToString(),
                                                 row["pageFontSize"].ToString(), row["modifiedBy"].ToString(), row["modifiedAt"].ToString(), stringInfo, out stringStatus, out stringOutputResult);

                            if (!boolBlockFlag) return false;
                        }
                    }
                }

                if (boolBlockFlag)
                    stringStatus = "SUCCESS";

                return boolBlockFlag;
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
            }
        }

        /// <summary>
        /// Appends a new Settings element with the given values and saves the file. It does not
        /// check for an existing id, so calling it twice with the same id leaves two elements, and
        /// the Edit methods then update both.
        /// </summary>
        public bool CreateNewR2V1(string stringApplication, string stringLanguage, string stringDateTimeFormat, string stringDecimalSeparator, string stringGroupSeparator,
                                   string stringDecimalFormat, string stringQtyFormat, string stringVolumeFormat, string stringWeightFormat, string stringExrateFormat, string stringMoneyFormat, string stringUnitFormat,
                                   string stringPageFontSize, string stringCreatedAt, string stringCreatedBy, string stringModifiedBy, string stringModifiedAt,
                                   string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                // If the file is missing or malformed, Load throws and the catch below returns
                // false.
                objXElementRoot = XElement.Load(stringFileName);
                // cultureName is always written as en-US. A new entry starts with gw_status
                // Pending and update_id I, createdOn and modifiedOn get the local time in sortable
                // "s" form without a time zone, and both user names are stored upper-cased.
                objXElementRoot.Add(new XElement("Settings",
                                    new XElement("id", stringApplication),
                                    new XElement("language", stringLanguage),
                                    new XElement("dateTimeFormat", stringDateTimeFormat),
                                    new XElement("decimalFormat", stringDecimalFormat),
                                    new XElement("qtyFormat", stringQtyFormat),
                                    new XElement("volumeFormat", stringVolumeFormat),
                                    new XElement("weightFormat", stringWeightFormat),
                                    new XElement("exrateFormat", stringExrateFormat),
                                    new XElement("moneyFormat", stringMoneyFormat),
                                    new XElement("unitFormat", stringUnitFormat),
                                    new XElement("decimalSeparator", stringDecimalSeparator),
                                    new XElement("groupSeparator", stringGroupSeparator),
                                    new XElement("cultureName", "en-US"),
                                    new XElement("pageFontSize", stringPageFontSize),
                                    new XElement("gw_status", "Pending"),
                                    new XElement("update_id", "I"),
                                    new XElement("createdOn", System.DateTime.Now.ToString("s")),
                                    new XElement("createdAt", stringCreatedAt),
                                    new XElement("createdBy", stringCreatedBy.ToUpper()),
                                    new XElement("modifiedOn", System.DateTime.Now.ToString("s")),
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
                objXElementRoot = null;
            }
        }

        /// <summary>
        /// Overwrites the R2V1 fields of every Settings element whose id child equals
        /// stringApplication. It returns false and keeps FAILED when no element matches.
        /// </summary>
        public bool EditR2V1(string stringApplication, string stringLanguage, string stringDateTimeFormat, string stringDecimalSeparator, string stringGroupSeparator,
                                   string stringDecimalFormat, string stringQtyFormat, string stringVolumeFormat, string stringWeightFormat, string stringExrateFormat, string stringMoneyFormat, string stringUnitFormat,
                                 string stringPageFontSize, string stringModifiedBy, string stringModifiedAt, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            boolResult = false;
            try
            {
                objXElementRoot = XElement.Load(stringFileName);
                // The string cast gives null for an element with no id child, so such elements
                // never match a non-null id.
                objIEnumerableElements = objXElementRoot.Elements("Settings").Where(element => (string)element.Element("id") == stringApplication);

                // Every element with the id is updated, not just the first, so duplicate ids all
                // receive the same values.
                foreach (XElement xelem in objIEnumerableElements)
                {
                    xelem.Element("language").Value = stringLanguage;
                    xelem.Element("dateTimeFormat").Value = stringDateTimeFormat;
                    xelem.Element("decimalFormat").Value = stringDecimalFormat;
                    xelem.Element("qtyFormat").Value = stringQtyFormat;
                    xelem.Element("volumeFormat").Value = stringVolumeFormat;
                    xelem.Element("weightFormat").Value = stringWeightFormat;
                    xelem.Element("exrateFormat").Value = stringExrateFormat;
                    xelem.Element("moneyFormat").Value = stringMoneyFormat;
                    xelem.Element("unitFormat").Value = stringUnitFormat;
                    xelem.Element("decimalSeparator").Value = stringDecimalSeparator;
                    xelem.Element("groupSeparator").Value = stringGroupSeparator;
                    xelem.Element("cultureName").Value = "en-US";
                    xelem.Element("pageFontSize").Value = stringPageFontSize;
                    // An entry already marked Completed is flagged U so it is sent again as an
                    // update. An entry still Pending keeps its update_id, so an unsent insert
                    // stays I. Example: Completed/I becomes Pending/U, while Pending/I stays
                    // Pending/I.
                    if (xelem.Element("gw_status").Value == "Completed")
                        xelem.Element("update_id").Value = "U";
                    xelem.Element("gw_status").Value = "Pending";
                    xelem.Element("modifiedBy").Value = stringModifiedBy.ToUpper();
                    xelem.Element("modifiedAt").Value = stringModifiedAt;
                    xelem.Element("modifiedOn").Value = System.DateTime.Now.ToString("s");
                    boolResult = true;
                }

                // The file is rewritten even when nothing matched; its content is then the same as
                // what was loaded.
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
            }
        }

        /// <summary>
        /// Same batch flow as SaveR2V1, but it calls CreateNew and Edit, which neither write nor
        /// change decimalSeparator, groupSeparator or cultureName.
        /// </summary>
        public bool Save(DataTable objDataTableToSave, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            bool boolBlockFlag = true;
            try
            {
                DataRow[] dr = objDataTableToSave.Select("DML_Indicator = 'I'");
                if (dr.Length > 0)
                {
                    foreach (DataRow row in dr)
                    {
                        // Each row is one load and save of the file, so rows written before a
                        // failure stay in the file.
                        boolBlockFlag = CreateNew(row["id"].ToString(), row["language"].ToString(), row["dateTimeFormat"].ToString(),
                                                 row["decimalFormat"].ToString(), row["qtyFormat"].ToString(), row["volumeFormat"].ToString(), row["weightFormat"].ToString(),
                                                 row["exrateFormat"].ToString(), row["moneyFormat"].ToString(), row["unitFormat"].ToString(),
                                                 row["pageFontSize"].ToString(), row["createdAt"].ToString(), row["createdBy"].ToString(), row["modifiedBy"].ToString(), row["modifiedAt"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                        if (!boolBlockFlag) return false;
                        // Marks the inserted row in the caller's table with DML_Flag = false,
                        // using the same quote doubling as SaveR2V1.
                        objDataTableToSave.Select("id ='" + row["id"].ToString().Replace("'", "''") + "'")[0]["DML_Flag"] = false;
                    }
                }
                if (boolBlockFlag)
                {
                    dr = objDataTableToSave.Select("DML_Indicator = 'U'");
                    if (dr.Length > 0)
                    {
                        foreach (DataRow row in dr)
                        {
                            boolBlockFlag = Edit(row["id"].ToString(), row["language"].ToString(), row["dateTimeFormat"].ToString(),
                                                 row["decimalFormat"].ToString(), row["qtyFormat"].ToString(), row["volumeFormat"].ToString(), row["weightFormat"].ToString(),
                                                 row["exrateFormat"].ToString(), row["moneyFormat"].ToString(), row["unitFormat"].ToString(),
                                                 row["pageFontSize"].ToString(), row["modifiedBy"].ToString(), row["modifiedAt"].ToString(), stringInfo, out stringStatus, out stringOutputResult);

                            if (!boolBlockFlag) return false;
                        }
                    }
                }

                if (boolBlockFlag)
                    stringStatus = "SUCCESS";

                return boolBlockFlag;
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
            }
        }

        /// <summary>
        /// Same as CreateNewR2V1 without the separator parameters.
        /// </summary>
        public bool CreateNew(string stringApplication, string stringLanguage, string stringDateTimeFormat,            
                                   string stringDecimalFormat, string stringQtyFormat, string stringVolumeFormat, string stringWeightFormat, string stringExrateFormat, string stringMoneyFormat, string stringUnitFormat,
                                   string stringPageFontSize, string stringCreatedAt, string stringCreatedBy, string stringModifiedBy, string stringModifiedAt,
                                   string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                objXElementRoot = XElement.Load(stringFileName);
                // This element has no decimalSeparator, groupSeparator or cultureName children.
                // Files written only by this method therefore lack those columns when read back.
                objXElementRoot.Add(new XElement("Settings",
                                    new XElement("id", stringApplication),
                                    new XElement("language", stringLanguage),
                                    new XElement("dateTimeFormat", stringDateTimeFormat),
                                    new XElement("decimalFormat", stringDecimalFormat),
                                    new XElement("qtyFormat", stringQtyFormat),
                                    new XElement("volumeFormat", stringVolumeFormat),
                                    new XElement("weightFormat", stringWeightFormat),
                                    new XElement("exrateFormat", stringExrateFormat),
                                    new XElement("moneyFormat", stringMoneyFormat),
                                    new XElement("unitFormat", stringUnitFormat),
                                    new XElement("pageFontSize", stringPageFontSize),
                                    new XElement("gw_status", "Pending"),
                                    new XElement("update_id", "I"),
                                    new XElement("createdOn", System.DateTime.Now.ToString("s")),
                                    new XElement("createdAt", stringCreatedAt),
                                    new XElement("createdBy", stringCreatedBy.ToUpper()),
                                    new XElement("modifiedOn", System.DateTime.Now.ToString("s")),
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
                objXElementRoot = null;
            }
        }

        /// <summary>
        /// Same matching and gw_status/update_id handling as EditR2V1, but the separators and
        /// cultureName are left as they are.
        /// </summary>
        public bool Edit(string stringApplication, string stringLanguage, string stringDateTimeFormat, string stringDecimalFormat, string stringQtyFormat, string stringVolumeFormat, string stringWeightFormat, string stringExrateFormat, string stringMoneyFormat, string stringUnitFormat,
                                 string stringPageFontSize, string stringModifiedBy, string stringModifiedAt, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            boolResult = false;
            try
            {
                objXElementRoot = XElement.Load(stringFileName);
                // The id match uses the same null-safe string cast as EditR2V1; all elements with
                // that id are updated.
                objIEnumerableElements = objXElementRoot.Elements("Settings").Where(element => (string)element.Element("id") == stringApplication);

                foreach (XElement xelem in objIEnumerableElements)
                {
                    xelem.Element("language").Value = stringLanguage;
                    xelem.Element("dateTimeFormat").Value = stringDateTimeFormat;
                    xelem.Element("decimalFormat").Value = stringDecimalFormat;
                    xelem.Element("qtyFormat").Value = stringQtyFormat;
                    xelem.Element("volumeFormat").Value = stringVolumeFormat;
                    xelem.Element("weightFormat").Value = stringWeightFormat;
                    xelem.Element("exrateFormat").Value = stringExrateFormat;
                    xelem.Element("moneyFormat").Value = stringMoneyFormat;
                    xelem.Element("unitFormat").Value = stringUnitFormat;
                    xelem.Element("pageFontSize").Value = stringPageFontSize;
                    if (xelem.Element("gw_status").Value == "Completed")
                        xelem.Element("update_id").Value = "U";
                    xelem.Element("gw_status").Value = "Pending";
                    xelem.Element("modifiedBy").Value = stringModifiedBy.ToUpper();
                    xelem.Element("modifiedAt").Value = stringModifiedAt;
                    xelem.Element("modifiedOn").Value = System.DateTime.Now.ToString("s");
                    boolResult = true;
                }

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
            }
        }

        /// <summary>
        /// Sets exchangeRate on every Settings element regardless of id. It returns false when the
        /// file holds no Settings elements.
        /// </summary>
        public bool Edit(string stringExchangeRate, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            boolResult = false;
            try
            {
                objXElementRoot = XElement.Load(stringFileName);
                // Select(element => element) passes every Settings element through, so no
                // filtering happens here.
                objIEnumerableElements = objXElementRoot.Elements("Settings").Select(element => element);

                foreach (XElement xelem in objIEnumerableElements)
                {
                    // Neither create method writes an exchangeRate child, so an element without
                    // one makes this assignment throw and the method returns false through the
                    // catch.
                    xelem.Element("exchangeRate").Value = stringExchangeRate;
                    boolResult = true;
                }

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
            }
        }

        /// <summary>
        /// Returns the whole Settings table plus the DML_Indicator and DML_Flag columns used by
        /// Save and SaveR2V1. Returns null when loading fails.
        /// </summary>
        public DataTable Search(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            // A fresh DataSet per call keeps tables from earlier searches out of this result.
            objDataSetSystemVariables = new DataSet();
            try
            {
                objXElementRoot = XElement.Load(stringPath + "\\SystemVariables.xml");
                // The columns are inferred from the XML. If the file has no Settings element, an
                // empty table with the stored columns is used instead.
                objDataSetSystemVariables.ReadXml(objXElementRoot.CreateReader());
                // The column is added before its default is set, so the "I" default applies to
                // rows created after this step, such as new rows a caller adds to the returned
                // table.
                GetSettingsTable(objDataSetSystemVariables).Columns.Add("DML_Indicator", Type.GetType("System.String"));
                objDataSetSystemVariables.Tables["Settings"].Columns["DML_Indicator"].DefaultValue = "I";

                objDataSetSystemVariables.Tables["Settings"].Columns.Add("DML_Flag", Type.GetType("System.Boolean"));
                objDataSetSystemVariables.Tables["Settings"].Columns["DML_Flag"].DefaultValue = false;

                // Marks all loaded rows Unchanged, so only edits the caller makes afterwards show
                // up as row changes.
                objDataSetSystemVariables.Tables["Settings"].AcceptChanges();
                stringStatus = "SUCCESS";
                return objDataSetSystemVariables.Tables["Settings"];
            }
            catch (Exception ex)
            {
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
        /// Filters and sorts the settings with DataTable.Select, e.g. stringExpression "language =
        /// 'en'" with stringShorting "id ASC". intTotal gets the number of matches, and the rows
        /// GetRange returns for intFrom and intTo are handed back in a table with the Settings
        /// schema.
        /// </summary>
        public DataTable SearchApplicationVariables(string stringExpression, string stringShorting, int intFrom, int intTo, string[] stringInfo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            objDataSetSystemVariables = new DataSet();
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            intTotal = 0;
            try
            {
                objXElementRoot = XElement.Load(stringFileName);

                objDataSetSystemVariables.ReadXml(objXElementRoot.CreateReader());
                // Same column setup as Search, so search results and Search output have identical
                // columns.
                GetSettingsTable(objDataSetSystemVariables).Columns.Add("DML_Indicator", Type.GetType("System.String"));
                objDataSetSystemVariables.Tables["Settings"].Columns["DML_Indicator"].DefaultValue = "I";

                objDataSetSystemVariables.Tables["Settings"].Columns.Add("DML_Flag", Type.GetType("System.Boolean"));
                objDataSetSystemVariables.Tables["Settings"].Columns["DML_Flag"].DefaultValue = false;

                objDataSetSystemVariables.Tables["Settings"].AcceptChanges();

                // Clone copies the columns and constraints but no rows; it is the container the
                // page is merged into.
                DataTable dtblSearch = objDataSetSystemVariables.Tables["Settings"].Clone();

                objDatarow = objDataSetSystemVariables.Tables["Settings"].Select(stringExpression, stringShorting);
                if (objDatarow.Length > 0)
                {
                    // intTotal counts every match before paging, so callers can work out the page
                    // count.
                    intTotal = objDatarow.Length;
                    // GetRange sets stringStatus itself; only a SUCCESS status with a non-null
                    // table is used below.
                    DataTable dtSortData = objCommonFunction.GetRange(objDatarow, intFrom, intTo, intTotal, stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus == "SUCCESS" && dtSortData != null)
                    {
                        // Merging into the clone keeps the Settings column set even if the
                        // returned table's schema differs, and the name is set back to Settings.
                        dtblSearch.Merge(dtSortData);
                        dtblSearch.TableName = "Settings";
                        stringStatus = "SUCCESS";
                        return dtblSearch;
                    }

                }
                // Reached when nothing matched or GetRange did not succeed. It returns an empty
                // table with the Settings columns and reports SUCCESS, replacing any status
                // GetRange set.
                stringStatus = "SUCCESS";
                return objDataSetSystemVariables.Tables["Settings"].Clone();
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
                // Only the field is cleared; a table returned above remains usable by the caller.
                objDataSetSystemVariables = null;
            }
        }

        /// <summary>
        /// Returns the "Settings" table of the data set, adding an empty one with the stored
        /// columns when the file holds no Settings entries.
        /// </summary>
        private static DataTable GetSettingsTable(DataSet objDataSet)
        {
            // These column names and their order are the same as the child elements CreateNewR2V1
            // writes.
            return CommonFunction.GetStoredTable(objDataSet, "Settings", "id", "language", "dateTimeFormat", "decimalFormat", "qtyFormat",
                "volumeFormat", "weightFormat", "exrateFormat", "moneyFormat", "unitFormat", "decimalSeparator", "groupSeparator", "cultureName",
                "pageFontSize", "gw_status", "update_id", "createdOn", "createdAt", "createdBy", "modifiedOn", "modifiedBy", "modifiedAt", "delmark");
        }

        /// <summary>
        /// Returns the language of the first Settings element in document order, whatever its id.
        /// Returns null when the file has no Settings element.
        /// </summary>
        public string GetLanguage(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            // Set to SUCCESS up front so the empty-file case, which returns null without an
            // exception, still reports SUCCESS.
            stringStatus = "SUCCESS";
            try
            {
                objXElementRoot = XElement.Load(stringFileName);
                objIEnumerableElements = objXElementRoot.Elements("Settings").Select(element => element);

                foreach (XElement xelem in objIEnumerableElements)
                {
                    // Returns on the first iteration, so later Settings elements are never read.
                    return xelem.Element("language").Value.ToString();
                }
                return null;
            }
            catch (Exception ex)
            {
                // Exceptions then sets stringStatus again through its own out parameter.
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
    }
}
