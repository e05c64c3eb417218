/*
 * Keeps approval rules in an Approval.xml file under the application path and exposes them as a
 * DataTable. Search loads the file into a DataSet, adds DML_Indicator and DML_Flag columns, then
 * filters, sorts and pages the rows and fills in component titles. The caller marks rows 'I' or
 * 'U' and passes the table back to Save, which sends each row to CreateNew or Edit. Each of those
 * reloads the whole file, changes it and writes it back, so every saved row is a separate read and
 * write. Every public member reports through out parameters (a status string that starts as
 * "FAILED" and a three-slot result array) and routes exceptions to clsCommonFunction.Exceptions.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace Evtaren.PlatformServices.DataProvider.Server
{
    /// <summary>
    /// Instance state is only the file location plus scratch fields that each method resets in its
    /// finally block.
    /// </summary>
    public class Approvals
    {
        #region Data Members

        /// <summary>
        /// stringFileName is set once in the constructor and is the single file every method loads
        /// and saves.
        /// </summary>
        private string stringPath = string.Empty, stringFileName = string.Empty;
        private AppPath objAppPath;
        private DataSet objDataSetApprovals;
        private DataRow[] objDatarow;
        /// <summary>
        /// Each method loads this fresh from disk and nulls it afterwards, so no XML tree carries
        /// over between calls.
        /// </summary>
        private XElement objXElementRoot;
        private IEnumerable<XElement> objIEnumerableElements;
        /// <summary>
        /// Edit uses this to record whether any element matched the id.
        /// </summary>
        private bool boolResult;
        private clsCommonFunction objCommonFunction;

        #endregion Data Members

        #region Constructor

        public Approvals(String[] stringInfo, out string stringStatus, out String[] stringOutputResult)
        {
            stringOutputResult = new String[3];
            stringStatus = "FAILED";

            try
            {
                // Created first so the catch block below has an object to report through if
                // AppPath fails.
                objCommonFunction = new clsCommonFunction();

                objAppPath = new AppPath();
                // GetApplicationPath writes the status and result outputs, so on success the
                // constructor returns whatever it reported rather than "FAILED".
                stringPath = objAppPath.GetApplicationPath(stringInfo, out stringStatus, out stringOutputResult);
                // Example: a path of C:\App gives C:\App\Approval.xml.
                stringFileName = stringPath + "\\Approval.xml";
            }

            catch (Exception ex)
            {
                objCommonFunction.Exceptions(stringInfo, ex, out stringStatus, out stringOutputResult);
            }
        }

        #endregion Constructor

        #region Public Methods

        public bool Save(DataTable objDataTableToSave, String[] stringInfo, out string stringStatus, out String[] stringOutputResult)
        {
            stringOutputResult = new String[3];
            stringStatus = "FAILED";

            // Starts true so a table with no 'I' or 'U' rows still ends with SUCCESS.
            bool boolStatus = true;
            DataRow[] objDataRows = null;

            try
            {
                // Inserts are processed before updates.
                objDataRows = objDataTableToSave.Select("DML_Indicator = 'I'");

                if (objDataRows.Length > 0)
                {
                    foreach (DataRow dr in objDataRows)
                    {
                        // Column names must match the table built by Search, including the
                        // "colummnName" spelling.
                        boolStatus = CreateNew(dr["componentId"].ToString(), dr["componentName"].ToString(), dr["tableName"].ToString(), dr["colummnName"].ToString(), dr["fromLimitValue"].ToString(), dr["condition"].ToString(), dr["toLimitValue"].ToString(), dr["userGroup"].ToString(),
                        dr["user"].ToString(), dr["groupApprovalName"].ToString(), dr["ref_1"].ToString(), dr["ref_2"].ToString(), dr["ref_3"].ToString(), dr["ref_no"].ToString(), dr["ref_date"].ToString(), dr["createdAt"].ToString(), dr["createdBy"].ToString(), dr["modifiedBy"].ToString(), dr["modifiedAt"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                        
                        // Processing stops at the first failing row. Rows before it are already
                        // written to the file, because each CreateNew saves on its own.
                        if (boolStatus == false)
                        { return false; }

                        // DML_Flag is cleared on the inserted row itself. New rows get their id
                        // from CreateNew, so in this table several can share the same empty id.
                        dr["DML_Flag"] = false;
                    }
                }

                if (boolStatus)
                {
                    // Updated rows are matched to file elements by their id column.
                    objDataRows = objDataTableToSave.Select("DML_Indicator = 'U'");

                    if (objDataRows.Length > 0)
                    {
                        foreach (DataRow dr in objDataRows)
                        {
                            // If a row's id is not in the file, Edit returns false, which stops
                            // Save here.
                            boolStatus = Edit(dr["id"].ToString(), dr["componentId"].ToString(), dr["componentName"].ToString(), dr["tableName"].ToString(), dr["colummnName"].ToString(), dr["fromLimitValue"].ToString(), dr["condition"].ToString(), dr["toLimitValue"].ToString(), dr["userGroup"].ToString(),
                            dr["user"].ToString(), dr["groupApprovalName"].ToString(), dr["ref_1"].ToString(), dr["ref_2"].ToString(), dr["ref_3"].ToString(), dr["delmark"].ToString(), dr["modifiedBy"].ToString(), dr["modifiedAt"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                            
                            if (boolStatus == false)
                            { return false; }
                        }
                    }
                }

                if (boolStatus) stringStatus = "SUCCESS";

                return boolStatus;
            }

            catch (Exception ex)
            {
                // Any exception, such as a missing column in the table, ends the save with false
                // and the status filled by Exceptions.
                objCommonFunction.Exceptions(stringInfo, ex, out stringStatus, out stringOutputResult);
                return false;
            }

            finally
            {
                objDataRows = null;
                objXElementRoot = null;
            }
        }

        /// <summary>
        /// Appends one Approval element to the file. Status fields are fixed at gw_status
        /// "Pending", update_id "I" and delmark "N".
        /// </summary>
        public bool CreateNew(string stringComponent, string stringComponentName, string stringTableName, string stringColumnName, string stringFromLimitValue, string stringCondition, string stringToLimitValue, string stringUserGroup, string stringUser, string stringGroupApprovalName, String stringRef1, String stringRef2, String stringRef3, string stringRef_no, string stringRef_date, string stringCreatedAt, string stringCreatedBy, string stringModifiedBy, string stringModifiedAt, String[] stringInfo, out string stringStatus, out String[] stringOutputResult)
        {
            stringOutputResult = new String[3];
            stringStatus = "FAILED";

            try
            {
                objXElementRoot = XElement.Load(stringFileName);

                // The id is built from the element count before the add. Example: a file holding 3
                // Approval elements gives "Approval-3_1".
                objXElementRoot.Add
                (
                    new XElement("Approval",
                                            new XElement("id", "Approval-" + objXElementRoot.Elements("Approval").Count() + "_" + 1),
                                            new XElement("componentId", stringComponent),
                                            new XElement("componentName", stringComponentName),
                                            new XElement("tableName", stringTableName),
                                            new XElement("colummnName", stringColumnName),
                                            new XElement("fromLimitValue", stringFromLimitValue),
                                            new XElement("condition", stringCondition),
                                            new XElement("toLimitValue", stringToLimitValue),
                                            new XElement("userGroup", stringUserGroup),
                                            new XElement("user", stringUser),
                                            new XElement("groupApprovalName", stringGroupApprovalName),
                                            new XElement("ref_1", stringRef1),
                                            new XElement("ref_2", stringRef2),
                                            new XElement("ref_3", stringRef3),
                                            new XElement("ref_no", !string.IsNullOrEmpty(stringRef_no) ? Convert.ToDecimal(stringRef_no) : 0m),
                                            new XElement("ref_date", !string.IsNullOrEmpty(stringRef_date) ? Convert.ToDateTime(stringRef_date).ToString("s") : System.DateTime.Now.ToString("s")),
                                            new XElement("gw_status", "Pending"),
                                            new XElement("update_id", "I"),
                                            new XElement("createdOn", System.DateTime.Now.ToString("s")),
                                            new XElement("createdAt", stringCreatedAt),
                                            new XElement("createdBy", stringCreatedBy.ToUpper()),
                                            new XElement("modifiedOn", System.DateTime.Now.ToString("s")),
                                            new XElement("modifiedBy", stringModifiedBy.ToUpper()),
                                            new XElement("modifiedAt", stringModifiedAt),
                                            new XElement("delmark", "N"))
                );

                // The whole document is rewritten. A bad ref_no or ref_date, or a null createdBy
                // or modifiedBy, throws before this point and leaves the file unchanged.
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
        /// Rewrites the editable fields of the element with this id and moves update_id according
        /// to whether the row is being kept ("N") or deleted.
        /// </summary>
        public bool Edit(String stringId, string stringComponent, string stringComponentName, string stringTableName, string stringColumnName, string stringFromLimitValue, string stringCondition, string stringToLimitValue, string stringUserGroup, string stringUser, string stringGroupApprovalName, String stringRef1, String stringRef2, String stringRef3, string stringDelMark, string stringModifiedBy, string stringModifiedAt, String[] stringInfo, out string stringStatus, out String[] stringOutputResult)
        {
            // Reset on every call so a match from an earlier call cannot report success.
            boolResult = false;
            stringOutputResult = new String[3];
            stringStatus = "FAILED";

            try
            {
                objXElementRoot = XElement.Load(stringFileName);

                // This query is deferred and runs in the foreach. If several elements share the
                // id, all of them are updated.
                objIEnumerableElements = from element in objXElementRoot.Elements("Approval")
                                         where (string)element.Element("id") == stringId
                                         select element;

                foreach (var element in objIEnumerableElements)
                {
                    // Each child element must exist. A missing one makes Element return null, and
                    // the exception ends the edit with false.
                    element.Element("componentId").Value = stringComponent;
                    element.Element("componentName").Value = stringComponentName;
                    element.Element("tableName").Value = stringTableName;
                    element.Element("colummnName").Value = stringColumnName;
                    element.Element("fromLimitValue").Value = stringFromLimitValue;
                    element.Element("condition").Value = stringCondition;
                    element.Element("toLimitValue").Value = stringToLimitValue;
                    element.Element("userGroup").Value = stringUserGroup;
                    element.Element("user").Value = stringUser;
                    element.Element("groupApprovalName").Value = stringGroupApprovalName;
                    element.Element("ref_1").Value = stringRef1;
                    element.Element("ref_2").Value = stringRef2;
                    element.Element("ref_3").Value = stringRef3;

                    // Example transitions: a Completed row that is edited becomes "U". A row
                    // marked "ID" that is restored returns to "I". A "D" row that is restored
                    // becomes "U".
                    if (stringDelMark == "N")
                    {
                        // Updation Section
                        if (element.Element("gw_status").Value == "Completed")
                            element.Element("update_id").Value = "U";
                        else if (element.Element("update_id").Value == "ID")
                            element.Element("update_id").Value = "I";
                        else if (element.Element("update_id").Value == "D")
                            element.Element("update_id").Value = "U";
                    }
                    else
                    {
                        // Deletion Section
                        if (element.Element("gw_status").Value == "Pending" && element.Element("update_id").Value == "I")
                            element.Element("update_id").Value = "ID";
                        else
                            element.Element("update_id").Value = "D";
                    }

                    // gw_status is forced back to "Pending" after update_id has been chosen,
                    // because the choices above read the old value.
                    element.Element("delmark").Value = stringDelMark;
                    element.Element("gw_status").Value = "Pending";
                    element.Element("modifiedBy").Value = stringModifiedBy.ToUpper();
                    element.Element("modifiedAt").Value = stringModifiedAt;
                    element.Element("modifiedOn").Value = System.DateTime.Now.ToString("s");

                    boolResult = true;
                }

                // The file is saved even when nothing matched. In that case it is rewritten
                // unchanged and the method returns false.
                objXElementRoot.Save(stringFileName);

                // Status becomes SUCCESS only if at least one element was updated.
                if (boolResult) stringStatus = "SUCCESS";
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
        /// Returns one page of approval rows matching the filter and sort. intTotal is the count
        /// before paging, a null return means an exception, and an empty table means no matches or
        /// no page.
        /// </summary>
        public DataTable Search(string stringExpression, string stringSort, int intFrom, int intTo, String[] stringInfo, out int intTotal, out string stringStatus, out String[] stringOutputResult)
        {
            objDataSetApprovals = new DataSet();
            stringOutputResult = new String[3];
            stringStatus = "FAILED";
            // Stays 0 unless at least one row matches.
            intTotal = 0;

            DataTable objDataTableClone = null, objDataTableRange = null;

            try
            {
                // Built once here and reused for every GetTitle lookup below.
                ServerComponents objServerComponents = new ServerComponents(stringInfo, out stringStatus, out stringOutputResult);

                objXElementRoot = XElement.Load(stringFileName);

                // The DataSet schema is inferred from the XML. If the file has no Approval
                // element, Tables["Approval"] is null, so an empty one with the stored columns is
                // built.
                objDataSetApprovals.ReadXml(objXElementRoot.CreateReader());
                CommonFunction.GetStoredTable(objDataSetApprovals, "Approval", "id", "componentId", "componentName", "tableName", "colummnName",
                    "fromLimitValue", "condition", "toLimitValue", "userGroup", "user", "groupApprovalName", "ref_1", "ref_2", "ref_3", "ref_no",
                    "ref_date", "gw_status", "update_id", "createdOn", "createdAt", "createdBy", "modifiedOn", "modifiedBy", "modifiedAt", "delmark");

                // Rows added to this table later start with DML_Indicator "I" and DML_Flag false,
                // which is what Save's insert filter selects.
                objDataSetApprovals.Tables["Approval"].Columns.Add("DML_Indicator", System.Type.GetType("System.String"));
                objDataSetApprovals.Tables["Approval"].Columns["DML_Indicator"].DefaultValue = "I";

                objDataSetApprovals.Tables["Approval"].Columns.Add("DML_Flag", System.Type.GetType("System.Boolean"));
                objDataSetApprovals.Tables["Approval"].Columns["DML_Flag"].DefaultValue = false;
                // Marks the loaded rows as unchanged before the table is cloned and queried.
                objDataSetApprovals.Tables["Approval"].AcceptChanges();

                // Clone copies only the schema, including the added columns. The page of rows is
                // merged into it below.
                objDataTableClone = objDataSetApprovals.Tables["Approval"].Clone();

                // DataTable.Select with an empty filter returns every row.
                objDatarow = objDataSetApprovals.Tables["Approval"].Select(stringExpression, stringSort);

                if (objDatarow.Length > 0)
                {
                    intTotal = objDatarow.Length;
                    // GetRange picks the rows between intFrom and intTo from the sorted matches
                    // and sets its own status.
                    objDataTableRange = objCommonFunction.GetRange(objDatarow, intFrom, intTo, intTotal, stringInfo, out stringStatus, out stringOutputResult);

                    // If paging fails or returns null, control falls through to the empty table
                    // below, still with SUCCESS.
                    if (stringStatus == "SUCCESS" && objDataTableRange != null)
                    {
                        objDataTableClone.Merge(objDataTableRange);
                        objDataTableClone.TableName = "Approval";
                        foreach (DataRow objDR in objDataTableClone.Rows)
                        {
                            // GetTitle overwrites stringStatus on each row, so the status is set
                            // again after the loop.
                            string stringTitle = objServerComponents.GetTitle(objDR["componentId"].ToString(), "N", stringInfo, out stringStatus, out stringOutputResult);
                            // A missing title becomes a single space, so componentName always
                            // holds text.
                            if (stringTitle != null && stringTitle.Length > 0)
                                objDR["componentName"] = stringTitle;
                            else
                                objDR["componentName"] = " ";
                        }
                        stringStatus = "SUCCESS";
                        return objDataTableClone;
                    }
                }

                // Reached when nothing matches or paging yields no table. The caller gets an empty
                // table with the full schema.
                stringStatus = "SUCCESS";
                return objDataSetApprovals.Tables["Approval"].Clone();
            }

            catch (Exception ex)
            {
                // Returns null instead of an empty table, so callers can tell an error from an
                // empty result.
                objCommonFunction.Exceptions(stringInfo, ex, out stringStatus, out stringOutputResult);
                return null;
            }

            finally
            {
                // Clears every shared scratch field, including objIEnumerableElements, which
                // Search itself does not use.
                objDatarow = null;
                objXElementRoot = null;
                objIEnumerableElements = null;
                objDataSetApprovals = null;
                objDataTableClone = null;
                objDataTableRange = null;
            }
        }

        #endregion Public Methods
    }
}
