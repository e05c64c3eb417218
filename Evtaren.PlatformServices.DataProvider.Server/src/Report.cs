/*
 * Keeps report entries in DocumentReports.xml under the application path and changes them with
 * flags rather than by removing elements. The constructor resolves the folder once. Each method
 * that touches the file loads the whole document, finds Report elements by componentId and
 * reportId, edits them and saves the file, so every call is one load-change-save cycle. Changes
 * set gw_status to Pending and record the kind of change in update_id (I, U, D, ID, AD), while
 * UpdateGateWayStatus sets gw_status to Completed. Save drives CreateNew and Edit from a table
 * shaped like the one the first Search overload returns, and catch blocks fill the out status and
 * result through clsCommonFunction.Exceptions.
 */
namespace Evtaren.PlatformServices.DataProvider.Server
{
    #region Namespace
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Xml.Linq;
    #endregion

    /// <summary>
    /// Each instance is bound to one file location. Methods report their outcome both as a return
    /// value and through the out status; most of them start that status as FAILED and set SUCCESS
    /// only on their success paths.
    /// </summary>
    public class Report
    {
        /// <summary>
        /// Folder returned by AppPath. It is also used to find Components.xml next to the reports
        /// file.
        /// </summary>
        string stringPath = string.Empty;
        /// <summary>
        /// Full path of the reports file, built once in the constructor. If the constructor failed,
        /// this stays empty, so later loads throw and are reported through Exceptions.
        /// </summary>
        string stringFileName = string.Empty;

        #region Declaration
        private AppPath objAppPath;
        private DataSet objDataSetReports;
        /// <summary>
        /// Rows picked by the component filter in the table-returning Search.
        /// </summary>
        private DataRow[] objDatarow;
        /// <summary>
        /// Working root and match set shared by the methods. Each method assigns them at its start
        /// and clears them in its finally block, so nothing carries over from one call to the next.
        /// </summary>
        private XElement objXElementRoot;
        private IEnumerable<XElement> objIEnumerableElements;
        /// <summary>
        /// Match flag for Edit, Delete, ActivateDeleted and UpdateGateWayStatus. Save declares a
        /// local of the same name that hides this field.
        /// </summary>
        private Boolean boolResult;
        /// <summary>
        /// Created in the constructor and used by every catch block to fill the out status and
        /// result.
        /// </summary>
        private clsCommonFunction objCommonFunction;
        #endregion

        #region Constructor
        /// <summary>
        /// Resolves the application folder and the reports file path. The out status and result
        /// come from GetApplicationPath unless a call here throws.
        /// </summary>
        public Report(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                // Created first so that the catch block below can use it.
                objCommonFunction = new clsCommonFunction();
                objAppPath = new AppPath();
                stringPath = objAppPath.GetApplicationPath(stringInfo, out stringStatus, out stringOutputResult);
                // Joined with a backslash, so the path is built in Windows form.
                stringFileName = stringPath + @"\DocumentReports.xml";
            }
            catch (Exception ex)
            {
                objCommonFunction.Exceptions(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
            }
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Represent the saving of report information in XML document
        /// </summary>
        /// <param name="objDataTableToSave">objDataTableToSave</param>
        /// <param name="stringInfo">stringInfo</param>
        /// <param name="stringStatus">stringStatus</param>
        /// <param name="stringOutputResult">stringOutputResult</param>
        /// <returns>boolean</returns>
        public Boolean Save(DataTable objDataTableToSave, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            Boolean boolResult = true;
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            DataRow[] objDataRow;
            try
            {
                objDataRow = objDataTableToSave.Select("DML_Indicator = 'I'");
                if (objDataRow.Length > 0)
                {
                    foreach (DataRow objDataRowNew in objDataRow)
                    {
                        // Each CreateNew call writes the file itself. A failure later in the loop
                        // therefore returns false and leaves the earlier inserts saved.
                        boolResult = CreateNew(objDataRowNew["componentId"].ToString(), objDataRowNew["reportId"].ToString(), objDataRowNew["reportName"].ToString(), objDataRowNew["sortOrder"].ToString(), objDataRowNew["createdBy"].ToString(), objDataRowNew["createdAt"].ToString(), objDataRowNew["modifiedBy"].ToString(), objDataRowNew["modifiedAt"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                        if (boolResult == false)
                            return false;
                        // Clears DML_Flag on the first row with the same reportId. Quotes are
                        // doubled for the filter syntax, so a'b is searched as 'a''b'. If two rows
                        // share a reportId, the same first row is the one changed each time.
                        objDataTableToSave.Select("reportId ='" + objDataRowNew["reportId"].ToString().Replace("'", "''") + "'")[0]["DML_Flag"] = false;
                    }
                }
                // Only reached with true, because any false result from CreateNew has already
                // returned.
                if (boolResult)
                {
                    objDataRow = objDataTableToSave.Select("DML_Indicator = 'U'");
                    if (objDataRow.Length > 0)
                    {
                        foreach (DataRow objDataRowEdit in objDataRow)
                        {
                            // Edit returns false when no element matches both ids, which stops the
                            // loop here and returns false.
                            boolResult = Edit(objDataRowEdit["componentId"].ToString(), objDataRowEdit["reportId"].ToString(), objDataRowEdit["reportName"].ToString(), objDataRowEdit["sortOrder"].ToString(), objDataRowEdit["modifiedBy"].ToString(), objDataRowEdit["modifiedAt"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                            if (boolResult == false)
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
                // A missing column such as DML_Indicator or componentId makes Select or the row
                // indexer throw, and the method ends here with false.
                objCommonFunction.Exceptions(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return false;
            }
            finally
            {
                objXElementRoot = null;
                objDataRow = null;
            }
        }

        /// <summary>
        /// Represent the creating of new report inside the XML document
        /// </summary>
        /// <param name="stringComponentId">stringComponentId</param>
        /// <param name="stringReportID">stringReportID</param>
        /// <param name="stringReportName">stringReportName</param>
        /// <param name="stringShortOrder">stringShortOrder</param>
        /// <param name="stringCreatedBy">stringCreatedBy</param>
        /// <param name="stringCreatedAt">stringCreatedAt</param>
        /// <param name="stringModifiedBy">stringModifiedBy</param>
        /// <param name="stringModifiedAt">stringModifiedAt</param>
        /// <param name="stringInfo">stringInfo</param>
        /// <param name="stringStatus">stringStatus</param>
        /// <param name="stringOutputResult">stringOutputResult</param>
        /// <returns>boolean</returns>
        public Boolean CreateNew(string stringComponentId, string stringReportID, string stringReportName, string stringShortOrder, string stringCreatedBy, string stringCreatedAt, string stringModifiedBy, string stringModifiedAt, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                // The file must already exist with a root element, and the new Report is appended
                // as the last child of that root.
                objXElementRoot = XElement.Load(stringFileName);
                objXElementRoot.Add(new XElement("Report",
                    new XElement("componentId", stringComponentId),
                    new XElement("reportId", stringReportID),
                    new XElement("reportName", stringReportName),
                    new XElement("sortOrder", stringShortOrder),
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
                // Saving rewrites the whole file with the appended element.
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
        /// Represent the editing of the report inside the XML document.
        /// </summary>
        /// <param name="stringComponentId">stringComponentId</param>
        /// <param name="stringReportID">stringReportID</param>
        /// <param name="stringReportName">stringReportName</param>
        /// <param name="stringShortOrder">stringShortOrder</param>
        /// <param name="stringModifiedBy">stringModifiedBy</param>
        /// <param name="stringModifiedAt">stringModifiedAt</param>
        /// <param name="stringInfo">stringInfo</param>
        /// <param name="stringStatus">stringStatus</param>
        /// <param name="stringOutputResult">stringOutputResult</param>
        /// <returns>boolean</returns>
        public Boolean Edit(string stringComponentId, string stringReportID, string stringReportName, string stringShortOrder, string stringModifiedBy, string stringModifiedAt, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Reset for each call, because this is the shared field and not a local.
            boolResult = false;
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                objXElementRoot = XElement.Load(stringFileName);
                // Where is lazy, so the filter runs while the foreach below walks the elements.
                // Every Report with both matching ids is changed, not just the first one.
                objIEnumerableElements = objXElementRoot.Elements("Report").Where
                (element => (string)element.Element("componentId") == stringComponentId && (string)element.Element("reportId") == stringReportID);
                foreach (XElement objXelement in objIEnumerableElements)
                {
                    // Each matched element must have all of these child elements. A missing one
                    // throws before Save runs, so the file stays unchanged.
                    objXelement.Element("reportName").Value = stringReportName;
                    objXelement.Element("sortOrder").Value = stringShortOrder;
                    if (objXelement.Element("gw_status").Value == "Completed")
                        objXelement.Element("update_id").Value = "U";
                    objXelement.Element("gw_status").Value = "Pending";
                    objXelement.Element("modifiedBy").Value = stringModifiedBy.ToUpper();
                    objXelement.Element("modifiedAt").Value = stringModifiedAt;
                    objXelement.Element("modifiedOn").Value = DateTime.Now.ToString("s");
                    boolResult = true;
                }
                // The file is saved even when nothing matched. In that case the method returns
                // false with FAILED without calling Exceptions, so stringOutputResult keeps its
                // three null entries.
                objXElementRoot.Save(stringFileName);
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
                objIEnumerableElements = null;
            }
        }

        /// <summary>
        /// Represent the deleting of the report inside the XML document.
        /// </summary>
        /// <param name="stringComponentId">stringComponentId</param>
        /// <param name="stringReportID">stringReportID</param>
        /// <param name="stringModifiedBy">stringModifiedBy</param>
        /// <param name="stringModifiedAt">stringModifiedAt</param>
        /// <param name="stringInfo">stringInfo</param>
        /// <param name="stringStatus">stringStatus</param>
        /// <param name="stringOutputResult">stringOutputResult</param>
        /// <returns>boolean</returns>
        public Boolean Delete(string stringComponentId, string stringReportID, string stringModifiedBy, string stringModifiedAt, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            boolResult = false;
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                objXElementRoot = XElement.Load(stringFileName);
                objIEnumerableElements = objXElementRoot.Elements("Report").Where
                (element => (string)element.Element("componentId") == stringComponentId && (string)element.Element("reportId") == stringReportID);
                foreach (XElement objXelement in objIEnumerableElements)
                {
                    // The element stays in the file; only delmark changes to Y.
                    objXelement.Element("delmark").Value = "Y";
                    if (objXelement.Element("gw_status").Value == "Pending" && objXelement.Element("update_id").Value == "I")
                        objXelement.Element("update_id").Value = "ID";
                    else
                        objXelement.Element("update_id").Value = "D";
                    // After this, gw_status is Pending for every matched entry, whatever it was
                    // before.
                    objXelement.Element("gw_status").Value = "Pending";
                    objXelement.Element("modifiedBy").Value = stringModifiedBy.ToUpper();
                    objXelement.Element("modifiedAt").Value = stringModifiedAt;
                    objXelement.Element("modifiedOn").Value = DateTime.Now.ToString("s");
                    boolResult = true;
                }
                // As in Edit, the file is saved even with no match, and the result is then false
                // with FAILED.
                objXElementRoot.Save(stringFileName);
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
                objIEnumerableElements = null;
            }
        }

        /// <summary>
        /// Active delete data and update data
        /// </summary>
        /// <param name="stringComponentId">stringComponentId</param>
        /// <param name="stringReportID">stringReportID</param>
        /// <param name="stringModifiedBy">stringModifiedBy</param>
        /// <param name="stringModifiedAt">stringModifiedAt</param>
        /// <param name="stringInfo">stringInfo</param>
        /// <param name="stringStatus">stringStatus</param>
        /// <param name="stringOutputResult">stringOutputResult</param>
        /// <returns>boolean</returns>
        public Boolean ActivateDeleted(string stringComponentId, string stringReportID, string stringModifiedBy, string stringModifiedAt, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            boolResult = false;
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                objXElementRoot = XElement.Load(stringFileName);
                objIEnumerableElements = objXElementRoot.Elements("Report").Where
                (element => (string)element.Element("componentId") == stringComponentId && (string)element.Element("reportId") == stringReportID);
                foreach (XElement objXelement in objIEnumerableElements)
                {
                    // Reverses Delete by setting delmark back to N and mapping update_id back.
                    objXelement.Element("delmark").Value = "N";
                    if (objXelement.Element("update_id").Value == "ID")
                        objXelement.Element("update_id").Value = "I";
                    else if (objXelement.Element("update_id").Value == "D")
                    {
                        if (objXelement.Element("gw_status").Value == "Completed")
                            objXelement.Element("update_id").Value = "AD";
                        else if (objXelement.Element("gw_status").Value == "Pending")
                            objXelement.Element("update_id").Value = "U";
                    }
                    // The status is set to Pending only after it was read above, because that read
                    // chooses between AD and U.
                    objXelement.Element("gw_status").Value = "Pending";
                    objXelement.Element("modifiedBy").Value = stringModifiedBy.ToUpper();
                    objXelement.Element("modifiedAt").Value = stringModifiedAt;
                    objXelement.Element("modifiedOn").Value = DateTime.Now.ToString("s");
                    boolResult = true;
                }
                objXElementRoot.Save(stringFileName);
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
                objIEnumerableElements = null;
            }
        }


        /// <summary>
        /// Represents the updating of the gateway status
        /// </summary>
        /// <param name="stringComponentId">stringComponentId</param>
        /// <param name="stringReportID">stringReportID</param>
        /// <param name="stringInfo">stringInfo</param>
        /// <param name="stringStatus">stringStatus</param>
        /// <param name="stringOutputResult">stringOutputResult</param>
        public void UpdateGateWayStatus(string stringComponentId, string stringReportID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            boolResult = false;
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                objXElementRoot = XElement.Load(stringFileName);
                objIEnumerableElements = objXElementRoot.Elements("Report").Where
                (element => (string)element.Element("componentId") == stringComponentId && (string)element.Element("reportId") == stringReportID);
                // Only gw_status changes here; update_id, delmark and the modified fields keep
                // their values.
                foreach (XElement objXelement in objIEnumerableElements)
                {
                    objXelement.Element("gw_status").Value = "Completed";
                    boolResult = true;
                }
                objXElementRoot.Save(stringFileName);
                // SUCCESS is set whether or not a match was found; the match flag is not passed
                // back to the caller.
                stringStatus = "SUCCESS";
            }
            catch (Exception ex)
            {
                objCommonFunction.Exceptions(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
            }
            finally
            {
                objXElementRoot = null;
                objIEnumerableElements = null;
            }
        }

        /// <summary>
        /// Represents the Searching
        /// </summary>
        /// <param name="stringComponentId">stringComponentId</param>
        /// <param name="stringInfo">string Info</param>
        /// <param name="stringStatus">string Status</param>
        /// <param name="stringOutputResult">string OutputResult</param>
        public DataTable Search(string stringComponentId, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // A new DataSet is built for each call and cleared in finally. The table returned
            // below is a separate copy.
            objDataSetReports = new DataSet();
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                objXElementRoot = XElement.Load(stringFileName);
                // The table schema is inferred from the XML. If the file has no Report elements,
                // Tables["Report"] is null, so an empty one with the stored columns is built.
                objDataSetReports.ReadXml(objXElementRoot.CreateReader());
                CommonFunction.GetStoredTable(objDataSetReports, "Report", "componentId", "reportId", "reportName", "sortOrder", "gw_status",
                    "update_id", "createdOn", "createdAt", "createdBy", "modifiedOn", "modifiedBy", "modifiedAt", "delmark");
                objDataSetReports.Tables["Report"].Columns.Add("DML_Indicator", Type.GetType("System.String"));
                objDataSetReports.Tables["Report"].Columns["DML_Indicator"].DefaultValue = "I";
                objDataSetReports.Tables["Report"].Columns.Add("DML_Flag", Type.GetType("System.Boolean"));
                objDataSetReports.Tables["Report"].Columns["DML_Flag"].DefaultValue = false;
                // AcceptChanges marks the loaded rows as Unchanged. Clone then copies this schema,
                // including the two added columns, without any rows.
                objDataSetReports.Tables["Report"].AcceptChanges();
                DataTable objDataTableDecimation = objDataSetReports.Tables["Report"].Clone();
                // Keeps only entries that are not soft-deleted and belong to the given component.
                // Quotes in the id are doubled so the filter expression stays valid.
                objDatarow = objDataSetReports.Tables["Report"].Select("delmark ='N' AND componentId ='" + (stringComponentId == null ? null : stringComponentId.Replace("'", "''")) + "'");
                if (objDatarow.Length > 0)
                {
                    // CopyToDataTable builds a table from the matched rows, and Merge copies them
                    // into the schema clone. The result therefore has the stored columns plus
                    // DML_Indicator and DML_Flag.
                    objDataTableDecimation.Merge(objDatarow.CopyToDataTable());
                    stringStatus = "SUCCESS";
                    return objDataTableDecimation;
                }
                else
                {
                    stringStatus = "SUCCESS";
                    // No match still gives SUCCESS, returned as an empty table with the same
                    // schema.
                    return objDataSetReports.Tables["Report"].Clone();
                }
            }
            catch (Exception ex)
            {
                objCommonFunction.Exceptions(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                // On error the caller gets null, not an empty table.
                return null;
            }
            finally
            {
                objXElementRoot = null;
                objIEnumerableElements = null;
                objDataSetReports = null;
            }
        }

        /// <summary>
        /// Represents the Searching
        /// </summary>
        /// <param name="stringComponentId">stringComponentId</param>
        /// <param name="stringReportID">stringReportID</param>
        /// <param name="stringDelmark">string Delmark</param>
        /// <param name="stringInfo">string Info</param>
        /// <param name="stringStatus">string Status</param>
        /// <param name="stringOutputResult">string OutputResult</param>
        public string Search(string stringComponentId, string stringReportID, string stringDelmark, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            // Starts as SUCCESS, so a lookup with no match returns null with SUCCESS. The status
            // changes only in the catch block, where Exceptions overwrites it.
            stringStatus = "SUCCESS";
            try
            {
                objXElementRoot = XElement.Load(stringFileName);
                // Compares componentId, reportId and delmark exactly. For example, delmark N finds
                // only active entries and Y finds only soft-deleted ones.
                objIEnumerableElements = objXElementRoot.Elements("Report").Where
                (element => (string)element.Element("componentId") == stringComponentId && (string)element.Element("delmark") == stringDelmark && (string)element.Element("reportId") == stringReportID);
                foreach (XElement objXelement in objIEnumerableElements)
                {
                    // The filter already requires this reportId, so the first match returns "ID"
                    // and no second element is examined.
                    if (objXelement.Element("reportId").Value == stringReportID)
                    {
                        return "ID";
                    }
                    return null;
                }
                return null;
            }
            catch (Exception ex)
            {
                stringStatus = "FAILED";
                objCommonFunction.Exceptions(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                objXElementRoot = null;
                objIEnumerableElements = null;
            }
        }


        /// <summary>
        /// Represents the get description
        /// </summary>
        /// <param name="stringComponentId">stringComponentId</param>
        /// <param name="stringId">string Id</param>
        /// <param name="stringDelmark">string Delmark</param>
        /// <param name="stringInfo">string Info</param>
        /// <param name="stringStatus">string Status</param>
        /// <param name="stringOutputResult">string OutputResult</param>
        public string GetDescription(string stringComponentId, string stringId, string stringDelmark, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "SUCCESS";
            try
            {
                objXElementRoot = XElement.Load(stringFileName);
                // Takes the first matching Report in file order. Duplicates after it are not
                // looked at.
                objIEnumerableElements = objXElementRoot.Elements("Report").Where
                (element => (string)element.Element("componentId") == stringComponentId && (string)element.Element("reportId") == stringId && (string)element.Element("delmark") == stringDelmark);
                foreach (XElement objXelement in objIEnumerableElements)
                {
                    // Returns the reportName text. A match without a reportName element throws,
                    // and the method then returns null with the status set by Exceptions.
                    return objXelement.Element("reportName").Value;
                }
                return null;
            }
            catch (Exception ex)
            {
                stringStatus = "FAILED";
                objCommonFunction.Exceptions(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                objXElementRoot = null;
                objIEnumerableElements = null;
            }
        }

        #endregion

        /// <summary>
        /// The document reports of the form stringInfo[8] that the groups of the user may open
        /// (access Enabled on the report's component), in their sort order, with the title and
        /// argument1 of the report's component.
        /// </summary>
        public DataSet DocumentReportAccessPolicyR2V1(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                // The access table comes from SystemAccessPolicy.GetSecuritySettings with a null
                // first argument. Its out status is checked next, and any value other than SUCCESS
                // returns null, passing that status and result through.
                DataTable objDataTableAccess = new SystemAccessPolicy(stringInfo, out stringStatus, out stringOutputResult).GetSecuritySettings(null, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                // Components.xml is read from the same folder as the reports file.
                XElement objXElementComponents = XElement.Load(stringPath + "\\Components.xml");
                // Result columns, all strings, in the same order as the values passed to Rows.Add
                // below.
                DataTable objDataTable = new DataTable("DocumentReports");
                foreach (string stringColumn in new string[] { "componentId", "title", "argument1", "reportName", "sortOrder" })
                    objDataTable.Columns.Add(stringColumn, typeof(string));
                objXElementRoot = XElement.Load(stringFileName);
                // stringInfo needs at least nine entries, or this throws and the method ends in
                // the catch block. sortOrder is parsed as a decimal with the current culture, and
                // missing or unparsable values sort last as decimal.MaxValue. OrderBy is stable,
                // so ties keep file order. Example: 10, 2, x, 1.5 gives 1.5, 2, 10, x rather than
                // text order.
                foreach (XElement element in objXElementRoot.Elements("Report").Where(element => (string)element.Element("componentId") == stringInfo[8] && (string)element.Element("delmark") == "N")
                    .OrderBy(element => { decimal decimalOrder; return decimal.TryParse((string)element.Element("sortOrder"), out decimalOrder) ? decimalOrder : decimal.MaxValue; }))
                {
                    // The reportId is used as a componentId both in the access table and in
                    // Components.xml. A Report without a reportId gives null here, so Replace
                    // below throws.
                    string stringReportId = (string)element.Element("reportId");
                    // Reports without an Enabled access row for their id are skipped.
                    if (objDataTableAccess.Select("componentId = '" + stringReportId.Replace("'", "''") + "' AND access = 'Enabled'").Length == 0)
                        continue;
                    // Takes the first Component with the same id, or null when there is none.
                    XElement objXElementComponent = objXElementComponents.Elements("Component").FirstOrDefault(component => (string)component.Element("componentId") == stringReportId);
                    // Without a matching component, title falls back to reportName and argument1
                    // is null.
                    objDataTable.Rows.Add(stringReportId, objXElementComponent == null ? (string)element.Element("reportName") : (string)objXElementComponent.Element("title"),
                        objXElementComponent == null ? null : (string)objXElementComponent.Element("argument1"), (string)element.Element("reportName"), (string)element.Element("sortOrder"));
                }
                // The table is returned inside a new DataSet. It may be empty and still carry
                // SUCCESS.
                DataSet objDataSet = new DataSet();
                objDataSet.Tables.Add(objDataTable);
                stringStatus = "SUCCESS";
                return objDataSet;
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
            }
        }
    }
}
