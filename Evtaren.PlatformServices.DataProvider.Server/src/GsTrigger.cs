/*
 * Keeps per-component trigger definitions in XML files named after each component in a Triggers
 * folder under the application path, which the constructor resolves. Callers can list, create,
 * delete and edit these definitions through DataTables. Component-level calls
 * (TriggerComponentSearch, SaveTriggerComponent, CreateTriggerShema) work on whole files: a file
 * is created with an embedded schema for one table named after the component, or it is deleted.
 * Row-level calls (Search, Save, CreateNew, Edit) load a file, read or change its row elements and
 * save it back, and GetID, GetDescription and GenerateID answer single lookups from it. The
 * class's own callers build every single-file path through GetTriggerFilePath, and each public
 * method catches exceptions and reports them through stringStatus and stringOutputResult. Working
 * objects sit in instance fields that the methods of one instance share, setting them during a
 * call and clearing them in finally blocks.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Xml;
using System.Xml.Linq;
using System.Linq;


namespace Evtaren.PlatformServices.DataProvider.Server
{
    /// <summary>
    /// Only stringPath and objCommonFunction, both set in the constructor, keep meaningful values
    /// between calls, and every method depends on them.
    /// </summary>
    public class GsTrigger
    {
        /// <summary>
        /// Used once, in the constructor, to resolve the application root.
        /// </summary>
        private AppPath objPath;
        /// <summary>
        /// Root returned by AppPath; each trigger path is built as stringPath followed by
        /// \Triggers\. It stays empty if the path lookup throws in the constructor.
        /// </summary>
        private string stringPath = String.Empty;
        /// <summary>
        /// The trigger file loaded by the current call; each method that sets it clears it again in
        /// its finally block.
        /// </summary>
        private XElement objXElementRoot;
        /// <summary>
        /// Deferred LINQ query over the row elements of objXElementRoot; it runs only when the
        /// foreach that follows it enumerates it.
        /// </summary>
        private IEnumerable<XElement> objIEnumerableElements;
        /// <summary>
        /// DataSet read from a trigger file by Search and GenerateID.
        /// </summary>
        private DataSet objDataSetTrigger;
        /// <summary>
        /// Rows matched by the Select in the two search methods, handed to GetRange for paging.
        /// </summary>
        private DataRow[] objDatarow;
        /// <summary>
        /// Running result of Save, SaveTriggerComponent and Edit. Edit resets it to false on entry,
        /// and Save at once overwrites it with Edit's return value, so the value after each step is
        /// that step's result.
        /// </summary>
        private bool boolResult;
        /// <summary>
        /// Supplies GetRange paging and the Exceptions handler, which assigns stringStatus and
        /// stringOutputResult from a caught exception.
        /// </summary>
        private clsCommonFunction objCommonFunction;

        /// <summary>
        /// GsTrigger: Constructor
        /// </summary>
        /// <param name="stringInfo"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        public GsTrigger(String[] stringInfo, out String stringStatus, out String[] stringOutputResult)
        {
            // Defaults are set first so both out values are assigned on every path.
            stringOutputResult = new string[3];
            stringStatus = "FAILED";

            try
            {
                // Created before the path lookup so that the catch block below has an instance to
                // report through if AppPath fails.
                objCommonFunction= new clsCommonFunction();
                objPath = new AppPath();
                // GetApplicationPath also assigns stringStatus and stringOutputResult, so the
                // constructor's status is whatever the lookup reported.
                stringPath = objPath.GetApplicationPath(stringInfo, out stringStatus, out stringOutputResult);

            }
            catch (Exception errorException)
            {
                // On failure stringPath keeps its empty value, and later calls build their paths
                // from \Triggers\ alone.
                objCommonFunction.Exceptions(stringInfo, errorException, out stringStatus, out stringOutputResult);
                errorException = null;
                
            }
        }

        /// <summary>
        /// GetTriggerFilePath: Full path of a component's trigger file inside the Triggers folder
        /// </summary>
        /// <param name="stringName"></param>
        /// <returns></returns>
        private string GetTriggerFilePath(string stringName)
        {
            // Both paths go through GetFullPath so that segments such as .. are resolved before
            // the containment test; the folder path keeps its trailing separator.
            string stringFolder = Path.GetFullPath(stringPath + "\\Triggers\\");
            string stringFile = Path.GetFullPath(stringPath + "\\Triggers\\" + stringName + ".xml");
            // Rejects any name whose resolved file lies outside the Triggers folder, compared
            // without regard to case. For example, ..\Other resolves to Other.xml beside the
            // folder and throws. The length test also requires the file path to extend past the
            // folder path. Callers catch the ArgumentException and report FAILED.
            if (!stringFile.StartsWith(stringFolder, StringComparison.OrdinalIgnoreCase) || stringFile.Length <= stringFolder.Length)
                throw new ArgumentException("Invalid trigger component name.");
            return stringFile;
        }

        /// <summary>
        /// TriggerComponentSearch: Search Components 
        /// </summary>
        /// <param name="stringInfo"></param>
        /// <param name="intTotal"></param>
        /// <param name="stringExpression"></param>
        /// <param name="stringShorting"></param>
        /// <param name="intFrom"></param>
        /// <param name="intTo"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataTable TriggerComponentSearch(String stringExpression,
                           String stringShorting,
                           int intFrom,
                           int intTo,
                           String[] stringInfo,
                           out int intTotal,
                           out String stringStatus,
                           out String[] stringOutputResult)
        {


            // intTotal stays 0 unless at least one row matches.
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            intTotal = 0;

            try
            {
                // Used only to look up each component's title and service ID; later calls
                // overwrite the status from its constructor.
                ServerComponents objComponents = new ServerComponents(stringInfo, out stringStatus, out stringOutputResult);
                // GetFiles is called without a pattern, so every file in the folder becomes a row.
                DirectoryInfo objDictory = new DirectoryInfo(stringPath + "\\Triggers\\");
                DataTable objDataTable = new DataTable("Triggers");
                objDataTable.Columns.Add("ID");
                objDataTable.Columns.Add("Name");
                objDataTable.Columns.Add("Service");
                objDataTable.Columns.Add("DML_Indicator", System.Type.GetType("System.String"));
                objDataTable.Columns.Add("DML_Flag", System.Type.GetType("System.Boolean"));
                // Each new row starts with DML_Flag false.
                objDataTable.Columns["DML_Flag"].DefaultValue = false;
                objDataTable.AcceptChanges();
                foreach (FileInfo objFileInfo in objDictory.GetFiles())
                {
                    DataRow objDatarowNew = objDataTable.NewRow();
                    // The ID is the file name with .xml removed, e.g. ORDERS.xml gives ORDERS,
                    // which is the same name GetTriggerFilePath turns back into the path.
                    objDatarowNew["ID"] = objFileInfo.Name.Replace(".xml", "");
                    // Each lookup overwrites stringStatus, so a failed title or service lookup
                    // does not stop the loop.
                    objDatarowNew["Name"] = objComponents.GetTitle(objFileInfo.Name.Replace(".xml", ""), "N", stringInfo, out stringStatus, out stringOutputResult);
                    objDatarowNew["Service"] = objComponents.GetServiceID(objFileInfo.Name.Replace(".xml", ""), stringInfo, out stringStatus, out stringOutputResult);
                    objDataTable.Rows.Add(objDatarowNew);
                }

                // Clone copies the columns but no rows; this shape is returned whether or not
                // anything matches.
                DataTable objDataTableTemplate = objDataTable.Clone();

                // stringExpression and stringShorting are a DataTable filter and sort order; an
                // expression that cannot be parsed throws, and the call then reports FAILED and
                // returns null.
                objDatarow = objDataTable.Select(stringExpression, stringShorting);
                if (objDatarow.Length > 0)
                {
                    // intTotal counts every matched row before paging, e.g. 25 matches still
                    // report 25 when only a page of 10 comes back.
                    intTotal = objDatarow.Length;
                    // GetRange takes the matched rows between intFrom and intTo and sets
                    // stringStatus, which is checked next.
                    objDataTable = objCommonFunction.GetRange(objDatarow, intFrom, intTo, intTotal, stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus == "SUCCESS" && objDataTable != null)
                    {
                        // Merging into the empty template keeps the declared columns and types,
                        // and the table name is then set back to Triggers.
                        objDataTableTemplate.Merge(objDataTable);
                        objDataTableTemplate.TableName = "Triggers";
                        stringStatus = "SUCCESS";
                        return objDataTableTemplate;

                    }
                }
                // Reached when nothing matches or GetRange does not deliver a table; an empty
                // table with the same columns is returned with SUCCESS.
                stringStatus = "SUCCESS";
                return objDataTableTemplate.Clone();


            }
            catch (Exception errorException)
            {
                // Failure returns null rather than an empty table, so callers must test for null.
                objCommonFunction.Exceptions(stringInfo, errorException, out stringStatus, out stringOutputResult);
                errorException = null;
                return null;
            }
            finally
            {
                // Working fields are cleared on every exit, including the early return above.
                objDatarow = null;
                objXElementRoot = null;
                objIEnumerableElements = null;
                objDataSetTrigger = null;
            }
            
        }

        /// <summary>
        /// SaveTriggerComponent: To Save Components 
        /// </summary>
        /// <param name="objDataTableToSave"></param>
        /// <param name="stringInfo"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public bool SaveTriggerComponent(DataTable objDataTableToSave,
                                      String[] stringInfo,
                                      out String stringStatus,
                                      out String[] stringOutputResult)
        {

            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            boolResult = true;
            DataRow[] objDataRow;
            try
            {
                objDataRow = objDataTableToSave.Select("DML_Indicator = 'I'");

                if (objDataRow.Length > 0)
                {
                    foreach (DataRow datarow in objDataRow)
                    {
                        // CreateTriggerShema leaves an existing file untouched, so inserting a
                        // component whose file already exists returns true with no change.
                        boolResult = CreateTriggerShema(datarow["ID"].ToString(),
                                          GetTriggerFilePath(datarow["ID"].ToString()),
                                          stringInfo,
                                          out stringStatus,
                                          out stringOutputResult);
                        // A failed insert stops the save at once; files created for earlier rows
                        // stay on disk and no delete runs.
                        if (boolResult == false)
                            return false;
                        // Clears DML_Flag on the first row in the caller's table with this ID,
                        // marking it as handled.
                        objDataTableToSave.Select("ID ='" + datarow["ID"].ToString()+ "'")[0]["DML_Flag"] = false;
                    }
                }

                if (boolResult == true)
                {
                    objDataRow = objDataTableToSave.Select("DML_Indicator = 'D'");

                    if (objDataRow.Length > 0)
                    {
                        foreach (DataRow datarow in objDataRow)
                        {

                            // The path goes through the same folder check as inserts, so a name
                            // that resolves outside the Triggers folder throws instead of deleting
                            // anything.
                            string stringDeleteFile = GetTriggerFilePath(datarow["ID"].ToString());
                            // A file that is already gone is skipped without error.
                            if (System.IO.File.Exists(stringDeleteFile))
                            {
                                System.IO.File.Delete(stringDeleteFile);
                            }
                        }
                    }
                }

                // stringStatus may still hold the status of the last CreateTriggerShema call; it
                // is set to SUCCESS here once every step has passed.
                if (boolResult == true)
                    stringStatus = "SUCCESS";

                return boolResult;
            }
            catch (Exception errorException)
            {
                objCommonFunction.Exceptions(stringInfo, errorException, out stringStatus, out stringOutputResult);
                errorException = null;
                // An exception midway leaves the inserts and deletes done so far in place.
                return false;
            }
            finally
            {
                objXElementRoot = null;
                objDataRow = null;
            }
        }

        /// <summary>
        /// CreateTriggerShema: Create Xml Object For Trigger
        /// </summary>
        /// <param name="stringComponent"></param>
        /// <param name="stringFileName"></param>
        /// <param name="stringInfo"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public bool CreateTriggerShema(String stringComponent,
                            String stringFileName,
                            String[] stringInfo,
                            out String stringStatus,
                            out String[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            DataSet objDataSetTemplate;
            DataTable objDataTableTemplate;

            try
            {

                // A schema file is written only when no file exists at this path.
                if (!System.IO.File.Exists(stringFileName))
                {
                    // The DataSet name becomes the XML root element, and the table name, which is
                    // the component ID, becomes the element name of each row; CreateNew, Edit and
                    // the lookups search for elements by that name.
                    objDataSetTemplate = new DataSet("Triggers");
                    objDataTableTemplate = new DataTable(stringComponent);
                    objDataTableTemplate.Columns.Add(new DataColumn("triggerID", System.Type.GetType("System.String")));
                    objDataTableTemplate.Columns.Add(new DataColumn("triggerName", System.Type.GetType("System.String")));
                    objDataTableTemplate.Columns.Add(new DataColumn("triggerAction", System.Type.GetType("System.String")));
                    // triggerID is an expression column computed as triggerName followed by
                    // triggerAction, e.g. Order and Insert give OrderInsert.
                    objDataTableTemplate.Columns["triggerID"].Expression = "triggerName + triggerAction";
                    objDataTableTemplate.Columns.Add(new DataColumn("templateId", System.Type.GetType("System.String")));
                    objDataTableTemplate.Columns.Add(new DataColumn("to", System.Type.GetType("System.String")));
                    objDataTableTemplate.Columns.Add(new DataColumn("cc", System.Type.GetType("System.String")));
                    objDataTableTemplate.Columns.Add(new DataColumn("subject", System.Type.GetType("System.String")));
                    objDataTableTemplate.Columns.Add(new DataColumn("body", System.Type.GetType("System.String")));
                    objDataTableTemplate.Columns.Add(new DataColumn("attachement", System.Type.GetType("System.String")));
                    objDataTableTemplate.Columns.Add(new DataColumn("reference_1", System.Type.GetType("System.String")));
                    // Defaults are stored in the schema, so they apply to rows added to a
                    // DataTable that is read back from this file.
                    objDataTableTemplate.Columns["reference_1"].DefaultValue = "Y";
                    objDataTableTemplate.Columns.Add(new DataColumn("reference_2", System.Type.GetType("System.String")));
                    objDataTableTemplate.Columns.Add(new DataColumn("reference_3", System.Type.GetType("System.String")));
                    objDataTableTemplate.Columns.Add(new DataColumn("reference_no", System.Type.GetType("System.Decimal")));
                    // reference_no is Decimal with a default of 0.
                    objDataTableTemplate.Columns["reference_no"].DefaultValue = 0;
                    objDataTableTemplate.Columns.Add(new DataColumn("reference_date", System.Type.GetType("System.DateTime")));
                    // The default date is taken once, when the file is created, and is written
                    // into the schema as a fixed value; it is not refreshed for rows added later.
                    objDataTableTemplate.Columns["reference_date"].DefaultValue = DateTime.Now.ToString("s");
                    objDataTableTemplate.Columns.Add(new DataColumn("gw_status", System.Type.GetType("System.String")));
                    objDataTableTemplate.Columns["gw_status"].DefaultValue = "Pending";
                    objDataTableTemplate.Columns.Add(new DataColumn("update_id", System.Type.GetType("System.String")));
                    objDataTableTemplate.Columns["update_id"].DefaultValue = "I";
                    objDataTableTemplate.Columns.Add(new DataColumn("createdOn", System.Type.GetType("System.DateTime")));
                    objDataTableTemplate.Columns.Add(new DataColumn("createdAt", System.Type.GetType("System.String")));
                    objDataTableTemplate.Columns.Add(new DataColumn("createdBy", System.Type.GetType("System.String")));
                    objDataTableTemplate.Columns.Add(new DataColumn("modifiedOn", System.Type.GetType("System.DateTime")));
                    objDataTableTemplate.Columns.Add(new DataColumn("modifiedBy", System.Type.GetType("System.String")));
                    objDataTableTemplate.Columns.Add(new DataColumn("modifiedAt", System.Type.GetType("System.String")));
                    objDataTableTemplate.Columns.Add(new DataColumn("delmark", System.Type.GetType("System.String")));
                    objDataTableTemplate.Columns["delmark"].DefaultValue = "N";
                    objDataSetTemplate.Tables.Add(objDataTableTemplate);
                    // WriteSchema embeds the XSD in the file, so Search and GenerateID can read
                    // back the column types and defaults even before any row exists.
                    objDataSetTemplate.WriteXml(stringFileName, XmlWriteMode.WriteSchema);
                    stringStatus = "SUCCESS";
                    return true;
                }
                // An existing file counts as success: the method returns true but leaves
                // stringStatus at FAILED, so callers go by the return value.
                return true;
            }
            catch (Exception errorException)
            {
                objCommonFunction.Exceptions(stringInfo, errorException, out stringStatus, out stringOutputResult);
                errorException = null;
                return false;
            }
            finally
            {
                // The locals are nulled only to drop references; the written file is the only
                // output.
                objDataSetTemplate = null;
                objDataTableTemplate = null;

            }
        }

        /// <summary>
        /// GetComponentDescription: To Get Component Description
        /// </summary>
        /// <param name="stringComponentID"></param>
        /// <param name="stringInfo"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public string GetComponentDescription(string stringComponentID,
                           String[] stringInfo,
                           out String stringStatus,
                           out String[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            // Starts as SUCCESS because a missing file is a normal not-found result, not an error.
            stringStatus = "SUCCESS";
            try
            {
                // Returns the ID itself when its trigger file exists and null otherwise. A name
                // rejected by GetTriggerFilePath throws and is reported as FAILED, again with
                // null.
                if (System.IO.File.Exists(GetTriggerFilePath(stringComponentID)))
                {
                    return stringComponentID;
                }
                else
                    return null;

            }
            catch (Exception errorException)
            {
                stringStatus = "FAILED";
                objCommonFunction.Exceptions(stringInfo, errorException, out stringStatus, out stringOutputResult);
                errorException = null;
                return null;
            }
            finally
            {
                objXElementRoot = null;
                objIEnumerableElements = null;
            }

        }

        /// <summary>
        /// Save: To Save Calling from PlatformServerEngine
        /// </summary>
        /// <param name="objDataTableToSave"></param>
        /// <param name="stringComponent"></param>
        /// <param name="stringInfo"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public bool Save(DataTable objDataTableToSave, string stringComponent, String[] stringInfo, out String stringStatus, out String[] stringOutputResult)
        {

            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            boolResult = true;
            DataRow[] objDataRow;
            try
            {
                // New rows (I) are written before updated rows (U). Other indicators, including D,
                // are not handled here; a soft delete goes through Edit with a delmark other than
                // N.
                objDataRow = objDataTableToSave.Select("DML_Indicator = 'I'");

                if (objDataRow.Length > 0)
                {
                    foreach (DataRow datarow in objDataRow)
                    {
                        //GetTemplateId
                        DataRow[] objDataRowTempo = objDataTableToSave.Select("templateId like '" + stringComponent + "%'", "templateId ASC");
                        // The search runs over the caller's table, not the file. Because each new
                        // ID is written back into its row, a second new row in the same batch
                        // finds it and gets the next number.
                        if (objDataRowTempo.Length > 0)
                        {
                            // The highest ID is taken from the numeric suffixes, so "ORD_100"
                            // ranks above "ORD_99".
                            // Convert.ToInt16 caps the numeric suffix at 32767 and throws on a
                            // suffix that is not a plain number, which the catch turns into a
                            // failed save; "ORD_07" gives 7 and the new ID "ORD_08".
                            int intTemplateID = objDataRowTempo.Max(r => (int)Convert.ToInt16(r["templateId"].ToString().Replace(stringComponent + "_", "")));
                            datarow["templateId"] = stringComponent + "_" + (intTemplateID + 1).ToString("00");
                        }
                        else
                        {
                            // The file is consulted through GenerateID only when the caller's
                            // table holds no ID with this prefix; for a file with no such rows
                            // GenerateID returns the component followed by _01.
                            datarow["templateId"] = GenerateID(stringComponent, stringInfo, out stringStatus, out stringOutputResult);
                        }
                        // CreateNew appends and saves one element per call, so each new row
                        // rewrites the whole file.
                        boolResult = CreateNew(stringComponent,
                                        datarow["triggerID"].ToString(),
                                        datarow["triggerName"].ToString(),
                                        datarow["triggerAction"].ToString(),
                                        datarow["templateId"].ToString(),
                                        datarow["to"].ToString(),
                                        datarow["cc"].ToString(),
                                        datarow["subject"].ToString(),
                                        datarow["body"].ToString(),
                                        datarow["attachement"].ToString(),
                                        datarow["reference_1"].ToString(),
                                        datarow["reference_2"].ToString(),
                                        datarow["reference_3"].ToString(),
                                        datarow["reference_no"].ToString(),
                                        datarow["reference_date"].ToString(),
                                        datarow["createdAt"].ToString(),
                                        datarow["createdBy"].ToString(),
                                        datarow["modifiedBy"].ToString(),
                                        datarow["modifiedAt"].ToString(),
                                        stringInfo,
                                        out stringStatus,
                                        out stringOutputResult);
                        // A failure stops the batch; rows already written stay in the file and no
                        // update runs.
                        if (boolResult == false)
                            return false;
                        // Marks the first row carrying this triggerID as handled by clearing its
                        // DML_Flag.
                        objDataTableToSave.Select("triggerID ='" + datarow["triggerID"].ToString() + "'")[0]["DML_Flag"] = false;
                    }

                }
                if (boolResult == true)
                {
                    objDataRow = objDataTableToSave.Select("DML_Indicator = 'U'");

                    if (objDataRow.Length > 0)
                    {
                        foreach (DataRow datarow in objDataRow)
                        {
                            // Updates are matched in the file by templateId, so a U row must carry
                            // the templateId assigned at insert; the creation fields are not
                            // passed and stay as written.
                            boolResult = Edit(stringComponent,
                                  datarow["triggerID"].ToString(),
                                  datarow["triggerName"].ToString(),
                                  datarow["triggerAction"].ToString(),
                                  datarow["templateId"].ToString(),
                                  datarow["to"].ToString(),
                                  datarow["cc"].ToString(),
                                  datarow["subject"].ToString(),
                                  datarow["body"].ToString(),
                                  datarow["attachement"].ToString(),
                                  datarow["reference_1"].ToString(),
                                  datarow["reference_2"].ToString(),
                                  datarow["reference_3"].ToString(),
                                  datarow["reference_no"].ToString(),
                                  datarow["reference_date"].ToString(),
                                  datarow["delmark"].ToString(),
                                  datarow["modifiedBy"].ToString(),
                                  datarow["modifiedAt"].ToString(),
                                  stringInfo,
                                  out stringStatus,
                                  out stringOutputResult);
                            // Edit returns false when no element has the templateId, which ends
                            // the batch here.
                            if (boolResult == false)
                                return false;

                        }
                    }
                }


                if (boolResult == true)
                    stringStatus = "SUCCESS";

                return boolResult;


            }
            catch (Exception errorException)
            {
                objCommonFunction.Exceptions(stringInfo, errorException, out stringStatus, out stringOutputResult);
                errorException = null;
                return false;
            }
            finally
            {
                objXElementRoot = null;
                objDataRow = null;
            }
        }

        /// <summary>
        /// CreateNew: Create XML Object
        /// </summary>
        /// <param name="stringComponent"></param>
        /// <param name="stringTriggerID"></param>
        /// <param name="stringTriggerName"></param>
        /// <param name="stringTriggerAction"></param>
        /// <param name="stringTemplateId"></param>
        /// <param name="stringTo"></param>
        /// <param name="stringCc"></param>
        /// <param name="stringSubject"></param>
        /// <param name="stringBody"></param>
        /// <param name="stringAttachement"></param>
        /// <param name="stringRef1"></param>
        /// <param name="stringRef2"></param>
        /// <param name="stringRef3"></param>
        /// <param name="stringRefNo"></param>
        /// <param name="stringRefDate"></param>
        /// <param name="stringCreatedAt"></param>
        /// <param name="stringCreatedBy"></param>
        /// <param name="stringModifiedBy"></param>
        /// <param name="stringModifiedAt"></param>
        /// <param name="stringInfo"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public bool CreateNew(String stringComponent,
                                     string stringTriggerID,
                                     string stringTriggerName,
                                     string stringTriggerAction,
                                     string stringTemplateId,
                                     string stringTo,
                                     string stringCc,
                                     string stringSubject,
                                     string stringBody,
                                     string stringAttachement,
                                     string stringRef1,
                                     string stringRef2,
                                     string stringRef3,
                                     string stringRefNo,
                                     string stringRefDate,
                                     string stringCreatedAt,
                                     string stringCreatedBy,
                                     string stringModifiedBy,
                                     string stringModifiedAt,
                                     String[] stringInfo,
                                     out String stringStatus,
                                     out String[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "FAILED";

            try
            {
                // Loads the whole file; if the component's file was never created, the load throws
                // and the call fails.
                objXElementRoot = XElement.Load(GetTriggerFilePath(stringComponent));

                objXElementRoot.Add(new XElement(stringComponent,
                                                  new XElement("triggerID", stringTriggerID),
                                                  new XElement("triggerName", stringTriggerName),
                                                  new XElement("triggerAction", stringTriggerAction),
                                                  new XElement("templateId", !stringTemplateId.StartsWith(stringComponent) ? stringComponent + stringTemplateId : stringTemplateId),
                                                  new XElement("to", stringTo),
                                                  new XElement("cc", stringCc),
                                                  new XElement("subject", stringSubject),
                                                  new XElement("body", stringBody),
                                                  new XElement("attachement", stringAttachement),
                                                  new XElement("reference_1", stringRef1),
                                                  new XElement("reference_2", stringRef2),
                                                  new XElement("reference_3", stringRef3),
                                                  new XElement("reference_no", stringRefNo),
                                                  new XElement("reference_date", String.IsNullOrEmpty(stringRefDate) ? DateTime.Now.ToString("s") : Convert.ToDateTime(stringRefDate).ToString("s")),
                                                  new XElement("gw_status", "Pending"),
                                                  new XElement("update_id", "I"),
                                                  new XElement("createdOn", DateTime.Now.ToString("s")),
                                                  new XElement("createdAt", stringCreatedAt),
                                                  new XElement("createdBy", stringCreatedBy.ToUpper()),
                                                  new XElement("modifiedOn", DateTime.Now.ToString("s")),
                                                  new XElement("modifiedBy", stringModifiedBy.ToUpper()),
                                                  new XElement("modifiedAt", stringModifiedAt),
                                                  new XElement("delmark", "N")));

                // The file is saved only after the element has been built, so a reference date
                // that cannot be parsed, or any other throw, leaves the file unchanged.
                objXElementRoot.Save(GetTriggerFilePath(stringComponent));
                stringStatus = "SUCCESS";


                return true;

            }
            catch (Exception errorException)
            {
                objCommonFunction.Exceptions(stringInfo, errorException, out stringStatus, out stringOutputResult);
                errorException = null;
                return false;
            }
            finally
            {
                objXElementRoot = null;
            }
        }

        /// <summary>
        /// Edit: Edit Xml Object
        /// </summary>
        /// <param name="stringComponent"></param>
        /// <param name="stringTriggerID"></param>
        /// <param name="stringTriggerName"></param>
        /// <param name="stringTriggerAction"></param>
        /// <param name="stringTemplateId"></param>
        /// <param name="stringTo"></param>
        /// <param name="stringCc"></param>
        /// <param name="stringSubject"></param>
        /// <param name="stringBody"></param>
        /// <param name="stringAttachement"></param>
        /// <param name="stringRef1"></param>
        /// <param name="stringRef2"></param>
        /// <param name="stringRef3"></param>
        /// <param name="stringRefNo"></param>
        /// <param name="stringRefDate"></param>
        /// <param name="stringDelMark"></param>
        /// <param name="stringModifiedBy"></param>
        /// <param name="stringModifiedAt"></param>
        /// <param name="stringInfo"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public bool Edit(String stringComponent,
                          String stringTriggerID,
                          String stringTriggerName,
                          String stringTriggerAction,
                          String stringTemplateId,
                          String stringTo,
                          String stringCc,
                          String stringSubject,
                          String stringBody,
                          String stringAttachement,
                          String stringRef1,
                          String stringRef2,
                          String stringRef3,
                          String stringRefNo,
                          String stringRefDate,
                          String stringDelMark,
                          String stringModifiedBy,
                          String stringModifiedAt,
                          String[] stringInfo,
                          out String stringStatus,
                          out String[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            // Stays false unless at least one element matches, which is how Save learns that a
            // templateId was not found.
            boolResult = false;
            try
            {
                // The whole file is loaded, changed in memory and saved back below.
                objXElementRoot = XElement.Load(GetTriggerFilePath(stringComponent));
                // Matches row elements by exact templateId; if several share it, every one of them
                // is updated. A matched element missing any of the child elements set below
                // throws, and the call fails.
                objIEnumerableElements = from objElementsData in objXElementRoot.Elements(stringComponent) where (string)objElementsData.Element("templateId") == stringTemplateId select objElementsData;
                foreach (XElement element in objIEnumerableElements)
                {
                    element.Element("triggerID").Value = stringTriggerID;
                    element.Element("triggerName").Value = stringTriggerName;
                    element.Element("triggerAction").Value = stringTriggerAction;
                    element.Element("to").Value = stringTo;
                    element.Element("cc").Value = stringCc;
                    element.Element("subject").Value = stringSubject;
                    element.Element("body").Value = stringBody;
                    element.Element("attachement").Value = stringAttachement;
                    element.Element("reference_1").Value = stringRef1;
                    element.Element("reference_2").Value = stringRef2;
                    element.Element("reference_3").Value = stringRef3;
                    element.Element("reference_no").Value = stringRefNo;
                    // Unlike CreateNew, there is no fallback to the current time: the text must
                    // parse as a date, or the call throws and fails before the file is saved.
                    element.Element("reference_date").Value = Convert.ToDateTime(stringRefDate).ToString("s");

                    // update_id tells the gateway what to do with the pending row: "U" marks a
                    // re-send when the previous send completed, a pending delete goes back to "I"
                    // (from "ID") or "U" (from "D"), otherwise an earlier pending code is kept.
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
                        if (element.Element("gw_status").Value == "Pending" && element.Element("update_id").Value == "I")
                            element.Element("update_id").Value = "ID";
                        else
                            element.Element("update_id").Value = "D";
                    }
                    // gw_status is set to Pending only after the checks above have read its
                    // previous value; moving this earlier would stop the Completed case from ever
                    // applying. Every edit therefore queues the row again.
                    element.Element("delmark").Value = stringDelMark;
                    element.Element("gw_status").Value = "Pending";
                    element.Element("modifiedBy").Value = stringModifiedBy.ToUpper();
                    element.Element("modifiedAt").Value = stringModifiedAt;
                    element.Element("modifiedOn").Value = DateTime.Now.ToString("s");
                    boolResult = true;
                }
                // The file is saved even when nothing matched, which rewrites it with no row
                // changes; the return value still reports false.
                objXElementRoot.Save(GetTriggerFilePath(stringComponent));
                if (boolResult != false) stringStatus = "SUCCESS";
                return boolResult;

            }
            catch (Exception errorException)
            {
                objCommonFunction.Exceptions(stringInfo, errorException, out stringStatus, out stringOutputResult);
                errorException = null;
                return false;
            }
            finally
            {
                objXElementRoot = null;
                objIEnumerableElements = null;
            }
        }

        /// <summary>
        /// Search: To Search Calling from PlatformServerEngine
        /// </summary>
        /// <param name="stringComponent"></param>
        /// <param name="stringInfo"></param>
        /// <param name="intTotal"></param>
        /// <param name="stringExpression"></param>
        /// <param name="stringShorting"></param>
        /// <param name="intFrom"></param>
        /// <param name="intTo"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataTable Search(String stringComponent,
                           String stringExpression,
                           String stringShorting,
                           int intFrom,
                           int intTo,
                           String[] stringInfo,
                           out int intTotal,
                           out String stringStatus,
                           out String[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            intTotal = 0;
            // A fresh DataSet for each call; ReadXml below fills it from the file's embedded
            // schema and rows.
            objDataSetTrigger = new DataSet();

            try
            {
                // The file is read through an XElement reader, so the DataSet gets the schema
                // written by CreateTriggerShema together with the rows appended by CreateNew.
                objXElementRoot = XElement.Load(GetTriggerFilePath(stringComponent));
                objDataSetTrigger.ReadXml(objXElementRoot.CreateReader());
                objDataSetTrigger.Tables[stringComponent].Columns.Add("DML_Indicator", System.Type.GetType("System.String"));
                objDataSetTrigger.Tables[stringComponent].Columns.Add("DML_Flag", System.Type.GetType("System.Boolean"));
                objDataSetTrigger.Tables[stringComponent].Columns["DML_Flag"].DefaultValue = false;
                // AcceptChanges marks the loaded rows as unchanged before the caller starts
                // editing them.
                objDataSetTrigger.Tables[stringComponent].AcceptChanges();
                // An empty copy with the component's columns, which receives the paged rows.
                DataTable objDataTableTemplate = objDataSetTrigger.Tables[stringComponent].Clone();

                // Filter and sort follow DataTable expression rules; an expression that cannot be
                // parsed throws, and the call returns null with FAILED.
                objDatarow = objDataSetTrigger.Tables[stringComponent].Select(stringExpression, stringShorting);
                if (objDatarow.Length > 0)
                {
                    // Counts every match before paging, so callers can work out the number of
                    // pages.
                    intTotal = objDatarow.Length;
                    DataTable objDataTable = objCommonFunction.GetRange(objDatarow, intFrom, intTo, intTotal, stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus == "SUCCESS" && objDataTable != null)
                    {
                        objDataTableTemplate.Merge(objDataTable);
                        // A paged result is renamed Triggers, while the empty result below keeps
                        // the component's table name.
                        objDataTableTemplate.TableName = "Triggers";
                        stringStatus = "SUCCESS";
                        return objDataTableTemplate;

                    }
                }
                stringStatus = "SUCCESS";
                // No match returns an empty table with the component's columns, together with
                // SUCCESS and intTotal 0.
                return objDataSetTrigger.Tables[stringComponent].Clone();
            }
            catch (Exception errorException)
            {
                objCommonFunction.Exceptions(stringInfo, errorException, out stringStatus, out stringOutputResult);
                errorException = null;
                return null;
            }
            finally
            {
                objDatarow = null;
                objXElementRoot = null;
                objIEnumerableElements = null;
                objDataSetTrigger = null;
            }
        }

        /// <summary>
        /// GetID: To Get Trigger ID
        /// </summary>
        /// <param name="stringComponent"></param>
        /// <param name="stringTriggerName"></param>
        /// <param name="stringDelmark"></param>
        /// <param name="stringInfo"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public string GetID(string stringComponent, string stringTriggerName, string stringDelmark,
                           String[] stringInfo,
                           out String stringStatus,
                           out String[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            // SUCCESS by default: no match returns null without an error status.
            stringStatus = "SUCCESS";
            try
            {
                objXElementRoot = XElement.Load(GetTriggerFilePath(stringComponent));
                // triggerName is compared without regard to case through ToLower, and delmark is
                // compared exactly; e.g. order with delmark N finds an element whose name is Order
                // and whose delmark is N. A row with no triggerName element throws, and the call
                // fails.
                objIEnumerableElements = from objElementsData in objXElementRoot.Elements(stringComponent) where (string)objElementsData.Element("triggerName").Value.ToLower() == stringTriggerName.ToLower() && (string)objElementsData.Element("delmark") == stringDelmark select objElementsData;
                foreach (XElement element in objIEnumerableElements)
                {
                    // Returns the triggerID of the first match in file order; any later duplicates
                    // are ignored.
                    return element.Element("triggerID").Value;
                }
                return null;

            }
            catch (Exception errorException)
            {
                stringStatus = "FAILED";
                objCommonFunction.Exceptions(stringInfo, errorException, out stringStatus, out stringOutputResult);
                errorException = null;
                return null;
            }
            finally
            {
                objXElementRoot = null;
                objIEnumerableElements = null;
            }
        }

        /// <summary>
        /// GetDescription: Get Trigger Description
        /// </summary>
        /// <param name="stringComponentID"></param>
        /// <param name="stringTriggerId"></param>
        /// <param name="stringDelmark"></param>
        /// <param name="stringInfo"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public string GetDescription(string stringComponentID, string stringTriggerId, string stringDelmark,
                           String[] stringInfo,
                           out String stringStatus,
                           out String[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "SUCCESS";
            try
            {
                objXElementRoot = XElement.Load(GetTriggerFilePath(stringComponentID));
                // An empty stringDelmark drops the delmark filter, so rows with any delmark are
                // found; a null one throws, and the call fails.
                if (stringDelmark.Length > 0)
                    objIEnumerableElements = from objElementsData in objXElementRoot.Elements(stringComponentID) where (string)objElementsData.Element("triggerID") == stringTriggerId && (string)objElementsData.Element("delmark") == stringDelmark select objElementsData;
                else
                    objIEnumerableElements = from objElementsData in objXElementRoot.Elements(stringComponentID) where (string)objElementsData.Element("triggerID") == stringTriggerId select objElementsData;
                
                // Returns the triggerName of the first match in file order, or null below when
                // nothing matches.
                foreach (XElement element in objIEnumerableElements)
                {
                    return element.Element("triggerName").Value;
                }
                return null;

            }
            catch (Exception errorException)
            {
                stringStatus = "FAILED";
                objCommonFunction.Exceptions(stringInfo, errorException, out stringStatus, out stringOutputResult);
                errorException = null;
                return null;
            }
            finally
            {
                objXElementRoot = null;
                objIEnumerableElements = null;
            }
        }

      

        /// <summary>
        /// GenerateID: To Generate ID
        /// </summary>
        /// <param name="stringComponent"></param>
        /// <param name="stringInfo"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public string GenerateID(String stringComponent,
                                  String[] stringInfo,
                                                 out String stringStatus,
                                                 out String[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "SUCCESS";
            objDataSetTrigger = new DataSet();
            DataRow[] objDataRow;
            try
            {
                // ReadXml uses the embedded schema to build a typed table named after the
                // component.
                objDataSetTrigger.ReadXml(GetTriggerFilePath(stringComponent));
                // A missing table, or one with no rows, starts numbering at the component followed
                // by _01.
                if (objDataSetTrigger != null && objDataSetTrigger.Tables[stringComponent] != null && objDataSetTrigger.Tables[stringComponent].Rows.Count > 0)
                {
                    // Only templateIds that begin with the component name are considered; if none
                    // do, numbering again starts at _01.
                    objDataRow = objDataSetTrigger.Tables[stringComponent].Select("templateId like '" + stringComponent + "%'", "templateId ASC");
                    if (objDataRow.Length > 0)
                    {
                        // Uses the same numbering as Save: the largest numeric suffix plus one,
                        // padded to at least two digits. For example, ORD_01 and ORD_02 give
                        // ORD_03, and ORD_09 gives ORD_10.
                        int intTemplateID = objDataRow.Max(r => (int)Convert.ToInt16(r["templateId"].ToString().Replace(stringComponent + "_", "")));
                        return stringComponent + "_" + (intTemplateID + 1).ToString("00");
                    }
                    else
                        return stringComponent + "_01";
                }
                else
                    return stringComponent + "_01";
            }
            catch (Exception errorException)
            {
                objCommonFunction.Exceptions(stringInfo, errorException, out stringStatus, out stringOutputResult);
                errorException = null;
                // On failure it returns null, with stringStatus set by Exceptions.
                return null;
            }
            finally
            {
                // Clears both the shared objDatarow field and the local row array.
                objDatarow = null;
                objXElementRoot = null;
                objIEnumerableElements = null;
                objDataSetTrigger = null;
                objDataRow = null;
            }
        }
    }
}
