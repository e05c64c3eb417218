/*
 * Keeps scheduler entries as Scheduler elements in one Scheduler.xml file under the application
 * path, and returns them as a DataTable. The constructor fixes the file path once. Every other
 * method loads the whole file with LINQ to XML, works on it, and writes it back when it has
 * changed. Save takes a table shaped like the one Search returns and sends each row to CreateNew
 * or Edit, according to its in-memory DML_Indicator. Each stored entry carries gw_status and
 * update_id, which CreateNew and Edit keep as a record of the kind of change still pending. Every
 * public method reports through stringStatus and stringOutputResult, and routes exceptions to
 * clsCommonFunction.Exceptions.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Xml.Linq;

namespace Evtaren.PlatformServices.DataProvider.Server
{
    /// <summary>
    /// Each instance is bound to one file path at construction. The XML and DataSet fields below
    /// are reloaded in each call and cleared in finally, so no parsed state carries over from one
    /// call to the next.
    /// </summary>
    public class GSScheduler
    {
        private AppPath objAppPath;
        private XElement objXElementRoot;
        private IEnumerable<XElement> objIEnumerableElements;
        private DataSet objDataSetSystemAccessPolicy;
        private DataRow[] objDatarow;
        private string stringPath = string.Empty;
        private string stringFileName = string.Empty;
        /// <summary>
        /// Only Edit uses this field; Save declares a local of the same name that hides it.
        /// </summary>
        private bool boolResult;
        private clsCommonFunction objCommonFunction;

        public GSScheduler(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "FAILED";

            try
            {
                objCommonFunction = new clsCommonFunction();
                objAppPath = new AppPath();
                // The path call sets stringStatus and stringOutputResult itself, so the
                // constructor reports whatever that call returned instead of the FAILED default
                // set above.
                stringPath = objAppPath.GetApplicationPath(stringInfo, out stringStatus, out stringOutputResult);
                // Every later method loads and saves this one file, so it must already exist and
                // hold a root element before CreateNew, Edit, Search or GetDescription can
                // succeed.
                stringFileName = stringPath + @"\Scheduler.xml";
            }
            catch (Exception ex)
            {
                objCommonFunction.Exceptions(stringInfo, ex, out stringStatus, out stringOutputResult);
            }
        }

        public Boolean Save(DataTable objDataTableToSave, string[] stringInfo, 
            out string stringStatus, out string[] stringOutputResult)
        {
            // Starts true so that a table with no 'I' rows still reaches the 'U' pass, and an
            // empty table returns true with SUCCESS.
            Boolean boolResult = true;
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            DataRow[] objDataRowToSave;

            try
            {
                // Inserts run before updates. Each CreateNew call loads and saves the file on its
                // own, so rows written before a later failure stay in the file.
                objDataRowToSave = objDataTableToSave.Select("DML_Indicator = 'I'");
                if (objDataRowToSave.Length > 0)
                {
                    foreach (DataRow objdatarow in objDataRowToSave)
                    {
                        boolResult = CreateNew
                            (
                            objdatarow["id"].ToString(),
                            objdatarow["interval"].ToString(),
                            objdatarow["intervalType"].ToString(),
                            objdatarow["previousvalue"].ToString(),
                            objdatarow["nextValue"].ToString(),
                            objdatarow["refItem"].ToString(),
                            objdatarow["refFunction"].ToString(),
                            objdatarow["type"].ToString(),
                            objdatarow["status"].ToString(),
                            objdatarow["result"].ToString(),
                            objdatarow["appId"].ToString(),
                            objdatarow["ref_1"].ToString(),
                            objdatarow["ref_2"].ToString(),
                            objdatarow["ref_3"].ToString(),
                            objdatarow["ref_no"].ToString(),
                            objdatarow["ref_date"].ToString(),
                            objdatarow["createdAt"].ToString(),
                            objdatarow["createdBy"].ToString(),
                            objdatarow["modifiedBy"].ToString(),
                            objdatarow["modifiedAt"].ToString(),
                            stringInfo, out stringStatus, out  stringOutputResult);

                        // A failed insert returns at once and passes its own stringStatus and
                        // stringOutputResult back to the caller. No later rows are tried.
                        if (!boolResult)
                            return false;

                        // Quotes in the id are doubled so that the filter string stays valid; an
                        // id of a'b gives the filter id ='a''b'. Only the first row with that id
                        // has its flag cleared.
                        objDataTableToSave.Select("id ='" + objdatarow["id"].ToString().Replace("'", "''") + "'")[0]["DML_Flag"] = false;
                    }
                }

                if (boolResult)
                {
                    objDataRowToSave = objDataTableToSave.Select("DML_Indicator = 'U'");
                    if (objDataRowToSave.Length > 0)
                    {
                        foreach (DataRow objdatarow in objDataRowToSave)
                        {
                            // The last three values follow Edit's parameter order (delmark,
                            // modifiedAt, modifiedBy), which differs from the created and modified
                            // order that CreateNew takes.
                            boolResult = Edit
                                (
                                objdatarow["id"].ToString(),
                                objdatarow["interval"].ToString(),
                                objdatarow["intervalType"].ToString(),
                                objdatarow["previousvalue"].ToString(),
                                objdatarow["nextValue"].ToString(),
                                objdatarow["refItem"].ToString(),
                                objdatarow["refFunction"].ToString(),
                                objdatarow["type"].ToString(),
                                objdatarow["status"].ToString(),
                                objdatarow["result"].ToString(),
                                objdatarow["appId"].ToString(),
                                objdatarow["ref_1"].ToString(),
                                objdatarow["ref_2"].ToString(),
                                objdatarow["ref_3"].ToString(),
                                objdatarow["ref_no"].ToString(),
                                objdatarow["ref_date"].ToString(),
                                 objdatarow["delmark"].ToString(),
                                 objdatarow["modifiedAt"].ToString(),
                                 objdatarow["modifiedBy"].ToString(),
                                stringInfo, out stringStatus, out  stringOutputResult);

                            // Edit also returns false when no stored entry has this id, so an
                            // update for an id that is not in the file stops the save.
                            if (!boolResult)
                                return false;
                        }
                    }
                }

                if (boolResult)
                    stringStatus = "SUCCESS";

                return boolResult;
            }
            catch (Exception ex)
            {
                objCommonFunction.Exceptions(stringInfo, ex, out stringStatus, out stringOutputResult);
                return false;
            }
            finally
            {
                objXElementRoot = null;
                objDataRowToSave = null;
            }
        }

        /// <summary>
        /// Appends a new entry without checking whether its id is already in the file. A repeated
        /// id gives two elements, and Edit later updates both of them.
        /// </summary>
        public Boolean CreateNew(string stringId, string stringInterval, string stringIntervalType, 
            string stringPreviousvalue, string stringNextValue, string stringRefItem, string stringRefFuction,
            string stringType, string stringSchedulerStatus, string stringResult, string stringAppID, 
            string stringRef_1, string stringRef_2, string stringRef_3, string stringRef_no, 
            string stringRef_date, string stringCreatedAt, string stringCreatedBy, string stringModifiedBy, 
            string stringModifiedAt, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "FAILED";

            try
            {
                objXElementRoot = XElement.Load(stringFileName);

                objXElementRoot.Add(
                    new XElement("Scheduler",
                        new XElement("id", stringId),
                        new XElement("interval", stringInterval),
                        new XElement("intervalType", stringIntervalType),
                        new XElement("previousvalue", stringPreviousvalue),
                        new XElement("nextValue", stringNextValue),
                        new XElement("refItem", stringRefItem),
                        new XElement("refFunction", stringRefFuction),
                        new XElement("type", stringType),
                        new XElement("status", stringSchedulerStatus),
                        new XElement("result", stringResult),
                        new XElement("appId", stringAppID),
                        new XElement("ref_1", stringRef_1),
                        new XElement("ref_2", stringRef_2),
                        new XElement("ref_3", stringRef_3),
                        new XElement("ref_no", !string.IsNullOrEmpty(stringRef_no) ? Convert.ToDecimal(stringRef_no) : 0),
                        new XElement("ref_date", !string.IsNullOrEmpty(stringRef_date) ? Convert.ToDateTime(stringRef_date).ToString("s") : DateTime.Now.ToString("s")),
                        new XElement("gw_status", "Pending"),
                        new XElement("update_id", "I"),
                        new XElement("createdOn", DateTime.Now.ToString("s")),
                        new XElement("createdAt", stringCreatedAt),
                        new XElement("createdBy", stringCreatedBy.ToUpper()),
                        new XElement("modifiedOn", DateTime.Now.ToString("s")),
                        new XElement("modifiedBy", stringModifiedBy.ToUpper()),
                        new XElement("modifiedAt", stringModifiedAt),
                        new XElement("delmark", "N")
                    )
                );

                // The whole document is written back, so the file on disk is replaced by the
                // loaded contents plus the new element.
                objXElementRoot.Save(stringFileName);

                stringStatus = "SUCCESS";
                return true;
            }
            catch (Exception ex)
            {
                objCommonFunction.Exceptions(stringInfo, ex, out stringStatus, out stringOutputResult);
                return false;
            }
            finally
            {
                objXElementRoot = null;
            }
        }

        /// <summary>
        /// Updates every Scheduler element whose id equals stringId. It returns false with FAILED
        /// when none match.
        /// </summary>
        public Boolean Edit(string stringId, string stringInterval, string stringIntervalType,
            string stringPreviousvalue, string stringNextValue, string stringRefItem, string stringRefFuction,
            string stringType, string stringSchedulerStatus, string stringResult, string stringAppID,
            string stringRef_1, string stringRef_2, string stringRef_3, string stringRef_no,
            string stringRef_date, string stringDelMark, string stringModifiedAt, string stringModifiedBy, 
            string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Reset on each call so that a true value left by an earlier call cannot report
            // success for an id that matches nothing.
            boolResult = false;
            stringOutputResult = new string[3];
            stringStatus = "FAILED";

            try
            {
                objXElementRoot = XElement.Load(stringFileName);

                // The query is lazy and runs inside the foreach. A matching element that lacks any
                // of the child elements written below throws a NullReferenceException, which the
                // catch handles.
                objIEnumerableElements = objXElementRoot
                .Elements("Scheduler")
                .Where(element => (string)element.Element("id") == stringId);

                foreach (XElement objxelement in objIEnumerableElements)
                {
                    objxelement.Element("interval").Value = stringInterval;
                    objxelement.Element("intervalType").Value = stringIntervalType;
                    objxelement.Element("previousvalue").Value = stringPreviousvalue;
                    objxelement.Element("nextValue").Value = stringNextValue;
                    objxelement.Element("refItem").Value = stringRefItem;
                    objxelement.Element("refFunction").Value = stringRefFuction;
                    objxelement.Element("type").Value = stringType;
                    objxelement.Element("status").Value = stringSchedulerStatus;
                    objxelement.Element("result").Value = stringResult;
                    objxelement.Element("appId").Value = stringAppID;
                    objxelement.Element("ref_1").Value = stringRef_1;
                    objxelement.Element("ref_2").Value = stringRef_2;
                    objxelement.Element("ref_3").Value = stringRef_3;
                    objxelement.Element("ref_no").Value = (!string.IsNullOrEmpty(stringRef_no) ? Convert.ToDecimal(stringRef_no) : 0).ToString();
                    objxelement.Element("ref_date").Value = !string.IsNullOrEmpty(stringRef_date) ? Convert.ToDateTime(stringRef_date).ToString("s") : DateTime.Now.ToString("s");
                    // Only the exact value "N" counts as not deleted. Any other delmark, such as
                    // "Y", takes the delete branch.
                    if (stringDelMark == "N")
                    {
                        // An edit of a job that has already synced becomes "U"; a pending delete
                        // goes back to "I" (from "ID") or "U" (from "D"); any other pending job
                        // keeps its current indicator, so an unsynced insert stays "I".
                        if (objxelement.Element("gw_status").Value == "Completed")
                            objxelement.Element("update_id").Value = "U";
                        else if (objxelement.Element("update_id").Value == "ID")
                            objxelement.Element("update_id").Value = "I";
                        else if (objxelement.Element("update_id").Value == "D")
                            objxelement.Element("update_id").Value = "U";
                    }
                    else
                    {
                        // An entry that was inserted but is still Pending becomes ID, which marks
                        // an insert that was later deleted. Anything else becomes D. Example: a
                        // new entry (I, Pending) deleted with "Y" becomes ID, and undeleted later
                        // with "N" goes back to I.
                        if (objxelement.Element("gw_status").Value == "Pending" && objxelement.Element("update_id").Value == "I")
                            objxelement.Element("update_id").Value = "ID";
                        else
                            objxelement.Element("update_id").Value = "D";
                    }
                    objxelement.Element("delmark").Value = stringDelMark;
                    // The branches above read gw_status before this line resets it to Pending, so
                    // the order matters. Example: a Completed entry that is deleted becomes D, and
                    // undoing that later sees Pending with D, which gives U.
                    objxelement.Element("gw_status").Value = "Pending";
                    objxelement.Element("modifiedBy").Value = stringModifiedBy.ToUpper();
                    objxelement.Element("modifiedAt").Value = stringModifiedAt;
                    objxelement.Element("modifiedOn").Value = DateTime.Now.ToString("s");

                    boolResult = true;
                }

                // The file is written even when nothing matched, and in that case it is rewritten
                // unchanged.
                objXElementRoot.Save(stringFileName);

                if (boolResult)
                    stringStatus = "SUCCESS";

                return boolResult;
            }
            catch (Exception ex)
            {
                objCommonFunction.Exceptions(stringInfo, ex, out stringStatus, out stringOutputResult);
                return false;
            }
            finally
            {
                objXElementRoot = null;
                objIEnumerableElements = null;
            }
        }
        /// <summary>
        /// When the file holds no Scheduler element no such table is created, so an empty one
        /// with the stored columns is built.
        /// </summary>
        public DataTable Search(string stringExpression, string stringSort,
            int intFrom, int intTo, string[] stringInfo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            objDataSetSystemAccessPolicy = new DataSet();
            intTotal = 0;
            stringOutputResult = new string[3];
            stringStatus = "FAILED";

            try
            {
                DataTable objSchema;
                objXElementRoot = XElement.Load(stringFileName);

                // ReadXml turns the repeated Scheduler children into rows of a table named
                // Scheduler, with columns taken from their child elements.
                objDataSetSystemAccessPolicy.ReadXml(objXElementRoot.CreateReader());
                // A file with no entries yields no Scheduler table, so an empty one is built.
                CommonFunction.GetStoredTable(objDataSetSystemAccessPolicy, "Scheduler", "id", "interval", "intervalType", "previousvalue",
                    "nextValue", "refItem", "refFunction", "type", "status", "result", "appId", "ref_1", "ref_2", "ref_3", "ref_no", "ref_date",
                    "gw_status", "update_id", "createdOn", "createdAt", "createdBy", "modifiedOn", "modifiedBy", "modifiedAt", "delmark");

                objDataSetSystemAccessPolicy.Tables["Scheduler"].Columns.Add("DML_Indicator", System.Type.GetType("System.String"));
                objDataSetSystemAccessPolicy.Tables["Scheduler"].Columns["DML_Indicator"].DefaultValue = "I";
                objDataSetSystemAccessPolicy.Tables["Scheduler"].Columns.Add("DML_Flag", System.Type.GetType("System.Boolean"));
                objDataSetSystemAccessPolicy.Tables["Scheduler"].Columns["DML_Flag"].DefaultValue = false;
                // Marks the loaded rows as Unchanged, so change tracking on the returned data
                // starts from the file's contents.
                objDataSetSystemAccessPolicy.Tables["Scheduler"].AcceptChanges();

                // An empty copy with the full column set, including the two DML columns, used as
                // the shape of the returned page.
                objSchema = objDataSetSystemAccessPolicy.Tables["Scheduler"].Clone();

                // The filter and sort follow DataTable.Select syntax, and an empty filter matches
                // all rows. A malformed expression throws, and the method then returns null.
                objDatarow = objDataSetSystemAccessPolicy.Tables["Scheduler"].Select(stringExpression, stringSort);

                if (objDatarow.Length > 0)
                {
                    // intTotal is the number of matching rows, not the size of the page returned.
                    intTotal = objDatarow.Length;
                    DataTable objDataTableResult = objCommonFunction.GetRange(objDatarow, intFrom, intTo, intTotal,
                                     stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus == "SUCCESS" && objDataTableResult != null)
                    {
                        // Merging into the empty copy gives the page the Scheduler column set and
                        // the Scheduler table name.
                        objSchema.Merge(objDataTableResult);
                        objSchema.TableName = "Scheduler";
                        stringStatus = "SUCCESS";
                        return objSchema;
                    }
                }

                // Reached when nothing matched, and also when GetRange did not return SUCCESS or
                // returned null. In either case the status becomes SUCCESS and an empty table with
                // all the columns is returned, while intTotal keeps the match count.
                stringStatus = "SUCCESS";
                return objDataSetSystemAccessPolicy.Tables["Scheduler"].Clone();
            }
            catch (Exception ex)
            {
                objCommonFunction.Exceptions(stringInfo, ex, out stringStatus, out stringOutputResult);
                // Only an exception gives a null table, with the status and output set by
                // Exceptions.
                return null;
            }
            finally
            {
                objDatarow = null;
                objXElementRoot = null;
                objIEnumerableElements = null;
                objDataSetSystemAccessPolicy = null;
            }
        }

        /// <summary>
        /// Returns the text "SUCCESS" when some entry has both the given id and the given delmark,
        /// and null otherwise.
        /// </summary>
        public string GetDescription(string stringId, string stringDelmark,
            string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            // Starts as SUCCESS, so a null for "no entry found" comes with SUCCESS, while a null
            // from an exception comes with whatever Exceptions sets. Callers tell the two apart by
            // stringStatus.
            stringStatus = "SUCCESS";

            try
            {
                objXElementRoot = XElement.Load(stringFileName);

                objIEnumerableElements = objXElementRoot
                .Elements("Scheduler")
                .Where(element => (string)element.Element("id") == stringId && (string)element.Element("delmark") == stringDelmark);

                // Returns on the first match, so the loop body runs at most once.
                foreach (XElement objxelement in objIEnumerableElements)
                {
                    return "SUCCESS";
                }
                return null;
            }
            catch (Exception ex)
            {
                // Exceptions assigns stringStatus again on the next line, so this value only
                // stands if that call leaves it unchanged.
                stringStatus = "FAILED";
                objCommonFunction.Exceptions(stringInfo, ex, out stringStatus, out stringOutputResult);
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
