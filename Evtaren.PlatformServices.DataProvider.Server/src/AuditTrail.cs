/*
 * Keeps audit-trail entries in an XML file, AuditTrail.xml, under the folder the constructor gets
 * from AppPath, and moves them between that file and DataTables. Search loads the file into a
 * DataSet, then filters, sorts and pages the entries, fills in form titles and adds DML_Indicator
 * and DML_Flag columns. Save takes such a table back and calls CreateNew for each row flagged I,
 * then Edit for each row flagged U. CreateNew and Edit each load, change and save the whole file
 * on their own, so every written row is on disk before the next one starts. GetDescription looks
 * up a stored formName by form, level and action, and the methods report through FAILED or SUCCESS
 * out strings and pass exceptions to clsCommonFunction.Exceptions.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using System.Linq.Expressions;
using System.Xml.Linq;
using System.Collections.Generic;

namespace Evtaren.PlatformServices.DataProvider.Server
{
    /// <summary>
    /// Only the file path survives from construction. If the constructor fails, stringFileName
    /// stays empty, and every later load throws into its method's catch block.
    /// </summary>
    public class AuditTrail
    {
        /// <summary>
        /// stringStatus and stringOutputResult end up as GetApplicationPath or Exceptions left
        /// them, so callers check them before using the object. objCommonFunction is created first
        /// because the catch block reports through it.
        /// </summary>
        public AuditTrail(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "FAILED";

            try
            {
                objCommonFunction = new clsCommonFunction();

                objAppPath = new AppPath();
                stringPath = objAppPath.GetApplicationPath(stringInfo, out stringStatus, out stringOutputResult);
                stringFileName = stringPath + "\\AuditTrail.xml";
            }
            catch (Exception Ex)
            { objCommonFunction.Exceptions(stringInfo, Ex, out stringStatus, out stringOutputResult); }
        }

        public bool Save(DataTable objDataTableToSave, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            bool boolResult = true;
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            DataRow[] objDataRowChanges;

            try
            {
                // The table must have a DML_Indicator column; without it Select throws, and the
                // catch block returns false.
                objDataRowChanges = objDataTableToSave.Select("DML_Indicator = 'I'");
               
                if (objDataRowChanges.Length > 0)
                {
                    foreach (DataRow myDataRow in objDataRowChanges)
                    {
                        // Columns are read with ToString, so DBNull values arrive as empty
                        // strings. CreateNew turns an empty ref_no into 0 and an empty ref_date
                        // into the current time.
                        boolResult = CreateNew(
                                                  myDataRow["formId"].ToString()
                                                , myDataRow["formName"].ToString()
                                                , myDataRow["levelId"].ToString()
                                                , myDataRow["levelName"].ToString()
                                                , myDataRow["action"].ToString()
                                                , myDataRow["ref_1"].ToString()
                                                , myDataRow["ref_2"].ToString()
                                                , myDataRow["ref_3"].ToString()
                                                , myDataRow["ref_no"].ToString()
                                                , myDataRow["ref_date"].ToString()
                                                , myDataRow["createdAt"].ToString()
                                                , myDataRow["createdBy"].ToString()
                                                , myDataRow["modifiedBy"].ToString()
                                                , myDataRow["modifiedAt"].ToString()
                                                , stringInfo
                                                , out stringStatus
                                                , out stringOutputResult);

                        if (!boolResult)
                        {
                            return false;
                        }

                        // Clears DML_Flag on the inserted row itself once its insert is written.
                        // New rows get their id from CreateNew, so in this table several can share
                        // the same empty id.
                        myDataRow["DML_Flag"] = false;
                    }
                }

                if (boolResult == true)
                {
                    objDataRowChanges = objDataTableToSave.Select("DML_Indicator = 'U'");

                    if (objDataRowChanges.Length > 0)
                    {
                        foreach (DataRow myDataRow in objDataRowChanges)
                        {
                            // Edit matches on the stored id, so U rows must carry an id read from
                            // the file. ref_no, ref_date and the created fields are not passed, so
                            // an edit never changes them.
                            boolResult = Edit(
                                                  myDataRow["id"].ToString()
                                                , myDataRow["formId"].ToString()
                                                , myDataRow["formName"].ToString()
                                                , myDataRow["levelId"].ToString()
                                                , myDataRow["levelName"].ToString()
                                                , myDataRow["action"].ToString()
                                                , myDataRow["ref_1"].ToString()
                                                , myDataRow["ref_2"].ToString()
                                                , myDataRow["ref_3"].ToString()
                                                , myDataRow["delmark"].ToString()
                                                , myDataRow["modifiedBy"].ToString()
                                                , myDataRow["modifiedAt"].ToString()
                                                , stringInfo
                                                , out stringStatus
                                                , out stringOutputResult);

                            if (!boolResult)
                            {
                                return false;
                            }
                        }
                    }
                }

                if (boolResult == true)
                    stringStatus = "SUCCESS";

                return boolResult;
            }
            catch (Exception Ex)
            {
                objCommonFunction.Exceptions(stringInfo, Ex, out stringStatus, out stringOutputResult);
                return false; 
            }
            finally
            {
                objDataRowChanges = null;
                objXElementRoot = null;
            }
        }

        public bool CreateNew(
                               string stringFormID
                              , string stringFormName
                              , string stringLevelID
                              , string stringLevelName
                              , string stringAction
                              , string stringRef1
                              , string stringRef2
                              , string stringRef3
                              , string stringRef_no
                              , string stringRef_date
                              , string stringCreatedAt
                              , string stringCreatedBy
                              , string stringModifiedBy
                              , string stringModifiedAt
                              , string[] stringInfo
                              , out string stringStatus
                              , out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "FAILED";

            try
            {
                // The file must already exist with a root element; a missing or unreadable file
                // throws, and the method returns false.
                objXElementRoot = XElement.Load(stringFileName);

                // The id counts the AuditTrail children before the new one is added, so with 3
                // entries in the file the new id is AT-3_1. A non-empty ref_no goes through
                // Convert.ToDecimal and throws if it is not numeric. ref_date is stored in the
                // sortable pattern yyyy-MM-ddTHH:mm:ss, and user names are upper-cased.
                objXElementRoot.Add(new XElement("AuditTrail",
                                    new XElement("id", "AT-" + (objXElementRoot.Elements("AuditTrail").Count().ToString()) + "_" + 1)
                                    , new XElement("formId", stringFormID)
                                    , new XElement("formName", stringFormName)
                                    , new XElement("levelId", stringLevelID)
                                    , new XElement("levelName", stringLevelName)
                                    , new XElement("action", stringAction)
                                    , new XElement("ref_1", stringRef1)
                                    , new XElement("ref_2", stringRef2)
                                    , new XElement("ref_3", stringRef3)
                                    , new XElement("ref_no", ((!string.IsNullOrEmpty(stringRef_no)) ? Convert.ToDecimal(stringRef_no) : 0))
                                    , new XElement("ref_date", ((!string.IsNullOrEmpty(stringRef_date)) ? Convert.ToDateTime(stringRef_date).ToString("s") : DateTime.Now.ToString("s")))
                                    , new XElement("gw_status", "Pending")
                                    , new XElement("update_id", "I")
                                    , new XElement("createdOn", DateTime.Now.ToString("s"))
                                    , new XElement("createdAt", stringCreatedAt)
                                    , new XElement("createdBy", stringCreatedBy.ToUpper())
                                    , new XElement("modifiedOn", DateTime.Now.ToString("s"))
                                    , new XElement("modifiedBy", stringModifiedBy.ToUpper())
                                    , new XElement("modifiedAt", stringModifiedAt)
                                    , new XElement("delmark", "N")
                                    ));

                objXElementRoot.Save(stringFileName);

                stringStatus = "SUCCESS";
                return true;
            }
            catch (Exception Ex)
            {
                objCommonFunction.Exceptions(stringInfo, Ex, out stringStatus, out stringOutputResult); 
                return false; 
            }
            finally
            {
                objXElementRoot = null;
            }
        }

        /// <summary>
        /// Updates in place every AuditTrail element whose id equals stringId, then writes the file
        /// back. It returns false with status FAILED when no element matched, and the file is still
        /// saved, unchanged.
        /// </summary>
        public bool Edit(
                              string stringId
                             ,string stringFormID
                             , string stringFormName
                             , string stringLevelID
                             , string stringLevelName
                             , string stringAction
                             , string stringRef1
                             , string stringRef2
                             , string stringRef3
                             , string stringDelMark
                             , string stringModifiedBy
                             , string stringModifiedAt
                             , string[] stringInfo
                             , out string stringStatus
                             , out string[] stringOutputResult)
        {
            // The class-level boolResult is reset here so that a true left by an earlier call
            // cannot carry into this one.
            boolResult = false;
            stringOutputResult = new string[3];
            stringStatus = "FAILED";

            try
            {

                objXElementRoot = XElement.Load(stringFileName);

                // For an element without an id child, the string cast gives null, so that element
                // never matches a non-null stringId. Each field written below must exist in a
                // matched element, or Element(...) returns null and setting Value throws.
                objIEnumerableElements = from element in objXElementRoot.Elements("AuditTrail")
                                         where (string)element.Element("id") == stringId
                                         select element;

                foreach (var Element in objIEnumerableElements)
                {
                    Element.Element("formId").Value = stringFormID;
                    Element.Element("formName").Value = stringFormName;
                    Element.Element("levelId").Value = stringLevelID;
                    Element.Element("levelName").Value = stringLevelName;
                    Element.Element("action").Value = stringAction;
                    Element.Element("ref_1").Value = stringRef1;
                    Element.Element("ref_2").Value = stringRef2;
                    Element.Element("ref_3").Value = stringRef3;

                    // The update_id flag tells a later process what to send. "U" marks a change to
                    // an entry already Completed. A pending delete goes back to "I" (from "ID") or
                    // "U" (from "D"). Any other Pending entry keeps its earlier flag.
                    if(stringDelMark == "N")
                    {
                        if(Element.Element("gw_status").Value == "Completed")
                            Element.Element("update_id").Value = "U";
                        else if (Element.Element("update_id").Value == "ID")
                            Element.Element("update_id").Value = "I";
                        else if (Element.Element("update_id").Value == "D")
                            Element.Element("update_id").Value = "U";
                    }
                    else
                    {
                        if (Element.Element("gw_status").Value == "Pending" && Element.Element("update_id").Value == "I")
                            Element.Element("update_id").Value = "ID";
                        else
                            Element.Element("update_id").Value = "D";
                    }


                    // gw_status is reset to Pending only after the rules above have read it.
                    // Whatever state it had before, every edited entry then waits for the next
                    // send.
                    Element.Element("delmark").Value = stringDelMark;
                    Element.Element("gw_status").Value = "Pending";         

                    Element.Element("modifiedBy").Value = stringModifiedBy.ToUpper();
                    Element.Element("modifiedAt").Value = stringModifiedAt;
                    Element.Element("modifiedOn").Value = DateTime.Now.ToString("s");                  

                    boolResult = true;
                }

                objXElementRoot.Save(stringFileName);

                if (boolResult)
                    stringStatus = "SUCCESS";

                return boolResult;
            }
            catch (Exception Ex)
            {
                objCommonFunction.Exceptions(stringInfo, Ex, out stringStatus, out stringOutputResult);
                return false;
            }
            finally
            {
                objXElementRoot = null;
                objIEnumerableElements = null;
            }
        }

        /// <summary>
        /// Returns one page of the entries that match a DataTable.Select filter and sort, with
        /// intTotal set to the number of matches before paging. intFrom and intTo are 1-based,
        /// inclusive positions passed to GetRange. An empty filter selects every entry.
        /// </summary>
        public System.Data.DataTable Search(string stringExpression, string stringSort, int intFrom, int intTo, string[] stringInfo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            objDataSetAuditTrail = new DataSet();
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            intTotal = 0;

            try
            {
                // ServerComponents serves the GetTitle lookups below; the status its constructor
                // sets is overwritten later.
                ServerComponents components = new ServerComponents(stringInfo, out stringStatus, out stringOutputResult);

                objXElementRoot = XElement.Load(stringFileName);

                // Reading through an XmlReader lets the DataSet infer an AuditTrail table whose
                // columns come from each entry's child elements.
                objDataSetAuditTrail.ReadXml(objXElementRoot.CreateReader());
                // A file with no AuditTrail entries yields no AuditTrail table, so an empty one
                // with the stored columns is built.
                CommonFunction.GetStoredTable(objDataSetAuditTrail, "AuditTrail", "id", "formId", "formName", "levelId", "levelName", "action",
                    "ref_1", "ref_2", "ref_3", "ref_no", "ref_date", "gw_status", "update_id", "createdOn", "createdAt", "createdBy", "modifiedOn",
                    "modifiedBy", "modifiedAt", "delmark");
                objDataSetAuditTrail.Tables["AuditTrail"].Columns.Add("DML_Indicator", Type.GetType("System.String"));
                objDataSetAuditTrail.Tables["AuditTrail"].Columns["DML_Indicator"].DefaultValue = "I";
                objDataSetAuditTrail.Tables["AuditTrail"].Columns.Add("DML_Flag", Type.GetType("System.Boolean"));
                objDataSetAuditTrail.Tables["AuditTrail"].Columns["DML_Flag"].DefaultValue = false;
                objDataSetAuditTrail.Tables["AuditTrail"].AcceptChanges();

                System.Data.DataTable objDataTableAuditTrial, objDataTable;
                // Clone copies the columns, including DML_Indicator and DML_Flag, without any
                // rows, and the page is merged into it.
                objDataTableAuditTrial = objDataSetAuditTrail.Tables["AuditTrail"].Clone();

                objDatarow = objDataSetAuditTrail.Tables["AuditTrail"].Select(stringExpression, stringSort);

                if (objDatarow.Length > 0)
                {
                    intTotal = objDatarow.Length;
                  
                    // GetRange returns the rows from intFrom to intTo, cut off at intTotal; its
                    // own comment traces the numbers.
                    objDataTable = objCommonFunction.GetRange(objDatarow, intFrom, intTo, intTotal, stringInfo, out stringStatus, out stringOutputResult);

                    if (stringStatus == "SUCCESS" && objDataTable != null)
                    {
                        objDataTableAuditTrial.Merge(objDataTable);
                        objDataTableAuditTrial.TableName = "AuditTrail";

                        string stringFormName;
                        foreach (DataRow objRow in objDataTableAuditTrial.Rows)
                        {
                           
                            // The formName returned to the caller comes from GetTitle for the
                            // formId, not from the stored value. A null or empty title becomes a
                            // single space. Each call overwrites stringStatus, which is set back
                            // to SUCCESS after the loop.
                            stringFormName = components.GetTitle(objRow["formId"].ToString(),"N", stringInfo, out stringStatus, out stringOutputResult);
                            if (stringFormName != null && stringFormName.Length > 0)
                                objRow["formName"] = stringFormName;
                            else
                                objRow["formName"] = " ";

                        }

                        stringStatus = "SUCCESS";
                        return objDataTableAuditTrial;
                    }
                }

                stringStatus = "SUCCESS";
                // Reached when nothing matches, with intTotal 0: an empty table with the full
                // column set, returned with status SUCCESS.
                return objDataSetAuditTrail.Tables["AuditTrail"].Clone();
            }
            catch (Exception Ex)
            {
                objCommonFunction.Exceptions(stringInfo, Ex, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                objDatarow = null;
                objXElementRoot = null;
                objIEnumerableElements = null;
                objDataSetAuditTrail = null;
            }
        }

        /// <summary>
        /// Returns the stored formName of the first entry in file order whose formId, levelId and
        /// action equal the arguments, ignoring case. delmark is compared exactly, and only when
        /// stringDelmark is non-empty. No match gives null with status SUCCESS. A null
        /// stringDelmark, or an entry missing one of the compared children, throws and goes to the
        /// catch block.
        /// </summary>
        public string GetDescription(string stringFormID, string stringLevelID, string stringAction, string stringDelmark, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "SUCCESS";

            try
            {

                DataSet objDataSetAuditTrail = new DataSet();

                objDataSetAuditTrail.ReadXml(this.stringFileName);

                objXElementRoot = XElement.Load(stringFileName);

                if (stringDelmark.Length > 0)
                {
                    objIEnumerableElements = from element in objXElementRoot.Elements("AuditTrail")
                                             where element.Element("formId").Value.ToUpper() == stringFormID.ToUpper()
                                             && element.Element("levelId").Value.ToUpper() == stringLevelID.ToUpper()
                                             && element.Element("action").Value.ToUpper() == stringAction.ToUpper()
                                             && (string)element.Element("delmark") == stringDelmark
                                             select element;
                }
                else
                {
                    objIEnumerableElements = from element in objXElementRoot.Elements("AuditTrail")
                                                 where element.Element("formId").Value.ToUpper() == stringFormID.ToUpper()
                                                 && element.Element("levelId").Value.ToUpper() == stringLevelID.ToUpper()
                                                 && element.Element("action").Value.ToUpper() == stringAction.ToUpper()
                                                 select element;
                }

                // The loop returns on its first element, so only the first match is read and the
                // query stops there.
                foreach (var Element in objIEnumerableElements)
                {
                    return Element.Element("formName").Value; 
                }

                return null; 
            }
            catch (Exception exception)
            {
                stringStatus = "FAILED";
                objCommonFunction.Exceptions(stringInfo,exception, out stringStatus, out stringOutputResult);
                return null; 
            }
            finally
            {
                objXElementRoot = null;
                objIEnumerableElements = null;
            }
        }

        private AppPath objAppPath;
        /// <summary>
        /// Working state for a single call: these fields are set inside Search, CreateNew, Edit or
        /// GetDescription and cleared in their finally blocks.
        /// </summary>
        private DataSet objDataSetAuditTrail;
        private System.Data.DataRow[] objDatarow;
        private XElement objXElementRoot;
        private IEnumerable<XElement> objIEnumerableElements;
        private string stringPath = string.Empty;
        private string stringFileName = string.Empty;
        /// <summary>
        /// Only Edit sets this field; Save works with a local variable of the same name.
        /// </summary>
        private bool boolResult;
        private Evtaren.PlatformServices.DataProvider.Server.clsCommonFunction objCommonFunction;
    }
}
