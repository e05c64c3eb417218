/*
 * Reads and writes per-user application access entries kept in an XML file, for a form that lists,
 * pages and saves them. The constructor resolves the data directory once. Search and SearchDAP
 * then combine stored entries for one user or one application with generated Disabled placeholders
 * for pairings not yet stored, add application names, and filter, sort and cut a page through the
 * shared helper. LOV pages the stored entries alone. Save walks the rows the form marked for
 * update and sends each to CreateNew, Edit or Delete, each of which loads the file, changes it and
 * writes it back at once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using System.Data;

namespace Evtaren.PlatformServices.DataProvider.Server
{
    /// <summary>
    /// Each data method depends on stringFileName and stringPath, which the constructor sets. The
    /// other fields hold working data that the methods assign afresh, and most of them are cleared
    /// in finally blocks.
    /// </summary>
    public class ApplicationAccessPolicy
    {
        private AppPath objAppPath;
        /// <summary>
        /// Directory returned by AppPath. The policy file, Applications.xml and ADUsers.xml are all
        /// read from this one directory.
        /// </summary>
        private string stringPath = string.Empty;
        private XElement objXElementRoot;
        private IEnumerable<XElement> objIEnumerableElements;
        /// <summary>
        /// Full path of the policy file. If the path lookup throws, it stays empty, so later loads
        /// throw and are reported through their catch blocks.
        /// </summary>
        private string stringFileName = string.Empty;
        private DataSet objDataSetSystemAccessPolicy;
        private DataRow[] objDatarow;
        private bool boolResult;
        /// <summary>
        /// Used for paging through GetRange and, in every catch block of this class, for turning an
        /// exception into status and output values.
        /// </summary>
        private clsCommonFunction objCommonFunction;

        public ApplicationAccessPolicy(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "FAILED";

            try
            {
                // Created before anything else that can throw, so the catch block below can use it
                // to report the failure.
                objCommonFunction = new clsCommonFunction();

                objAppPath = new AppPath();
                // The status and output values come from GetApplicationPath and are not set to
                // SUCCESS here, so the caller sees what the path lookup reported.
                stringPath = objAppPath.GetApplicationPath(stringInfo, out stringStatus, out stringOutputResult);

                stringFileName = stringPath + @"\ApplicationAccessPolicy.xml";
            }
            catch (Exception exception)
            {
                objCommonFunction.Exceptions(stringInfo, exception, out stringStatus, out stringOutputResult);
                exception = null;
            }
        }

        #region For Application Access Policy Form

        /// <summary>
        /// Builds the grid for one user: their stored entries plus a Disabled placeholder for each
        /// application not deleted in Applications.xml that the user has no entry for. It then
        /// filters with stringExpression, sorts with stringShort and returns the page from intFrom
        /// to intTo. Example: stored entries for apps A and B, and Applications.xml listing A, B, C
        /// and a deleted D, give rows A and B plus a new-record row C.
        /// </summary>
        public DataTable Search(string stringUserID, string stringExpression, string stringShort, int intFrom, int intTo, string[] stringInfo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            intTotal = 0;
            objDataSetSystemAccessPolicy = new DataSet();
            DataTable objDataTableSystemAccessPolicy = null;
            try
            {
                // Constructed only to look up application names later. The status values it sets
                // are overwritten by the calls that follow.
                Applications objApplications = new Applications(stringInfo, out stringStatus, out stringOutputResult);
                objXElementRoot = XElement.Load(stringFileName);

                //BEGIN ----> MERGE
                XElement objXMLApplications = XElement.Load(stringPath + @"\Applications.xml");
                // The inner query of this user's stored appIds is deferred, so Contains runs it
                // again for each application. Placeholder rows carry NEW_RECORD Y so Save knows
                // they are not yet in the file.
                XElement objXMLSystemAccessPolicy = new XElement("ApplicationAccess",
                    from e in
                        (from GSApplications in objXMLApplications.Elements("LMSApplication") where (string)GSApplications.Element("delmark") == "N" select new { GSApplications, temp = (from AppAccessPolicy in objXElementRoot.Elements("ApplicationAccess") where (string)AppAccessPolicy.Element("userId") == stringUserID select (string)AppAccessPolicy.Element("appId")) })
                    where e.temp == null || !e.temp.Contains((string)e.GSApplications.Element("appId"))
                    select
                        new XElement("ApplicationAccess",
                            new XElement("userId", stringUserID),
                            new XElement("appTypeId", (string)e.GSApplications.Element("appTypeId")),
                            new XElement("appId", (string)e.GSApplications.Element("appId")),
                            new XElement("defaultApplication", ""),
                            new XElement("access", "Disabled"),
                            new XElement("gw_status", "Pending"),
                            new XElement("update_id", "I"),
                            new XElement("createdAt", (string)e.GSApplications.Element("createdAt")),
                            new XElement("createdBy", (string)e.GSApplications.Element("createdBy")),
                            new XElement("modifiedBy", (string)e.GSApplications.Element("modifiedBy")),
                            new XElement("modifiedAt", (string)e.GSApplications.Element("modifiedAt")),
                            new XElement("delmark", "N"),
                            new XElement("NEW_RECORD", "Y")));

                // When no placeholder elements were built, the root has no children and may yield
                // no table, which the Tables.Count checks allow for.
                objDataSetSystemAccessPolicy.ReadXml(objXMLSystemAccessPolicy.CreateReader());

                if (objDataSetSystemAccessPolicy.Tables.Count > 0)
                {
                    objDataSetSystemAccessPolicy.Tables[0].TableName = "ApplicationAccess";
                    // Copy detaches the placeholder rows from objDataSetSystemAccessPolicy before
                    // they are merged below.
                    objDataTableSystemAccessPolicy = objDataSetSystemAccessPolicy.Tables[0].Copy();
                }

                DataSet objDataSet = new DataSet();
                // The stored file is read a second time, as a DataSet. The XElement load above
                // serves only to find the appIds this user already has.
                objDataSet.ReadXml(stringFileName);
                AddEmptyApplicationAccessTable(objDataSet);

                DataTable objDataTable = objDataSet.Tables["ApplicationAccess"].Copy();
                objDataTable.Columns.Add("DML_Indicator", System.Type.GetType("System.String"));
                objDataTable.Columns["DML_Indicator"].DefaultValue = "I";
                objDataTable.Columns.Add("DML_Flag", System.Type.GetType("System.Boolean"));
                objDataTable.Columns["DML_Flag"].DefaultValue = false;
                objDataTable.Columns.Add("NEW_RECORD", System.Type.GetType("System.String"));
                objDataTable.Columns["NEW_RECORD"].DefaultValue = "Y";

                objDataTable.Columns.Add("App_Name", System.Type.GetType("System.String"));

                // Sortable yyyy-MM-ddTHH:mm:ss text, the same form CreateNew writes, for rows that
                // get no value of their own.
                objDataTable.Columns["createdOn"].DefaultValue = System.DateTime.Now.ToString("s");
                objDataTable.Columns["modifiedOn"].DefaultValue = System.DateTime.Now.ToString("s");

                // EscapeFilterValue doubles quotes, so a user ID containing an apostrophe still
                // forms a valid filter literal.
                DataRow[] ldrResult = objDataTable.Select("userId = '" + EscapeFilterValue(stringUserID) + "'");
                if (ldrResult.Length > 0)
                {
                    // CopyToDataTable builds its table from the source table's schema, so the
                    // columns and defaults added above carry over. If no row matches, Clear keeps
                    // that schema with no rows.
                    objDataTable = ldrResult.CopyToDataTable();
                    objDataTable.TableName = "ApplicationAccess";
                }
                else
                    objDataTable.Clear();

                // With preserveChanges false and MissingSchemaAction.Add, the merge appends the
                // placeholder rows and adds any column that only they have.
                if (objDataSetSystemAccessPolicy.Tables.Count > 0)
                    objDataTable.Merge(objDataTableSystemAccessPolicy, false, MissingSchemaAction.Add);

                // AcceptChanges marks every row Unchanged, so row states cannot tell placeholders
                // apart. NEW_RECORD is what does that.
                objDataTable.AcceptChanges();

                // An empty table with the full schema, App_Name included, which later receives the
                // requested page.
                objDataTableSystemAccessPolicy = objDataTable.Clone();
                // GetDescription is called once per row with that row's appId. Each call
                // overwrites stringStatus and stringOutputResult, and the final status is set
                // again below.
                foreach (DataRow objResult in objDataTable.Rows)
                {
                    //....Application Description 
                    objResult["App_Name"] = objApplications.GetDescription(objResult["appId"].ToString(), "N", stringInfo, out stringStatus, out stringOutputResult);
                }
                //END <---- MERGE

                objDatarow = objDataTable.Select(stringExpression, stringShort);

                if (objDatarow.Length > 0)
                {
                    intTotal = objDatarow.Length;
                    // intTotal counts every match, for example 25 for 25 matching rows, even when
                    // the page GetRange returns is shorter.
                    DataTable objDataTableTemp = objCommonFunction.GetRange(objDatarow, intFrom, intTo, intTotal, stringInfo, out stringStatus, out stringOutputResult);
                    // If GetRange reports anything but SUCCESS or returns null, control falls
                    // through and the method still returns SUCCESS with an empty table.
                    if (stringStatus == "SUCCESS" && objDataTableTemp != null)
                    {
                        objDataTableSystemAccessPolicy.Merge(objDataTableTemp);
                        objDataTableSystemAccessPolicy.TableName = "ApplicationAccess";

                        stringStatus = "SUCCESS";
                        // Setting the local to null in finally does not affect this return,
                        // because the returned reference has already been evaluated.
                        return objDataTableSystemAccessPolicy;
                    }
                }
                stringStatus = "SUCCESS";
                return objDataTable.Clone();
            }
            catch (Exception exception)
            {
                objCommonFunction.Exceptions(stringInfo, exception, out stringStatus, out stringOutputResult);
                exception = null;
                // On failure, callers get a null table, with status and outputs filled by
                // Exceptions.
                return null;
            }
            finally
            {
                // Clears fields shared with the other methods, so the loaded document and DataSet
                // are not held after the call.
                objXElementRoot = null;
                objIEnumerableElements = null;
                objDataSetSystemAccessPolicy = null;
                objDataTableSystemAccessPolicy = null;
            }
        }

        /// <summary>
        /// Mirrors Search for one application instead of one user. It returns the stored entries
        /// for stringAppID plus a Disabled placeholder for each user in ADUsers.xml who is not
        /// deleted, is not SYSTEM, has accountEnabled ENABLED and has no entry for this
        /// application. stringAppType is copied into each placeholder's appTypeId, since user
        /// records carry no application type.
        /// </summary>
        public DataTable SearchDAP(string stringAppID, string stringAppType, string stringExpression, string stringShort, int intFrom, int intTo, string[] stringInfo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            intTotal = 0;
            objDataSetSystemAccessPolicy = new DataSet();
            DataTable objDataTableSystemAccessPolicy = null;
            try
            {
                Applications objApplications = new Applications(stringInfo, out stringStatus, out stringOutputResult);
                objXElementRoot = XElement.Load(stringFileName);

                //BEGIN ----> MERGE
                XElement objXMLUsers = XElement.Load(stringPath + @"\ADUsers.xml");
                // A user is offered only if all these conditions hold, so a deleted, disabled or
                // SYSTEM account never gets a placeholder.
                XElement objXMLSystemAccessPolicy = new XElement("ApplicationAccess",
                    from e in
                        (from Users in objXMLUsers.Elements("User") where (string)Users.Element("delmark") == "N" && (string)Users.Element("userId") != "SYSTEM" && (string)Users.Element("accountEnabled") == "ENABLED" select new { Users, temp = (from AppAccessPolicy in objXElementRoot.Elements("ApplicationAccess") where (string)AppAccessPolicy.Element("appId") == stringAppID select (string)AppAccessPolicy.Element("userId")) })
                    where e.temp == null || !e.temp.Contains((string)e.Users.Element("userId"))
                    select
                        new XElement("ApplicationAccess",
                            new XElement("userId", (string)e.Users.Element("userId")),
                            new XElement("appTypeId", stringAppType),
                            new XElement("appId", stringAppID),
                            new XElement("defaultApplication", ""),
                            new XElement("access", "Disabled"),
                            new XElement("gw_status", "Pending"),
                            new XElement("update_id", "I"),
                            new XElement("createdAt", (string)e.Users.Element("createdAt")),
                            new XElement("createdBy", (string)e.Users.Element("createdBy")),
                            new XElement("modifiedBy", (string)e.Users.Element("modifiedBy")),
                            new XElement("modifiedAt", (string)e.Users.Element("modifiedAt")),
                            new XElement("delmark", "N"),
                            new XElement("NEW_RECORD", "Y")));

                objDataSetSystemAccessPolicy.ReadXml(objXMLSystemAccessPolicy.CreateReader());

                if (objDataSetSystemAccessPolicy.Tables.Count > 0)
                {
                    objDataSetSystemAccessPolicy.Tables[0].TableName = "ApplicationAccess";
                    objDataTableSystemAccessPolicy = objDataSetSystemAccessPolicy.Tables[0].Copy();
                }

                DataSet objDataSet = new DataSet();
                objDataSet.ReadXml(stringFileName);
                AddEmptyApplicationAccessTable(objDataSet);

                DataTable objDataTable = objDataSet.Tables["ApplicationAccess"].Copy();
                objDataTable.Columns.Add("DML_Indicator", System.Type.GetType("System.String"));
                objDataTable.Columns["DML_Indicator"].DefaultValue = "I";
                objDataTable.Columns.Add("DML_Flag", System.Type.GetType("System.Boolean"));
                objDataTable.Columns["DML_Flag"].DefaultValue = false;
                objDataTable.Columns.Add("NEW_RECORD", System.Type.GetType("System.String"));
                objDataTable.Columns["NEW_RECORD"].DefaultValue = "Y";

                objDataTable.Columns.Add("App_Name", System.Type.GetType("System.String"));

                objDataTable.Columns["createdOn"].DefaultValue = System.DateTime.Now.ToString("s");
                objDataTable.Columns["modifiedOn"].DefaultValue = System.DateTime.Now.ToString("s");

                // Stored rows are filtered by appId alone, so an entry belonging to a disabled or
                // deleted user still appears.
                DataRow[] ldrResult = objDataTable.Select("appId = '" + EscapeFilterValue(stringAppID) + "'");
                if (ldrResult.Length > 0)
                {
                    objDataTable = ldrResult.CopyToDataTable();
                    objDataTable.TableName = "ApplicationAccess";
                }
                else
                    objDataTable.Clear();

                if (objDataSetSystemAccessPolicy.Tables.Count > 0)
                    objDataTable.Merge(objDataTableSystemAccessPolicy, false, MissingSchemaAction.Add);

                objDataTable.AcceptChanges();

                objDataTableSystemAccessPolicy = objDataTable.Clone();
                // Every row shares stringAppID, so each call returns the same App_Name.
                foreach (DataRow objResult in objDataTable.Rows)
                {
                    //....Application Description 
                    objResult["App_Name"] = objApplications.GetDescription(objResult["appId"].ToString(), "N", stringInfo, out stringStatus, out stringOutputResult);
                }
                //END <---- MERGE

                objDatarow = objDataTable.Select(stringExpression, stringShort);

                if (objDatarow.Length > 0)
                {
                    intTotal = objDatarow.Length;
                    DataTable objDataTableTemp = objCommonFunction.GetRange(objDatarow, intFrom, intTo, intTotal, stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus == "SUCCESS" && objDataTableTemp != null)
                    {
                        objDataTableSystemAccessPolicy.Merge(objDataTableTemp);
                        objDataTableSystemAccessPolicy.TableName = "ApplicationAccess";

                        stringStatus = "SUCCESS";
                        return objDataTableSystemAccessPolicy;
                    }
                }
                stringStatus = "SUCCESS";
                return objDataTable.Clone();
            }
            catch (Exception exception)
            {
                objCommonFunction.Exceptions(stringInfo, exception, out stringStatus, out stringOutputResult);
                exception = null;
                return null;
            }
            finally
            {
                objXElementRoot = null;
                objIEnumerableElements = null;
                objDataSetSystemAccessPolicy = null;
                objDataTableSystemAccessPolicy = null;
            }
        }

        /// <summary>
        /// Pages the stored entries alone, with no placeholders and no sort, filtered by
        /// stringExpression. The file is read straight into objDataSetSystemAccessPolicy and the
        /// table is used in place.
        /// </summary>
        public DataTable LOV(string stringExpression, int intFrom, int intTo, string[] stringInfo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            intTotal = 0;
            DataTable objDataTable = null;
            try
            {
                Applications objApplications = new Applications(stringInfo, out stringStatus, out stringOutputResult);
                objDataSetSystemAccessPolicy = new DataSet();
                objDataSetSystemAccessPolicy.ReadXml(stringFileName);
                AddEmptyApplicationAccessTable(objDataSetSystemAccessPolicy);

                // App_Name is the only column added here. The DML and NEW_RECORD columns that
                // Search adds are absent.
                objDataSetSystemAccessPolicy.Tables["ApplicationAccess"].Columns.Add("App_Name", System.Type.GetType("System.String"));
                foreach (DataRow objResult in objDataSetSystemAccessPolicy.Tables["ApplicationAccess"].Rows)
                {
                    //....Application Description 
                    objResult["App_Name"] = objApplications.GetDescription(objResult["appId"].ToString(), "N", stringInfo, out stringStatus, out stringOutputResult);
                }
                objDataSetSystemAccessPolicy.Tables["ApplicationAccess"].AcceptChanges();
                // Cloned after App_Name is added, so the page table carries the display name
                // column.
                objDataTable = objDataSetSystemAccessPolicy.Tables["ApplicationAccess"].Clone();

                objDatarow = objDataSetSystemAccessPolicy.Tables["ApplicationAccess"].Select(stringExpression);

                if (objDatarow.Length > 0)
                {
                    intTotal = objDatarow.Length;
                    DataTable objDataTableTemp = objCommonFunction.GetRange(objDatarow, intFrom, intTo, intTotal, stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus == "SUCCESS" && objDataTableTemp != null)
                    {
                        objDataTable.Merge(objDataTableTemp);
                        objDataTable.TableName = "ApplicationAccess";

                        stringStatus = "SUCCESS";
                        return objDataTable;
                    }
                }
                stringStatus = "SUCCESS";
                // When nothing matches or the page fails, an empty clone with the same schema is
                // returned.
                return objDataSetSystemAccessPolicy.Tables["ApplicationAccess"].Clone();
            }
            catch (Exception exception)
            {
                objCommonFunction.Exceptions(stringInfo, exception, out stringStatus, out stringOutputResult);
                exception = null;
                return null;
            }
            finally
            {
                objXElementRoot = null;
                objIEnumerableElements = null;
                objDataSetSystemAccessPolicy = null;
                objDataTable = null;
            }
        }

        /// <summary>
        /// Writes back the rows the form marked with DML_Indicator U, choosing per row from
        /// NEW_RECORD and access. A new row set to Enabled is created, an existing row set to
        /// Disabled is deleted, an existing row still Enabled has its defaultApplication updated,
        /// and a new row left Disabled is skipped. Example: placeholder row C switched to Enabled
        /// goes to CreateNew; stored row A switched to Disabled goes to Delete.
        /// </summary>
        public bool Save(DataTable objDataTableToSave, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            bool blnResult = true;

            DataRow[] objDataRows;
            try
            {
                // The table needs a DML_Indicator column, as the tables built by Search and
                // SearchDAP have. A table from LOV lacks it, and this filter then throws.
                objDataRows = objDataTableToSave.Select("DML_Indicator = 'U'");
                if (objDataRows.Length > 0)
                {
                    foreach (DataRow objDataRow in objDataRows)
                    {
                        // Any NEW_RECORD value other than Y, empty included, counts as a row
                        // already in the file.
                        if (objDataRow["NEW_RECORD"].ToString() == "Y")
                        {
                            if (objDataRow["access"].ToString() == "Enabled")
                            {
                                blnResult = CreateNew(objDataRow["userId"].ToString(), objDataRow["appTypeId"].ToString(), objDataRow["appId"].ToString(), objDataRow["defaultApplication"].ToString(), objDataRow["createdAt"].ToString(), objDataRow["createdBy"].ToString(), objDataRow["modifiedBy"].ToString(), objDataRow["modifiedAt"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                            }
                        }
                        else
                        {
                            if (objDataRow["access"].ToString() == "Disabled")
                            {
                                blnResult = Delete(objDataRow["appId"].ToString(), objDataRow["userId"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                            }
                            else if (objDataRow["access"].ToString() == "Enabled")
                            {
                                blnResult = Edit(objDataRow["appId"].ToString(), objDataRow["userId"].ToString(), objDataRow["defaultApplication"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                            }
                        }
                        // Stops at the first failing row and keeps that call's status. Rows
                        // handled before it are already saved, since each call writes the file
                        // itself.
                        if (blnResult == false)
                            return false;

                        // Clears DML_Flag on this row itself after its write has succeeded, so
                        // other rows with the same appId and userId are left as they are.
                        objDataRow["DML_Flag"] = false;
                    }
                }
                // blnResult starts true, so a table with no U rows also reports SUCCESS.
                if (blnResult)
                    stringStatus = "SUCCESS";
                return blnResult;
            }
            catch (Exception exception)
            {
                objCommonFunction.Exceptions(stringInfo, exception, out stringStatus, out stringOutputResult);
                exception = null;
                return false;
            }
            finally
            {
                objXElementRoot = null;
                objDataRows = null;
            }
        }

        /// <summary>
        /// Loads the file, appends one Enabled entry and saves the whole document. It does not look
        /// for an existing entry for the same user and application; Edit and Delete act on every
        /// match.
        /// </summary>
        public bool CreateNew(string stringUserId, string stringAppTypeId, string stringAppId, string stringDefault, string stringCreatedAt, string stringCreatedBy, string stringModifiedBy, string stringModifiedAt, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "FAILED";

            try
            {
                objXElementRoot = XElement.Load(stringFileName);

                // createdBy and modifiedBy are upper-cased. createdOn and modifiedOn take the
                // current local time in the sortable format Search uses for its defaults.
                objXElementRoot.Add(
                    new XElement("ApplicationAccess",
                        new XElement("userId", stringUserId),
                        new XElement("appTypeId", stringAppTypeId),
                        new XElement("appId", stringAppId),
                        new XElement("defaultApplication", stringDefault),
                        new XElement("access", "Enabled"),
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
            catch (Exception exception)
            {
                objCommonFunction.Exceptions(stringInfo, exception, out stringStatus, out stringOutputResult);
                exception = null;
                return false;
            }
            finally
            {
                objXElementRoot = null;
            }
        }

        /// <summary>
        /// Changes only defaultApplication on every entry matching both appId and userId, leaving
        /// access and the modified fields untouched. With no match, the file is still saved and
        /// SUCCESS is returned.
        /// </summary>
        public bool Edit(string stringAppId, string stringUserID, string stringDefault, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {

            stringOutputResult = new string[3];
            stringStatus = "FAILED";

            try
            {
                objXElementRoot = XElement.Load(stringFileName);
                // Left deferred because the loop changes only element values, not the tree. An
                // entry without a defaultApplication element throws and makes the call fail.
                objIEnumerableElements = (from element in objXElementRoot.Elements("ApplicationAccess") where (string)element.Element("appId") == stringAppId && (string)element.Element("userId") == stringUserID select element);
                foreach (XElement element in objIEnumerableElements)
                {
                    element.Element("defaultApplication").Value = stringDefault;
                }
                objXElementRoot.Save(stringFileName);
                stringStatus = "SUCCESS";
                return true;
            }
            catch (Exception exception)
            {
                objCommonFunction.Exceptions(stringInfo, exception, out stringStatus, out stringOutputResult);
                exception = null;
                return false;
            }
        }

        /// <summary>
        /// Removes every entry for the pair, so duplicates go together. With no match, it still
        /// saves and succeeds.
        /// </summary>
        public bool Delete(string stringAppId, string stringUserID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "FAILED";

            try
            {
                objXElementRoot = XElement.Load(stringFileName);
                // ToList takes a snapshot first, because removing elements while a lazy Elements
                // query is being enumerated ends the iteration early.
                objIEnumerableElements = (from element in objXElementRoot.Elements("ApplicationAccess") where (string)element.Element("appId") == stringAppId && (string)element.Element("userId") == stringUserID select element).ToList();
                foreach (XElement element in objIEnumerableElements)
                {
                    element.Remove();
                }
                objXElementRoot.Save(stringFileName);
                stringStatus = "SUCCESS";
                return true;
            }
            catch (Exception exception)
            {
                objCommonFunction.Exceptions(stringInfo, exception, out stringStatus, out stringOutputResult);
                exception = null;
                return false;
            }
        }
        #endregion

        /// <summary>
        /// Doubles single quotes for use inside a quoted DataTable filter literal, so ab'c becomes
        /// ab''c. Null passes through as null.
        /// </summary>
        private static string EscapeFilterValue(string stringValue)
        {
            return stringValue == null ? null : stringValue.Replace("'", "''");
        }

        /// <summary>
        /// A file with no ApplicationAccess entries yields no ApplicationAccess table, so an empty
        /// one with the stored columns is added, and searches give an empty table instead of
        /// failing.
        /// </summary>
        private static void AddEmptyApplicationAccessTable(DataSet objDataSet)
        {
            // The column list matches the elements CreateNew writes, in the same order, so a table
            // built here has the same shape as one read from a populated file.
            CommonFunction.GetStoredTable(objDataSet, "ApplicationAccess", "userId", "appTypeId", "appId", "defaultApplication", "access",
                "gw_status", "update_id", "createdOn", "createdAt", "createdBy", "modifiedOn", "modifiedBy", "modifiedAt", "delmark");
        }
    }
}
