/*
 * Reads and updates user-to-group membership records kept in UserGroups.xml, inside a folder that
 * the constructor resolves once from stringInfo. The paged Search starts from one user's stored
 * memberships and adds a "Disabled"/"Pending" candidate row for each Groups.xml group with delmark
 * "N" that the user is not yet in. SearchDAP does the same for one group, drawing candidates from
 * ADUsers.xml. Save walks the rows marked for update, then calls CreateNew to append a membership
 * or Delete to remove one, and each of those reloads and rewrites the whole file. Every public
 * member reports through stringStatus ("FAILED" until the work completes) and routes exceptions to
 * objCommonFunction.Exceptions. Each call overwrites the shared XML and DataSet fields, so
 * overlapping calls on one instance would disturb each other.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using System.Data;

namespace Evtaren.PlatformServices.DataProvider.Server
{
    public class UserGroups
    {
        /// <summary>
        /// Resolves the data folder in the constructor and is not used after that.
        /// </summary>
        private AppPath objAppPath;
        /// <summary>
        /// Scratch root of UserGroups.xml, loaded fresh by each method that needs it and set to
        /// null in the finally blocks of most of them.
        /// </summary>
        private XElement objXElementRoot;
        private System.Collections.Generic.IEnumerable<XElement> objIEnumerableElements;
        private DataSet objDataSetUserGroup;
        /// <summary>
        /// Rows from the last filter-and-sort Select in the paged searches, handed to GetRange.
        /// </summary>
        private DataRow[] objDatarow;
        /// <summary>
        /// Running result of Save: it starts true and only CreateNew or Delete can make it false.
        /// </summary>
        private bool boolResult;
        private clsCommonFunction objCommonFunction;

        /// <summary>
        /// Folder returned by GetApplicationPath. Groups.xml and ADUsers.xml are read from here as
        /// well.
        /// </summary>
        private string stringPath = string.Empty;
        /// <summary>
        /// Stays empty if the path lookup throws, so later file loads would fail inside their own
        /// try blocks.
        /// </summary>
        private string stringFileName = string.Empty;

        /// <summary>
        /// stringStatus and stringOutputResult end up holding whatever GetApplicationPath reports.
        /// Unlike the other members, the constructor never sets them to "SUCCESS" itself.
        /// </summary>
        public UserGroups(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {

            stringOutputResult = new string[3];
            stringStatus = "FAILED";

            try
            {
                objCommonFunction = new clsCommonFunction();
                objAppPath = new AppPath();
                stringPath = objAppPath.GetApplicationPath(stringInfo, out stringStatus, out stringOutputResult);
                stringFileName = stringPath + "\\UserGroups.xml";
            }
            catch (Exception ex)
            {
                objCommonFunction.Exceptions(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
            }
        }

        /// <summary>
        /// Returns one page of a user's memberships, merged with candidate rows for the groups the
        /// user is not yet in. intTotal is the number of rows that match stringExpression before
        /// paging. The result is null on an exception, or an empty table with the same columns when
        /// nothing matches or GetRange does not succeed.
        /// </summary>
        public DataTable Search(string stringUserID, string stringExpression, string stringShort, int intFrom, int intTo, string[] stringInfo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            intTotal = 0;

            objDataSetUserGroup = new DataSet();
            DataTable objDataTable = null;

            try
            {
                // Loaded into the shared field so the candidate query below can read the user's
                // stored memberships.
                objXElementRoot = XElement.Load(stringFileName);
                XElement objXElementUserGroups = XElement.Load(stringPath + "\\Groups.xml");

                // Builds a wrapper element with one child per candidate. Example: the user is
                // stored in group A, and Groups.xml holds A and B with delmark "N" and C with "Y".
                // Only B gets a row, with access "Disabled" and NEW_RECORD "Y". The temp query is
                // deferred, so it is re-run against objXElementRoot for each group.
                XElement eleUserGroup = new XElement("Group",
                       from AppGroups in objXElementUserGroups.Elements("Group")
                       where (string)AppGroups.Element("delmark") == "N"
                       let temp = from UserGroup in objXElementRoot.Elements("Group")
                                  where (string)UserGroup.Element("userId") == stringUserID
                                  select (string)UserGroup.Element("groupId")
                       where temp == null || !temp.Contains((string)AppGroups.Element("groupId"))
                       select new XElement("Group",
                           new XElement("userId", stringUserID),
                             new XElement("groupId", (string)AppGroups.Element("groupId")),
                         new XElement("groupName", (string)AppGroups.Element("groupName")),
                       new XElement("access", "Disabled"),
                       new XElement("gw_status", "Pending"),
                       new XElement("update_id", "I"),
                          new XElement("createdAt", (string)AppGroups.Element("createdAt")),
                         new XElement("createdBy", (string)AppGroups.Element("createdBy")),
                         new XElement("modifiedBy", (string)AppGroups.Element("modifiedBy")),
                         new XElement("modifiedAt", (string)AppGroups.Element("modifiedAt")),
                             new XElement("delmark", "N"),
                         new XElement("NEW_RECORD", "Y")));

                // Lets the DataSet infer a table from the wrapper's "Group" children.
                objDataSetUserGroup.ReadXml(eleUserGroup.CreateReader());

                // The check covers the case where no table was inferred, for example when there
                // are no candidates. objDataTable then stays null and the merge below is skipped.
                if (objDataSetUserGroup.Tables.Count > 0)
                {
                    objDataSetUserGroup.Tables[0].TableName = "Group";
                    objDataTable = objDataSetUserGroup.Tables[0].Copy();
                }

                DataSet objDataSetTemp = new DataSet();
                objDataSetTemp.ReadXml(stringFileName);
                // GetGroupTable gives a Group table with the stored columns even when the file has
                // no entries. Copy detaches it so the columns added next do not change
                // objDataSetTemp.
                DataTable objDataTableTemp = GetGroupTable(objDataSetTemp).Copy();

                // The three extra columns mark row state for the caller and for Save:
                // DML_Indicator defaults to "I", DML_Flag to false, and NEW_RECORD to "Y". Each
                // default is set after the Add, so it feeds rows created in this table later on.
                objDataTableTemp.Columns.Add("DML_Indicator", System.Type.GetType("System.String"));
                objDataTableTemp.Columns["DML_Indicator"].DefaultValue = "I";

                objDataTableTemp.Columns.Add("DML_Flag", System.Type.GetType("System.Boolean"));
                objDataTableTemp.Columns["DML_Flag"].DefaultValue = false;

                objDataTableTemp.Columns.Add("NEW_RECORD", System.Type.GetType("System.String"));
                objDataTableTemp.Columns["NEW_RECORD"].DefaultValue = "Y";

                // Timestamps use the sortable "s" pattern (yyyy-MM-ddTHH:mm:ss) that CreateNew
                // writes, and are taken once per call.
                objDataTableTemp.Columns["createdOn"].DefaultValue = System.DateTime.Now.ToString("s");
                objDataTableTemp.Columns["modifiedOn"].DefaultValue = System.DateTime.Now.ToString("s");


                // Single quotes are doubled so that the id stays inside the DataTable expression
                // literal: ab'c becomes 'ab''c'. A null id matches an empty userId.
                DataRow[] objDataRow = objDataTableTemp.Select("userId = '" + (stringUserID ?? string.Empty).Replace("'", "''") + "'");

                if (objDataRow.Length > 0)
                {
                    // CopyToDataTable builds a new table that keeps the schema and the matched
                    // rows but not the table name, so the name is set again below.
                    objDataTableTemp = (from myRows in objDataRow
                                        select myRows).CopyToDataTable<DataRow>();


                    objDataTableTemp.TableName = "Group";
                    foreach (DataRow objDataRowDes in objDataTableTemp.Rows)
                    {
                        // Fills groupName from Groups.xml for each stored row. The break keeps the
                        // first element with a matching groupId, and rows whose group is missing
                        // there keep their stored name.
                        objIEnumerableElements = from element in objXElementUserGroups.Elements("Group") where (string)element.Element("groupId") == objDataRowDes["groupId"].ToString() select element;
                        foreach (XElement element in objIEnumerableElements)
                        {
                            objDataRowDes["groupName"] = element.Element("groupName").Value;
                            break;
                        }
                    }
                }
                else
                {
                    // Clear drops the rows but keeps the added columns, so the merge and the Clone
                    // below still see the full schema.
                    objDataTableTemp.Clear();
                }

                // preserveChanges false with MissingSchemaAction.Add appends the candidate rows
                // and adds any column that only the candidates have.
                if (objDataSetUserGroup.Tables.Count > 0)
                    objDataTableTemp.Merge(objDataTable, false, MissingSchemaAction.Add);

                // Marks every row, stored or candidate, as unchanged before it is handed out.
                objDataTableTemp.AcceptChanges();

                //** Empty DataTable **//
                objDataTable = objDataTableTemp.Clone();
                //** Get requested range **//
                objDatarow = objDataTableTemp.Select(stringExpression, stringShort); 

                if (objDatarow.Length > 0)
                {
                    // The total counts all rows that pass the filter. The page that GetRange
                    // selects from intFrom and intTo can be smaller.
                    intTotal = objDatarow.Length;

                    //** Range Data **//
                    DataTable objDataTableRange = objCommonFunction.GetRange(objDatarow, intFrom, intTo, intTotal, stringInfo, out stringStatus, out stringOutputResult);

                    // When GetRange reports anything other than success, or returns null, the code
                    // falls through to an empty table with status "SUCCESS". stringOutputResult
                    // still holds what GetRange reported.
                    if (stringStatus == "SUCCESS" && objDataTableRange != null)
                    {
                        //** Merge Filtered Data **//
                        objDataTable.Merge(objDataTableRange);
                        objDataTable.TableName = "Group";

                        stringStatus = "SUCCESS";
                        // Setting objDataTable to null in finally does not affect this return,
                        // because the reference has already been evaluated.
                        return objDataTable;
                    }
                }
                stringStatus = "SUCCESS";
                // The Clone has every column but no rows, so the caller always gets the schema.
                return objDataTableTemp.Clone(); ;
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
                objDataSetUserGroup = null;
                //** Clear **//
                objDataTable = null;
            }
        }

        /// <summary>
        /// Group-centred version of the paged Search. Candidates are the ADUsers.xml users with
        /// delmark "N" and accountEnabled "ENABLED", excluding userId "SYSTEM", that are not
        /// already stored for stringGroupID. The caller supplies groupName, and it is copied into
        /// every candidate row.
        /// </summary>
        public DataTable SearchDAP(string stringGroupID, string stringGroupName, string stringExpression, string stringShort, int intFrom, int intTo, string[] stringInfo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            intTotal = 0;

            objDataSetUserGroup = new DataSet();
            DataTable objDataTable = null;

            try
            {
                objXElementRoot = XElement.Load(stringFileName);
                XElement objXElementADUser = XElement.Load(stringPath + "\\ADUsers.xml");

                // Example: the group already holds user u1, and ADUsers.xml has enabled users u1
                // and u2 plus SYSTEM. Only u2 gets a candidate row, with access "Disabled".
                XElement eleUserGroup = new XElement("Group",
                       from Users in objXElementADUser.Elements("User")
                       where (string)Users.Element("delmark") == "N" &&
                          (string)Users.Element("userId") != "SYSTEM" && (string)Users.Element("accountEnabled") == "ENABLED"
                       let temp = from UserGroup in objXElementRoot.Elements("Group")
                                  where (string)UserGroup.Element("groupId") == stringGroupID
                                  select (string)UserGroup.Element("userId")
                       where temp == null || !temp.Contains((string)Users.Element("userId"))
                       select new XElement("Group",
                           new XElement("userId", (string)Users.Element("userId")),
                             new XElement("groupId", stringGroupID),
                         new XElement("groupName", stringGroupName),
                       new XElement("access", "Disabled"),
                       new XElement("gw_status", "Pending"),
                       new XElement("update_id", "I"),
                          new XElement("createdAt", (string)Users.Element("createdAt")),
                         new XElement("createdBy", (string)Users.Element("createdBy")),
                         new XElement("modifiedBy", (string)Users.Element("modifiedBy")),
                         new XElement("modifiedAt", (string)Users.Element("modifiedAt")),
                             new XElement("delmark", "N"),
                         new XElement("NEW_RECORD", "Y")));

                objDataSetUserGroup.ReadXml(eleUserGroup.CreateReader());

                if (objDataSetUserGroup.Tables.Count > 0)
                {
                    objDataSetUserGroup.Tables[0].TableName = "Group";
                    objDataTable = objDataSetUserGroup.Tables[0].Copy();
                }

                DataSet objDataSetTemp = new DataSet();
                objDataSetTemp.ReadXml(stringFileName);
                DataTable objDataTableTemp = GetGroupTable(objDataSetTemp).Copy();

                objDataTableTemp.Columns.Add("DML_Indicator", System.Type.GetType("System.String"));
                objDataTableTemp.Columns["DML_Indicator"].DefaultValue = "I";

                objDataTableTemp.Columns.Add("DML_Flag", System.Type.GetType("System.Boolean"));
                objDataTableTemp.Columns["DML_Flag"].DefaultValue = false;

                objDataTableTemp.Columns.Add("NEW_RECORD", System.Type.GetType("System.String"));
                objDataTableTemp.Columns["NEW_RECORD"].DefaultValue = "Y";

                objDataTableTemp.Columns["createdOn"].DefaultValue = System.DateTime.Now.ToString("s");
                objDataTableTemp.Columns["modifiedOn"].DefaultValue = System.DateTime.Now.ToString("s");


                // Filters stored rows by group with the same quote doubling as the user search.
                // Stored rows keep their own groupName, because no lookup is done here.
                DataRow[] objDataRow = objDataTableTemp.Select("groupId = '" + (stringGroupID ?? string.Empty).Replace("'", "''") + "'");

                if (objDataRow.Length > 0)
                {
                    objDataTableTemp = (from myRows in objDataRow
                                        select myRows).CopyToDataTable<DataRow>();

                    objDataTableTemp.TableName = "Group";
                }
                else
                {
                    objDataTableTemp.Clear();
                }

                if (objDataSetUserGroup.Tables.Count > 0)
                    objDataTableTemp.Merge(objDataTable, false, MissingSchemaAction.Add);

                objDataTableTemp.AcceptChanges();

                //** Empty DataTable **//
                objDataTable = objDataTableTemp.Clone();
                //** Get requested range **//
                objDatarow = objDataTableTemp.Select(stringExpression, stringShort);

                // Paging and the status rules match the user search: an empty filter result or a
                // failed GetRange yields a schema-only table.
                if (objDatarow.Length > 0)
                {
                    intTotal = objDatarow.Length;

                    //** Range Data **//
                    DataTable objDataTableRange = objCommonFunction.GetRange(objDatarow, intFrom, intTo, intTotal, stringInfo, out stringStatus, out stringOutputResult);

                    if (stringStatus == "SUCCESS" && objDataTableRange != null)
                    {
                        //** Merge Filtered Data **//
                        objDataTable.Merge(objDataTableRange);
                        objDataTable.TableName = "Group";

                        stringStatus = "SUCCESS";
                        return objDataTable;
                    }
                }
                stringStatus = "SUCCESS";
                return objDataTableTemp.Clone(); ;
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
                objDataSetUserGroup = null;
                //** Clear **//
                objDataTable = null;
            }

        }

        /// <summary>
        /// Returns a user's stored memberships with only the stored columns, and without candidates
        /// or paging.
        /// </summary>
        public DataTable Search(string stringUserID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "FAILED";

            try
            {
                DataSet objDataSetTemp = new DataSet();
                objDataSetTemp.ReadXml(stringFileName);
                // This call also makes sure objDataSetTemp holds a "Group" table, which the Select
                // on the next line depends on.
                DataTable objDataTable = GetGroupTable(objDataSetTemp).Clone();

                DataRow[] objRows = objDataSetTemp.Tables["Group"].Select("userId ='" + (stringUserID ?? string.Empty).Replace("'", "''") + "'");

                if (objRows.Length > 0)
                {
                    // Merging into the Clone keeps the stored schema even though CopyToDataTable
                    // builds a fresh table.
                    objDataTable.Merge((from myRows in objRows select myRows).CopyToDataTable<DataRow>());
                    objDataTable.TableName = "Group";
                    stringStatus = "SUCCESS";
                    return objDataTable;
                }

                stringStatus = "SUCCESS";
                // When nothing matches, the result is the stored table's schema with no rows, and
                // the status is "SUCCESS".
                return objDataSetTemp.Tables["Group"].Clone();

            }
            catch (Exception ex)
            {
                objCommonFunction.Exceptions(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
        }

        /// <summary>
        /// Applies edits from a table produced by the paged searches, which needs the
        /// DML_Indicator, NEW_RECORD, access, DML_Flag and stored columns. Only rows with
        /// DML_Indicator "U" are looked at. Each write saves the file straight away, so rows
        /// written before a failure stay written.
        /// </summary>
        public bool Save(DataTable objDataTableToSave, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {

            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            boolResult = true;
            try
            {

                DataRow[] objDataRowUpdate = objDataTableToSave.Select("DML_Indicator = 'U'");


                if (objDataRowUpdate.Length > 0)
                {

                    foreach (DataRow objDataRow in objDataRowUpdate)
                    {
                        // A candidate row switched to "Enabled" is appended to the file. A stored
                        // row switched to "Disabled" is removed. Any other combination leaves the
                        // file as it is, and the loop still resets that row's flag.
                        if (objDataRow["NEW_RECORD"].ToString() == "Y")
                        {
                            if (objDataRow["access"].ToString() == "Enabled")
                            {
                                boolResult = CreateNew(objDataRow["userId"].ToString(), objDataRow["groupId"].ToString(), objDataRow["groupName"].ToString(), objDataRow["createdAt"].ToString(), objDataRow["createdBy"].ToString(), objDataRow["modifiedBy"].ToString(), objDataRow["modifiedAt"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                            }
                        }
                        else
                        {
                            if (objDataRow["access"].ToString() == "Disabled")
                            {
                                boolResult = Delete(objDataRow["userId"].ToString(), objDataRow["groupId"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                            }
                        }

                        // Stops at the first failed write. stringStatus and stringOutputResult
                        // then hold what CreateNew or Delete reported.
                        if (!boolResult)
                            return false;

                        // Resets DML_Flag on the first row with the same userId and groupId. The
                        // current row always matches, so the [0] index always finds a row.
                        objDataTableToSave.Select("userId ='" + objDataRow["userId"].ToString().Replace("'", "''") + "' AND groupId ='" + objDataRow["groupId"].ToString().Replace("'", "''") + "'")[0]["DML_Flag"] = false;
                    }
                }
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
            }
        }

        /// <summary>
        /// Appends one membership with access "Enabled" and delmark "N", then rewrites the whole
        /// file. It does not check whether the userId and groupId pair is already stored. createdBy
        /// and modifiedBy are stored in upper case.
        /// </summary>
        public bool CreateNew(string stringUserId, string stringGroupId, string stringGroupName, string stringCreatedAt, string stringCreatedBy, string stringModifiedBy, string stringModifiedAt, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "FAILED";

            try
            {
                // Reloaded on each call, so a change saved by an earlier Delete or CreateNew is
                // not lost.
                objXElementRoot = XElement.Load(stringFileName);

                objXElementRoot.Add(new XElement("Group",
                    new XElement("userId", stringUserId),
                    new XElement("groupId", stringGroupId),
                    new XElement("groupName", stringGroupName),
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
        /// Returns the "Group" table of the data set, adding an empty one with the stored columns
        /// when the file holds no Group entries.
        /// </summary>
        private static DataTable GetGroupTable(DataSet objDataSet)
        {
            // The column list matches the elements that CreateNew writes, in the same order.
            return CommonFunction.GetStoredTable(objDataSet, "Group", "userId", "groupId", "groupName", "access", "gw_status", "update_id",
                "createdOn", "createdAt", "createdBy", "modifiedOn", "modifiedBy", "modifiedAt", "delmark");
        }

        /// <summary>
        /// Removes every stored element with this userId and groupId, including duplicates, and
        /// saves the file. When no element matches, the file is saved unchanged and the method
        /// still returns true.
        /// </summary>
        public bool Delete(string stringUserId, string stringGroupId, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                objXElementRoot = XElement.Load(stringFileName);
                // ToList takes every match before any element is removed. Removing elements while
                // the lazy query is still running over the same parent could stop the enumeration
                // early.
                objIEnumerableElements = (from element in objXElementRoot.Elements("Group") where (string)element.Element("userId") == stringUserId && (string)element.Element("groupId") == stringGroupId select element).ToList();
                foreach (XElement element in objIEnumerableElements)
                {
                    element.Remove();
                }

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

        }
    }
}
