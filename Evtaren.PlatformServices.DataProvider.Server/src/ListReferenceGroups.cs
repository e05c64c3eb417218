/*
 * Keeps reference groups as Group elements in ListGroup.xml, a file in the application folder that
 * the constructor locates. Save takes a DataTable of edited rows and sends every row marked 'I' to
 * CreateNew, then every row marked 'U' to Edit, stopping at the first failure. Every read or write
 * method loads the whole file, queries or changes it, and writes it back in full, so nothing is
 * held between calls. The instance fields only carry values within one call and are cleared in
 * finally blocks. Results are reported through a "SUCCESS"/"FAILED" status out parameter, and
 * errors go to objCommonFunction.Exceptions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Xml.Linq;

namespace Evtaren.PlatformServices.DataProvider.Server
{
    /// <summary>
    /// Class is used for managing Reference Groups
    /// </summary>
    public class ListReferenceGroups
    {
        /// <summary>
        /// Used only in the constructor, to resolve the folder that holds the XML file.
        /// </summary>
        AppPath objPath;

        string stringPath = string.Empty;
        /// <summary>
        /// Full path of ListGroup.xml, fixed by the constructor and read by every other method.
        /// </summary>
        string stringFileName = string.Empty;

        /// <summary>
        /// Holds the loaded XML tree for one call only; each method reloads it from disk and clears
        /// it in its finally block.
        /// </summary>
        XElement objXElementRoot;
        IEnumerable<XElement> objIEnumerableElements;

        DataSet objDataSetRegion;//	Dataset to get data from Xml datasource
        /// <summary>
        /// Holds the rows matched by Search's filter; cleared when Search ends.
        /// </summary>
        DataRow[] objDatarow;

        /// <summary>
        /// Shared by Save and Edit. Save stores Edit's return value in it, so the value Edit leaves
        /// behind is replaced by that same result.
        /// </summary>
        bool boolResult;

        clsCommonFunction objCommonFunction;
        
        #region ListGroup Constructor
        //---------------------------------------------
        //Name : ListReferenceGroups Constructor
        //Synopsis : Initializin variables
        //---------------------------------------------
        public ListReferenceGroups(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // The out values start as a failure, so any path that does not set them still reports
            // "FAILED".
            stringOutputResult = new string[3];
            stringStatus = "FAILED";

            try
            {
                // Created first so the catch block below can report errors through it.
                objCommonFunction = new clsCommonFunction();

                objPath = new AppPath();
                // GetApplicationPath writes its own status and output, which become this
                // constructor's out values.
                stringPath = objPath.GetApplicationPath(stringInfo, out stringStatus, out stringOutputResult);

                // The file name is joined with a backslash, so the path follows Windows
                // conventions.
                stringFileName = stringPath + "\\ListGroup.xml";
            }
            catch (Exception objException)
            {
                objCommonFunction.Exceptions(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
            }
        }
        #endregion

        #region ListGroup Save
        //--------------------------------------------------------------------------------------------------------
        //Name : Save
        //Synopsis : Save function to save reference group
        //--------------------------------------------------------------------------------------------------------
        public bool Save(DataTable objDataTableToSave, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Starts as true so that a table with no insert rows still goes on to the update pass.
            boolResult = true;
            stringOutputResult = new string[3];
            stringStatus = "FAILED";

            DataRow[] datarowInsert;

            try
            {
                // Rows are chosen by the DML_Indicator column that callers fill in. Rows marked
                // with any other value are ignored.
                datarowInsert = objDataTableToSave.Select("DML_Indicator = 'I'");

                if (datarowInsert.Length > 0)
                {
                    foreach (DataRow dr in datarowInsert)
                    {
                                // Each CreateNew call loads and saves the file separately. If a
                                // later row fails, the groups already written stay in the file.
                                boolResult = CreateNew(dr["groupId"].ToString(), dr["groupName"].ToString(),
                                    dr["description"].ToString(), dr["createdAt"].ToString(), dr["createdBy"].ToString(),
                                    dr["modifiedBy"].ToString(), dr["modifiedAt"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                                if (!boolResult)
                                    return false;

                                // Marks the inserted row as handled by finding it again by
                                // groupId. Single quotes are doubled for the filter syntax, so
                                // O'Neil becomes 'O''Neil'. Only the first row with that id is
                                // updated.
                                objDataTableToSave.Select("groupId ='" + dr["groupId"].ToString().Replace("'", "''") + "'")[0]["DML_Flag"] = false;   
                    }
                }

                if (boolResult)
                {
                    DataRow[] datarowUpdate = objDataTableToSave.Select("DML_Indicator = 'U'");

                    if (datarowUpdate.Length > 0)
                    {
                        foreach (DataRow dr in datarowUpdate)
                        {
                          
                           // Edit returns false when no Group has this groupId, so an update for
                           // an unknown id ends Save with false.
                           boolResult = Edit(dr["groupId"].ToString(), dr["groupName"].ToString(),
                                               dr["description"].ToString(), dr["delmark"].ToString(), dr["modifiedBy"].ToString()
                                               , dr["modifiedAt"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                           if (!boolResult)
                               return false;
                            
                        }
                    }
                }

                // The status becomes "SUCCESS" only after both passes have finished without a
                // failed row.
                if (boolResult) 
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
                datarowInsert = null;
            }
        }
        #endregion
        

        #region ListGroup CreateNew
        //------------------------------------------------------
        //Name : CreateNew
        //Synopsis : method to CreateNew records in Xml file
        //------------------------------------------------------
        public bool CreateNew(string stringGroupId, string stringGroupName, string stringDescription,
           string stringCreatedAt, string stringCreatedBy, string stringModifiedBy, string stringModifiedAt, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "FAILED";

            try
            {
                // Loads the whole file, because XElement.Save below writes the whole tree back.
                objXElementRoot = XElement.Load(stringFileName);
                
                // The new group is appended at the end as an unsynced insert: gw_status "Pending",
                // update_id "I", delmark "N". Both timestamps use the server clock in the sortable
                // "s" format, yyyy-MM-ddTHH:mm:ss. The user names are upper-cased. No existing
                // entry is checked for the same groupId.
                objXElementRoot.Add(new XElement("Group",
                    new XElement("groupId",stringGroupId),
                    new XElement("groupName", stringGroupName),
                    new XElement("description", stringDescription),
                    new XElement("gw_status", "Pending"),
                    new XElement("update_id", "I"),
                    new XElement("createdOn", DateTime.Now.ToString("s")),
                    new XElement("createdAt",stringCreatedAt),
                    new XElement("createdBy", stringCreatedBy.ToUpper()),
                    new XElement("modifiedOn", DateTime.Now.ToString("s")),
                    new XElement("modifiedBy", stringModifiedBy.ToUpper()),
                    new XElement("modifiedAt",stringModifiedAt),
                    new XElement("delmark", "N")));

                // Overwrites the file with the updated tree.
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
        #endregion

        #region ListGroup Edit
        //------------------------------------------------------
        //Name : Edit
        //Synopsis : method to Edit records in Xml file
        //------------------------------------------------------
        public bool Edit(string stringGroupId, string stringGroupName, string stringDescription,
            string stringDelMark, string stringModifiedBy, string stringModifiedAt, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Stays false if no Group matches. In that case Edit returns false and the status
            // stays "FAILED", although the file is still saved.
            boolResult = false;
            stringOutputResult = new string[3];
            stringStatus = "FAILED";

            try
            {
                objXElementRoot = XElement.Load(stringFileName);

                // The query runs lazily in the loop below. Every Group with this groupId is
                // updated, not only the first one.
                objIEnumerableElements = from element in objXElementRoot.Elements("Group")
                                         where (string) element.Element("groupId") == stringGroupId
                                         select element;

                foreach (XElement element in objIEnumerableElements)
                {
                    element.Element("groupName").Value = stringGroupName;
                    element.Element("description").Value = stringDescription;
                    if (stringDelMark == "N")
                    {
                        // "U" is set when the last sync finished ("Completed") or a pending "D" is
                        // restored, and a pending "ID" goes back to "I". A
                        // still-pending insert keeps "I" so it is sent as one insert carrying the
                        // new values, and a pending update keeps "U".
                        if (element.Element("gw_status").Value == "Completed")
                            element.Element("update_id").Value = "U";
                        else if (element.Element("update_id").Value == "ID")
                            element.Element("update_id").Value = "I";
                        else if (element.Element("update_id").Value == "D")
                            element.Element("update_id").Value = "U";
                    }
                    else
                    {
                        // Deleting a group that was inserted but never synced turns "I" into "ID".
                        // Any other deletion becomes "D". For example, a "Completed"/"U" group
                        // that is deleted gets "D". When it is restored later, gw_status is
                        // already "Pending", so the branch above turns "D" back into "U".
                        if (element.Element("gw_status").Value == "Pending" && element.Element("update_id").Value == "I")
                            element.Element("update_id").Value = "ID";
                        else
                            element.Element("update_id").Value = "D";
                    }
                    // The checks above read delmark and gw_status before these lines overwrite
                    // them. If this order were reversed, the update_id transitions would be
                    // decided from the new values.
                    element.Element("delmark").Value = stringDelMark;
                    // Every edit, whether a change, a delete or a restore, leaves the group
                    // waiting for the next sync.
                    element.Element("gw_status").Value = "Pending";
                    element.Element("modifiedBy").Value = stringModifiedBy.ToUpper();
                    element.Element("modifiedAt").Value = stringModifiedAt;
                    element.Element("modifiedOn").Value = DateTime.Now.ToString("s");
                    boolResult = true;
                }

                // The file is written back even when no element matched.
                objXElementRoot.Save(stringFileName);

                if(boolResult)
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
        #endregion


        #region Search - Search function for values referenced by Xslt to display search result
        //---------------------------------------------
        //Name : Search
        //Synopsis : XSLT Static
        //Description : Passing the parameter values 
         //                          and performing Search, sort functionalities
        //---------------------------------------------
        public DataTable Search(string stringExpression, string stringSort, int intFrom, int intTo, string[] stringInfo,
                    out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            // A fresh DataSet is built on every call, so later changes to the file are always
            // seen.
            objDataSetRegion = new DataSet();
            DataTable objDataTable = null;

            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            intTotal = 0;

            try
            {
                objXElementRoot = XElement.Load(stringFileName);
                // ReadXml works out the table layout from the loaded XML, and the Group elements
                // become rows of a Group table.
                objDataSetRegion.ReadXml(objXElementRoot.CreateReader());
                // A file with no Group entries yields no Group table, so an empty one is built.
                CommonFunction.GetStoredTable(objDataSetRegion, "Group", "groupId", "groupName", "description", "gw_status", "update_id",
                    "createdOn", "createdAt", "createdBy", "modifiedOn", "modifiedBy", "modifiedAt", "delmark");
                // DML_Indicator and DML_Flag do not exist in the file. They are added so that
                // callers can mark rows as 'I' or 'U' before passing them back to Save.
                objDataSetRegion.Tables["Group"].Columns.Add("DML_Indicator", System.Type.GetType("System.String"));
                objDataSetRegion.Tables["Group"].Columns.Add("DML_Flag", System.Type.GetType("System.Boolean"));
                // The default is set after the column is added, so it applies to rows added later,
                // such as rows a caller adds to the returned table. Rows already loaded are not
                // affected.
                objDataSetRegion.Tables["Group"].Columns["DML_Flag"].DefaultValue = false;


                // Marks all loaded rows as unchanged, so the table starts with no pending row
                // states.
                objDataSetRegion.Tables["Group"].AcceptChanges();

                // Clone copies only the schema, including the extra columns, and no rows.
                objDataTable = objDataSetRegion.Tables["Group"].Clone();

                // Uses DataTable expression syntax for both the filter and the sort. For example,
                // "delmark = 'N'" with the sort "groupName ASC" returns the active groups ordered
                // by name.
                objDatarow = objDataSetRegion.Tables["Group"].Select(stringExpression, stringSort);

                if (objDatarow.Length > 0)
                {
                    // intTotal counts every matching row, not just the rows in the returned
                    // window.
                    intTotal = objDatarow.Length;
                    
                    // The matched rows are passed with the intFrom/intTo bounds and the total.
                    // This call sets the status checked on the next line.
                    DataTable objDataTableResult = objCommonFunction.GetRange(objDatarow, intFrom, intTo, intTotal, stringInfo, out stringStatus, out stringOutputResult);


                    // If GetRange reports a failure or returns null, the code falls through and
                    // returns an empty table with "SUCCESS", while intTotal keeps the match count.
                    if (stringStatus == "SUCCESS" && objDataTableResult != null)
                    {
                        // Merging into the clone keeps the full schema and the "Group" table name,
                        // whatever table GetRange returned.
                        objDataTable.Merge(objDataTableResult);
                        objDataTable.TableName = "Group";

                        stringStatus = "SUCCESS";
                        return objDataTable;
                    }
                }

                stringStatus = "SUCCESS";

                // When nothing matches, the result is an empty table with the same columns.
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
                // Clears every shared field that Search used, even ones it did not set.
                objDatarow = null;
                objXElementRoot = null;
                objDataSetRegion = null;
                objDataTable = null;
                objIEnumerableElements = null;
            }
        }
        #endregion

        #region GetID - To get group id based on its name
        //------------------------------------------------------------------------------------
        //Name : GetId
        //Synopsis : method to get id based on group name
        //-------------------------------------------------------------------
        public string GetID(string stringGroupName, string stringDelmark, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            // Starts as "SUCCESS", so a name that is not found returns null with "SUCCESS".
            // Callers must test for null to tell that a group is missing.
            stringStatus = "SUCCESS";

            try
            {
                objXElementRoot = XElement.Load(stringFileName);
                // The name is compared without case through ToLower, but delmark must match
                // exactly. For example, "Sales" with "N" matches an active group named "SALES".
                objIEnumerableElements = from element in objXElementRoot.Elements("Group")
                                         where element.Element("groupName").Value.ToLower() == stringGroupName.ToLower() &&
                                         (string) element.Element("delmark") == stringDelmark
                                         select element;

                foreach (XElement element in objIEnumerableElements)
                {
                    // Returns the groupId of the first match in file order. Any later duplicates
                    // are ignored.
                    return element.Element("groupId").Value;
                }
                return null;
            }
            catch (Exception objException)
            {
                // Exceptions then writes its own status to the out parameter.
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
        #endregion


        #region GetDescription - To get group name for group id
        //------------------------------------
        //Name : GetDescription
        //Synopsis : method to get group name for group id
        //------------------------------------

        public string GetDescription(string stringGroupId, string stringDelmark, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "SUCCESS";

            try
            {
                objXElementRoot = XElement.Load(stringFileName);
                // An empty delmark turns off the delmark filter, so deleted groups can be matched
                // too.
                if (stringDelmark.Length > 0)
                    objIEnumerableElements = from element in objXElementRoot.Elements("Group")
                                             where (string) element.Element("groupId") == stringGroupId &&
                                             (string) element.Element("delmark") == stringDelmark
                                             select element;
                else
                    objIEnumerableElements = from element in objXElementRoot.Elements("Group")
                                             where (string) element.Element("groupId") == stringGroupId
                                             select element;

                foreach (XElement element in objIEnumerableElements)
                {
                    // Returns groupName, taken from the first element in file order with this
                    // groupId.
                    return element.Element("groupName").Value;
                }
                // No matching group gives null while the status stays "SUCCESS".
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
        #endregion

    }
}
