/*
 * Keeps reference entries in a ListReference.xml file under the application path and offers
 * create, edit, paged search and lookup over them. Outcomes come back as a status string
 * ("SUCCESS" or "FAILED") plus a three-slot output array, which clsCommonFunction.Exceptions fills
 * when an exception is caught. Every method loads the whole file with XElement.Load, and the
 * writers save it back whole, so each call sees the file as the last call left it. Search gives
 * callers a DataTable with DML_Indicator and DML_Flag columns, and Save reads those columns back
 * to send 'I' rows to CreateNew and 'U' rows to Edit. Entries are never removed: Edit marks them
 * through delmark and records pending sync work in gw_status and update_id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

using System.Data;

namespace Evtaren.PlatformServices.DataProvider.Server
{
    public class Reference
    {
        private string stringPath = string.Empty;
        /// <summary>
        /// Set once in the constructor and read by every load and save, so all methods work on the
        /// same single file.
        /// </summary>
        private string stringFileName = string.Empty;

        private AppPath objAppPath;
        /// <summary>
        /// Shared by the methods and set to null in each of their finally blocks, so a method must
        /// load it again after calling another method of this class.
        /// </summary>
        private XElement objXElementRoot;
        private XElement objXElementTemp;
        private IEnumerable<XElement> objIEnumerableElements;        
        private DataSet objDataSetReference;     
        private bool boolResult;
        private clsCommonFunction objCommonFunction;

        /// <summary>
        /// Resolves the folder through AppPath, and the status and output array are whatever
        /// GetApplicationPath returned. If that call throws, Exceptions sets them instead, and
        /// stringFileName stays empty, so later loads fail into their own catch blocks.
        /// </summary>
        public Reference(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "FAILED";

            try
            {
                objCommonFunction = new clsCommonFunction();
                objAppPath = new AppPath();
                stringPath = objAppPath.GetApplicationPath(stringInfo, out stringStatus, out stringOutputResult);
                stringFileName = stringPath + "\\ListReference.xml";
            }
            catch (Exception Excp)
            {
                objCommonFunction.Exceptions(stringInfo, Excp, out stringStatus, out stringOutputResult);
                Excp = null;
            }
        }

        /// <summary>
        /// Applies the pending changes in a table shaped like Search's result: inserts first, then
        /// updates, stopping at the first failure with that call's status and output. Each
        /// CreateNew or Edit saves the file on its own, so rows handled before a failure stay
        /// written. A table with no 'I' or 'U' rows returns true with "SUCCESS".
        /// </summary>
        public bool Save(DataTable objDataTableToSave, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            bool boolSaveResult = true;
            stringOutputResult = new string[3];
            stringStatus = "FAILED";           
            DataRow[] drOperation;

            try
            {
                // Rows a caller adds to a Search result take DML_Indicator's default "I", so they
                // land here unless the caller changes the indicator.
                drOperation = objDataTableToSave.Select("DML_Indicator = 'I'");
                if (drOperation.Length > 0)
                {
                    foreach (DataRow dr in drOperation)
                    {
                        boolSaveResult = CreateNew(dr["groupId"].ToString(),
                                                    dr["refId"].ToString(),
                                                    dr["description"].ToString(),
                                                    dr["ref1"].ToString(),
                                                    dr["ref2"].ToString(),
                                                    dr["ref3"].ToString(),
                                                    dr["createdAt"].ToString(),
                                                    dr["createdBy"].ToString(),
                                                    dr["modifiedBy"].ToString(),
                                                    dr["modifiedAt"].ToString(),
                                                    stringInfo, out stringStatus, out stringOutputResult);

                        // Returns at once, and any 'U' rows are not attempted after a failed
                        // insert.
                        if (!boolSaveResult) { return false; }
                        // Clears DML_Flag on the first row with this refId, doubling single quotes
                        // so the refId is valid inside the filter literal. With duplicate refIds
                        // only the first match is cleared.
                        objDataTableToSave.Select("refId ='" + dr["refId"].ToString().Replace("'", "''") + "'")[0]["DML_Flag"] = false;
                    }
                }

                if (boolSaveResult)
                {
                    drOperation = objDataTableToSave.Select("DML_Indicator = 'U'");
                    if (drOperation.Length > 0)
                    {
                        foreach (DataRow dr in drOperation)
                        {
                            // Updates are matched by the stored "id" (for example "GSRF-8"), not
                            // by refId. The delmark passed here decides whether Edit treats the
                            // row as live or deleted.
                            boolSaveResult = Edit(dr["id"].ToString(), 
                                                    dr["refId"].ToString(),
                                                    dr["ref1"].ToString(),
                                                    dr["ref2"].ToString(), 
                                                    dr["ref3"].ToString(),
                                                    dr["description"].ToString(), 
                                                    dr["delmark"].ToString(),
                                                    dr["modifiedBy"].ToString(),
                                                    dr["modifiedAt"].ToString(),
                                                    stringInfo, out stringStatus, out stringOutputResult);
                            if (!boolSaveResult) { return false; }
                        }
                    }
                }

                // boolSaveResult can only be true at this point, since every failing path has
                // already returned.
                if (boolSaveResult) stringStatus = "SUCCESS";
                return boolSaveResult;
            }
            catch (Exception Excp)
            {
                objCommonFunction.Exceptions(stringInfo, Excp, out stringStatus, out stringOutputResult);
                Excp = null;
                return false;
            }
            finally
            {
                objXElementRoot = null;
                drOperation = null;
                // Only drops the local reference: the caller's table keeps the DML_Flag changes
                // made above.
                objDataTableToSave = null;
            }
        }

        /// <summary>
        /// Appends one entry with a fresh "GSRF-" id and "Pending"/"I" sync state, then saves the
        /// file. Both user names are uppercased, and createdOn and modifiedOn get the current local
        /// time in sortable "s" form.
        /// </summary>
        public bool CreateNew(string stringGroupId, string stringReferenceID, string stringDescription,
                              string stringRef1, string stringRef2, string stringRef3, string stringCreatedAt,
                              string stringCreatedBy, string stringModifiedBy, string stringModifiedAt,
                              string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "FAILED";

            try
            {
                // Must run before the load below, because GetSequence's finally clears
                // objXElementRoot. A failed sequence read stops the insert with GetSequence's
                // status and output.
                string strSeqno = GetSequence(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return false;

                objXElementRoot = XElement.Load(stringFileName);
                // The new entry is marked "Pending" with update_id "I", so a later delete before
                // syncing turns into "ID" in Edit.
                objXElementRoot.Add(new XElement("ListReference",
                                                new XElement("id", "GSRF-" + strSeqno),
                                                new XElement("groupId", stringGroupId),
                                                new XElement("refId", stringReferenceID), 
                                                new XElement("description", stringDescription),
                                                new XElement("ref1", stringRef1),
                                                new XElement("ref2", stringRef2),
                                                new XElement("ref3", stringRef3), 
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
            catch (Exception Excp)
            {
                objCommonFunction.Exceptions(stringInfo, Excp, out stringStatus, out stringOutputResult);
                Excp = null;
                return false;
            }
            finally
            {
                objXElementRoot = null;
            }
        }

        /// <summary>
        /// Rewrites every entry whose id matches, normally one, and moves its sync state; an entry
        /// that is not found makes it return false with "FAILED". Example: a "Completed" entry
        /// deleted with delmark "Y" becomes "D"/"Pending", and restoring it with "N" then gives
        /// "U", because it is no longer "Completed".
        /// </summary>
        public bool Edit(string stringId, string stringReferenceID, string stringRef1, string stringRef2, string stringRef3, string stringDescription, string stringDelMark, 
                         string stringModifiedBy, string stringModifiedAt ,
                         string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            boolResult = false;
            stringOutputResult = new string[3];
            stringStatus = "FAILED";

            try
            {
                objXElementRoot = XElement.Load(stringFileName);
                objIEnumerableElements = from element in objXElementRoot.Elements("ListReference")
                                         where (string)element.Element("id") == stringId
                                         select element;

                // A missing child element makes .Value throw, and the catch then reports "FAILED"
                // without saving.
                foreach (XElement element in objIEnumerableElements)
                {
                    element.Element("description").Value = stringDescription;
                    element.Element("ref1").Value = stringRef1;
                    element.Element("ref2").Value = stringRef2;
                    element.Element("ref3").Value = stringRef3;

                    // An edit that keeps a row live flags it "U" if it has already been synced
                    // (Completed). A pending delete goes back to "I" (from "ID") or "U" (from
                    // "D"). Any other row still pending keeps its current update_id, so an
                    // unsynced insert stays "I".
                    if (stringDelMark == "N")
                    {
                        if (element.Element("gw_status").Value == "Completed") element.Element("update_id").Value = "U";
                        else if (element.Element("update_id").Value == "ID") element.Element("update_id").Value = "I";
                        else if (element.Element("update_id").Value == "D") element.Element("update_id").Value = "U";
                    }
                    else
                    {
                        // Any delmark other than "N" counts as a delete: an insert never synced
                        // becomes "ID", while every other entry becomes "D".
                        if ((element.Element("gw_status").Value == "Pending") && (element.Element("update_id").Value == "I"))
                            element.Element("update_id").Value = "ID";
                        else
                            element.Element("update_id").Value = "D";
                    }

                    element.Element("delmark").Value = stringDelMark;                        
                    // Set only after the branches above, which read the old gw_status. Every edit
                    // leaves the entry "Pending" for the next sync.
                    element.Element("gw_status").Value = "Pending";
                    element.Element("modifiedBy").Value = stringModifiedBy.ToUpper();
                    element.Element("modifiedAt").Value = stringModifiedAt;
                    element.Element("modifiedOn").Value = DateTime.Now.ToString("s");
                    boolResult = true;
                }

                // The file is written even when no entry matched, and the return value then shows
                // the miss.
                objXElementRoot.Save(stringFileName);
                if (boolResult) stringStatus = "SUCCESS";
                return boolResult;
            }
            catch (Exception Excp)
            {
                objCommonFunction.Exceptions(stringInfo, Excp, out stringStatus, out stringOutputResult);
                Excp = null;
                return false;
            }
            finally
            {
                objXElementRoot = null;
                objIEnumerableElements = null;
            }
        }

        /// <summary>
        /// Filters and sorts the entries with DataTable.Select syntax and returns one page as a
        /// table named "ListReference", with intTotal holding the full match count. A failure
        /// returns null with "FAILED".
        /// </summary>
        public DataTable Search(string stringExpression, string stringSort, int intFrom, int intTo, string[] stringInfo,
                                out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            objDataSetReference = new DataSet();
            objXElementTemp = new XElement("ListReference");
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            intTotal = 0;
            DataTable objDataTableResult, objDataTableTemp;
            DataRow[] drFind;

            try
            {
                objXElementRoot = XElement.Load(stringFileName);
                objDataSetReference.ReadXml(objXElementRoot.CreateReader());
                // A file with no entries yields no table, so the known columns are added here.
                CommonFunction.GetStoredTable(objDataSetReference, "ListReference", "id", "groupId", "refId", "description", "ref1", "ref2", "ref3",
                    "gw_status", "update_id", "createdOn", "createdAt", "createdBy", "modifiedOn", "modifiedBy", "modifiedAt", "delmark");

                // These columns are not stored in the file. Save reads them back to know which
                // rows to insert or update, and a row added by a caller defaults to "I" and false.
                objDataSetReference.Tables["ListReference"].Columns.Add("DML_Indicator", System.Type.GetType("System.String"));
                objDataSetReference.Tables["ListReference"].Columns["DML_Indicator"].DefaultValue = "I";
                objDataSetReference.Tables["ListReference"].Columns.Add("DML_Flag", System.Type.GetType("System.Boolean"));
                objDataSetReference.Tables["ListReference"].Columns["DML_Flag"].DefaultValue = false;
                // Marks the loaded rows as unchanged, so the table starts with no pending row
                // changes of its own.
                objDataSetReference.Tables["ListReference"].AcceptChanges();

                // The clone takes the columns, including the two added above, but no rows, so
                // pages merged into it keep the same shape.
                objDataTableResult = objDataSetReference.Tables["ListReference"].Clone();

                drFind = objDataSetReference.Tables["ListReference"].Select(stringExpression, stringSort);
                if (drFind.Length > 0)
                {
                    // Counts every match, while GetRange picks from drFind only the slice bounded
                    // by intFrom and intTo.
                    intTotal = drFind.Length;

                    objDataTableTemp = objCommonFunction.GetRange(drFind, intFrom, intTo, intTotal, stringInfo, 
                                                                  out stringStatus, out stringOutputResult);
                    if ((stringStatus == "SUCCESS") && (objDataTableTemp != null))
                    {               
                        objDataTableResult.Merge(objDataTableTemp);
                        objDataTableResult.TableName = "ListReference";
                        stringStatus = "SUCCESS";
                        return objDataTableResult;
                    }
                }

                // Reached when nothing matched, or when GetRange did not return "SUCCESS" with a
                // table. Both give an empty, columns-only table with "SUCCESS", and in the second
                // case intTotal still holds the match count.
                stringStatus = "SUCCESS";
                return objDataSetReference.Tables["ListReference"].Clone();
            }
            catch (Exception Excp)
            {
                objCommonFunction.Exceptions(stringInfo, Excp, out stringStatus, out stringOutputResult);
                Excp = null;
                return null;
            }
            finally
            {
                objXElementRoot = null;
                objXElementTemp = null;
                objIEnumerableElements = null;
                objDataSetReference = null;
                objDataTableResult = null;
                drFind = null;
                objDataTableTemp = null;
            }
        }

        /// <summary>
        /// Returns the id of the first entry matching group, refId and delmark exactly. An entry
        /// that is not found gives null with "SUCCESS", while an exception gives null with
        /// Exceptions' status, so callers tell the two apart by status.
        /// </summary>
        public string GetID(string stringGroupId, string stringRefferenceId, string stringDelmark,
                            string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "SUCCESS";

            try
            {
                objXElementRoot = XElement.Load(stringFileName);
                // The string casts yield null for a missing child element instead of throwing, so
                // such entries simply fail to match.
                objIEnumerableElements = from element in objXElementRoot.Elements("ListReference")
                                         where (string)element.Element("groupId") == stringGroupId &&
                                               (string)element.Element("delmark") == stringDelmark &&
                                               (string)element.Element("refId") == stringRefferenceId
                                         select element;

                // Returns on the first element, so with duplicate matches only the earliest one in
                // document order counts.
                foreach (XElement element in objIEnumerableElements)
                {
                    return element.Element("id").Value;
                }

                return null;
            }
            catch (Exception Excp)
            {
                stringStatus = "FAILED";
                objCommonFunction.Exceptions(stringInfo, Excp, out stringStatus, out stringOutputResult);
                Excp = null;
                return null;
            }
            finally
            {
                objXElementRoot = null;
                objIEnumerableElements = null;
            }
        }

        /// <summary>
        /// Like GetID but returns the description, and an empty delmark drops the delmark
        /// condition, so entries that are deleted and entries that are not can both match.
        /// </summary>
        public string GetDescription(string stringGroupId, string stringRefferenceID, string stringDelmark,
                                     string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "SUCCESS";

            try
            {
                objXElementRoot = XElement.Load(stringFileName);

                // A null delmark throws here and ends in the catch, with null and Exceptions'
                // status.
                if (stringDelmark.Length > 0)
                {
                    objIEnumerableElements = from element in objXElementRoot.Elements("ListReference")
                                             where (string)element.Element("refId") == stringRefferenceID &&
                                                   (string)element.Element("delmark") == stringDelmark &&
                                                   (string)element.Element("groupId") == stringGroupId
                                             select element;
                }
                else
                {
                    objIEnumerableElements = from element in objXElementRoot.Elements("ListReference")
                                             where (string)element.Element("refId") == stringRefferenceID &&
                                                   (string)element.Element("groupId") == stringGroupId
                                             select element;
                }

                foreach (XElement element in objIEnumerableElements)
                {
                    return element.Element("description").Value;
                }

                return null;
            }
            catch (Exception Excp)
            {
                stringStatus = "FAILED";
                objCommonFunction.Exceptions(stringInfo, Excp, out stringStatus, out stringOutputResult);
                Excp = null;
                return null;
            }
            finally
            {
                objXElementRoot = null;
                objIEnumerableElements = null;
            }
        }

        /// <summary>
        /// Returns the next id number as text: one more than the largest number after "GSRF-"
        /// across all entries, deleted ones included. Deleted entries stay in the file, so their
        /// numbers are not handed out again.
        /// </summary>
        public string GetSequence(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "SUCCESS";
            int intSequence = 0;

            try
            {
                objXElementRoot = XElement.Load(stringFileName);

                if (objXElementRoot.Elements("ListReference").Count() > 0)
                {
                    // Example: ids "GSRF-3" and "GSRF-7" parse to 3 and 7, the maximum is 7, and
                    // "8" is returned. An id that does not parse throws and falls to the catch.
                    intSequence = objXElementRoot.Elements("ListReference")
                                 .Select(element => Convert.ToInt32(element.Element("id").Value.ToString().Replace("GSRF-", ""))).Max();

                    return (intSequence + 1).ToString();
                }
                else
                {
                    // With no entries yet, numbering starts at 1.
                    return "1";
                }
            }
            catch (Exception Excp)
            {
                stringStatus = "FAILED";
                objCommonFunction.Exceptions(stringInfo, Excp, out stringStatus, out stringOutputResult);
                Excp = null;
                // Still returns "1" on failure, so callers must check the status, as CreateNew
                // does, and not trust the value alone.
                return "1";
            }
            finally
            {
                objXElementRoot = null;
                objIEnumerableElements = null;
            }
        }
    }
}
