using System;
using System.Data;
using System.Linq;
using System.Xml.Linq;
namespace Evtaren.PlatformServices.DataProvider.Server
{
    public class Documents
    {
        //Class global variables
        private AppPath objAppPath;
        private string stringPath = string.Empty;
        private string stringFileName = string.Empty;
        private DataSet objDataSetDocument;
        private DataRow[] objDatarow;
        private XElement objXElementRoot;
        /// <summary>
        /// Shared fields hold per-call state and are cleared in each finally block, so one instance
        /// must not be used by concurrent callers.
        /// </summary>
        private System.Collections.Generic.IEnumerable<XElement> objIEnumerableElements;
        private bool boolResult;
        private clsCommonFunction objCommonFunction;
        //-----------------------------------------------------------------------
        //Constructor
        //-----------------------------------------------------------------------
        /// <summary>
        /// To create an instance of the class only for read-write operation
        /// </summary>
        /// <param name="stringInfo">string[2] as { strApplicationPath, strDocType(Transaction type)}</param>
        /// <param name="stringStatus">string</param>
        /// <param name="stringOutputResult">string[] as { Status, Transaction Status, SQL Error}</param>
        public Documents(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                //Instantiate the class variables
                objCommonFunction = new clsCommonFunction();
                objAppPath = new AppPath();
                // GetApplicationPath fills both out parameters. The file path is built by plain
                // concatenation, so stringPath must end with a directory separator.
                stringPath = objAppPath.GetApplicationPath(stringInfo, out stringStatus, out stringOutputResult);
                stringFileName = stringPath + "Documents.xml";
            }
            catch (Exception Ex)
            {
                // If clsCommonFunction itself failed to construct, objCommonFunction is still null
                // here and this call throws out of the constructor.
                objCommonFunction.Exceptions(stringInfo, Ex, out stringStatus, out stringOutputResult);
                Ex = null;
            }
        }
        /// <summary>
        /// To save object
        /// </summary>
        /// <param name="objDataTableToSave"></param>
        /// <param name="stringInfo">string[2] as { strApplicationPath, strDocType(Transaction type)}</param>
        /// <param name="stringStatus">string</param>
        /// <param name="stringOutputResult">string[] as { Status, Transaction Status, SQL Error}</param>
        /// <returns>bool</returns>
        public bool Save(DataTable objDataTableToSave, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            bool boolResult = true;
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            DataRow[] objDataRowSelected;
            try
            {
                objDataRowSelected = objDataTableToSave.Select("DML_Indicator = 'I'");
                if (objDataRowSelected.Length > 0)
                {
                    foreach (DataRow objDataRow in objDataRowSelected)
                    {
                        boolResult = CreateNew(objDataRow["docType"].ToString(), objDataRow["maxFileSize"].ToString(), objDataRow["noFiles"].ToString(), objDataRow["createdBy"].ToString(), objDataRow["createdAt"].ToString(), objDataRow["modifiedBy"].ToString(), objDataRow["modifiedAt"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                        // Rows are written to the file one at a time, so a failure partway through
                        // leaves the earlier rows saved and stops before any updates are applied.
                        if (!boolResult) return false;
                        // The caller's row is marked as written by setting DML_Flag to false.
                        // If CreateNew fails, the loop returns first, so earlier rows stay marked
                        // and later ones do not.
                        objDataRow["DML_Flag"] = false;
                    }
                }
                if (boolResult)
                {
                    objDataRowSelected = objDataTableToSave.Select("DML_Indicator = 'U'");
                    if (objDataRowSelected.Length > 0)
                    {
                        //To check whether the size or number of files has changed, If yes Update all records
                        int intTotal;
                        // Rows 1 to 2 in ascending docType order are fetched, and only Rows[0] is
                        // read, so the comparison is always made against the first active entry
                        // by docType. A store with no active entry leaves dtDocType with no rows
                        // and the bulk edit is skipped.
                        DataTable dtDocType = Search("delmark = 'N'", "docType ASC", 1, 2, stringInfo, out intTotal, out stringStatus, out stringOutputResult);
                        if (stringStatus == "SUCCESS" && dtDocType != null && dtDocType.Rows.Count > 0 && (dtDocType.Rows[0]["maxFileSize"].ToString() != objDataRowSelected[0]["maxFileSize"].ToString() || dtDocType.Rows[0]["noFiles"].ToString() != objDataRowSelected[0]["noFiles"].ToString()))
                        {
                            // Bulk edit: when the first 'U' row's maxFileSize or noFiles differs
                            // from the first active entry in docType order, every active entry
                            // receives the new size and count. Only that first 'U' row is compared
                            // and used; each entry keeps its own delmark.
                            boolResult = Edit(objDataRowSelected[0]["maxFileSize"].ToString(), objDataRowSelected[0]["noFiles"].ToString(), "N", objDataRowSelected[0]["modifiedBy"].ToString(), objDataRowSelected[0]["modifiedAt"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                            if (!boolResult) return false;
                        }
                    }
                    if (objDataRowSelected.Length > 0)
                    {
                        foreach (DataRow objDataRow in objDataRowSelected)
                        {
                            // Every 'U' row is then written by ID, so a row that also triggered
                            // the bulk edit gets its own docType, size and count reapplied and its
                            // modifiedOn stamped a second time.
                            boolResult = Edit(objDataRow["id"].ToString(), objDataRow["docType"].ToString(), objDataRow["maxFileSize"].ToString(), objDataRow["noFiles"].ToString(), objDataRow["delmark"].ToString(), objDataRow["modifiedBy"].ToString(), objDataRow["modifiedAt"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                            if (!boolResult) return false;
                        }
                    }
                }
                if (boolResult) stringStatus = "SUCCESS";
                return boolResult;
            }
            catch (Exception Ex)
            {
                objCommonFunction.Exceptions(stringInfo, Ex, out stringStatus, out stringOutputResult);
                Ex = null;
                return false;
            }
            finally
            {
                objXElementRoot = null;
                objDataRowSelected = null;
                objDataTableToSave = null;
            }
        }
        /// <summary>
        /// To create new object
        /// </summary>
        /// <param name="stringDocumentType"></param>
        /// <param name="stringSize"></param>
        /// <param name="stringNoOfFiles"></param>
        /// <param name="stringCreatedBy"></param>
        /// <param name="stringCreatedAt"></param>
        /// <param name="stringModifiedBy"></param>
        /// <param name="stringModifiedAt"></param>
        /// <param name="stringInfo">string[2] as { strApplicationPath, strDocType(Transaction type)}</param>
        /// <param name="stringStatus">string</param>
        /// <param name="stringOutputResult">string[] as { Status, Transaction Status, SQL Error}</param>
        /// <returns>bool</returns>
        public bool CreateNew(string stringDocumentType, string stringSize, string stringNoOfFiles, string stringCreatedBy, string stringCreatedAt, string stringModifiedBy, string stringModifiedAt, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                // The whole file is loaded and rewritten on each call, and XElement.Load throws
                // when it is missing. The catch then reports the failure and false is returned.
                objXElementRoot = XElement.Load(stringFileName);
                objXElementRoot.Add(new XElement("Document",
                    new XElement("id", "GSDC-" + (objXElementRoot.Elements("Document").Count() + 1)),
                    new XElement("docType", stringDocumentType),
                    new XElement("maxFileSize", stringSize),
                    new XElement("noFiles", stringNoOfFiles),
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
                objXElementRoot.Save(stringFileName);
                stringStatus = "SUCCESS";
                return true;
            }
            catch (Exception Ex)
            {
                objCommonFunction.Exceptions(stringInfo, Ex, out stringStatus, out stringOutputResult);
                Ex = null;
                return false;
            }
            finally
            {
                objXElementRoot = null;
            }
        }
        /// <summary>
        /// To edit the existing object
        /// </summary>
        /// <param name="stringDocumentID"></param>
        /// <param name="stringDocumentType"></param>
        /// <param name="stringSize"></param>
        /// <param name="stringNoOfFiles"></param>
        /// <param name="stringDelMark"></param>
        /// <param name="stringModifiedBy"></param>
        /// <param name="stringModifiedAt"></param>
        /// <param name="stringInfo">string[2] as { strApplicationPath, strDocType(Transaction type)}</param>
        /// <param name="stringStatus">string</param>
        /// <param name="stringOutputResult">string[] as { Status, Transaction Status, SQL Error}</param>
        /// <returns>bool</returns>
        public bool Edit(string stringDocumentID, string stringDocumentType, string stringSize, string stringNoOfFiles, string stringDelMark, string stringModifiedBy, string stringModifiedAt, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            boolResult = false;
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                objXElementRoot = XElement.Load(stringFileName);
                objIEnumerableElements = objXElementRoot.Elements("Document").Where(element => (string)element.Element("id") == stringDocumentID);
                foreach (XElement element in objIEnumerableElements)
                {
                    element.Element("docType").Value = stringDocumentType;
                    element.Element("maxFileSize").Value = stringSize;
                    element.Element("noFiles").Value = stringNoOfFiles;
                    if (stringDelMark == "N")
                    {
                        // An entry already synchronised ("Completed") gets update_id "U". A pending
                        // delete goes back to "I" (from "ID") or "U" (from "D"). Any other pending
                        // entry keeps its flag, so an insert not yet sent stays an insert ("I")
                        // when edited.
                        if (element.Element("gw_status").Value == "Completed") element.Element("update_id").Value = "U";
                        else if (element.Element("update_id").Value == "ID") element.Element("update_id").Value = "I";
                        else if (element.Element("update_id").Value == "D") element.Element("update_id").Value = "U";
                    }
                    else
                    {
                        // An entry inserted and deleted before it was ever synchronised is marked
                        // "ID", while any other deletion is marked "D". Any delmark other than "N"
                        // counts as a deletion here.
                        if (element.Element("gw_status").Value == "Pending" && element.Element("update_id").Value == "I")
                            element.Element("update_id").Value = "ID";
                        else
                            element.Element("update_id").Value = "D";
                    }
                    element.Element("delmark").Value = stringDelMark;
                    // Every edit, including a deletion, sets gw_status back to "Pending" so the
                    // change is picked up by the next synchronisation.
                    element.Element("gw_status").Value = "Pending";
                    element.Element("modifiedBy").Value = stringModifiedBy.ToUpper();
                    element.Element("modifiedAt").Value = stringModifiedAt;
                    element.Element("modifiedOn").Value = DateTime.Now.ToString("s");
                    boolResult = true;
                }
                // The file is saved even when no entry has the given ID. In that case the method
                // returns false and the status remains "FAILED".
                objXElementRoot.Save(stringFileName);
                if (boolResult) stringStatus = "SUCCESS";
                return boolResult;
            }
            catch (Exception Ex)
            {
                objCommonFunction.Exceptions(stringInfo, Ex, out stringStatus, out stringOutputResult);
                Ex = null;
                return false;
            }
            finally
            {
                objXElementRoot = null;
                objIEnumerableElements = null;
            }
        }
        /// <summary>
        /// To edit all the object 
        /// </summary>
        /// <param name="stringSize"></param>
        /// <param name="stringNoOfFiles"></param>
        /// <param name="stringDelMark"></param>
        /// <param name="stringModifiedBy"></param>
        /// <param name="stringModifiedAt"></param>
        /// <param name="stringInfo">string[2] as { strApplicationPath, strDocType(Transaction type)}</param>
        /// <param name="stringStatus">string</param>
        /// <param name="stringOutputResult">string[] as { Status, Transaction Status, SQL Error}</param>
        /// <returns>bool</returns>
        public bool Edit(string stringSize, string stringNoOfFiles, string stringDelMark, string stringModifiedBy, string stringModifiedAt, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            boolResult = false;
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                objXElementRoot = XElement.Load(stringFileName);
                // Every active Document entry is changed, not just those with a given type.
                // Soft-deleted entries are left as they are, and stringDelMark is applied to the
                // active ones.
                objIEnumerableElements = objXElementRoot.Elements("Document").Select(element => element);
                foreach (XElement element in objIEnumerableElements)
                {
                    if (element.Element("delmark").Value != "N") continue;
                    element.Element("maxFileSize").Value = stringSize;
                    element.Element("noFiles").Value = stringNoOfFiles;
                    if (stringDelMark == "N")
                    {
                        if (element.Element("gw_status").Value == "Completed") element.Element("update_id").Value = "U";
                    }
                    else
                    {
                        if (element.Element("gw_status").Value == "Pending" && element.Element("update_id").Value == "I")
                            element.Element("update_id").Value = "ID";
                        else
                            element.Element("update_id").Value = "D";
                    }
                    element.Element("delmark").Value = stringDelMark;
                    element.Element("gw_status").Value = "Pending";
                    element.Element("modifiedBy").Value = stringModifiedBy.ToUpper();
                    element.Element("modifiedAt").Value = stringModifiedAt;
                    element.Element("modifiedOn").Value = DateTime.Now.ToString("s");
                    boolResult = true;
                }
                // With no active entry nothing is updated, so false is returned even though the
                // file is still saved.
                objXElementRoot.Save(stringFileName);
                if (boolResult) stringStatus = "SUCCESS";
                return boolResult;
            }
            catch (Exception Ex)
            {
                objCommonFunction.Exceptions(stringInfo, Ex, out stringStatus, out stringOutputResult);
                Ex = null;
                return false;
            }
            finally
            {
                objXElementRoot = null;
                objIEnumerableElements = null;
            }
        }
        /// <summary>
        /// To search for the object
        /// </summary>
        /// <param name="stringExpression"></param>
        /// <param name="stringSort"></param>
        /// <param name="intFrom"></param>
        /// <param name="intTo"></param>
        /// <param name="stringInfo">string[2] as { strApplicationPath, strDocType(Transaction type)}</param>
        /// <param name="intTotal"></param>
        /// <param name="stringStatus">string</param>
        /// <param name="stringOutputResult">string[] as { Status, Transaction Status, SQL Error}</param>
        /// <returns>DataTable</returns>
        public DataTable Search(string stringExpression, string stringSort, int intFrom, int intTo, string[] stringInfo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            objDataSetDocument = new DataSet();
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            intTotal = 0;
            DataTable objDataTablePaged;
            DataTable objDataTableTotalRows;
            try
            {
                objXElementRoot = XElement.Load(stringFileName);
                objDataSetDocument.ReadXml(objXElementRoot.CreateReader());
                // A store with no entries yields no Document table, so an empty one is built.
                CommonFunction.GetStoredTable(objDataSetDocument, "Document", "id", "docType", "maxFileSize", "noFiles", "gw_status", "update_id",
                    "createdOn", "createdAt", "createdBy", "modifiedOn", "modifiedBy", "modifiedAt", "delmark");
                // DML_Indicator and DML_Flag do not exist in the file. They are added so callers
                // can mark each row for Save; DML_Indicator defaults to "I" (insert).
                objDataSetDocument.Tables["Document"].Columns.Add("DML_Indicator", System.Type.GetType("System.String"));
                objDataSetDocument.Tables["Document"].Columns["DML_Indicator"].DefaultValue = "I";
                objDataSetDocument.Tables["Document"].Columns.Add("DML_Flag", System.Type.GetType("System.Boolean"));
                objDataSetDocument.Tables["Document"].Columns["DML_Flag"].DefaultValue = false;
                // AcceptChanges sets every loaded row to Unchanged, so rows read from the file do
                // not show as additions in the DataTable's change tracking.
                objDataSetDocument.Tables["Document"].AcceptChanges();
                // Clone copies the schema, including the two added columns, without any rows, so
                // the paged result has the same shape as the full table.
                objDataTablePaged = objDataSetDocument.Tables["Document"].Clone();
                // An empty filter expression selects every row. stringSort must name existing
                // columns, otherwise Select throws and the catch returns null.
                objDatarow = objDataSetDocument.Tables["Document"].Select(stringExpression, stringSort);
                if (objDatarow.Length > 0)
                {
                    intTotal = objDatarow.Length;
                    // The paging bounds intFrom and intTo are handed to GetRange together with the
                    // total match count. intTotal reports all matches, not only the rows on this
                    // page.
                    objDataTableTotalRows = objCommonFunction.GetRange(objDatarow, intFrom, intTo, intTotal, stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus == "SUCCESS" && objDataTableTotalRows != null)
                    {
                        objDataTablePaged.Merge(objDataTableTotalRows);
                        objDataTablePaged.TableName = "Document";
                        stringStatus = "SUCCESS";
                        return objDataTablePaged;
                    }
                }
                stringStatus = "SUCCESS";
                // With no matches, or when GetRange does not report success, an empty table with
                // the same schema is returned and the status is still "SUCCESS". Only an exception
                // returns null.
                return objDataSetDocument.Tables["Document"].Clone();
            }
            catch (Exception Ex)
            {
                objCommonFunction.Exceptions(stringInfo, Ex, out stringStatus, out stringOutputResult);
                Ex = null;
                return null;
            }
            finally
            {
                objDatarow = null;
                objXElementRoot = null;
                objIEnumerableElements = null;
                objDataSetDocument = null;
                objDataTablePaged = null;
                objDataTableTotalRows = null;
            }
        }
        /// <summary>
        /// To fetch the primary key - ID
        /// </summary>
        /// <param name="stringDocumentType"></param>
        /// <param name="stringDelmark"></param>
        /// <param name="stringInfo">string[2] as { strApplicationPath, strDocType(Transaction type)}</param>
        /// <param name="stringStatus">string</param>
        /// <param name="stringOutputResult">string[] as { Status, Transaction Status, SQL Error}</param>
        /// <returns>string</returns>
        public string GetID(string stringDocumentType, string stringDelmark, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "SUCCESS";
            try
            {
                objXElementRoot = XElement.Load(stringFileName);
                if (stringDelmark.Length == 0)
                    objIEnumerableElements = objXElementRoot.Elements("Document").Where(element => (string)element.Element("docType") == stringDocumentType);
                else
                    objIEnumerableElements = objXElementRoot.Elements("Document").Where(element => (string)element.Element("docType") == stringDocumentType && (string)element.Element("delmark") == stringDelmark);
                // Returns the ID of the first matching entry in file order. When several entries
                // share a docType, the others are ignored.
                foreach (XElement element in objIEnumerableElements) { return element.Element("id").Value; }
                // No match returns null with status "SUCCESS", so callers have to tell "not found"
                // from a failure by the status, not by the null.
                return null;
            }
            catch (Exception Ex)
            {
                // The exception handler then overwrites this through its own out parameter.
                stringStatus = "FAILED";
                objCommonFunction.Exceptions(stringInfo, Ex, out stringStatus, out stringOutputResult);
                Ex = null;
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
