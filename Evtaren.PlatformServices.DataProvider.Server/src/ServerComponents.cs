/*
 * Keeps Component records in an XML file named Components.xml under the application path and
 * offers create, edit, search and lookup operations over it. The constructor resolves the file
 * path once. Each read or write then reloads the whole file with XElement.Load and works on that
 * tree, and each write saves the whole tree back, so nothing loaded carries from one call to the
 * next. Save and SaveR2V1 take a DataTable shaped by Search, whose DML_Indicator column marks rows
 * as inserts (I) or updates (U), and route each row to CreateNew or Edit. Writes set the gw_status
 * and update_id sync markers and use delmark for soft deletes. Every public member reports through
 * a status string and a three-slot output array, and passes failures to the Exceptions helper.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using System.Data;

namespace Evtaren.PlatformServices.DataProvider.Server
{
    /// <summary>
    /// Apart from the two path strings and the two helper objects set in the constructor, the
    /// fields are working slots that each method assigns afresh. Several are set to null in finally
    /// blocks, so no loaded tree outlives a call.
    /// </summary>
    public class ServerComponents
    {

        AppPath objPth;
        XElement objXElementRoot;
        /// <summary>
        /// Holds a deferred LINQ query, so it runs only when a foreach walks it, against the tree
        /// loaded earlier in the same call.
        /// </summary>
        System.Collections.Generic.IEnumerable<XElement> objIEnumerableElements;
        DataSet objDataSetCntryLocation;
        DataRow[] objDatarow;
        /// <summary>
        /// Tells Edit whether any element matched. It is reset to false at the start of each Edit.
        /// </summary>
        Boolean boolResult;
        clsCommonFunction objCommonFunction;
        string stringPath = string.Empty;
        /// <summary>
        /// Full path of the XML store, used by every load and save. If the constructor fails before
        /// setting it, it stays empty, later loads throw and each method's catch reports the
        /// failure.
        /// </summary>
        string stringFileName = string.Empty;


        /// <summary>
        /// Resolves where the store lives: GetApplicationPath returns a directory and
        /// Components.xml is appended after a backslash, so a returned path P gives
        /// P\Components.xml.
        /// </summary>
        public ServerComponents(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {

            stringOutputResult = new string[3];
            // Status starts as FAILED, but the out values from GetApplicationPath then replace
            // both the status and the output array, so the caller sees that call's result.
            stringStatus = "FAILED";
            try
            {
                objCommonFunction = new clsCommonFunction();
                objPth = new AppPath();
                stringPath = objPth.GetApplicationPath(stringInfo, out stringStatus, out stringOutputResult);
                stringFileName = stringPath + "\\Components.xml";
            }
            catch (Exception exc)
            {

                // Exceptions fills the status and output array through its out parameters. The
                // constructor does not rethrow, so the instance is still created and the caller
                // must check stringStatus.
                objCommonFunction.Exceptions(stringInfo, exc, out stringStatus, out stringOutputResult);
                exc = null;
            }

        }

        public bool Save(DataTable objDataTableToSave, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            bool boolSaveResult = true;
            DataRow[] drNew;
            try
            {
                drNew = objDataTableToSave.Select("DML_Indicator = 'I'");

                if (drNew.Length > 0)
                {
                    foreach (DataRow drLocation in drNew)
                    {
                        // Every field goes through ToString, so a DBNull cell becomes an empty
                        // string instead of failing. The row must still have each named column, or
                        // the indexer throws and the catch returns false.
                        boolSaveResult = CreateNew(drLocation["componentId"].ToString(), drLocation["serviceId"].ToString(), drLocation["description"].ToString(), drLocation["componentType"].ToString(), drLocation["title"].ToString(),
                       drLocation["visible"].ToString(), drLocation["parentId"].ToString(), drLocation["argument1"].ToString(), drLocation["argument2"].ToString(), drLocation["argument3"].ToString(), drLocation["createdAt"].ToString(),
                       drLocation["createdBy"].ToString(), drLocation["modifiedBy"].ToString(), drLocation["modifiedAt"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                        // One failed insert ends the whole save at once, so later inserts and all
                        // updates are left unwritten.
                        if (boolSaveResult == false)
                            return false;
                        // Clears DML_Flag on the row just saved.
                        drLocation["DML_Flag"] = false;
                    }
                }

                if (boolSaveResult)
                {
                    // Updates run only after every insert succeeded. Edit matches on componentId
                    // plus serviceId, so a U row whose pair is not in the file makes Edit return
                    // false and ends the loop.
                    drNew = objDataTableToSave.Select("DML_Indicator = 'U'");
                    if (drNew.Length > 0)
                    {
                        foreach (DataRow drLocation in drNew)
                        {
                            boolSaveResult = Edit(drLocation["componentId"].ToString(), drLocation["serviceId"].ToString(), drLocation["description"].ToString(), drLocation["componentType"].ToString(), drLocation["title"].ToString(),
                            drLocation["visible"].ToString(), drLocation["parentId"].ToString(), drLocation["argument1"].ToString(), drLocation["argument2"].ToString(), drLocation["argument3"].ToString(),
                              drLocation["delmark"].ToString(), drLocation["modifiedBy"].ToString(), drLocation["modifiedAt"].ToString(), stringInfo, out stringStatus, out stringOutputResult);

                            if (boolSaveResult == false)
                                return false;
                        }
                    }
                }
                
                if (boolSaveResult)
                    stringStatus = "SUCCESS";
                return boolSaveResult;
            }
            catch (Exception exc)
            {

                objCommonFunction.Exceptions(stringInfo, exc, out stringStatus, out stringOutputResult);
                exc = null;
                return false;
            }
            finally
            {
                objXElementRoot = null;
                drNew = null;
            }

        }

        public bool CreateNew(string stringComponentId, string stringServiceId, string stringDescription, string stringComponentType, string stringTitle,
              string stringVisible, string stringParentId, string stringArgument1, string stringArgument2, string stringArgument3, string stringCreatedAt,
              string stringCreatedBy, string stringModifiedBy, string stringModifiedAt, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                // The document is loaded again on each call, so the append sees entries written by
                // earlier calls. A missing or malformed file throws and the method returns false.
                objXElementRoot = XElement.Load(stringFileName);

                // createdBy and modifiedBy are upper-cased, so a null value for either throws
                // here, before anything is saved.
                objXElementRoot.Add(new XElement("Component",
                    new XElement("componentId", stringComponentId), new XElement("serviceId", stringServiceId),
                    new XElement("description", stringDescription), new XElement("componentType", stringComponentType), new XElement("title", stringTitle),
                    new XElement("visible", stringVisible), new XElement("parentId", stringParentId), new XElement("argument1", stringArgument1),
                    new XElement("argument2", stringArgument2), new XElement("argument3", stringArgument3),
                    new XElement("gw_status", "Pending"), new XElement("update_id", "I"), new XElement("createdOn", DateTime.Now.ToString("s")), new XElement("createdAt", stringCreatedAt),
                    new XElement("createdBy", stringCreatedBy.ToUpper()), new XElement("modifiedOn", DateTime.Now.ToString("s")),
                    new XElement("modifiedBy", stringModifiedBy.ToUpper()), new XElement("modifiedAt", stringModifiedAt), new XElement("delmark", "N"))
                   );
                // Rewrites the whole file from the in-memory tree.
                objXElementRoot.Save(stringFileName);
                stringStatus = "SUCCESS";
                return true;

            }
            catch (Exception exc)
            {

                objCommonFunction.Exceptions(stringInfo, exc, out stringStatus, out stringOutputResult);
                exc = null;
                return false;
            }
            finally
            {
                objXElementRoot = null;
            }

        }


        /// <summary>
        /// Overwrites the editable fields of every Component whose componentId and serviceId both
        /// equal the arguments. It leaves createdOn, createdAt and createdBy as they were. It
        /// returns true with SUCCESS only if at least one element matched. With no match it returns
        /// false with status FAILED and an output array of three nulls.
        /// </summary>
        public bool Edit(string stringComponentId, string stringServiceId, string stringDescription, string stringComponentType, string stringTitle,
          string stringVisible, string stringParentId, string stringArgument1, string stringArgument2, string stringArgument3,
          string stringDelMark, string stringModifiedBy, string stringModifiedAt, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            boolResult = false;
            try
            {
                objXElementRoot = XElement.Load(stringFileName);
                // The string casts give null for a missing child, so an element lacking either id
                // child never matches a non-null id.
                objIEnumerableElements = from element in objXElementRoot.Elements("Component") where (string)element.Element("componentId") == stringComponentId && (string)element.Element("serviceId") == stringServiceId select element;


                // A matched element must already have every child written below. If one is
                // missing, Element returns null, the Value assignment throws, and the catch
                // returns false before the file is saved.
                foreach (XElement element in objIEnumerableElements)
                {
                    element.Element("description").Value = stringDescription;
                    element.Element("componentType").Value = stringComponentType;
                    element.Element("title").Value = stringTitle;
                    element.Element("parentId").Value = stringParentId;
                    element.Element("visible").Value = stringVisible;
                    element.Element("argument1").Value = stringArgument1;
                    element.Element("argument2").Value = stringArgument2;
                    element.Element("argument3").Value = stringArgument3;
                    // Soft delete and sync state: with delmark "N" the update_id becomes "U" if
                    // the last sync was "Completed", a pending "ID" goes back to "I" and a pending
                    // "D" becomes "U"; otherwise an unsynced "I" or "U" stays, so a row that was
                    // never sent is still sent as an insert. Any other delmark
                    // marks a delete, and a row still pending as "I" becomes "ID" (inserted then
                    // deleted before sync) instead of "D".
                    if (stringDelMark == "N")
                    {
                        // Example: a row synced earlier (gw_status Completed, update_id I) that is
                        // edited with delmark N becomes U, while a new row not yet synced
                        // (Pending, I) edited with N keeps I.
                        if (element.Element("gw_status").Value == "Completed")
                            element.Element("update_id").Value = "U";
                        else if (element.Element("update_id").Value == "ID")
                            element.Element("update_id").Value = "I";
                        else if (element.Element("update_id").Value == "D")
                            element.Element("update_id").Value = "U";
                    }
                    else
                    {
                        if (element.Element("gw_status").Value == "Pending" && element.Element("update_id").Value == "I")
                            element.Element("update_id").Value = "ID";
                        else
                            element.Element("update_id").Value = "D";
                    }
                    element.Element("delmark").Value = stringDelMark;
                    // Every edit puts gw_status back to Pending, so even a Completed row is queued
                    // again. The checks above read the old gw_status, so they must stay before
                    // this line.
                    element.Element("gw_status").Value = "Pending";
                    element.Element("modifiedBy").Value = stringModifiedBy.ToUpper();
                    element.Element("modifiedAt").Value = stringModifiedAt;
                    // modifiedOn takes server time, while modifiedAt is whatever the caller
                    // passes.
                    element.Element("modifiedOn").Value = DateTime.Now.ToString("s");
                    boolResult = true;

                }
                // The file is saved even when nothing matched, which writes it back unchanged.
                objXElementRoot.Save(stringFileName);
                if (boolResult)
                    stringStatus = "SUCCESS";

                return boolResult;

            }
            catch (Exception exc)
            {

                objCommonFunction.Exceptions(stringInfo, exc, out stringStatus, out stringOutputResult);
                exc = null;
                return false;
            }
            finally
            {
                objXElementRoot = null;
                objIEnumerableElements = null;
            }

        }



        /// <summary>
        /// Loads the whole file into a DataSet and adds the two working columns that Save relies
        /// on. It then filters and sorts with DataTable.Select and returns the window of matches
        /// cut by GetRange. intTotal counts all matches before the window is cut. Errors return
        /// null; an empty result returns an empty table with the full schema.
        /// </summary>
        public DataTable Search(string stringExpression, string stringSort,
          int intFrom, int intTo, string[] stringInfo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {

            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            intTotal = 0;
            // A new DataSet for each call. The finally block drops the reference.
            objDataSetCntryLocation = new DataSet();
            try
            {
                objXElementRoot = XElement.Load(stringFileName);
                // ReadXml infers tables from element names, so the Component children become a
                // table named Component.
                objDataSetCntryLocation.ReadXml(objXElementRoot.CreateReader());
                // A file with no Component entries yields no table, so an empty one is built.
                CommonFunction.GetStoredTable(objDataSetCntryLocation, "Component", "componentId", "serviceId", "description", "componentType",
                    "title", "visible", "parentId", "argument1", "argument2", "argument3", "argument4", "argument5", "argument6", "gw_status",
                    "update_id", "createdOn", "createdAt", "createdBy", "modifiedOn", "modifiedBy", "modifiedAt", "delmark");
                // These two columns exist only in memory. Save reads DML_Indicator to choose
                // insert or update and clears DML_Flag on inserted rows. Neither column reaches
                // the XML, because CreateNew and Edit write only named fields.
                objDataSetCntryLocation.Tables["Component"].Columns.Add("DML_Indicator", System.Type.GetType("System.String"));
                // Rows added to this table afterwards start with DML_Indicator I, so Save picks up
                // a caller's new rows as inserts.
                objDataSetCntryLocation.Tables["Component"].Columns["DML_Indicator"].DefaultValue = "I";
                objDataSetCntryLocation.Tables["Component"].Columns.Add("DML_Flag", System.Type.GetType("System.Boolean"));
                objDataSetCntryLocation.Tables["Component"].Columns["DML_Flag"].DefaultValue = false;
                // AcceptChanges marks every loaded row Unchanged, so later edits by the caller
                // show up as row changes.
                objDataSetCntryLocation.Tables["Component"].AcceptChanges();

                // Clone copies only the schema. This gives an empty table with the working
                // columns, ready for the selected window to be merged in.
                DataTable objDataTable = objDataSetCntryLocation.Tables["Component"].Clone();

                // stringExpression and stringSort use DataTable.Select syntax, for example the
                // expression delmark = 'N' with the sort title ASC. A filter expression that
                // cannot be parsed throws into the catch, which returns null.
                objDatarow = objDataSetCntryLocation.Tables["Component"].Select(stringExpression, stringSort);

                if (objDatarow.Length > 0)
                {
                    // Example: 25 matching rows give intTotal 25 even when intFrom and intTo pick
                    // fewer of them.
                    intTotal = objDatarow.Length;
                    DataTable objTableTemp = objCommonFunction.GetRange(objDatarow, intFrom, intTo, intTotal, stringInfo, out stringStatus, out stringOutputResult);
                    // The window is returned only on a SUCCESS status with a non-null table.
                    // Otherwise control falls through to the empty clone below, and the status
                    // GetRange set is replaced with SUCCESS.
                    if (stringStatus == "SUCCESS")
                    {
                        if (objTableTemp != null)
                        {
                            objDataTable.Merge(objTableTemp);
                            objDataTable.TableName = "Component";
                            stringStatus = "SUCCESS";
                            return objDataTable;
                        }
                    }
                }

                stringStatus = "SUCCESS";
                // No matches, or an unusable window, give an empty table with the full schema and
                // SUCCESS. Callers can therefore tell an empty result from a failure, which
                // returns null.
                return objDataSetCntryLocation.Tables["Component"].Clone();
            }
            catch (Exception exc)
            {

                objCommonFunction.Exceptions(stringInfo, exc, out stringStatus, out stringOutputResult);
                exc = null;
                return null;
            }
            finally
            {
                objXElementRoot = null;
                objIEnumerableElements = null;
                objDataSetCntryLocation = null;
            }
        }

        /// <summary>
        /// Finds a componentId by serviceId, delmark and description, comparing the description
        /// without regard to case through ToLower. The first match in document order wins, and no
        /// match returns null with status SUCCESS. If an element matching serviceId and delmark has
        /// no description child, the null cast makes ToLower throw, and the call returns null with
        /// the status set by Exceptions.
        /// </summary>
        public string GetID(string stringServiceId, string stringDescryption, string stringDelmark, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "SUCCESS";
            try
            {
                objXElementRoot = XElement.Load(stringFileName);
                objIEnumerableElements = from element in objXElementRoot.Elements("Component") where (string)element.Element("serviceId") == stringServiceId && (string)element.Element("delmark") == stringDelmark && ((string)element.Element("description")).ToLower() == stringDescryption.ToLower() select element;
                // The loop returns on its first element, so only the first match is used. The
                // query is evaluated only at this point.
                foreach (XElement element in objIEnumerableElements)
                {
                    return element.Element("componentId").Value;
                }
                return null;
            }
            catch (Exception exc)
            {
                stringStatus = "FAILED";
                objCommonFunction.Exceptions(stringInfo, exc, out stringStatus, out stringOutputResult);
                exc = null;
                return null;
            }
            finally
            {
                objXElementRoot = null;
                objIEnumerableElements = null;
            }
        }

        /// <summary>
        /// The same lookup without the serviceId condition, so the first matching description
        /// across all services wins. For example, if two services both hold description Orders
        /// under delmark N, the componentId returned is from whichever appears first in the file.
        /// </summary>
        public string GetID(string stringDescryption, string stringDelmark, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "SUCCESS";
            try
            {
                objXElementRoot = XElement.Load(stringFileName);
                objIEnumerableElements = from element in objXElementRoot.Elements("Component") where (string)element.Element("delmark") == stringDelmark && ((string)element.Element("description")).ToLower() == stringDescryption.ToLower() select element;
                foreach (XElement element in objIEnumerableElements)
                {
                    return element.Element("componentId").Value;
                }
                return null;
            }
            catch (Exception exc)
            {
                stringStatus = "FAILED";
                objCommonFunction.Exceptions(stringInfo, exc, out stringStatus, out stringOutputResult);
                exc = null;
                return null;
            }
            finally
            {
                objXElementRoot = null;
                objIEnumerableElements = null;
            }
        }


        /// <summary>
        /// Looks up by componentId. An empty stringDelmark drops the delmark condition so that
        /// deleted and live entries both match; a non-empty one must equal the stored delmark. It
        /// returns the title child of the first match, or null when none matches. A null
        /// stringDelmark throws at Length and comes back as null through the catch.
        /// </summary>
        public string GetDescription(string stringComponentId, string stringDelmark, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "SUCCESS";
            try
            {
                objXElementRoot = XElement.Load(stringFileName);
                if (stringDelmark.Length > 0)
                    objIEnumerableElements = from element in objXElementRoot.Elements("Component") where (string)element.Element("componentId") == stringComponentId && (string)element.Element("delmark") == stringDelmark select element;
                else
                    objIEnumerableElements = from element in objXElementRoot.Elements("Component") where (string)element.Element("componentId") == stringComponentId select element;
                foreach (XElement element in objIEnumerableElements)
                {
                    return element.Element("title").Value;
                }
                return null;
            }
            catch (Exception exc)
            {
                stringStatus = "FAILED";
                objCommonFunction.Exceptions(stringInfo, exc, out stringStatus, out stringOutputResult);
                exc = null;
                return null;
            }
            finally
            {
                objXElementRoot = null;
                objIEnumerableElements = null;
            }
        }

        /// <summary>
        /// Like the lookup above, but the delmark condition always applies. Passing an empty string
        /// therefore matches only entries whose delmark child is present and empty.
        /// </summary>
        public string GetTitle(string stringComponentId, string stringDelmark, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "SUCCESS";
            try
            {
                objXElementRoot = XElement.Load(stringFileName);
                objIEnumerableElements = from element in objXElementRoot.Elements("Component") where (string)element.Element("componentId") == stringComponentId && (string)element.Element("delmark") == stringDelmark select element;

                foreach (XElement element in objIEnumerableElements)
                {
                    return element.Element("title").Value;
                }
                return null;
            }
            catch (Exception exc)
            {
                stringStatus = "FAILED";
                objCommonFunction.Exceptions(stringInfo, exc, out stringStatus, out stringOutputResult);
                exc = null;
                return null;
            }
            finally
            {
                objXElementRoot = null;
                objIEnumerableElements = null;
            }
        }

        /// <summary>
        /// Returns the serviceId of the first Component with this componentId. No match gives an
        /// empty string with SUCCESS, while an exception gives null, so callers can tell the two
        /// apart.
        /// </summary>
        public string GetServiceID(string stringComponentId, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "SUCCESS";
            try
            {
                objXElementRoot = XElement.Load(stringFileName);
                objIEnumerableElements = from element in objXElementRoot.Elements("Component") where (string)element.Element("componentId") == stringComponentId select element;
                foreach (XElement element in objIEnumerableElements)
                {
                    if (element.Element("componentId").Value == stringComponentId)
                    {
                        return element.Element("serviceId").Value;
                    }
                    else
                        return "";
                }
                return "";
            }
            catch (Exception exc)
            {
                stringStatus = "FAILED";
                objCommonFunction.Exceptions(stringInfo, exc, out stringStatus, out stringOutputResult);
                exc = null;
                return null;
            }
            finally
            {
                objXElementRoot = null;
                objIEnumerableElements = null;
            }
        }

        /// <summary>
        /// The same two-pass save as Save, but routed through the overloads that also carry
        /// argument4 to argument6. The table must have those three columns, or the indexer throws
        /// and false is returned.
        /// </summary>
        public bool SaveR2V1(DataTable objDataTableToSave, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            bool boolSaveResult = true;
            DataRow[] drNew;
            try
            {
                drNew = objDataTableToSave.Select("DML_Indicator = 'I'");

                if (drNew.Length > 0)
                {
                    foreach (DataRow drLocation in drNew)
                    {
                        boolSaveResult = CreateNew(drLocation["componentId"].ToString(), drLocation["serviceId"].ToString(), drLocation["description"].ToString(),
                            drLocation["componentType"].ToString(), drLocation["title"].ToString(),
                       drLocation["visible"].ToString(), drLocation["parentId"].ToString(), drLocation["argument1"].ToString(), drLocation["argument2"].ToString(), drLocation["argument3"].ToString(),
                       drLocation["argument4"].ToString(), drLocation["argument5"].ToString(), drLocation["argument6"].ToString(), drLocation["createdAt"].ToString(),
                       drLocation["createdBy"].ToString(), drLocation["modifiedBy"].ToString(), drLocation["modifiedAt"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                        if (boolSaveResult == false)
                            return false;
                        // The row just saved gets DML_Flag cleared, as in Save.
                        drLocation["DML_Flag"] = false;
                    }
                }

                if (boolSaveResult)
                {
                    // As in Save, updates run only after all inserts succeeded, and the first
                    // failing Edit ends the call with false.
                    drNew = objDataTableToSave.Select("DML_Indicator = 'U'");
                    if (drNew.Length > 0)
                    {
                        foreach (DataRow drLocation in drNew)
                        {
                            boolSaveResult = Edit(drLocation["componentId"].ToString(), drLocation["serviceId"].ToString(), drLocation["description"].ToString(), drLocation["componentType"].ToString(), drLocation["title"].ToString(),
                            drLocation["visible"].ToString(), drLocation["parentId"].ToString(), drLocation["argument1"].ToString(), drLocation["argument2"].ToString(), drLocation["argument3"].ToString(),
                            drLocation["argument4"].ToString(), drLocation["argument5"].ToString(), drLocation["argument6"].ToString(),
                              drLocation["delmark"].ToString(), drLocation["modifiedBy"].ToString(), drLocation["modifiedAt"].ToString(), stringInfo, out stringStatus, out stringOutputResult);

                            if (boolSaveResult == false)
                                return false;
                        }
                    }
                }
                
                if (boolSaveResult)
                    stringStatus = "SUCCESS";
                return boolSaveResult;
            }
            catch (Exception exc)
            {

                objCommonFunction.Exceptions(stringInfo, exc, out stringStatus, out stringOutputResult);
                exc = null;
                return false;
            }
            finally
            {
                objXElementRoot = null;
                drNew = null;
            }

        }

        public bool CreateNew(string stringComponentId, string stringServiceId, string stringDescription, string stringComponentType, string stringTitle,
              string stringVisible, string stringParentId, string stringArgument1, string stringArgument2, string stringArgument3,string stringArgument4,
              string stringArgument5,string stringArgument6,string stringCreatedAt,
              string stringCreatedBy, string stringModifiedBy, string stringModifiedAt, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                objXElementRoot = XElement.Load(stringFileName);

                objXElementRoot.Add(new XElement("Component",
                    new XElement("componentId", stringComponentId), new XElement("serviceId", stringServiceId),
                    new XElement("description", stringDescription), new XElement("componentType", stringComponentType), new XElement("title", stringTitle),
                    new XElement("visible", stringVisible), new XElement("parentId", stringParentId), new XElement("argument1", stringArgument1),
                    new XElement("argument2", stringArgument2), new XElement("argument3", stringArgument3),
                    new XElement("argument4", stringArgument4), new XElement("argument5", stringArgument5), new XElement("argument6", stringArgument6),
                    new XElement("gw_status", "Pending"), new XElement("update_id", "I"), new XElement("createdOn", DateTime.Now.ToString("s")), new XElement("createdAt", stringCreatedAt),
                    new XElement("createdBy", stringCreatedBy.ToUpper()), new XElement("modifiedOn", DateTime.Now.ToString("s")),
                    new XElement("modifiedBy", stringModifiedBy.ToUpper()), new XElement("modifiedAt", stringModifiedAt), new XElement("delmark", "N"))
                   );
                // As in the shorter overload, the whole file is rewritten right after the single
                // append.
                objXElementRoot.Save(stringFileName);
                stringStatus = "SUCCESS";
                return true;

            }
            catch (Exception exc)
            {

                objCommonFunction.Exceptions(stringInfo, exc, out stringStatus, out stringOutputResult);
                exc = null;
                return false;
            }
            finally
            {
                objXElementRoot = null;
            }

        }


        /// <summary>
        /// Overload that also overwrites argument4 to argument6. A matched element lacking any of
        /// those children makes the assignment throw, so nothing is saved and false is returned.
        /// Entries made by the shorter CreateNew are one such case.
        /// </summary>
        public bool Edit(string stringComponentId, string stringServiceId, string stringDescription, string stringComponentType, string stringTitle,
          string stringVisible, string stringParentId, string stringArgument1, string stringArgument2, string stringArgument3,string stringArgument4,
            string stringArgument5, string stringArgument6,
          string stringDelMark, string stringModifiedBy, string stringModifiedAt, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            boolResult = false;
            try
            {
                objXElementRoot = XElement.Load(stringFileName);
                objIEnumerableElements = from element in objXElementRoot.Elements("Component") where (string)element.Element("componentId") == stringComponentId && (string)element.Element("serviceId") == stringServiceId select element;

                foreach (XElement element in objIEnumerableElements)
                {
                    element.Element("description").Value = stringDescription;
                    element.Element("componentType").Value = stringComponentType;
                    element.Element("title").Value = stringTitle;
                    element.Element("parentId").Value = stringParentId;
                    element.Element("visible").Value = stringVisible;
                    element.Element("argument1").Value = stringArgument1;
                    element.Element("argument2").Value = stringArgument2;
                    element.Element("argument3").Value = stringArgument3;
                    element.Element("argument4").Value = stringArgument4;
                    element.Element("argument5").Value = stringArgument5;
                    element.Element("argument6").Value = stringArgument6;
                    // Same sync-state rules as the shorter Edit: "U" after a "Completed" sync or
                    // from a pending "D", "I" from a pending "ID", "ID" for a row deleted while
                    // still pending as "I", "D" for every other delete.
                    if (stringDelMark == "N")
                    {
                        // Same transitions as the shorter Edit. For example, a Completed row
                        // edited with delmark N becomes U.
                        if (element.Element("gw_status").Value == "Completed")
                            element.Element("update_id").Value = "U";
                        else if (element.Element("update_id").Value == "ID")
                            element.Element("update_id").Value = "I";
                        else if (element.Element("update_id").Value == "D")
                            element.Element("update_id").Value = "U";
                    }
                    else
                    {
                        if (element.Element("gw_status").Value == "Pending" && element.Element("update_id").Value == "I")
                            element.Element("update_id").Value = "ID";
                        else
                            element.Element("update_id").Value = "D";
                    }
                    element.Element("delmark").Value = stringDelMark;
                    // As in the shorter Edit, this reset must come after the gw_status checks
                    // above, because they read the old value.
                    element.Element("gw_status").Value = "Pending";
                    element.Element("modifiedBy").Value = stringModifiedBy.ToUpper();
                    element.Element("modifiedAt").Value = stringModifiedAt;
                    element.Element("modifiedOn").Value = DateTime.Now.ToString("s");
                    boolResult = true;

                }
                objXElementRoot.Save(stringFileName);
                if (boolResult)
                    stringStatus = "SUCCESS";

                return boolResult;

            }
            catch (Exception exc)
            {

                objCommonFunction.Exceptions(stringInfo, exc, out stringStatus, out stringOutputResult);
                exc = null;
                return false;
            }
            finally
            {
                objXElementRoot = null;
                objIEnumerableElements = null;
            }

        }

        /// <summary>
        /// The transaction settings of a component: its id and its arguments 1 to 6 in that order
        /// (argument 6 tells the client whether the window opens on its detail or its list).
        /// </summary>
        public string[] TransactionConfiguration(string stringComponentId, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                objXElementRoot = XElement.Load(stringFileName);
                // Only a live entry, one with delmark N, counts, and the first such entry in
                // document order is used.
                XElement objXElementComponent = objXElementRoot.Elements("Component").FirstOrDefault(element => (string)element.Element("componentId") == stringComponentId && (string)element.Element("delmark") == "N");
                stringStatus = "SUCCESS";
                // With no live entry the status is still SUCCESS and the array still has seven
                // slots with only the id filled, so callers index it the same way in both cases.
                // An exception instead returns null.
                if (objXElementComponent == null)
                    return new string[7] { stringComponentId, null, null, null, null, null, null };
                // Each cast gives null for a missing argument child. An entry written by the
                // shorter CreateNew therefore returns nulls for argument4 to argument6.
                return new string[] { stringComponentId, (string)objXElementComponent.Element("argument1"), (string)objXElementComponent.Element("argument2"), (string)objXElementComponent.Element("argument3"),
                    (string)objXElementComponent.Element("argument4"), (string)objXElementComponent.Element("argument5"), (string)objXElementComponent.Element("argument6") };
            }
            catch (Exception exc)
            {
                objCommonFunction.Exceptions(stringInfo, exc, out stringStatus, out stringOutputResult);
                exc = null;
                return null;
            }
            finally
            {
                objXElementRoot = null;
            }
        }
    }
}
