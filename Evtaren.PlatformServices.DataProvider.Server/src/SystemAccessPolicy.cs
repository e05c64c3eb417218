/*
 * Keeps each group's access rights to the components of a service in SystemAccessPolicy.xml under
 * the application path, and lets a client read, page and write them as DataTables. The constructor
 * resolves the file path. Search and SearchR2V1 combine the stored entries for one service and
 * group with all-Disabled placeholder rows for that service's live components in Components.xml
 * that have no entry yet, then filter, sort and page the combined rows. Save and SaveR2V1 take
 * such a table back and, row by row, call CreateNew, Edit or Delete, each of which loads the whole
 * file, changes it and saves it at once. The R2V1 methods carry five more rights (import, export,
 * ref1, ref2, ref3), and Delete serves both sets. GetSecuritySettings finds a user's groups in
 * UserGroups.xml and returns their stored rights, and the methods share instance fields for the
 * loaded XML, which they clear in their finally blocks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using System.Data; 
using Evtaren.PlatformServices.DataProvider.Server;

namespace Evtaren.PlatformServices.DataProvider.Server
{
    /// <summary>
    /// Each public method reports through out parameters: stringStatus starts as FAILED and becomes
    /// SUCCESS only on the paths that set it. Every method except Delete catches exceptions and
    /// passes them to objCommonFunction.Exceptions, which fills the status and the three-slot
    /// stringOutputResult.
    /// </summary>
    public  class SystemAccessPolicy
    {
        /// <summary>
        /// Used only in the constructor, to resolve stringPath.
        /// </summary>
        AppPath objAppPath;

        /// <summary>
        /// Root of SystemAccessPolicy.xml. Each method that uses it reloads the file into it and
        /// sets it back to null in its finally block, so it holds nothing between calls.
        /// </summary>
        XElement objXElementRoot;
        /// <summary>
        /// Root of Components.xml, loaded by both Search variants and cleared when they return.
        /// </summary>
        XElement objXElementTemp;
        /// <summary>
        /// Holds the deferred element queries of Edit, Delete, EditR2V1 and SearchR2V1. Such a
        /// query runs only when it is enumerated, against the document it was built on.
        /// </summary>
        IEnumerable<XElement> objIEnumerableElements;

        /// <summary>
        /// Receives the placeholder rows that the Search variants read back from XML; it is
        /// recreated on each search and reset to null afterwards.
        /// </summary>
        DataSet objDataSetSystemAccessPolicy;
        DataRow[] objDatarow;

        /// <summary>
        /// Result flag of Edit, EditR2V1 and Delete. Save and SaveR2V1 declare a local of the same
        /// name, so their loops read the value each call returns, not this field.
        /// </summary>
        bool boolResult;

        /// <summary>
        /// Supplies GetRange for paging and Exceptions, which turns a caught exception into the
        /// status and output strings.
        /// </summary>
        clsCommonFunction objCommonFunction;

        /// <summary>
        /// Application folder from AppPath; Components.xml and UserGroups.xml are also read from
        /// this folder.
        /// </summary>
        string stringPath = string.Empty;
        /// <summary>
        /// Full path of SystemAccessPolicy.xml, built once in the constructor; every load and save
        /// in this class uses it.
        /// </summary>
        string stringFileName = string.Empty;

        /// <summary>
        /// GetApplicationPath overwrites both out parameters, so the caller sees that call's
        /// status, not the FAILED set just before it.
        /// </summary>
        public SystemAccessPolicy(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "FAILED";

            try
            {
                objCommonFunction     = new clsCommonFunction();

                objAppPath            = new AppPath();
                stringPath            = objAppPath.GetApplicationPath(stringInfo, out stringStatus, out stringOutputResult);
                // The name is joined with a backslash, so a path P gives P\SystemAccessPolicy.xml.
                stringFileName        = stringPath + "\\SystemAccessPolicy.xml";

            }
            catch (Exception e)
            {
                // Exceptions replaces the status and output with its own report of the failure.
                objCommonFunction.Exceptions(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
            }
        }

        /// <summary>
        /// Returns one page of the access rows for a service and group: stored entries plus
        /// placeholders, filtered by stringExpression, sorted by stringSort and cut to the
        /// intFrom..intTo range by GetRange. intTotal is the number of rows the filter matched
        /// before paging.
        /// </summary>
        public DataTable Search(string stringGroupId, string stringServiceId, string stringExpression, string stringSort, int intFrom, int intTo, string[] stringInfo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            XElement objXElementAccess;
            DataSet objDataSetTemp;

            DataTable objDataTableSearched = null;
            DataTable objDataTableAccess;
            DataTable objDataTableRange;
            DataTable objDataTableResult;
            DataRow[] objDatarow;

            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            intTotal = 0;

            // A fresh DataSet on each call, so placeholders from an earlier search never carry
            // over.
            objDataSetSystemAccessPolicy = new DataSet();
            objDataTableResult = null;

            try
            {
                // Both files are read from disk on every search, so changes saved by CreateNew,
                // Edit or Delete show up at once.
                objXElementRoot   = XElement.Load(stringFileName);
                objXElementTemp   = XElement.Load(stringPath + "\\Components.xml");


                // For each Components.xml component of the requested service whose delmark is N
                // and whose componentId has no stored entry for this service and group, this
                // builds a placeholder with every right Disabled, gw_status Pending, update_id I,
                // NEW_RECORD Y and the component's title as componentDes. Example: components A, B
                // and C are live and the file holds an entry for B and this group, so placeholders
                // are built for A and C only. All of them go under one SystemAccess root so that
                // ReadXml reads them as rows.
                objXElementAccess = new XElement("SystemAccess",
                (from Components in objXElementTemp.Elements("Component") where ((string)Components.Element("serviceId")) == stringServiceId && ((string)Components.Element("delmark")) == "N"
                 let temp = from SystemAccess in objXElementRoot.Elements("SystemAccess") where (string)SystemAccess.Element("serviceId") == stringServiceId && (string)SystemAccess.Element("groupId") == stringGroupId select (string)SystemAccess.Element("componentId")
                 where temp == null || !temp.Contains((string)Components.Element("componentId"))
                 select new XElement("SystemAccess",
                     new XElement("componentId", (string)Components.Element("componentId")),
                     new XElement("componentDes", (string)Components.Element("title")),
                     new XElement("groupId", stringGroupId),
                     new XElement("serviceId", stringServiceId),
                     new XElement("access", "Disabled"),
                     new XElement("new", "Disabled"),
                     new XElement("edit", "Disabled"),
                     new XElement("delete", "Disabled"),
                     new XElement("confirm", "Disabled"),
                     new XElement("send", "Disabled"),
                     new XElement("mail", "Disabled"),
                     new XElement("report", "Disabled"),
                     new XElement("gw_status", "Pending"),
                     new XElement("update_id", "I"),
                      new XElement("createdAt", (string)Components.Element("createdAt")),
                      new XElement("createdBy", (string)Components.Element("createdBy")),
                      new XElement("modifiedBy", (string)Components.Element("modifiedBy")),
                      new XElement("modifiedAt", (string)Components.Element("modifiedAt")),
                     new XElement("delmark", "N"),
                     new XElement("NEW_RECORD", "Y") 
                     )));

                // ReadXml infers a table from the repeated child elements; all values arrive as
                // strings.
                objDataSetSystemAccessPolicy.ReadXml(objXElementAccess.CreateReader());

                // The table is renamed and copied only when ReadXml inferred one; otherwise
                // objDataTableSearched stays null and the same test further down skips the merge.
                if (objDataSetSystemAccessPolicy.Tables.Count > 0)
                {
                    objDataSetSystemAccessPolicy.Tables[0].TableName = "SystemAccess";
                    objDataTableSearched = objDataSetSystemAccessPolicy.Tables[0].Copy();

                  
                }

               
                // The stored entries are read through a DataSet. GetSystemAccessTable supplies a
                // SystemAccess table even when the file has no entries, and Copy gives a separate
                // table that can take new columns.
                objDataSetTemp = new DataSet();
                objDataSetTemp.ReadXml(stringFileName);
                objDataTableAccess = GetSystemAccessTable(objDataSetTemp).Copy(); 


                // Bookkeeping columns for the client and for Save: rows Save must write carry
                // DML_Indicator U, and NEW_RECORD Y marks a row with no stored entry. The
                // placeholder rows bring their own NEW_RECORD value of Y.
                objDataTableAccess.Columns.Add("DML_Indicator", System.Type.GetType("System.String"));
                objDataTableAccess.Columns["DML_Indicator"].DefaultValue = "I";

                objDataTableAccess.Columns.Add("DML_Flag", System.Type.GetType("System.Boolean"));
                objDataTableAccess.Columns["DML_Flag"].DefaultValue = false;

                objDataTableAccess.Columns.Add("NEW_RECORD", System.Type.GetType("System.String"));
                objDataTableAccess.Columns["NEW_RECORD"].DefaultValue = "Y";

                // Rows added from here on get the current local time in the sortable
                // yyyy-MM-ddTHH:mm:ss pattern.
                objDataTableAccess.Columns["createdOn"].DefaultValue = DateTime.Now.ToString("s");
                objDataTableAccess.Columns["modifiedOn"].DefaultValue = DateTime.Now.ToString("s");

                // Keeps only the stored entries of this service and group. EscapeFilterValue
                // doubles single quotes, so a value a'b reaches the filter as 'a''b' and stays a
                // single literal.
                objDatarow = objDataTableAccess.Select("serviceId = '" + EscapeFilterValue(stringServiceId) + "' AND groupId = '" + EscapeFilterValue(stringGroupId) + "'");

                // CopyToDataTable throws on an empty row set, so in the empty case the rows are
                // cleared instead and the columns are kept.
                if (objDatarow.Length > 0)
                {
                    objDataTableAccess = objDatarow.CopyToDataTable();
                    objDataTableAccess.TableName = "SystemAccess";
                }
                else
                    objDataTableAccess.Clear(); 

                // Adds the placeholder rows after the stored ones; by the query above, their
                // componentIds never repeat a stored one for this group.
                if (objDataSetSystemAccessPolicy.Tables.Count > 0)
                    objDataTableAccess.Merge(objDataTableSearched);
                // Marks every row Unchanged, so the combined table starts with no pending changes.
                objDataTableAccess.AcceptChanges();


                // An empty table with the combined columns, which receives the page.
                objDataTableSearched = objDataTableAccess.Clone();

                // Filter and sort use DataTable.Select syntax over the combined columns.
                objDatarow = objDataTableAccess.Select( stringExpression, stringSort);

                if (objDatarow.Length > 0)

                    {
                        // intTotal counts every matched row, so a client can show the full count
                        // while it receives only one page.
                        intTotal = objDatarow.Length;
                        objDataTableRange = objCommonFunction.GetRange(objDatarow, intFrom, intTo, intTotal, stringInfo, out stringStatus, out stringOutputResult);

                // The page is kept only when GetRange reports SUCCESS and returns a table; merging
                // it into the clone keeps the combined columns.
                if (stringStatus == "SUCCESS" && objDataTableRange != null)
                {
                    objDataTableSearched.Merge(objDataTableRange);
                    objDataTableSearched.TableName = "SystemAccess";
                    stringStatus = "SUCCESS";
                    objDataTableResult = objDataTableSearched;
                }
                }

                // When nothing matched, or GetRange failed or returned null, an empty table with
                // the combined columns is returned with status SUCCESS, which replaces GetRange's
                // status.
                if (objDataTableResult == null)
                {
                    stringStatus = "SUCCESS";
                    objDataTableResult = objDataTableAccess.Clone();
                }


            }
            catch (Exception e)
            {
                // On an exception the status comes from Exceptions and null is returned; intTotal
                // keeps whatever value it had reached.
                objCommonFunction.Exceptions(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                objDataTableResult = null;
            }
            finally
            {
                // Clears the shared fields. The returned table is still held by
                // objDataTableResult, so nulling objDataTableSearched does not affect it.
                objXElementRoot = null;
                objXElementAccess = null;
                objXElementTemp = null;
                objIEnumerableElements = null;

                objDataSetSystemAccessPolicy = null;

                objDataTableSearched = null;
                objDataSetTemp = null;
                objDataTableAccess = null;
                objDataTableRange = null;
                objDatarow = null;

            }

            return objDataTableResult;
        }

        /// <summary>
        /// Writes back the rows the client marked with DML_Indicator U, one call per row, and
        /// returns true with SUCCESS when every call succeeds, including when no row is marked.
        /// Each call saves the file itself, so a failure stops the loop with the earlier rows
        /// already written.
        /// </summary>
        public bool Save(DataTable objDataTableToSave, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            DataRow[] objDataRows;

            stringOutputResult = new string[3];
            stringStatus = "FAILED";

            bool boolResult = true;


            try
            {

                objDataRows = objDataTableToSave.Select("DML_Indicator = 'U'");

                if (objDataRows.Length > 0)
                {
                    foreach (DataRow objDataRow in objDataRows)
                    {
                        // NEW_RECORD Y means the row has no stored entry. It is created only if at
                        // least one of the eight rights is Enabled; a row left all Disabled is
                        // skipped, and boolResult keeps the value from the previous row.
                        if (objDataRow["NEW_RECORD"].ToString() == "Y")
                        {

                            if (objDataRow["access"].ToString() == "Enabled" || objDataRow["new"].ToString() == "Enabled" || objDataRow["edit"].ToString() == "Enabled" || objDataRow["delete"].ToString() == "Enabled" || objDataRow["confirm"].ToString() == "Enabled" || objDataRow["send"].ToString() == "Enabled" || objDataRow["mail"].ToString() == "Enabled" || objDataRow["report"].ToString() == "Enabled")
                            {
                                boolResult = CreateNew(objDataRow["componentId"].ToString(),
                                                    objDataRow["componentDes"].ToString(),
                                                    objDataRow["groupId"].ToString(),
                                    objDataRow["serviceId"].ToString(),
                                    objDataRow["access"].ToString(),
                                    objDataRow["new"].ToString(),
                                    objDataRow["edit"].ToString(),
                                    objDataRow["delete"].ToString(),
                                    objDataRow["confirm"].ToString(),
                                    objDataRow["send"].ToString(),
                                    objDataRow["mail"].ToString(),
                                    objDataRow["report"].ToString(),
                                    objDataRow["createdAt"].ToString(),
                                    objDataRow["createdBy"].ToString(),
                                    objDataRow["modifiedBy"].ToString(),
                                    objDataRow["modifiedAt"].ToString(),
                                    stringInfo, out stringStatus, out stringOutputResult);
                            }
                        }
                        else
                        {
                            // A stored row whose eight rights are all Disabled is removed from the
                            // file rather than kept. Otherwise Edit overwrites its rights: for
                            // example, enabling only report leads to Edit, and setting every right
                            // back to Disabled leads to Delete.
                            if (objDataRow["access"].ToString() == "Disabled" && objDataRow["new"].ToString() == "Disabled" && objDataRow["edit"].ToString() == "Disabled" && objDataRow["delete"].ToString() == "Disabled" && objDataRow["confirm"].ToString() == "Disabled" && objDataRow["send"].ToString() == "Disabled" && objDataRow["mail"].ToString() == "Disabled" && objDataRow["report"].ToString() == "Disabled")
                            {
                                // Delete has no catch of its own, so an exception thrown there
                                // reaches this method's catch.
                                boolResult = Delete(objDataRow["componentId"].ToString(), objDataRow["groupId"].ToString(), objDataRow["serviceId"].ToString(),stringInfo, out stringStatus, out stringOutputResult);
                            }
                            else
                            {
                                    // Edit takes modifiedAt before modifiedBy, the reverse of
                                    // CreateNew's order.
                                    boolResult = Edit(objDataRow["componentId"].ToString(),
                                    objDataRow["groupId"].ToString(),
                                    objDataRow["serviceId"].ToString(),
                                    objDataRow["access"].ToString(),
                                    objDataRow["new"].ToString(),
                                    objDataRow["edit"].ToString(),
                                    objDataRow["delete"].ToString(),
                                    objDataRow["confirm"].ToString(),
                                    objDataRow["send"].ToString(),
                                    objDataRow["mail"].ToString(),
                                    objDataRow["report"].ToString(),
                                    objDataRow["modifiedAt"].ToString(),
                                    objDataRow["modifiedBy"].ToString(),
                                    stringInfo, out stringStatus, out stringOutputResult);
                            }
                        }
                       

                        // The first failure returns false at once; later rows are not processed,
                        // and the status is whatever the failing call set.
                        if (boolResult == false)
                            return false;
                            // Clears DML_Flag on the first row with the same componentId, groupId
                            // and serviceId, using escaped quotes as in Search.
                            objDataTableToSave.Select("componentId ='" + EscapeFilterValue(objDataRow["componentId"].ToString()) + "' AND groupId ='" + EscapeFilterValue(objDataRow["groupId"].ToString()) + "' AND serviceId ='" + EscapeFilterValue(objDataRow["serviceId"].ToString()) + "'")[0]["DML_Flag"] = false;
                    }
                }
                if (boolResult == true)
                    stringStatus = "SUCCESS";

                return boolResult;
            }
            catch (Exception e)
            {
                objCommonFunction.Exceptions(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return false;
            }
            finally
            {
                // Clears the shared document field after the row calls have run.
                objXElementRoot = null;
                objDataRows = null;  

            }
        }

        /// <summary>
        /// Appends one SystemAccess element built from the arguments, with gw_status Pending,
        /// update_id I, and createdOn and modifiedOn set to now, then saves the whole file. It does
        /// not look for an existing element with the same key.
        /// </summary>
        public bool CreateNew(string stringComponentId, string stringComponentDes, string stringGroupId, string stringServiceId, string stringAccess, string stringNew, string stringEdit, string stringDelete, string stringConfirm, string stringSend, string stringMail, string stringReport, string stringCreatedAt, string stringCreatedBy, string stringModifiedBy, string stringModifiedAt, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "FAILED";

            try
            {
                // Loading right before Add makes the append act on the file as it is now,
                // including changes saved by earlier rows of the same Save.
                objXElementRoot = XElement.Load(stringFileName);

                // createdBy and modifiedBy are stored in upper case, so abc becomes ABC; a null
                // argument throws, and the catch makes the method return false.
                objXElementRoot.Add(

                    new XElement("SystemAccess",
                        new XElement("componentId", stringComponentId),
                        new XElement("componentDes", stringComponentDes),
                    new XElement("groupId", stringGroupId),
                    new XElement("serviceId", stringServiceId),
                    new XElement("access", stringAccess),
                    new XElement("new", stringNew),
                    new XElement("edit", stringEdit),
                    new XElement("delete", stringDelete),
                    new XElement("confirm", stringConfirm),
                    new XElement("send", stringSend),
                    new XElement("mail", stringMail),
                    new XElement("report", stringReport),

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
                // Rewrites the whole file with the new element at the end.
                objXElementRoot.Save(stringFileName);

                stringStatus = "SUCCESS";
                return true;
            }
            catch (Exception e)
            {
                // On failure the file stays as it was before this call, because Save runs last.
                objCommonFunction.Exceptions(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return false;
            }
            finally
            {
                objXElementRoot = null;
            }        
                
        }

        /// <summary>
        /// Overwrites the eight rights of every element matching the component, group and service,
        /// marks it Pending again, and saves the file. It returns true with SUCCESS only if at
        /// least one element matched.
        /// </summary>
        public bool Edit(string componentId, string stringGroupId, string stringServiceId, string stringAccess, string stringNew, string stringEdit, string stringDelete, string stringConfirm, string stringSend, string stringMail, string stringReport, string stringModifiedAt, string stringModifiedBy, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "FAILED";

            // Resets the shared flag so a true left by an earlier call cannot leak into this one.
            boolResult = false;

            try
            {
                objXElementRoot = XElement.Load(stringFileName);


                // The query runs lazily in the foreach below; setting child values does not change
                // which elements it yields.
                objIEnumerableElements = (from element in objXElementRoot.Elements("SystemAccess")
                                          where (string)element.Element("componentId") == componentId &&
                                             (string)element.Element("groupId") == stringGroupId && (string)element.Element("serviceId") == stringServiceId
                                          select element);


                foreach (XElement element in objIEnumerableElements)
                {
                    element.Element("access").Value = stringAccess;
                    element.Element("new").Value = stringNew;
                    element.Element("edit").Value = stringEdit;
                    element.Element("delete").Value = stringDelete;
                    element.Element("confirm").Value = stringConfirm;
                    element.Element("send").Value = stringSend;
                    element.Element("mail").Value = stringMail;
                    element.Element("report").Value = stringReport;

                    if (element.Element("gw_status").Value == "Completed")
                        element.Element("update_id").Value = "U";
                    element.Element("gw_status").Value = "Pending";

                     // Every matched element must have all these child elements; a missing one
                     // throws, and the catch makes the method return false.
                     element.Element("modifiedBy").Value = stringModifiedBy.ToUpper();
                    element.Element("modifiedAt").Value = stringModifiedAt;
                    element.Element("modifiedOn").Value = DateTime.Now.ToString("s");

                    boolResult = true;
                }

                // The file is saved even when no element matched; in that case its content is
                // unchanged.
                objXElementRoot.Save(stringFileName);

                if (boolResult == true)
                    stringStatus = "SUCCESS";

                return boolResult;


            }
            catch (Exception e)
            {
                objCommonFunction.Exceptions(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return false;
            }
            finally
            {
                objXElementRoot = null;
                objIEnumerableElements = null;
            }
 
        }

        /// <summary>
        /// Removes every element matching the component, group and service and saves the file. It
        /// returns true only if at least one element was removed; it has no catch, so exceptions go
        /// to the caller.
        /// </summary>
        public bool Delete(string stringComponentId, string stringGroupId, string stringServiceId, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "FAILED";

            boolResult = false;

            try
            {
                objXElementRoot = XElement.Load(stringFileName);

                objIEnumerableElements = (from element in objXElementRoot.Elements("SystemAccess")
                                          where (string)element.Element("componentId") == stringComponentId &&
                                         (string)element.Element("groupId") == stringGroupId && (string)element.Element("serviceId") == stringServiceId
                                          select element);


                // The matches are copied to a list first, so removing one does not end the loop
                // early and every matched element is removed.
                foreach (XElement element in objIEnumerableElements.ToList())
                {

                    element.Remove();

                    boolResult = true;
                }

                objXElementRoot.Save(stringFileName);
                // The status is SUCCESS once the file is saved, even if nothing matched; the
                // return value tells whether anything was removed, and Save treats false as a
                // failure.
                stringStatus = "SUCCESS";

                return boolResult;

            }
            finally
            {

                objXElementRoot = null;
                objIEnumerableElements = null;
            }
        }



        /// <summary>
        /// Works like Search, but its placeholders also carry import, export and ref1 to ref3, and
        /// the stored rows take their componentDes from Components.xml.
        /// </summary>
        public DataTable SearchR2V1(string stringGroupId, string stringServiceId, string stringExpression, string stringSort, int intFrom, int intTo, string[] stringInfo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            XElement objXElementAccess;
            DataSet objDataSetTemp;

            DataTable objDataTableSearched = null;
            DataTable objDataTableAccess;
            DataTable objDataTableRange;
            DataTable objDataTableResult;
            DataRow[] objDatarow;

            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            intTotal = 0;

            objDataSetSystemAccessPolicy = new DataSet();
            objDataTableResult = null;

            try
            {
                objXElementRoot   = XElement.Load(stringFileName);
                objXElementTemp   = XElement.Load(stringPath + "\\Components.xml");


                // Same selection as in Search, with five more rights, all Disabled.
                objXElementAccess = new XElement("SystemAccess",
                (from Components in objXElementTemp.Elements("Component") where ((string)Components.Element("serviceId")) == stringServiceId && ((string)Components.Element("delmark")) == "N"
                 let temp = from SystemAccess in objXElementRoot.Elements("SystemAccess") where (string)SystemAccess.Element("serviceId") == stringServiceId && (string)SystemAccess.Element("groupId") == stringGroupId select (string)SystemAccess.Element("componentId")
                 where temp == null || !temp.Contains((string)Components.Element("componentId"))
                 select new XElement("SystemAccess",
                     new XElement("componentId", (string)Components.Element("componentId")),
                     new XElement("componentDes", (string)Components.Element("title")),
                     new XElement("groupId", stringGroupId),
                     new XElement("serviceId", stringServiceId),
                     new XElement("access", "Disabled"),
                     new XElement("new", "Disabled"),
                     new XElement("edit", "Disabled"),
                     new XElement("delete", "Disabled"),
                     new XElement("confirm", "Disabled"),
                     new XElement("send", "Disabled"),
                     new XElement("mail", "Disabled"),
                     new XElement("report", "Disabled"),
                     new XElement("import", "Disabled"),
                     new XElement("export", "Disabled"),
                     new XElement("ref1", "Disabled"),
                     new XElement("ref2", "Disabled"),
                     new XElement("ref3", "Disabled"),
                     new XElement("gw_status", "Pending"),
                     new XElement("update_id", "I"),
                      new XElement("createdAt", (string)Components.Element("createdAt")),
                      new XElement("createdBy", (string)Components.Element("createdBy")),
                      new XElement("modifiedBy", (string)Components.Element("modifiedBy")),
                      new XElement("modifiedAt", (string)Components.Element("modifiedAt")),
                     new XElement("delmark", "N"),
                     new XElement("NEW_RECORD", "Y") 
                     )));

                objDataSetSystemAccessPolicy.ReadXml(objXElementAccess.CreateReader());

                if (objDataSetSystemAccessPolicy.Tables.Count > 0)
                {
                    objDataSetSystemAccessPolicy.Tables[0].TableName = "SystemAccess";
                    objDataTableSearched = objDataSetSystemAccessPolicy.Tables[0].Copy();

                  
                }

               
                objDataSetTemp = new DataSet();
                objDataSetTemp.ReadXml(stringFileName);
                // Copied for the same reasons as in Search.
                objDataTableAccess = GetSystemAccessTable(objDataSetTemp).Copy(); 


                objDataTableAccess.Columns.Add("DML_Indicator", System.Type.GetType("System.String"));
                objDataTableAccess.Columns["DML_Indicator"].DefaultValue = "I";

                objDataTableAccess.Columns.Add("DML_Flag", System.Type.GetType("System.Boolean"));
                objDataTableAccess.Columns["DML_Flag"].DefaultValue = false;

                objDataTableAccess.Columns.Add("NEW_RECORD", System.Type.GetType("System.String"));
                objDataTableAccess.Columns["NEW_RECORD"].DefaultValue = "Y";

                objDataTableAccess.Columns["createdOn"].DefaultValue = DateTime.Now.ToString("s");
                objDataTableAccess.Columns["modifiedOn"].DefaultValue = DateTime.Now.ToString("s");

                // Same service and group filter as in Search, with escaped quotes.
                objDatarow = objDataTableAccess.Select("serviceId = '" + EscapeFilterValue(stringServiceId) + "' AND groupId = '" + EscapeFilterValue(stringGroupId) + "'");

                if (objDatarow.Length > 0)
                {
                    objDataTableAccess = objDatarow.CopyToDataTable();
                    objDataTableAccess.TableName = "SystemAccess";

                    // For each stored row, the first Components.xml component with the same
                    // componentId supplies componentDes; delmark is not checked here. A row with
                    // no matching component keeps its stored description, and a matching component
                    // without a title throws into the catch.
                    foreach (DataRow objDataRowDes in objDataTableAccess.Rows)
                    {
                        objIEnumerableElements = from element in objXElementTemp.Elements("Component")
                                                 where (string)element.Element("componentId") == objDataRowDes["componentId"].ToString()
                                                 select element;

                        foreach (XElement element in objIEnumerableElements)
                        {
                            objDataRowDes["componentDes"] = element.Element("title").Value;
                            break;
                        }

                    }
                }
                else
                    objDataTableAccess.Clear(); 

                // Adds the placeholders after the stored rows, as in Search.
                if (objDataSetSystemAccessPolicy.Tables.Count > 0)
                    objDataTableAccess.Merge(objDataTableSearched);
                objDataTableAccess.AcceptChanges();


                objDataTableSearched = objDataTableAccess.Clone();

                objDatarow = objDataTableAccess.Select( stringExpression, stringSort);

                if (objDatarow.Length > 0)

                    {
                        intTotal = objDatarow.Length;

                        // intTotal is the count before paging, as in Search.
                        objDataTableRange = objCommonFunction.GetRange(objDatarow, intFrom, intTo, intTotal, stringInfo, out stringStatus, out stringOutputResult);

                        if (stringStatus == "SUCCESS" && objDataTableRange != null)
                        {
                            objDataTableSearched.Merge(objDataTableRange);
                            objDataTableSearched.TableName = "SystemAccess";
                            stringStatus = "SUCCESS";
                            objDataTableResult = objDataTableSearched;
                        }
                    }

                    // Same empty-result rule as in Search: status SUCCESS with the combined
                    // columns and no rows.
                    if (objDataTableResult == null)
                    {
                        stringStatus = "SUCCESS";
                        objDataTableResult = objDataTableAccess.Clone();
                    }


            }
            catch (Exception e)
            {
                objCommonFunction.Exceptions(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                objDataTableResult = null;
            }
            finally
            {
                // Clears the shared fields, including the query built in the description loop.
                objXElementRoot = null;
                objXElementAccess = null;
                objXElementTemp = null;
                objIEnumerableElements = null;

                objDataSetSystemAccessPolicy = null;

                objDataTableSearched = null;
                objDataSetTemp = null;
                objDataTableAccess = null;
                objDataTableRange = null;
                objDatarow = null;

            }

            return objDataTableResult;
        }

        /// <summary>
        /// Works like Save over thirteen rights, using CreateNewR2V1, EditR2V1 and the shared
        /// Delete.
        /// </summary>
        public bool SaveR2V1(DataTable objDataTableToSave, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            DataRow[] objDataRows;

            stringOutputResult = new string[3];
            stringStatus = "FAILED";

            bool boolResult = true;


            try
            {

                objDataRows = objDataTableToSave.Select("DML_Indicator = 'U'");

                if (objDataRows.Length > 0)
                {
                    foreach (DataRow objDataRow in objDataRows)
                    {
                        if (objDataRow["NEW_RECORD"].ToString() == "Y")
                        {

                            // A new row is created when any of the thirteen rights is Enabled;
                            // otherwise it is skipped.
                            if (objDataRow["access"].ToString() == "Enabled" || objDataRow["new"].ToString() == "Enabled" || objDataRow["edit"].ToString() == "Enabled" || objDataRow["delete"].ToString() == "Enabled" || objDataRow["confirm"].ToString() == "Enabled" || objDataRow["send"].ToString() == "Enabled" || objDataRow["mail"].ToString() == "Enabled" || objDataRow["report"].ToString() == "Enabled" || objDataRow["import"].ToString() == "Enabled" || objDataRow["export"].ToString() == "Enabled" || objDataRow["ref1"].ToString() == "Enabled" || objDataRow["ref2"].ToString() == "Enabled" || objDataRow["ref3"].ToString() == "Enabled")
                            {
                                boolResult = CreateNewR2V1(objDataRow["componentId"].ToString(),
                                                    objDataRow["componentDes"].ToString(),
                                                    objDataRow["groupId"].ToString(),
                                    objDataRow["serviceId"].ToString(),
                                    objDataRow["access"].ToString(),
                                    objDataRow["new"].ToString(),
                                    objDataRow["edit"].ToString(),
                                    objDataRow["delete"].ToString(),
                                    objDataRow["confirm"].ToString(),
                                    objDataRow["send"].ToString(),
                                    objDataRow["mail"].ToString(),
                                    objDataRow["report"].ToString(),
                                    objDataRow["import"].ToString(),
                                    objDataRow["export"].ToString(),
                                    objDataRow["ref1"].ToString(),
                                    objDataRow["ref2"].ToString(),
                                    objDataRow["ref3"].ToString(),
                                    objDataRow["createdAt"].ToString(),
                                    objDataRow["createdBy"].ToString(),
                                    objDataRow["modifiedBy"].ToString(),
                                    objDataRow["modifiedAt"].ToString(),
                                    stringInfo, out stringStatus, out stringOutputResult);
                            }
                        }
                        else
                        {
                            // A stored row is deleted only when all thirteen rights are Disabled;
                            // for example, a row with only ref3 Enabled goes to EditR2V1.
                            if (objDataRow["access"].ToString() == "Disabled" && objDataRow["new"].ToString() == "Disabled" && objDataRow["edit"].ToString() == "Disabled" && objDataRow["delete"].ToString() == "Disabled" && objDataRow["confirm"].ToString() == "Disabled" && objDataRow["send"].ToString() == "Disabled" && objDataRow["mail"].ToString() == "Disabled" && objDataRow["report"].ToString() == "Disabled" && objDataRow["import"].ToString() == "Disabled" && objDataRow["export"].ToString() == "Disabled"  && objDataRow["ref1"].ToString() == "Disabled" && objDataRow["ref2"].ToString() == "Disabled" && objDataRow["ref3"].ToString() == "Disabled")
                            {
                                boolResult = Delete(objDataRow["componentId"].ToString(), objDataRow["groupId"].ToString(), objDataRow["serviceId"].ToString(),stringInfo, out stringStatus, out stringOutputResult);
                            }
                            else
                            {
                                    boolResult = EditR2V1(objDataRow["componentId"].ToString(),
                                    objDataRow["groupId"].ToString(),
                                    objDataRow["serviceId"].ToString(),
                                    objDataRow["access"].ToString(),
                                    objDataRow["new"].ToString(),
                                    objDataRow["edit"].ToString(),
                                    objDataRow["delete"].ToString(),
                                    objDataRow["confirm"].ToString(),
                                    objDataRow["send"].ToString(),
                                    objDataRow["mail"].ToString(),
                                    objDataRow["report"].ToString(),
                                    objDataRow["import"].ToString(),
                                    objDataRow["export"].ToString(),
                                    objDataRow["ref1"].ToString(),
                                    objDataRow["ref2"].ToString(),
                                    objDataRow["ref3"].ToString(),
                                    objDataRow["modifiedAt"].ToString(),
                                    objDataRow["modifiedBy"].ToString(),
                                    stringInfo, out stringStatus, out stringOutputResult);
                            }
                        }
                       

                        // Stops at the first failure, as in Save, then clears DML_Flag on the
                        // first row with the same key.
                        if (boolResult == false)
                            return false;
                            objDataTableToSave.Select("componentId ='" + EscapeFilterValue(objDataRow["componentId"].ToString()) + "' AND groupId ='" + EscapeFilterValue(objDataRow["groupId"].ToString()) + "' AND serviceId ='" + EscapeFilterValue(objDataRow["serviceId"].ToString()) + "'")[0]["DML_Flag"] = false;
                    }
                }
                if (boolResult == true)
                    stringStatus = "SUCCESS";

                return boolResult;
            }
            catch (Exception e)
            {
                objCommonFunction.Exceptions(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return false;
            }
            finally
            {
                objXElementRoot = null;
                objDataRows = null;  

            }
        }

        /// <summary>
        /// Appends an element with the thirteen rights from the arguments and the same bookkeeping
        /// values as CreateNew, then saves the file.
        /// </summary>
        public bool CreateNewR2V1(string stringComponentId, string stringComponentDes, string stringGroupId, string stringServiceId, string stringAccess, string stringNew, string stringEdit, string stringDelete, string stringConfirm, string stringSend, string stringMail, string stringReport, string stringImport, string stringExport, string stringRef1, string stringRef2, string stringRef3, string stringCreatedAt, string stringCreatedBy, string stringModifiedBy, string stringModifiedAt, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "FAILED";

            try
            {
                // Reloaded right before the append, as in CreateNew.
                objXElementRoot = XElement.Load(stringFileName);

                objXElementRoot.Add(

                    new XElement("SystemAccess",
                        new XElement("componentId", stringComponentId),
                        new XElement("componentDes", stringComponentDes),
                    new XElement("groupId", stringGroupId),
                    new XElement("serviceId", stringServiceId),
                    new XElement("access", stringAccess),
                    new XElement("new", stringNew),
                    new XElement("edit", stringEdit),
                    new XElement("delete", stringDelete),
                    new XElement("confirm", stringConfirm),
                    new XElement("send", stringSend),
                    new XElement("mail", stringMail),
                    new XElement("report", stringReport),
                    new XElement("import", stringImport),
                    new XElement("export", stringExport),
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
                    new XElement("delmark", "N")
                        ));
                // Rewrites the whole file with the new element at the end.
                objXElementRoot.Save(stringFileName);

                stringStatus = "SUCCESS";
                return true;
            }
            catch (Exception e)
            {
                objCommonFunction.Exceptions(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return false;
            }
            finally
            {
                objXElementRoot = null;
            }        
                
        }

        /// <summary>
        /// Overwrites the thirteen rights of every matching element and saves the file; it returns
        /// true with SUCCESS only if at least one element matched.
        /// </summary>
        public bool EditR2V1(string componentId, string stringGroupId, string stringServiceId, string stringAccess, string stringNew, string stringEdit, string stringDelete, string stringConfirm, string stringSend, string stringMail, string stringReport, string stringImport, string stringExport, string stringRef1, string stringRef2, string stringRef3, string stringModifiedAt, string stringModifiedBy, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "FAILED";

            boolResult = false;

            try
            {
                // Every matched element must have the five extra children, so entries written by
                // CreateNew throw here and return false through the catch.
                objXElementRoot = XElement.Load(stringFileName);


                objIEnumerableElements = (from element in objXElementRoot.Elements("SystemAccess")
                                          where (string)element.Element("componentId") == componentId &&
                                             (string)element.Element("groupId") == stringGroupId && (string)element.Element("serviceId") == stringServiceId
                                          select element);


                foreach (XElement element in objIEnumerableElements)
                {
                    element.Element("access").Value = stringAccess;
                    element.Element("new").Value = stringNew;
                    element.Element("edit").Value = stringEdit;
                    element.Element("delete").Value = stringDelete;
                    element.Element("confirm").Value = stringConfirm;
                    element.Element("send").Value = stringSend;
                    element.Element("mail").Value = stringMail;
                    element.Element("report").Value = stringReport;
                    element.Element("import").Value = stringImport;
                    element.Element("export").Value = stringExport;
                    element.Element("ref1").Value = stringRef1;
                    element.Element("ref2").Value = stringRef2;
                    element.Element("ref3").Value = stringRef3;

                    // Same rule as in Edit: update_id becomes U only when gw_status was Completed,
                    // then gw_status is set back to Pending.
                    if (element.Element("gw_status").Value == "Completed")
                        element.Element("update_id").Value = "U";
                    element.Element("gw_status").Value = "Pending";

                     element.Element("modifiedBy").Value = stringModifiedBy.ToUpper();
                    element.Element("modifiedAt").Value = stringModifiedAt;
                    element.Element("modifiedOn").Value = DateTime.Now.ToString("s");

                    boolResult = true;
                }

                // The file is saved even when no element matched.
                objXElementRoot.Save(stringFileName);

                if (boolResult == true)
                    stringStatus = "SUCCESS";

                return boolResult;


            }
            catch (Exception e)
            {
                objCommonFunction.Exceptions(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return false;
            }
            finally
            {
                objXElementRoot = null;
                objIEnumerableElements = null;
            }
 
        }

        /// <summary>
        /// Prepares a value for a single-quoted DataTable filter literal: each quote is doubled, so
        /// a'b becomes a''b, and null becomes an empty string.
        /// </summary>
        private static string EscapeFilterValue(string stringValue)
        {
            return stringValue == null ? string.Empty : stringValue.Replace("'", "''");
        }

        /// <summary>
        /// Returns the "SystemAccess" table of the data set, adding an empty one with the stored
        /// columns when the file holds no SystemAccess entries.
        /// </summary>
        private static DataTable GetSystemAccessTable(DataSet objDataSet)
        {
            // Names every column the Search variants read, so that createdOn and modifiedOn exist
            // for their DefaultValue settings when the file holds no entries.
            return CommonFunction.GetStoredTable(objDataSet, "SystemAccess", "componentId", "componentDes", "groupId", "serviceId", "access", "new",
                "edit", "delete", "confirm", "send", "mail", "report", "import", "export", "ref1", "ref2", "ref3", "gw_status", "update_id",
                "createdOn", "createdAt", "createdBy", "modifiedOn", "modifiedBy", "modifiedAt", "delmark");
        }

        /// <summary>
        /// The access rights of the groups of the user stringInfo[2] (UserGroups.xml, access
        /// Enabled) on the components stringComponents (all when null or empty), as the client's
        /// SystemAccess table.
        /// </summary>
        public DataTable GetSecuritySettings(string[] stringComponents, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // The status stays FAILED until the rows are built.
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                // A fixed set of twelve string columns: only the eight base rights, without
                // import, export or the ref columns.
                DataTable objDataTable = new DataTable("SystemAccess");
                foreach (string stringColumn in new string[] { "componentId", "componentDes", "groupId", "serviceId", "access", "new", "edit", "delete", "confirm", "send", "mail", "report" })
                    objDataTable.Columns.Add(stringColumn, typeof(string));
                // userId is compared lower-cased on both sides, so ABC matches abc. A group entry
                // counts unless its delmark is Y, so an entry without delmark is included.
                List<string> listGroups = XElement.Load(stringPath + "\\UserGroups.xml").Elements("Group")
                    .Where(element => ((string)element.Element("userId") ?? "").ToLower() == stringInfo[2].ToLower() && (string)element.Element("access") == "Enabled" && (string)element.Element("delmark") != "Y")
                    .Select(element => (string)element.Element("groupId")).ToList();
                // The policy file is read fresh for each call.
                objXElementRoot = XElement.Load(stringFileName);
                // Unlike the group test, a policy entry needs delmark exactly N. A user in two
                // groups with entries for the same component gets one row per group.
                foreach (XElement element in objXElementRoot.Elements("SystemAccess").Where(element => listGroups.Contains((string)element.Element("groupId")) && (string)element.Element("delmark") == "N"
                    && (stringComponents == null || stringComponents.Length == 0 || stringComponents.Contains((string)element.Element("componentId")))))
                {
                    DataRow objDataRow = objDataTable.NewRow();
                    foreach (DataColumn objDataColumn in objDataTable.Columns)
                        objDataRow[objDataColumn] = (string)element.Element(objDataColumn.ColumnName);
                    objDataTable.Rows.Add(objDataRow);
                }
                stringStatus = "SUCCESS";
                return objDataTable;
            }
            catch (Exception e)
            {
                // On an exception the status comes from Exceptions and null is returned.
                objCommonFunction.Exceptions(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
            }
            finally
            {
                objXElementRoot = null;
            }
        }
    }
}
