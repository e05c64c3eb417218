/*
 * Stores user groups as "Group" elements in a Groups.xml file under a per-caller application
 * folder, and offers insert, edit, batch save, paged search and name/id lookups over it. Each
 * public method loads the whole file, works on it with LINQ to XML or a DataSet, and for writes
 * saves it back, so every call sees the latest file. Writes keep the same gateway bookkeeping as
 * CommonFunction: new rows start "Pending" with update_id "I", and edits move update_id through
 * "U", "D", "ID" and "I" by the rules in Edit. Save takes a DataTable whose DML_Indicator column
 * says which rows to insert ("I") or update ("U") and routes them to CreateNew and Edit. Errors
 * are caught and passed to clsCommonFunction.Exceptions, which as an out-parameter callee must
 * fill the status and result outputs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using System.Data;

namespace Evtaren.PlatformServices.DataProvider.Server
{
    public class Groups
    {
        /// <summary>
        /// One instance reuses these fields across calls; each method sets the ones it needs and
        /// clears them in finally.
        /// </summary>
        private string stringPath = string.Empty;
        private string stringFileName = string.Empty;
        private AppPath objAppPath;
        private XElement objXElementRoot;
        private IEnumerable<XElement> objIEnumerableElements;
        private DataSet objDataSetRegion;
        private DataRow[] objDatarow;
        private bool boolResult;
        private clsCommonFunction objCommonFunction;
        /// <summary>
        /// The constructor's only job is to fix stringFileName, so it must succeed before any other
        /// method can find the file.
        /// </summary>
        public Groups(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                objCommonFunction = new clsCommonFunction();
                objAppPath = new AppPath();
                stringPath = objAppPath.GetApplicationPath(stringInfo, out stringStatus, out stringOutputResult);
                // The folder comes from AppPath.GetApplicationPath for the caller described by
                // stringInfo; a trailing separator is not expected, since one is added here.
                stringFileName = stringPath + "\\Groups.xml";
            }
            catch (Exception objException)
            {
                objCommonFunction.Exceptions(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
            }
        }

        /// <summary>
        /// Save Group
        /// </summary>
        public bool Save(DataTable objDataTableToSave, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            bool boolResult = true;
            stringOutputResult = new string[3];
            stringStatus = "FAILED";

            DataRow[] dataRows;
            try
            {
                // Inserts run before updates, and the first failure returns false at once; since
                // each CreateNew saves the file itself, rows written before the failure stay in
                // the file.
                dataRows = objDataTableToSave.Select("DML_Indicator = 'I'");

                if (dataRows.Length > 0)
                {
                    foreach (DataRow dataRow in dataRows)
                    {
                        boolResult = CreateNew(dataRow["groupId"].ToString(), dataRow["groupName"].ToString(),
                            dataRow["createdAt"].ToString(), dataRow["createdBy"].ToString(), dataRow["modifiedBy"].ToString(), dataRow["modifiedAt"].ToString(),
                            stringInfo, out stringStatus, out stringOutputResult);
                        // After a successful insert, the row with that groupId gets DML_Flag
                        // false; apostrophes are doubled so the filter literal stays valid, e.g.
                        // groupId A'B becomes 'A''B'. The local boolResult shadows the field of
                        // the same name.
                        if (boolResult == false)
                            return false;
                        else
                            objDataTableToSave.Select("groupId ='" + dataRow["groupId"].ToString().Replace("'", "''") + "'")[0]["DML_Flag"] = false;
                    }
                }

                if (boolResult == true)
                {
                    // Updates pass the row's delmark to Edit, so the same path both edits and
                    // soft-deletes or restores a group.
                    dataRows = objDataTableToSave.Select("DML_Indicator = 'U'");
                    if (dataRows.Length > 0)
                    {
                        foreach (DataRow dataRow in dataRows)
                        {
                            boolResult = Edit(dataRow["groupId"].ToString(), dataRow["groupName"].ToString(),
                                dataRow["delmark"].ToString(), dataRow["modifiedBy"].ToString(), dataRow["modifiedAt"].ToString(),
                                stringInfo, out stringStatus, out stringOutputResult);
                            if (boolResult == false)
                                return false;
                        }
                    }
                }

                // With no "I" or "U" rows the method still returns true with SUCCESS.
                if (boolResult == true)
                    stringStatus = "SUCCESS";

                return boolResult;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exceptions(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return false;
            }
            finally
            {
                objXElementRoot = null;
                dataRows = null;
            }
        }

        /// <summary>
        /// Create New Group
        /// </summary>
        public bool CreateNew(string stringGroupId, string stringGroupName, string stringCreatedAt, string stringCreatedBy,
            string stringModifiedBy, string stringModifiedAt, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "FAILED";

            try
            {
                // Each call loads and saves the whole file, so creating many groups costs one full
                // read and write per group.
                objXElementRoot = XElement.Load(stringFileName);

                // createdOn and modifiedOn are taken from the clock here, not from the caller; the
                // user names are stored in upper case.
                objXElementRoot.Add(
                    new XElement("Group",
                        new XElement("groupId", stringGroupId),
                        new XElement("groupName", stringGroupName),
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
            catch (Exception objException)
            {
                objCommonFunction.Exceptions(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return false;
            }
            finally
            {
                objXElementRoot = null;
            }
        }

        /// <summary>
        /// Edit Group
        /// </summary>
        public bool Edit(string stringGroupId, string stringGroupName, string stringDelMark, string stringModifiedBy, string stringModifiedAt,
            string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Uses the instance boolResult field, which stays false when no Group has
            // stringGroupId.
            boolResult = false;
            stringOutputResult = new string[3];
            stringStatus = "FAILED";

            try
            {
                objXElementRoot = XElement.Load(stringFileName);

                // Matches by groupId only, whatever the current delmark, so a soft-deleted group
                // can still be edited or restored.
                objIEnumerableElements = from element in objXElementRoot.Elements("Group")
                                         where (string)element.Element("groupId") == stringGroupId
                                         select element;

                foreach (var element in objIEnumerableElements)
                {
                    element.Element("groupName").Value = stringGroupName;

                    // Keeping a record: a change after the gateway has completed becomes "U", and a
                    // pending delete goes back to "I" (from "ID") or "U" (from "D"). Any other
                    // record still pending keeps its code, so an unsent insert stays "I".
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
                        // Marking deleted follows CommonFunction.Delete: an unsent insert becomes
                        // "ID", anything else "D".
                        if (element.Element("gw_status").Value == "Pending" && element.Element("update_id").Value == "I")
                            element.Element("update_id").Value = "ID";
                        else
                            element.Element("update_id").Value = "D";
                    }

                    // delmark, gw_status and the modified fields are written after update_id is
                    // chosen, because the choice reads the old gw_status.
                    element.Element("delmark").Value = stringDelMark;
                    element.Element("gw_status").Value = "Pending";
                    element.Element("modifiedBy").Value = stringModifiedBy.ToUpper();
                    element.Element("modifiedAt").Value = stringModifiedAt;
                    element.Element("modifiedOn").Value = System.DateTime.Now.ToString("s");
                    boolResult = true;
                }

                // The file is saved even with no match; the caller then gets false with FAILED.
                objXElementRoot.Save(stringFileName);

                if (boolResult == true)
                    stringStatus = "SUCCESS";

                return boolResult;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exceptions(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return false;
            }
            finally
            {
                objXElementRoot = null;
                objIEnumerableElements = null;
            }
        }

        /// <summary>
        /// Search Group
        /// </summary>
        public DataTable Search(string stringExpression, string stringShorting, int intFrom, int intTo,
                                                     string[] stringInfo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            // Returns a page of groups as a DataTable: the file is read into a DataSet, the filter
            // and sort are applied, and GetRange cuts rows intFrom to intTo; intTotal is the count
            // before paging.
            objDataSetRegion = new DataSet();
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            intTotal = 0;
            DataTable objDataTableFinal;
            try
            {
                objXElementRoot = XElement.Load(stringFileName);
                // The DataSet infers its schema from the file. A file with no "Group" elements has
                // no "Group" table, so an empty one with the stored columns is built.
                objDataSetRegion.ReadXml(objXElementRoot.CreateReader());
                CommonFunction.GetStoredTable(objDataSetRegion, "Group", "groupId", "groupName", "gw_status", "update_id", "createdOn", "createdAt",
                    "createdBy", "modifiedOn", "modifiedBy", "modifiedAt", "delmark");
                // DML_Indicator and DML_Flag are not stored in the file; they are the columns Save
                // reads back, and new rows added by a caller default to "I" and false.
                objDataSetRegion.Tables["Group"].Columns.Add("DML_Indicator", System.Type.GetType("System.String"));
                objDataSetRegion.Tables["Group"].Columns["DML_Indicator"].DefaultValue = "I";
                objDataSetRegion.Tables["Group"].Columns.Add("DML_Flag", typeof(bool));
                objDataSetRegion.Tables["Group"].Columns["DML_Flag"].DefaultValue = false;
                // Accepting changes leaves the loaded rows Unchanged, so only rows added or edited
                // afterwards show as changes.
                objDataSetRegion.Tables["Group"].AcceptChanges();

                // Clone copies the schema, including the two added columns and their defaults, but
                // no rows.
                objDataTableFinal = objDataSetRegion.Tables["Group"].Clone();

                // stringExpression and stringShorting use DataTable.Select syntax, e.g. "delmark =
                // 'N'" and "groupName ASC"; empty strings select all rows in table order.
                objDatarow = objDataSetRegion.Tables["Group"].Select(stringExpression, stringShorting);
                if (objDatarow.Length > 0)
                {
                    intTotal = objDatarow.Length;
                    // GetRange's result is merged into the clone so the returned table keeps the
                    // full schema and the name "Group".
                    DataTable objDataTable = objCommonFunction.GetRange(objDatarow, intFrom, intTo, intTotal, stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus == "SUCCESS" && objDataTable != null)
                    {
                        objDataTableFinal.Merge(objDataTable);
                        objDataTableFinal.TableName = "Group";
                        stringStatus = "SUCCESS";
                        return objDataTableFinal;
                    }
                }
                stringStatus = "SUCCESS";
                // No match, or a paging result that is not SUCCESS, still gives SUCCESS with an
                // empty table of the same schema; null is returned only after an exception.
                return objDataSetRegion.Tables["Group"].Clone();
            }
            catch (Exception objException)
            {
                objCommonFunction.Exceptions(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                objDatarow = null;
                objXElementRoot = null;
                objIEnumerableElements = null;
                objDataSetRegion = null;
                objDataTableFinal = null;
            }
        }

        /// <summary>
        /// Get ID
        /// </summary>
        public string GetID(string stringGroupName, string stringDelmark, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Status starts as SUCCESS, so a name with no match returns null and SUCCESS, while
            // null with FAILED means an exception.
            stringOutputResult = new string[3];
            stringStatus = "SUCCESS";

            try
            {
                objXElementRoot = XElement.Load(stringFileName);

                // Names compare case-insensitively through ToLower, while delmark must match
                // exactly; for example "admins" finds "Admins" only among rows with the given
                // delmark.
                objIEnumerableElements = from element in objXElementRoot.Elements("Group")
                                         where element.Element("groupName").Value.ToLower() == stringGroupName.ToLower() &&
                                         (string)element.Element("delmark") == stringDelmark
                                         select element;

                foreach (var element in objIEnumerableElements)
                {
                    // The first match in file order wins when several groups share a name.
                    return element.Element("groupId").Value;
                }

                return null;
            }
            catch (Exception objException)
            {
                stringStatus = "FAILED";
                objCommonFunction.Exceptions(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                objXElementRoot = null;
                objIEnumerableElements = null;
            }
        }

        /// <summary>
        /// Get Description
        /// </summary>
        public string GetDescription(string stringGroupID, string stringDelmark, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "SUCCESS";

            try
            {
                objXElementRoot = XElement.Load(stringFileName);

                // An empty stringDelmark means any delmark, so deleted and active groups are both
                // found.
                if (stringDelmark == "")
                {
                    objIEnumerableElements = from element in objXElementRoot.Elements("Group")
                                             where (string)element.Element("groupId") == stringGroupID
                                             select element;
                }
                else
                {
                    objIEnumerableElements = from element in objXElementRoot.Elements("Group")
                                             where (string)element.Element("groupId") == stringGroupID && (string)element.Element("delmark") == stringDelmark
                                             select element;
                }

                foreach (var element in objIEnumerableElements)
                {
                    // The first Group in file order with that id supplies the name; null is
                    // returned if none has it.
                    return element.Element("groupName").Value;
                }

                return null;
            }
            catch (Exception objException)
            {
                stringStatus = "FAILED";
                objCommonFunction.Exceptions(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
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
