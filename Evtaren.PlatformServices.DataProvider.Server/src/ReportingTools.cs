/*
 * Keeps reporting tool records in an XML file under the application path and lets callers page
 * through them as a DataTable and write inserts and edits back. The constructor works out the file
 * path once. CreateNew, Edit and Search each reload the whole file, and CreateNew and Edit save it
 * again, so no XML is held between calls. Save reads the DML_Indicator column that Search adds,
 * sending "I" rows to CreateNew and "U" rows to Edit. Edit moves each record's gw_status and
 * update_id markers so pending work can be told from completed work, and every method reports
 * exceptions through clsCommonFunction.Exceptions with a FAILED status.
 */
using System.Linq;

namespace Evtaren.PlatformServices.DataProvider.Server
{
    public class ReportingTools
    {
        /// <summary>
        /// Both stay empty if the constructor throws before the file name is built, so later loads
        /// get an empty name and fail into their catch blocks.
        /// </summary>
        private string stringPath = string.Empty;
        private string stringFileName = string.Empty;
        private AppPath objAppPath;
        /// <summary>
        /// Working fields that one call sets and nulls again in its finally block, so they carry
        /// nothing from one call to the next.
        /// </summary>
        private System.Xml.Linq.XElement objXElementRoot;
        private System.Collections.Generic.IEnumerable<System.Xml.Linq.XElement> objIEnumerableElements;
        private System.Data.DataSet objDatasetReportingTools;
        private System.Data.DataRow[] objDatarow;
        /// <summary>
        /// Only Edit uses this field; Save declares a local of the same name that hides it.
        /// </summary>
        private bool boolResult;
        private clsCommonFunction objCommonFunction;

        public ReportingTools(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // The out values must be assigned before the try, so they start as FAILED;
            // GetApplicationPath then replaces them with its own status, and this constructor
            // never sets SUCCESS itself.
            stringOutputResult = new string[3];
            stringStatus = "FAILED";

            try
            {
                objCommonFunction = new clsCommonFunction();
                objAppPath = new AppPath();
                stringPath = objAppPath.GetApplicationPath(stringInfo, out stringStatus, out stringOutputResult);
                // The file name is built with a backslash separator and is not checked for
                // existence here; a missing file shows up as a load failure in later calls.
                stringFileName = stringPath + "\\ReportingTools.xml";
            }
            catch (System.Exception oException)
            {
                objCommonFunction.Exceptions(stringInfo, oException, out stringStatus, out stringOutputResult);
                oException = null;
            }
        }

        public bool Save(System.Data.DataTable objDataTableToSave, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Starts true so that a table with no "I" or "U" rows returns true with SUCCESS.
            bool boolResult = true;
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            System.Data.DataRow[] oInsertedRows;

            try
            {
                //Inserted Rows
                oInsertedRows = objDataTableToSave.Select("DML_Indicator = 'I'");

                //Insert values to ReportingTools.Xml file
                if (oInsertedRows.Length > 0)
                {
                    foreach (System.Data.DataRow dr in oInsertedRows)
                    {
                        // Convert.ToString turns DBNull cells into empty strings. A column missing
                        // from the table throws and is caught below.
                        boolResult = CreateNew(System.Convert.ToString(dr["reportId"]), System.Convert.ToString(dr["reportName"]), System.Convert.ToString(dr["tableName"]), System.Convert.ToString(dr["packageName"]), System.Convert.ToString(dr["appId"]), System.Convert.ToString(dr["type"]), System.Convert.ToString(dr["ref_1"]), System.Convert.ToString(dr["ref_2"]), System.Convert.ToString(dr["ref_3"]), System.Convert.ToString(dr["ref_no"]), System.Convert.ToString(dr["ref_date"]), System.Convert.ToString(dr["createdAt"]), System.Convert.ToString(dr["createdBy"]), System.Convert.ToString(dr["modifiedBy"]), System.Convert.ToString(dr["modifiedAt"]), stringInfo, out stringStatus, out stringOutputResult);
                        // Each CreateNew call has already saved the file, so an early return keeps
                        // the rows written so far and nothing is rolled back.
                        if (!boolResult)
                            return false;

                        // Single quotes are doubled so the id is valid inside the filter string:
                        // R'1 becomes 'R''1'. Only the first row with that reportId gets DML_Flag
                        // cleared.
                        objDataTableToSave.Select("reportId ='" + System.Convert.ToString(dr["reportId"]).Replace("'", "''") + "'")[0]["DML_Flag"] = false;
                    }
                }

                //Update modified values to ReportingTools.Xml file
                if (boolResult)
                {
                    // The same array variable is reused for the update rows.
                    oInsertedRows = objDataTableToSave.Select("DML_Indicator = 'U'");
                    foreach (System.Data.DataRow dr in oInsertedRows)
                    {
                        // The row's delmark decides whether Edit treats it as a delete. Edit
                        // returns false when no record has this reportId, so one such row stops
                        // Save with false, after the inserts are already saved.
                        boolResult = Edit(System.Convert.ToString(dr["reportId"]), System.Convert.ToString(dr["reportName"]), System.Convert.ToString(dr["tableName"]), System.Convert.ToString(dr["packageName"]), System.Convert.ToString(dr["appId"]), System.Convert.ToString(dr["type"]), System.Convert.ToString(dr["ref_1"]), System.Convert.ToString(dr["ref_2"]), System.Convert.ToString(dr["ref_3"]), System.Convert.ToString(dr["ref_no"]), System.Convert.ToString(dr["ref_date"]), System.Convert.ToString(dr["delmark"]), System.Convert.ToString(dr["modifiedBy"]), System.Convert.ToString(dr["modifiedAt"]), stringInfo, out stringStatus, out stringOutputResult);

                        if (!boolResult)
                            return false;
                    }
                }

                if (boolResult)
                    stringStatus = "SUCCESS";

                return boolResult;
            }
            catch (System.Exception oException)
            {
                objCommonFunction.Exceptions(stringInfo, oException, out stringStatus, out stringOutputResult);
                oException = null;
                return false;
            }
            finally
            {
                // Setting the parameter to null only drops this method's reference; the caller's
                // table and the flags changed above are not affected.
                objXElementRoot = null;
                oInsertedRows = null;
                objDataTableToSave = null;
            }
        }

        /// <summary>
        /// Appends one record per call and saves at once. The stringPackageName argument does not
        /// reach the file; packageName is built from ref_3 and ref_1 instead.
        /// </summary>
        public bool CreateNew(string stringReportId, string stringReportName, string stringTableName, string stringPackageName, string stringAppID, string stringType, string stringRef1, string stringRef2, string stringRef3, string stringRef_no, string stringRef_date, string stringCreatedAt, string stringCreatedBy, string stringModifiedBy, string stringModifiedAt, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "FAILED";

            // packageName is ref_3 + "." + ref_1 when ref_3 is not empty, otherwise empty (ref_3
            // "pkg", ref_1 "rpt" gives "pkg.rpt"). ref_no must parse as a decimal and is 0 when
            // empty. ref_date is written in the sortable "s" pattern yyyy-MM-ddTHH:mm:ss, or the
            // current time when empty. New records start Pending, with update_id "I" and delmark
            // "N". A bad number or date, or a null user name, throws before the save.
            try
            {
                //Load Xml file
                objXElementRoot = System.Xml.Linq.XElement.Load(stringFileName);

                //Add new values to the xml file
                objXElementRoot.Add(new System.Xml.Linq.XElement("ReportingTool", new System.Xml.Linq.XElement("reportId", stringReportId), new System.Xml.Linq.XElement("reportName", stringReportName), new System.Xml.Linq.XElement("tableName", stringTableName), new System.Xml.Linq.XElement("packageName", (stringRef3 != null && stringRef3.Length > 0 ? stringRef3 + "." + stringRef1 : "")), new System.Xml.Linq.XElement("appId", stringAppID), new System.Xml.Linq.XElement("type", stringType), new System.Xml.Linq.XElement("ref_1", stringRef1), new System.Xml.Linq.XElement("ref_2", stringRef2), new System.Xml.Linq.XElement("ref_3", stringRef3), new System.Xml.Linq.XElement("ref_no", !string.IsNullOrEmpty(stringRef_no) ? System.Convert.ToDecimal(stringRef_no) : 0), new System.Xml.Linq.XElement("ref_date", (stringRef_date != null && stringRef_date != "") ? System.Convert.ToDateTime(stringRef_date).ToString("s") : System.DateTime.Now.ToString("s")), new System.Xml.Linq.XElement("gw_status", "Pending"), new System.Xml.Linq.XElement("update_id", "I"), new System.Xml.Linq.XElement("createdOn", System.DateTime.Now.ToString("s")), new System.Xml.Linq.XElement("createdAt", stringCreatedAt), new System.Xml.Linq.XElement("createdBy", stringCreatedBy.ToUpper()), new System.Xml.Linq.XElement("modifiedOn", System.DateTime.Now.ToString("s")), new System.Xml.Linq.XElement("modifiedBy", stringModifiedBy.ToUpper()), new System.Xml.Linq.XElement("modifiedAt", stringModifiedAt), new System.Xml.Linq.XElement("delmark", "N")));

                //Save the modified Xml file as same
                objXElementRoot.Save(stringFileName);

                // Reached only after the save has succeeded.
                stringStatus = "SUCCESS";
                return true;
            }
            catch (System.Exception oException)
            {
                objCommonFunction.Exceptions(stringInfo, oException, out stringStatus, out stringOutputResult);
                oException = null;
                return false;
            }
            finally
            {
                objXElementRoot = null;
            }
        }

        public bool Edit(string stringReportId, string stringReportName, string stringTableName, string stringPackageName, string stringAppID, string stringType, string stringRef1, string stringRef2, string stringRef3, string stringRef_no, string stringRef_date, string stringDelMark, string stringModifiedBy, string stringModifiedAt, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Reset on each call; it becomes true only if at least one record matches.
            boolResult = false;
            stringOutputResult = new string[3];
            stringStatus = "FAILED";

            try
            {
                objXElementRoot = System.Xml.Linq.XElement.Load(stringFileName);

                // The query is lazy and runs in the foreach below. Every record whose reportId
                // equals the argument is updated, so duplicates all change together.
                objIEnumerableElements = from element in objXElementRoot.Elements("ReportingTool") where (string)element.Element("reportId") == stringReportId select element;

                foreach (System.Xml.Linq.XElement element in objIEnumerableElements)
                {
                    // Element returns null for a missing child, and setting Value on it throws;
                    // that happens before the save, so the file on disk stays unchanged.
                    element.Element("reportName").Value = stringReportName;
                    element.Element("tableName").Value = stringTableName;
                    // The dot join happens whatever ref_3 holds, so both values empty gives ".".
                    element.Element("packageName").Value = stringRef3 + "." + stringRef1;
                    element.Element("appId").Value = stringAppID;
                    element.Element("type").Value = stringType;
                    element.Element("ref_1").Value = stringRef1;
                    element.Element("ref_2").Value = stringRef2;
                    element.Element("ref_3").Value = stringRef3;
                    // ref_no is stored as passed, while CreateNew converts it to a decimal and
                    // writes 0 for null or empty.
                    element.Element("ref_no").Value = stringRef_no;
                    // Same date rule as CreateNew: converted to the "s" pattern, or the current
                    // time when empty.
                    element.Element("ref_date").Value = (stringRef_date != null && stringRef_date != "") ? System.Convert.ToDateTime(stringRef_date).ToString("s") : System.DateTime.Now.ToString("s");

                    if (stringDelMark == "N")
                    {
                        // A row the gateway has already completed is re-flagged "U", and a
                        // pending delete goes back to "I" (from "ID") or "U" (from "D"); any
                        // other Pending row keeps its "I" or "U" flag so an unsynced insert is
                        // still sent as an insert.
                        if (element.Element("gw_status").Value == "Completed")
                            element.Element("update_id").Value = "U";
                        else if (element.Element("update_id").Value == "ID")
                            element.Element("update_id").Value = "I";
                        else if (element.Element("update_id").Value == "D")
                            element.Element("update_id").Value = "U";
                    }
                    else
                    {
                        // Any delmark other than "N" counts as a delete. A pending insert becomes
                        // "ID", so undeleting it later restores "I"; anything else becomes "D".
                        // This test must read gw_status before it is reset to Pending below, or
                        // every record would look Pending.
                        if (element.Element("gw_status").Value == "Pending" && element.Element("update_id").Value == "I")
                            element.Element("update_id").Value = "ID";
                        else
                            element.Element("update_id").Value = "D";
                    }

                    // Every edit, delete or not, puts the record back to Pending.
                    element.Element("delmark").Value = stringDelMark;
                    element.Element("gw_status").Value = "Pending";
                    element.Element("modifiedBy").Value = stringModifiedBy.ToUpper();
                    element.Element("modifiedAt").Value = stringModifiedAt;
                    element.Element("modifiedOn").Value = System.DateTime.Now.ToString("s");
                    boolResult = true;
                }

                // The file is written even when nothing matched; the method then returns false
                // with status FAILED.
                objXElementRoot.Save(stringFileName);

                if (boolResult)
                    stringStatus = "SUCCESS";

                return boolResult;
            }
            catch (System.Exception oException)
            {
                objCommonFunction.Exceptions(stringInfo, oException, out stringStatus, out stringOutputResult);
                oException = null;
                return false;
            }
            finally
            {
                objXElementRoot = null;
                objIEnumerableElements = null;
            }
        }

        /// <summary>
        /// intTotal gets the count of all rows that match the filter; the returned table holds only
        /// the range GetRange picks from intFrom and intTo.
        /// </summary>
        public System.Data.DataTable Search(string stringExpression, string stringSort, int intFrom, int intTo, string[] stringInfo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            // A new DataSet per call, so rows from earlier searches never mix in.
            objDatasetReportingTools = new System.Data.DataSet();
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            intTotal = 0;
            System.Data.DataTable objDatatableClone;
    
            try
            {
                //Load Xml File
                objXElementRoot = System.Xml.Linq.XElement.Load(stringFileName);

                //Read the xml file into the data set
                objDatasetReportingTools.ReadXml(objXElementRoot.CreateReader());
                // A file with no ReportingTool entries yields no table, so an empty one is built.
                CommonFunction.GetStoredTable(objDatasetReportingTools, "ReportingTool", "reportId", "reportName", "tableName", "packageName",
                    "appId", "type", "ref_1", "ref_2", "ref_3", "ref_no", "ref_date", "gw_status", "update_id", "createdOn", "createdAt",
                    "createdBy", "modifiedOn", "modifiedBy", "modifiedAt", "delmark");

                //Set the columns of the datatable
                objDatatableClone = objDatasetReportingTools.Tables["ReportingTool"].Clone();
                // The clone above was taken before these columns were added, so the paged table
                // starts without them, while the empty fallback table below carries them. The
                // defaults apply to rows added later, so a new row a caller adds is marked "I"
                // with DML_Flag false, which Save then sends to CreateNew.
                objDatasetReportingTools.Tables["ReportingTool"].Columns.Add("DML_Indicator", System.Type.GetType("System.String"));
                objDatasetReportingTools.Tables["ReportingTool"].Columns["DML_Indicator"].DefaultValue = "I";
                objDatasetReportingTools.Tables["ReportingTool"].Columns.Add("DML_Flag", System.Type.GetType("System.Boolean"));
                objDatasetReportingTools.Tables["ReportingTool"].Columns["DML_Flag"].DefaultValue = false;
                // AcceptChanges marks the loaded rows Unchanged. The Select below then applies
                // stringExpression in DataTable filter syntax and orders by stringSort; an empty
                // expression returns every row.
                objDatasetReportingTools.Tables["ReportingTool"].AcceptChanges();

                //Apply filters to the dataset
                objDatarow = objDatasetReportingTools.Tables["ReportingTool"].Select(stringExpression, stringSort);

                //Assign total rows to int variable
                if (objDatarow.Length > 0)
                {
                    // The total counts every matching row, not just the page that is returned.
                    intTotal = objDatarow.Length;

                    //After generating total row we need to get range of rows that to displayed
                    System.Data.DataTable objDatatable = objCommonFunction.GetRange(objDatarow, intFrom, intTo, intTotal, stringInfo, out stringStatus, out stringOutputResult);

                    // Rows are merged into the schema clone only when GetRange reports SUCCESS and
                    // returns a table.
                    if (stringStatus == "SUCCESS" && objDatatable != null)
                    {
                        objDatatableClone.Merge(objDatatable);
                        // Named ReportingTool to match the table the file produces.
                        objDatatableClone.TableName = "ReportingTool";
                        stringStatus = "SUCCESS";
                        return objDatatableClone;
                    }
                }

                // Reached when no row matched or GetRange did not succeed. Status is set to
                // SUCCESS either way, replacing any FAILED from GetRange.
                stringStatus = "SUCCESS";
                // Clone copies the columns, including the two DML columns, but no rows.
                return objDatasetReportingTools.Tables["ReportingTool"].Clone();
            }
            catch (System.Exception oException)
            {
                objCommonFunction.Exceptions(stringInfo, oException, out stringStatus, out stringOutputResult);
                oException = null;
                // Exceptions return null, while an empty result returns an empty table.
                return null;
            }
            finally
            {
                // Drops every working reference so the next call starts from a fresh load.
                objDatarow = null;
                objXElementRoot = null;
                objIEnumerableElements = null;
                objDatasetReportingTools = null;
                objDatatableClone = null;
            }
        }
    }
}
