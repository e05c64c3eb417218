/*
 * Keeps per-user warehouse access entries in an XML policy file under the application path; each
 * Warehouse element ties a user, application and business entity to a warehouse, with access
 * rights and a default warehouse. Search builds one user's list and SearchDAP one warehouse's user
 * list: each merges stored entries with generated candidate rows (Disabled, NEW_RECORD "Y"),
 * applies the caller's filter and sort, and pages with GetRange. Save turns rows marked
 * DML_Indicator 'U' into CreateNew, Delete and Edit calls, each of which loads, changes and saves
 * the whole file, and it passes the default warehouse on through GSSecurity.EditDefault. Failures
 * go to clsCommonFunction.Exceptions, and stringStatus carries "SUCCESS" or "FAILED".
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.XPath;
using System.Data;
using System.IO;
using System.Xml.Linq;

using Evtaren.G8.DbManager;


namespace Evtaren.PlatformServices.DataProvider.Server
{
    /// <summary>
    /// Each instance is bound by its constructor to one application path, and every method reads or
    /// writes files under that path.
    /// </summary>
    public class WarDataAccessPolicy
    {
        /// <summary>
        /// Resolves the application folder from stringInfo; the constructor calls it once.
        /// </summary>
        AppPath objAppPath;
        /// <summary>
        /// Folder holding the XML files; SearchDAP also reads BUDataAccessPolicy.xml and
        /// ADUsers.xml from here.
        /// </summary>
        String stringPath = String.Empty;
        /// <summary>
        /// Full path of the warehouse policy file that every read and write in this class uses.
        /// </summary>
        String stringFileName = String.Empty;
        /// <summary>
        /// Scratch data set; the methods that assign it set it back to null in their finally
        /// blocks.
        /// </summary>
        DataSet objDatasetWarDataAccessPolicy;
        /// <summary>
        /// Holds the latest Select result of whichever method ran last; each method assigns it
        /// before reading it.
        /// </summary>
        DataRow[] objDatarow;
        GSSystemInformation objSystemInformation;

        XElement objXElementRoot;
        XElement objXElementTemp;
        IEnumerable<XElement> objIEnumerableElements;
        /// <summary>
        /// Set by Edit when an element matches, but nothing reads it; Save declares a local of the
        /// same name that hides it.
        /// </summary>
        bool boolResult;
        clsCommonFunction objCommonFunction;

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted literal of a DataTable.Select
        /// filter; for example O'Neil becomes O''Neil, so the filter reads userId = 'O''Neil'. A
        /// null value becomes an empty string.
        /// </summary>
        private static String FilterValue(String value)
        {
            return value == null ? String.Empty : value.Replace("'", "''");
        }

        /// <summary>
        /// Returns the "Warehouse" table of the data set, adding an empty one with the stored
        /// columns when the file holds no Warehouse entries.
        /// </summary>
        private static DataTable GetWarehouseTable(DataSet objDataSet)
        {
            // The column list matches the child elements CreateNew writes, so the same schema
            // results whether or not the file already holds entries.
            return CommonFunction.GetStoredTable(objDataSet, "Warehouse", "war_id", "war_name", "userId", "default", "appId", "BeId", "accessRights",
                "gw_status", "update_id", "createdOn", "createdAt", "createdBy", "modifiedOn", "modifiedBy", "modifiedAt", "delmark");
        }

        /// <summary>
        /// Only builds the file paths; no file is opened until a method runs.
        /// </summary>
        public WarDataAccessPolicy(String[] stringInfo,out String stringStatus, out String[] stringOutputResult)
        {
            // Outputs start as FAILED and only become SUCCESS once GetApplicationPath reports it.
            stringOutputResult = new String[3]; stringStatus = "FAILED";
            try
            {
                objCommonFunction = new clsCommonFunction();
                objAppPath = new AppPath();
                stringPath = objAppPath.GetApplicationPath(stringInfo, out stringStatus, out stringOutputResult);
                // The file name is used exactly as spelled here, so renaming it would point every
                // method at a different file.
                stringFileName = stringPath + "\\WarehoueDataAccessPolicy.xml";

            }
            catch (Exception e)
            {
                objCommonFunction.Exceptions(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
            }
        }

        /// <summary>
        /// Returns one page of a user's warehouse entries for an application and business entity.
        /// Warehouses the user may reach but that have no stored entry appear as Disabled candidate
        /// rows with NEW_RECORD "Y". intTotal counts every row that matches before paging.
        /// </summary>
        public DataTable Search(String stringUserID, String stringAppID, String stringBUID, String stringExpression, string stringShort, Int32 intFrom, Int32 intTo, String[] stringInfo, out  int intTotal, out String stringStatus, out String[] stringOutputResult)
        {
            stringOutputResult = new String[3]; stringStatus = "FAILED";
            intTotal = 0;
            clsUserWarehouse objWarehouse = new clsUserWarehouse();
            objDatasetWarDataAccessPolicy = new DataSet();
            DataTable dtObjBU = null;
            try
            {
                // Writes the application and business entity into the caller's stringInfo array,
                // which ListUserWarehouse then receives; the caller sees the change.
                stringInfo[0] = stringAppID;
                stringInfo[1] = stringBUID;
                DataSet dsWarehouse = objWarehouse.ListUserWarehouse(stringUserID, null, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                DataSet objDataSetWAP = new DataSet();
                objDataSetWAP.ReadXml(stringFileName);
                // Keeps only warehouses that have no stored entry for this user, application and
                // business entity, and turns each into a candidate element; stringInfo[2] fills
                // the created/modified-by fields and stringInfo[3] the created/modified-at fields.
                var query = from Warehouse in dsWarehouse.Tables[0].AsEnumerable()
                            let temp =
                                (from WarehouseAP in GetWarehouseTable(objDataSetWAP).AsEnumerable()
                                 where WarehouseAP.Field<String>("userId") == stringUserID
                                 && WarehouseAP.Field<String>("appId") == stringAppID
                                 && WarehouseAP.Field<String>("BeId") == stringBUID
                                 select WarehouseAP.Field<String>("war_id"))
                            where !temp.Contains(Warehouse.Field<String>("war_id"))
                            select new XElement("Warehouse",
                            new XElement("war_id", Warehouse.Field<String>("war_id")),
                            new XElement("war_name", Warehouse.Field<String>("war_name")),
                            new XElement("userId", stringUserID),
                            new XElement("default", ""),
                            new XElement("appId", stringAppID),
                            new XElement("BeId", stringBUID),
                            new XElement("accessRights", "Disabled"),
                            new XElement("gw_status", "Pending"),
                            new XElement("update_id", "I"),
                            new XElement("createdAt", stringInfo[3]),
                            new XElement("createdBy", stringInfo[2]),
                            new XElement("modifiedBy", stringInfo[2]),
                            new XElement("modifiedAt", stringInfo[3]),
                            new XElement("delmark","N"),
                            new XElement("NEW_RECORD","Y")
                            );
                objIEnumerableElements = query;
                // Wraps the candidates in a root element and reads them back, so the DataSet
                // infers a table from the element layout; when there are no candidates no table
                // may be inferred, and the Tables.Count checks below cover that.
                objDatasetWarDataAccessPolicy.ReadXml(new StringReader(new XElement("Customer", objIEnumerableElements.ToArray()).ToString()));
                if (objDatasetWarDataAccessPolicy != null && objDatasetWarDataAccessPolicy.Tables.Count > 0)
                {
                    objDatasetWarDataAccessPolicy.Tables[0].TableName = "Customer";
                    dtObjBU = objDatasetWarDataAccessPolicy.Tables[0].Copy();
                }
                // The file is read again here so the stored entries get their own table, separate
                // from the candidate set.
                DataSet DSWar = new DataSet();
                DSWar.ReadXml(stringFileName);
                DataTable dtWar = GetWarehouseTable(DSWar).Copy();
                // DML_Indicator, DML_Flag and NEW_RECORD are for the client's edit tracking. Their
                // defaults fill rows added from here on, such as the merged candidate rows; the
                // timestamp defaults use the sortable "s" format.
                dtWar.Columns.Add("DML_Indicator", System.Type.GetType("System.String"));
                dtWar.Columns["DML_Indicator"].DefaultValue = "I";
                dtWar.Columns.Add("DML_Flag", System.Type.GetType("System.Boolean"));
                dtWar.Columns["DML_Flag"].DefaultValue = false;
                dtWar.Columns.Add("NEW_RECORD", System.Type.GetType("System.String"));
                dtWar.Columns["NEW_RECORD"].DefaultValue = "Y"; // Y or N
                dtWar.Columns["createdOn"].DefaultValue = DateTime.Now.ToString("s");
                dtWar.Columns["modifiedOn"].DefaultValue = DateTime.Now.ToString("s");
                // Narrows the stored entries to this user, application and business entity.
                DataRow[] drNew = dtWar.Select("userId = '" + FilterValue(stringUserID) + "' AND appId = '" + FilterValue(stringAppID) + "' AND BeId ='" + FilterValue(stringBUID) + "'");
                if (drNew.Length > 0)
                {
                    // CopyToDataTable gives the table a new name, so the name is set back to
                    // "Warehouse" here.
                    dtWar = drNew.CopyToDataTable();
                    dtWar.TableName = "Warehouse";
                    foreach (DataRow drWar in dtWar.Rows)
                    {
                        // Refreshes each stored war_name from the current warehouse list, so a
                        // renamed warehouse shows its new name; entries for warehouses missing
                        // from that list keep the stored name.
                        DataRow[] dr = dsWarehouse.Tables[0].Select("war_id ='" + FilterValue(drWar["war_id"].ToString()) + "'");
                        if (dr.Length > 0) drWar["war_name"] = dr[0]["war_name"].ToString();
                    }
                }
                else dtWar.Clear();
                // MissingSchemaAction.Add lets the NEW_RECORD column of the candidate rows and any
                // other extra columns join the schema.
                if (objDatasetWarDataAccessPolicy.Tables.Count > 0) dtWar.Merge(dtObjBU, false, MissingSchemaAction.Add);
                // AcceptChanges marks every row Unchanged, so the table a client gets back starts
                // with no pending changes.
                dtWar.AcceptChanges();
                // Schema-only copy that receives the paged rows, so the result keeps all columns
                // even when GetRange returns fewer.
                dtObjBU = dtWar.Clone();
                // stringExpression and stringShort pass straight into DataTable.Select as filter
                // and sort; an empty filter selects all rows.
                objDatarow = dtWar.Select(stringExpression, stringShort);

                if (objDatarow.Length > 0)
                {
                    intTotal = objDatarow.Length;
                    // intFrom and intTo bound the page, and intTotal keeps the count before
                    // paging.
                    DataTable dtTemp = objCommonFunction.GetRange(objDatarow, intFrom, intTo, intTotal, stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus == "SUCCESS" && dtTemp != null)
                    {
                        dtObjBU.Merge(dtTemp);
                        dtObjBU.TableName = "Warehouse";
                        stringStatus = "SUCCESS";
                        return dtObjBU;
                    }
                }
                stringStatus = "SUCCESS";
                // With no matching rows the result is an empty table that has the full schema, and
                // the status is still SUCCESS.
                return dtWar.Clone();
            }
            catch (Exception e)
            {
                objCommonFunction.Exceptions(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
            }
            finally
            {
                objXElementRoot = null;objWarehouse = null; objXElementTemp = null;
                dtObjBU = null; objIEnumerableElements = null;objDatasetWarDataAccessPolicy = null;
            }
        }

        /// <summary>
        /// Returns one page of the user entries for a single warehouse within an application and
        /// business entity. Active directory users with no entry are added as Disabled candidates,
        /// and the result only includes users that the business unit policy file lists for
        /// stringBUID.
        /// </summary>
        public DataTable SearchDAP(String stringWarehouseID, String stringWarehouseName, String stringAppID, string stringBUID, String stringExpression, string stringShort, Int32 intFrom, Int32 intTo, String[] stringInfo, out  int intTotal, out String stringStatus, out String[] stringOutputResult)
        {


            stringOutputResult = new String[3]; stringStatus = "FAILED";
            intTotal = 0;
            clsUserWarehouse objWarehouse = new clsUserWarehouse();
            objDatasetWarDataAccessPolicy = new DataSet();
            DataTable dtObjBU = null;
            String stringForAND = "";
            try
            {
                DataSet dsBU = new DataSet();
                // Gathers the users assigned to the business unit, which later bound which entries
                // are returned.
                dsBU.ReadXml(stringPath + "\\BUDataAccessPolicy.xml");
                DataRow[] drBU = dsBU.Tables["BusinessUnit"].Select("bu_id = '" + FilterValue(stringBUID) + "'");
                // Builds an OR chain and then trims the final " OR ": for users A and B, "userId
                // ='A' OR userId ='B' OR " becomes "userId ='A' OR userId ='B'".
                foreach (DataRow drBURow in drBU) stringForAND = stringForAND + "userId ='" + FilterValue(drBURow["userId"].ToString()) + "' OR ";
                if (stringForAND.Length > 0) stringForAND = stringForAND.Remove(stringForAND.Length - 4);

                objXElementRoot = XElement.Load(stringFileName);
                XElement xElemUsers = XElement.Load(stringPath + "\\ADUsers.xml");
                // Candidate users must be not deleted (delmark "N"), enabled, and not SYSTEM, and
                // must have no entry for this warehouse, application and business entity.
                var query =
                    from Users in xElemUsers.Elements("User")
                    where (String)Users.Element("delmark") == "N"
                    && (String)Users.Element("userId") != "SYSTEM"
                    && (String)Users.Element("accountEnabled") == "ENABLED"

                    let temp =
                        (from WarehouseAP in objXElementRoot.Elements("Warehouse")
                         where (String)WarehouseAP.Element("war_id") == stringWarehouseID
                         && (String)WarehouseAP.Element("appId") == stringAppID
                         && (String)WarehouseAP.Element("BeId") == stringBUID
                         select (String)WarehouseAP.Element("userId"))
                    where temp == null || !temp.Contains((String)Users.Element("userId"))
                    select Users;

                // Each candidate gets the given warehouse id and name, so war_name comes from the
                // caller and not from a lookup.
                XElement newElem = new XElement("Warehouse",
                from users in query
                select new XElement("Warehouse",
                new XElement("war_id", stringWarehouseID),
                new XElement("war_name", stringWarehouseName),
                new XElement("userId", (String)users.Element("userId")),
                new XElement("default", ""),
                new XElement("appId", stringAppID),
                new XElement("BeId", stringBUID),
                new XElement("accessRights", "Disabled"),
                new XElement("gw_status", "Pending"),
                new XElement("update_id", "I"),
                new XElement("createdAt", stringInfo[3]),
                new XElement("createdBy", stringInfo[2]),
                new XElement("modifiedBy", stringInfo[2]),
                new XElement("modifiedAt", stringInfo[3]),
                new XElement("delmark", "N"),
                new XElement("NEW_RECORD", "Y")
                )
                );
                // CreateReader feeds the built tree to ReadXml without writing it to a string
                // first.
                objDatasetWarDataAccessPolicy.ReadXml(newElem.CreateReader());
                if (objDatasetWarDataAccessPolicy != null && objDatasetWarDataAccessPolicy.Tables.Count > 0)
                {
                    objDatasetWarDataAccessPolicy.Tables[0].TableName = "Customer";
                    dtObjBU = objDatasetWarDataAccessPolicy.Tables[0].Copy();
                }

                DataSet DSWar = new DataSet();
                DSWar.ReadXml(stringFileName);
                DataTable dtWar = GetWarehouseTable(DSWar).Copy();
                dtWar.Columns.Add("DML_Indicator", System.Type.GetType("System.String"));
                dtWar.Columns["DML_Indicator"].DefaultValue = "I";
                dtWar.Columns.Add("DML_Flag", System.Type.GetType("System.Boolean"));
                dtWar.Columns["DML_Flag"].DefaultValue = false;
                dtWar.Columns.Add("NEW_RECORD", System.Type.GetType("System.String"));
                dtWar.Columns["NEW_RECORD"].DefaultValue = "Y"; // Y or N
                dtWar.Columns["createdOn"].DefaultValue = DateTime.Now.ToString("s");
                dtWar.Columns["modifiedOn"].DefaultValue = DateTime.Now.ToString("s");
                // Narrows the stored entries to this warehouse for every user; unlike Search,
                // war_name is left as stored.
                DataRow[] drNew = dtWar.Select("war_id = '" + FilterValue(stringWarehouseID) + "' AND appId = '" + FilterValue(stringAppID) + "' AND BeId ='" + FilterValue(stringBUID) + "'");
                if (drNew.Length > 0)
                {
                    dtWar = drNew.CopyToDataTable();
                    dtWar.TableName = "Warehouse";
                }
                else dtWar.Clear();
                if (objDatasetWarDataAccessPolicy.Tables.Count > 0) dtWar.Merge(dtObjBU, false, MissingSchemaAction.Add);
                dtWar.AcceptChanges();
                dtObjBU = dtWar.Clone();
                // Combines the caller's filter with the business unit users: "accessRights =
                // 'Enabled'" with users A and B becomes "accessRights = 'Enabled' AND (userId ='A'
                // OR userId ='B')".
                if (stringForAND.Length > 0)
                {
                    if (stringExpression.Length > 0) stringExpression = stringExpression + " AND (" + stringForAND + ")";
                    else stringExpression = stringForAND;
                }
                else dtWar.Clear();
                objDatarow = dtWar.Select(stringExpression, stringShort);
                if (objDatarow.Length > 0)
                {
                    intTotal = objDatarow.Length;
                    DataTable dtTemp = objCommonFunction.GetRange(objDatarow, intFrom, intTo, intTotal, stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus == "SUCCESS" && dtTemp != null)
                    {
                        dtObjBU.Merge(dtTemp);
                        dtObjBU.TableName = "Warehouse";
                        stringStatus = "SUCCESS";
                        return dtObjBU;
                    }
                }
                stringStatus = "SUCCESS";
                return dtWar.Clone();
            }
            catch (Exception e)
            {
                objCommonFunction.Exceptions(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
            }
            finally
            {
                objXElementRoot = null;
                objWarehouse = null;
                dtObjBU = null; objIEnumerableElements = null; objDatasetWarDataAccessPolicy = null;
            }
        }

        /// <summary>
        /// Pages stored entries that match a filter, with no candidate rows and no extra
        /// edit-tracking columns.
        /// </summary>
        public DataTable LOV(String stringExpression, Int32 intFrom, Int32 intTo, String[] stringInfo, out  int intTotal, out String stringStatus, out String[] stringOutputResult)
        {
            stringOutputResult = new String[3]; stringStatus = "FAILED";
            intTotal = 0;
            DataTable dtObjbu = null;
            try
            {
                objDatasetWarDataAccessPolicy = new DataSet();
                objDatasetWarDataAccessPolicy.ReadXml(stringFileName);
                // GetWarehouseTable has to run before Tables["Warehouse"] is read, because it
                // supplies the table when the file has no Warehouse entries; otherwise the lookup
                // would return null.
                dtObjbu = GetWarehouseTable(objDatasetWarDataAccessPolicy).Clone();
                objDatarow = objDatasetWarDataAccessPolicy.Tables["Warehouse"].Select(stringExpression);
                if (objDatarow.Length > 0)
                {
                    intTotal = objDatarow.Length;
                    DataTable dtTemp = objCommonFunction.GetRange(objDatarow, intFrom, intTo, intTotal, stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus == "SUCCESS" && dtTemp != null)
                    {
                        dtObjbu.Merge(dtTemp);
                        dtObjbu.TableName = "Warehouse";
                        stringStatus = "SUCCESS";
                        return dtObjbu;
                    }
                }
                stringStatus = "SUCCESS";
                return objDatasetWarDataAccessPolicy.Tables["Warehouse"].Clone();

            }
            catch (Exception e)
            {
                objCommonFunction.Exceptions(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
            }
            finally
            {
                objXElementRoot = null; objXElementTemp = null; objIEnumerableElements = null;
                objDatasetWarDataAccessPolicy = null;
                dtObjbu = null;
            }
        }

        /// <summary>
        /// Returns every stored entry that matches the filter, without paging; Save uses it to read
        /// the entries for a user, application and business entity before changing defaults.
        /// </summary>
        public DataTable SearchDefault(String stringExpression, String[] stringInfo, out String stringStatus, out String[] stringOutputResult)
        {
            stringOutputResult = new String[3]; stringStatus = "FAILED";
            DataTable dtObjbu = null;

            try
            {
                objDatasetWarDataAccessPolicy = new DataSet();
                objDatasetWarDataAccessPolicy.ReadXml(stringFileName);
                dtObjbu = GetWarehouseTable(objDatasetWarDataAccessPolicy).Clone();
                // Same ordering rule as in LOV: GetWarehouseTable has already made sure the
                // Warehouse table exists.
                objDatarow = objDatasetWarDataAccessPolicy.Tables["Warehouse"].Select(stringExpression);
                if (objDatarow.Length > 0)
                {
                    DataTable dtTemp = objDatarow.CopyToDataTable();
                    dtObjbu.Merge(dtTemp);
                    dtObjbu.TableName = "Warehouse";
                    stringStatus = "SUCCESS";
                    return dtObjbu;

                }
                stringStatus = "SUCCESS";
                return objDatasetWarDataAccessPolicy.Tables["Warehouse"].Clone();

            }
            catch (Exception e)
            {
                objCommonFunction.Exceptions(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
            }
            finally
            {
                objXElementRoot = null; objXElementTemp = null; objIEnumerableElements = null;
                objDatasetWarDataAccessPolicy = null;
                dtObjbu = null;
            }

        }

        /// <summary>
        /// Pages the warehouse list of every user for an application and business entity, passing
        /// null as the user, and adds the DML tracking columns; the policy file is not read.
        /// </summary>
        public DataTable ListWarehouse(String stringAppID, String stringBUID, String stringExpression, string stringShort, Int32 intFrom, Int32 intTo, String[] stringInfo, out  int intTotal, out String stringStatus, out String[] stringOutputResult)
        {


            stringOutputResult = new String[3]; stringStatus = "FAILED";
            intTotal = 0;
            clsUserWarehouse objWarehouse = new clsUserWarehouse();
            DataTable dtObjBU = null;
            try
            {
                // As in Search, the caller's stringInfo array is changed before the lookup.
                stringInfo[0] = stringAppID;
                stringInfo[1] = stringBUID;
                DataSet dsWarehouse = objWarehouse.ListUserWarehouse(null, null, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                dsWarehouse.Tables[0].Columns.Add("DML_Indicator", System.Type.GetType("System.String"));
                dsWarehouse.Tables[0].Columns["DML_Indicator"].DefaultValue = "I";
                dsWarehouse.Tables[0].Columns.Add("DML_Flag", System.Type.GetType("System.Boolean"));
                dsWarehouse.Tables[0].Columns["DML_Flag"].DefaultValue = false;
                // AcceptChanges leaves the rows Unchanged after the column additions, so the
                // client starts from a clean state.
                dsWarehouse.Tables[0].AcceptChanges();
                dtObjBU = dsWarehouse.Tables[0].Clone();
                objDatarow = dsWarehouse.Tables[0].Select(stringExpression, stringShort);
                if (objDatarow.Length > 0)
                {
                    intTotal = objDatarow.Length;
                    DataTable dtTemp = objCommonFunction.GetRange(objDatarow, intFrom, intTo, intTotal, stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus == "SUCCESS" && dtTemp != null)
                    {
                        dtObjBU.Merge(dtTemp);
                        dtObjBU.TableName = "Warehouse";
                        stringStatus = "SUCCESS";
                        return dtObjBU;
                    }
                }
                stringStatus = "SUCCESS";
                return dsWarehouse.Tables[0].Clone();

            }
            catch (Exception e)
            {
                objCommonFunction.Exceptions(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
            }
            finally
            {
                objWarehouse = null;
                dtObjBU = null;
            }
        }

        /// <summary>
        /// Applies rows marked DML_Indicator 'U' one at a time and returns false at the first
        /// failed Delete, Edit or CreateNew; writes from earlier rows stay in the file. All entries
        /// of one user, application and business entity are kept on the same default value, which
        /// is why only Rows[0] is compared.
        /// </summary>
        public Boolean Save(DataTable objDataTableToSave, String[] stringInfo, out String stringStatus, out String[] stringOutputResult)
        {
            stringOutputResult = new String[3]; stringStatus = "FAILED";
            Boolean boolResult = true;
            try
            {
                GSSecurity objSecurity = new GSSecurity(stringInfo, out stringStatus, out stringOutputResult);
                // Only rows the client marked 'U' are processed; any other indicator is skipped.
                DataRow[] dtRow = objDataTableToSave.Select("DML_Indicator = 'U'");
                String stringWarehouse = "";
                if (dtRow.Length > 0)
                {
                    foreach (DataRow drRow in dtRow)
                    {
                        // Candidate rows from Search and SearchDAP carry NEW_RECORD "Y". Any other
                        // value, empty included, counts as a stored entry. A candidate still
                        // Disabled writes nothing.
                        if (drRow["NEW_RECORD"].ToString() == "Y")
                        {
                            if (drRow["accessRights"].ToString() == "Enabled")
                            {
                                // Looks up the user's current entries first, so a changed default
                                // is copied onto them before the new entry is added with the same
                                // default.
                                DataTable dtSearchDefault = SearchDefault("userID = '" + FilterValue(drRow["userId"].ToString()) + "' AND appId ='" + FilterValue(drRow["appId"].ToString()) + "' AND BeId = '" + FilterValue(drRow["BeId"].ToString()) + "'", stringInfo, out stringStatus, out stringOutputResult);
                                if (dtSearchDefault != null && dtSearchDefault.Rows.Count > 0)
                                {
                                    if (dtSearchDefault.Rows[0]["default"].ToString() != drRow["default"].ToString())
                                    {
                                        foreach (DataRow dr in dtSearchDefault.Rows)
                                        {
                                            boolResult = Edit(dr["userId"].ToString(), dr["appId"].ToString(), dr["BeId"].ToString(), dr["war_id"].ToString(), drRow["default"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                                            if (!boolResult) return false;
                                        }

                                        // Passes the new default on to the security store; its
                                        // status is overwritten by the next call.
                                        objSecurity.EditDefault(drRow["userId"].ToString(), null, drRow["default"].ToString(), null, drRow["modifiedBy"].ToString(), drRow["modifiedAt"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                                    }
                                }
                                // CreateNew always writes accessRights "Enabled"; the row's own
                                // gw_status and timestamps are replaced by fixed or current
                                // values.
                                boolResult = CreateNew(drRow["war_id"].ToString(), drRow["war_name"].ToString(), drRow["userId"].ToString(), drRow["default"].ToString(), drRow["appId"].ToString(), drRow["BeId"].ToString(), drRow["createdAt"].ToString(), drRow["createdBy"].ToString(), drRow["modifiedBy"].ToString(), drRow["modifiedAt"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                            }

                        }
                        else
                        {
                            // A stored entry switched to Disabled is removed from the file, not
                            // kept as Disabled.
                            if (drRow["accessRights"].ToString() == "Disabled")
                            {
                                boolResult = Delete(drRow["userId"].ToString(), drRow["appId"].ToString(), drRow["BeId"].ToString(), drRow["war_id"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                                if (!boolResult) return false;
                                stringWarehouse = "";
                                // After the removal, the first remaining entry's war_id becomes
                                // the default for all of them. For entries W1 (default), W2 and
                                // W3, disabling W1 makes W2 the default of W2 and W3, and this
                                // happens even if the removed entry was not the default.
                                DataTable dtSearchDefault = SearchDefault("userID = '" + FilterValue(drRow["userId"].ToString()) + "' AND appId ='" + FilterValue(drRow["appId"].ToString()) + "' AND BeId = '" + FilterValue(drRow["BeId"].ToString()) + "'", stringInfo, out stringStatus, out stringOutputResult);
                                if (dtSearchDefault != null && dtSearchDefault.Rows.Count > 0)
                                {
                                    foreach (DataRow dr in dtSearchDefault.Rows)
                                    {
                                        if(stringWarehouse=="") stringWarehouse = dr["war_id"].ToString();
                                        boolResult = Edit(dr["userId"].ToString(), dr["appId"].ToString(), dr["BeId"].ToString(), dr["war_id"].ToString(), stringWarehouse, stringInfo, out stringStatus, out stringOutputResult);
                                        if (!boolResult) return false;
                                    }
                                    // When no entries remain, neither the file defaults nor the
                                    // security store are changed.
                                    if(stringWarehouse!="")
                                        objSecurity.EditDefault(drRow["userId"].ToString(), null, stringWarehouse, null, drRow["modifiedBy"].ToString(), drRow["modifiedAt"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                                }
                            }
                            else
                            {
                                // A stored entry that stays Enabled can only have changed its
                                // default, which is copied onto every entry of the user as in the
                                // new-record case.
                                DataTable dtSearchDefault = SearchDefault("userID = '" + FilterValue(drRow["userId"].ToString()) + "' AND appId ='" + FilterValue(drRow["appId"].ToString()) + "' AND BeId = '" + FilterValue(drRow["BeId"].ToString()) + "'", stringInfo, out stringStatus, out stringOutputResult);
                                if (dtSearchDefault != null && dtSearchDefault.Rows.Count > 0)
                                {
                                    if (dtSearchDefault.Rows[0]["default"].ToString() != drRow["default"].ToString())
                                    {
                                        foreach (DataRow dr in dtSearchDefault.Rows)
                                        {
                                            boolResult = Edit(dr["userId"].ToString(), dr["appId"].ToString(), dr["BeId"].ToString(), dr["war_id"].ToString(), drRow["default"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                                            if (!boolResult) return false;
                                        }

                                        objSecurity.EditDefault(drRow["userId"].ToString(), null, drRow["default"].ToString(), null, drRow["modifiedBy"].ToString(), drRow["modifiedAt"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                                    }
                                }

                            }
                        }
                        if (!boolResult) return false;
                        // Clears DML_Flag on the matching row of the caller's table; the row being
                        // processed always matches, so index 0 exists.
                        objDataTableToSave.Select("appId ='" + FilterValue(drRow["appId"].ToString()) + "' AND userId ='" + FilterValue(drRow["userId"].ToString()) + "' AND war_id ='" + FilterValue(drRow["war_id"].ToString()) + "' AND BeId ='" + FilterValue(drRow["BeId"].ToString()) + "'")[0]["DML_Flag"] = false;

                    }

                }

                // A failed Delete, Edit or CreateNew returned false above, so all of them succeeded.
                if (boolResult) stringStatus = "SUCCESS";
                return boolResult;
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
        /// Loads the whole file, appends one Enabled entry and saves the file again; every call
        /// does a full read and write, so later calls see earlier ones. createdBy and modifiedBy
        /// are stored in upper case.
        /// </summary>
        public Boolean CreateNew(String stringWarehouseId, String stringWarehouseName, String stringUserId, String stringDefaultValue, String stringApplication, String stringBEID, String stringCreatedAt, String stringCreatedBy, String stringModifiedBy, String stringModifiedAt, String[] stringInfo, out String stringStatus, out String[] stringOutputResult)
        {
            stringOutputResult = new String[3]; stringStatus = "FAILED";
            try
            {
                objXElementRoot = XElement.Load(stringFileName);
                // No duplicate check is made; calling this twice with the same keys adds two
                // entries.
                objXElementRoot.Add(new XElement("Warehouse",
                new XElement("war_id", stringWarehouseId),
                new XElement("war_name", stringWarehouseName),
                new XElement("userId", stringUserId),
                new XElement("default", stringDefaultValue),
                new XElement("appId", stringApplication),
                new XElement("BeId", stringBEID),
                new XElement("accessRights", "Enabled"),
                new XElement("gw_status", "Pending"),
                new XElement("update_id", "I"),
                new XElement("createdOn", DateTime.Now.ToString("s")),
                new XElement("createdAt", stringCreatedAt),
                new XElement("createdBy", stringCreatedBy.ToUpper()),
                new XElement("modifiedOn", DateTime.Now.ToString("s")),
                new XElement("modifiedBy", stringModifiedBy.ToUpper()),
                new XElement("modifiedAt", stringModifiedAt),
                new XElement("delmark","N")));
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
        /// Sets the default value on every entry matching user, application, business entity and
        /// warehouse, then saves the file. It returns true even when nothing matched, and an entry
        /// with no default element makes the call fail.
        /// </summary>
        public Boolean Edit(String stringUserID, String stringAppID, String stringBUID, String stringWarehouseID, String stringDefault, String[] stringInfo, out String stringStatus, out String[] stringOutputResult)
        {
            stringOutputResult = new String[3]; stringStatus = "FAILED";
            try
            {
                objXElementRoot = XElement.Load(stringFileName);

                objIEnumerableElements = objXElementRoot.Elements("Warehouse").Where(element => (String)element.Element("appId") == stringAppID && (String)element.Element("userId") == stringUserID
                && (String)element.Element("BeId") == stringBUID && (String)element.Element("war_id") == stringWarehouseID);

                foreach (XElement Element in objIEnumerableElements)
                {
                    Element.Element("default").Value = stringDefault;
                    boolResult = true;
                }
                // The file is saved even when no element matched.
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
        }


        /// <summary>
        /// Removes every entry matching all four keys and saves the file; finding no match still
        /// counts as success.
        /// </summary>
        public Boolean Delete(String stringUserID, String stringAppID, String stringBUID, String stringWarehouseID, String[] stringInfo, out String stringStatus, out String[] stringOutputResult)
        {
            stringOutputResult = new String[3]; stringStatus = "FAILED";
            try
            {
                objXElementRoot = XElement.Load(stringFileName);

                objIEnumerableElements = objXElementRoot.Elements("Warehouse").Where(element => (String)element.Element("appId") == stringAppID && (String)element.Element("userId") == stringUserID
                && (String)element.Element("BeId") == stringBUID && (String)element.Element("war_id") == stringWarehouseID);

                // ToList copies the matches first, so removing an element does not disturb the
                // lazy walk over its siblings.
                foreach (XElement Element in objIEnumerableElements.ToList())
                {
                    Element.Remove();
                }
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
        }
    }
}
