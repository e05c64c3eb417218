/*
 * Keeps time zone records in a TimeZone.xml file under the application path and exposes them as
 * DataTables for creating, editing, searching and lookup. The constructor resolves the file path
 * once. Every other method reloads the whole file with XElement.Load and works on that copy, and
 * the writing methods save it back. Search hands out a table with added DML_Indicator and DML_Flag
 * columns, and Save reads those columns back, sending 'I' rows to CreateNew and then 'U' rows to
 * Edit. Each write sets gw_status to Pending and keeps update_id as a pending-change code; errors
 * come back through the out status and result array filled by clsCommonFunction.Exceptions.
 */
using System;
using System.Data;
using System.Linq;
using System.Xml.Linq;
using Evtaren.G8.ServerEngine;

namespace Evtaren.PlatformServices.DataProvider.Server
{
    public class GSTimeZone
    {
        AppPath objAppPath;
        /// <summary>
        /// Scratch fields shared by the methods below; each method assigns them and clears them in
        /// its finally block, so only the path fields carry over between calls.
        /// </summary>
        XElement objXElementRoot;
        System.Collections.Generic.IEnumerable<XElement> objIEnumerableElements;
        DataSet objDataSetTimeZone;
        DataRow[] objDatarow;
        clsCommonFunction objCommonFunction;

        string stringPath = string.Empty;
        /// <summary>
        /// Full path of TimeZone.xml; it stays empty if the constructor's try block threw before
        /// this was set.
        /// </summary>
        string stringFileName = string.Empty;
        /// <summary>
        /// The out status and result are whatever GetApplicationPath reports, or whatever
        /// Exceptions fills in if a step throws.
        /// </summary>
        public GSTimeZone(string[] stringInfo, out String stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                objCommonFunction = new clsCommonFunction();
                objAppPath = new AppPath();
                stringPath = objAppPath.GetApplicationPath(stringInfo, out stringStatus, out stringOutputResult);
                stringFileName = stringPath + "\\TimeZone.xml";
            }
            catch (Exception e)
            {
                objCommonFunction.Exceptions(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
            }
        }
        /// <summary>
        /// Each inserted or updated row is written by its own load-and-save of the file, so when
        /// Save returns false partway through, the rows handled before the failure are already in
        /// the file.
        /// </summary>
        public  bool Save(DataTable objDataTableToSave, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            Boolean boolSuccess = true;
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            DataRow[] datarows;
            try
            {
                // Rows added to a table returned by Search get "I" from the column default, so new
                // rows come here unless the caller sets another indicator.
                datarows = objDataTableToSave.Select("DML_Indicator = 'I'");
                if (datarows.Length > 0)
                {
                    foreach (DataRow item in datarows)
                    {
                        boolSuccess = CreateNew(item["id"].ToString(), item["offSet"].ToString(), item["displayName"].ToString(), item["standardName"].ToString(), item["createdBy"].ToString(), item["createdAt"].ToString(), item["modifiedBy"].ToString(),item["modifiedAt"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                        // Stops at the first failing row and leaves that call's status and result
                        // in the out parameters.
                        if (boolSuccess == false) return false;
                        // Single quotes are doubled for the Select filter syntax, so an id such as
                        // O'Hare becomes 'O''Hare'. The flag is cleared on the first row with that
                        // id.
                        objDataTableToSave.Select("id ='" + item["id"].ToString().Replace("'", "''") + "'")[0]["DML_Flag"] = false;
                    }
                }
                if (boolSuccess)
                {
                    datarows = objDataTableToSave.Select("DML_Indicator = 'U'");
                    if (datarows.Length > 0)
                    {
                        foreach (DataRow item in datarows)
                        {
                            // An update sends delmark rather than creation fields, so Edit can
                            // also mark a row deleted or restore it.
                            boolSuccess = Edit(item["id"].ToString(), item["offSet"].ToString(), item["displayName"].ToString(), item["standardName"].ToString(), item["delmark"].ToString(), item["modifiedBy"].ToString(), item["modifiedAt"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                            if (boolSuccess == false) return false;
                        }
                    }
                }
                // Reached with true only when every insert and update succeeded, including when no
                // rows were marked at all.
                if (boolSuccess) stringStatus = "SUCCESS";
                return boolSuccess;
            }
            catch (Exception e)
            {
                objCommonFunction.Exceptions(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return false;
            }
            finally
            {
                objXElementRoot = null;
                datarows = null;
                objDataTableToSave = null;
            }
        }

        /// <summary>
        /// Appends a new TimeZone element without checking for an existing id, so a repeated id
        /// adds a duplicate element. The new record starts as Pending with update_id "I" and
        /// delmark "N".
        /// </summary>
        public bool CreateNew(string stringId, string stringOffset, string stringDisplayName, string stringStandardName, string stringCreatedBy, string stringCreatedAt, string stringModifiedBy, string stringModifiedAt, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                objXElementRoot = XElement.Load(stringFileName);

                // createdOn and modifiedOn use local time in the sortable "s" pattern, for example
                // 2024-03-05T14:07:09, and both user names are stored upper-cased.
                objXElementRoot.Add(new XElement("TimeZone",
                                                 new XElement("id", stringId),
                                                 new XElement("offSet", stringOffset),
                                                 new XElement("displayName", stringDisplayName),
                                                 new XElement("standardName", stringStandardName),
                                                 new XElement("gw_status", "Pending"),
                                                 new XElement("update_id", "I"),
                                                 new XElement("createdOn", DateTime.Now.ToString("s")),
                                                 new XElement("createdAt", stringCreatedAt),
                                                 new XElement("createdBy", stringCreatedBy.ToUpper()),
                                                 new XElement("modifiedOn", DateTime.Now.ToString("s")),
                                                 new XElement("modifiedBy", stringModifiedBy.ToUpper()),
                                                 new XElement("modifiedAt", stringModifiedAt),
                                                 new XElement("delmark", "N")
                                                ));
                objXElementRoot.Save(stringFileName);
                stringStatus = "SUCCESS";
                return true;
            }
            catch (Exception e)
            {
                objCommonFunction.Exceptions(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return false;
            }
            finally
            {
                objXElementRoot = null;
            }
        }

        /// <summary>
        /// Updates every TimeZone element whose id matches, so duplicate ids are all changed. The
        /// file is saved even when nothing matched, but the method then returns false with status
        /// FAILED.
        /// </summary>
        public bool Edit(String stringId, string stringOffset, string stringDisplayName, string stringStandardName, string stringDelMark, string stringModifiedBy, string stringModifiedAt, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            bool boolSuccessOut = false;
            string stringCountryCode = string.Empty;

            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                objXElementRoot = XElement.Load(stringFileName);
                // The query is lazy and runs during the foreach below, against the document loaded
                // on the previous line.
                objIEnumerableElements = objXElementRoot.Elements("TimeZone").Where(element => (string)element.Element("id") == stringId);
                foreach (XElement element in objIEnumerableElements)
                {
                    element.Element("offSet").Value = stringOffset;
                    element.Element("displayName").Value = stringDisplayName;
                    element.Element("standardName").Value = stringStandardName; ;
                    if (stringDelMark == "N")
                    {
                        // A record already synced ("Completed"), or one pending as "D", is re-marked
                        // "U" so the next sync sends it as an update; a pending "ID" goes back to "I",
                        // and any other pending record keeps its existing update_id, so an unsynced
                        // insert stays "I".
                        if (element.Element("gw_status").Value == "Completed" || element.Element("update_id").Value == "D") element.Element("update_id").Value = "U";
                        else if (element.Element("update_id").Value == "ID") element.Element("update_id").Value = "I";
                    }
                    else
                    {
                        // Deleting an insert that was never synced gives "ID", and restoring it
                        // later goes back to "I". Deleting anything else gives "D", which a later
                        // restore turns into "U". Any delmark value other than "N" takes this
                        // branch.
                        if (element.Element("gw_status").Value == "Pending" && element.Element("update_id").Value == "I")
                            element.Element("update_id").Value = "ID";
                        else element.Element("update_id").Value = "D";
                    }
                    // These writes come after the update_id checks because the checks read the old
                    // gw_status, which is overwritten with Pending here.
                    element.Element("delmark").Value = stringDelMark;
                    element.Element("gw_status").Value = "Pending";
                    element.Element("modifiedBy").Value = stringModifiedBy.ToUpper();
                    element.Element("modifiedAt").Value = stringModifiedAt;
                    element.Element("modifiedOn").Value = DateTime.Now.ToString("s");

                    boolSuccessOut = true;
                }
                objXElementRoot.Save(stringFileName);
                if (boolSuccessOut) stringStatus = "SUCCESS";
                return boolSuccessOut;
            }
            catch (Exception e)
            {
                objCommonFunction.Exceptions(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return false;
            }
            finally
            {
                objXElementRoot = null;
                objIEnumerableElements = null;
                stringCountryCode = null;
            }
        }
        /// <summary>
        /// stringExpression and stringSort use DataTable.Select syntax, where an empty filter
        /// matches all rows. intTotal counts every match before paging, and intFrom and intTo are
        /// passed unchanged to GetRange.
        /// </summary>
        public DataTable Search(String stringExpression, String stringSort, int intFrom, int intTo, string[] stringInfo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            objDataSetTimeZone = new DataSet();
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            intTotal = 0;
            DataTable objDataTableOut;
            try
            {
                objXElementRoot = XElement.Load(stringFileName);
                objDataSetTimeZone.ReadXml(objXElementRoot.CreateReader());
                // A file with no TimeZone entries yields no table, so an empty one is built.
                CommonFunction.GetStoredTable(objDataSetTimeZone, "TimeZone", "id", "offSet", "displayName", "standardName", "gw_status",
                    "update_id", "createdOn", "createdAt", "createdBy", "modifiedOn", "modifiedBy", "modifiedAt", "delmark");

                // The two DML columns exist only in memory; Save uses them to decide between
                // inserting and editing.
                objDataSetTimeZone.Tables["TimeZone"].Columns.Add("DML_Indicator", System.Type.GetType("System.String"));
                objDataSetTimeZone.Tables["TimeZone"].Columns["DML_Indicator"].DefaultValue = "I";
                objDataSetTimeZone.Tables["TimeZone"].Columns.Add("DML_Flag", System.Type.GetType("System.Boolean"));
                objDataSetTimeZone.Tables["TimeZone"].Columns["DML_Flag"].DefaultValue = false;
                // AcceptChanges marks the loaded rows as unchanged, so later row states show only
                // the caller's own changes.
                objDataSetTimeZone.Tables["TimeZone"].AcceptChanges();

                // The clone keeps the columns and their defaults but no rows. The same schema is
                // returned when nothing is found.
                objDataTableOut = objDataSetTimeZone.Tables["TimeZone"].Clone();
                objDatarow = objDataSetTimeZone.Tables["TimeZone"].Select(stringExpression, stringSort);
                if (objDatarow.Length > 0)
                {
                    intTotal = objDatarow.Length;
                    DataTable objDataTableFinal = objCommonFunction.GetRange(objDatarow, intFrom, intTo, intTotal, stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus == "SUCCESS" && objDataTableFinal != null)
                    {
                        // Merging into the clone keeps the DML columns and defaults on the table
                        // handed back.
                        objDataTableOut.Merge(objDataTableFinal);
                        objDataTableOut.TableName = "TimeZone";
                        stringStatus = "SUCCESS";
                        return objDataTableOut;
                    }
                }
                // Reached when no row matches or when GetRange did not return a table; either way
                // an empty table with status SUCCESS is returned.
                stringStatus = "SUCCESS";
                return objDataSetTimeZone.Tables["TimeZone"].Clone();
            }
            catch (Exception e)
            {
                objCommonFunction.Exceptions(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
            }
            finally
            {
                objDatarow = null;
                objXElementRoot = null;
                objDataSetTimeZone = null;
                objDataTableOut = null;
            }
        }

        /// <summary>
        /// Returns the displayName of the first TimeZone element with the given id, or null when
        /// none matches. Because the status starts as SUCCESS, a null result with SUCCESS means not
        /// found, and a null result with FAILED means an error.
        /// </summary>
        public string GetDescription(string stringCurrencyID, string stringDelmark, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "SUCCESS";

            try
            {
                objXElementRoot = XElement.Load(stringFileName);
                // An empty delmark matches records with any delete mark; a non-empty one, such as
                // "N", also filters on that mark.
                if (stringDelmark.Length > 0)
                    objIEnumerableElements = objXElementRoot.Elements("TimeZone").Where(element => (string)element.Element("delmark") == stringDelmark && (string)element.Element("id") == stringCurrencyID);
                else
                    objIEnumerableElements = objXElementRoot.Elements("TimeZone").Where(element => (string)element.Element("id") == stringCurrencyID);
                // Returns from inside the loop, so among duplicate ids only the first element in
                // file order counts.
                foreach (XElement element in objIEnumerableElements)
                {
                    return element.Element("displayName").Value;
                }
                return null;
            }
            catch (Exception e)
            {
                stringStatus = "FAILED";
                objCommonFunction.Exceptions(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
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
