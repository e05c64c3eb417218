#region UsingDirectives

using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using System.Collections.Generic;

#endregion UsingDirectives

namespace Evtaren.PlatformServices.DataProvider.Server
{
    /// <summary>
    /// Class for CreateNew Edit and Search for Techlogs
    /// </summary>
    public class TechLog
    {
        #region VariableDeclaration

        /// <summary>
        /// These fields hold per-call state, so concurrent calls on one instance would interfere
        /// with each other.
        /// </summary>
        private AppPath objAppPath = null;
        private string stringPath = string.Empty;
        private string stringFileName = string.Empty;
        private XElement objXElementRoot = null;
        private int intIndex = 0;
        private IEnumerable<XElement> objIEnumerableElements = null;
        private DataSet objDataSetLanguage = null;
        private DataRow[] objDatarow = null;
        private bool boolResult = false;
        private string[] stringLanguage= null;
        private clsCommonFunction objCommonFunction = null;
        
        #endregion VariableDeclaration

        #region Constructor

        /// <summary>
        /// Constructor for Techlog class
        /// </summary>
        /// <param name="stringInfo">Information [0] Language Id [1] Sub Application Id</param>
        /// <param name="stringStatus">Success / Failure - Returns "SUCCESS" if the function is executed successfully, "FAILURE" if the execution fails</param>
        /// <param name="stringOutputResult">On Success [0] Path</param>
        public TechLog(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // The outputs are assigned before the try so they are set even if the application path
            // lookup throws.
            stringOutputResult = new string[3];
            stringStatus = "FAILED";// Success / Failure     
            try
            {
                objCommonFunction = new clsCommonFunction();
                ///Instantiate AppPath Class to get the Application Path
                objAppPath = new AppPath();
                ///Get the application path
                stringPath = objAppPath.GetApplicationPath(stringInfo, out stringStatus, out stringOutputResult);
            }
            catch (Exception objException)
            {
                // If the clsCommonFunction constructor throws, objCommonFunction is null and this
                // line itself throws.
                objCommonFunction.Exceptions(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
            }
        }
        #endregion Constructor

        #region Save

        /// <summary>
        /// Function for Inserting, Updating, Deleting the Techlog 
        /// </summary>
        /// <param name="stringComponentID">component Id used to identify the techlog component</param>
        /// <param name="objDataTableToSave">Datatable cotaining the rows to be saved</param>
        /// <param name="stringInfo">Information [0] Application Id [1] SubApplication Id, [2] ComponentId, [3] MenuName [4] Security [5] Language Id [6] Current Date [7] User Id [8] Country Code [9] HierarchyId [10] RoleId [11] GroupId  [12] Status </param>
        /// <param name="stringStatus">Success / Failure - Returns "SUCCESS" if the function is executed successfully, "FAILURE" if the execution fails</param>
        /// <param name="stringOutputResult">On Failure [0] Status Code [1] Message [2] Invalid message, On Success [0] Path</param>
        /// <returns>Returns True on Success else False</returns>
        public bool Save(string stringComponentID, DataTable objDataTableToSave, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // This local hides the field of the same name, so Save's result never leaks into
            // Edit's field.
            bool boolResult = true;
            stringOutputResult = new string[3];
            stringStatus = "FAILED";// Success / Failure     
            try
            {
                // Inserts run before updates. A failure stops the batch partway, and rows already
                // written stay saved.
                DataRow[] objDataRow = objDataTableToSave.Select("DML_Indicator = 'I'");
                if (objDataRow.Length > 0)
                {
                    foreach (DataRow objNewRow in objDataRow)
                    {
                        // The row's id is ignored by CreateNew, which generates its own id. Values
                        // are passed as strings and DBNull becomes "".
                        boolResult = CreateNew(stringComponentID, objNewRow["id"].ToString(), objNewRow["info"].ToString(), objNewRow["description"].ToString(), objNewRow["remarks"].ToString(), objNewRow["ref_1"].ToString(), objNewRow["ref_2"].ToString(), objNewRow["ref_3"].ToString(), objNewRow["ref_no"].ToString(), objNewRow["ref_date"].ToString(), objNewRow["createdBy"].ToString(), objNewRow["createdAt"].ToString(), objNewRow["modifiedBy"].ToString(), objNewRow["modifiedAt"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                        // After a successful insert, DML_Flag is cleared on the inserted row
                        // itself.
                        if (!boolResult)
                            return false;
                        else
                            objNewRow["DML_Flag"] = false;
                    }
                }
                if (boolResult)
                {
                    // Updates are matched by the stored id. Rows with other indicators, such as
                    // 'D', are ignored; deletion is done by an update with delmark set.
                    objDataRow = objDataTableToSave.Select("DML_Indicator = 'U'");
                    if (objDataRow.Length > 0)
                    {
                        foreach (DataRow objEditRow in objDataRow)
                        {
                            boolResult = Edit(stringComponentID, objEditRow["id"].ToString(), objEditRow["info"].ToString(), objEditRow["description"].ToString(), objEditRow["remarks"].ToString(), objEditRow["ref_1"].ToString(), objEditRow["ref_2"].ToString(), objEditRow["ref_3"].ToString(), objEditRow["ref_no"].ToString(), objEditRow["ref_date"].ToString(), objEditRow["delmark"].ToString(), objEditRow["modifiedBy"].ToString(), objEditRow["modifiedAt"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                            if (!boolResult)
                                return false;
                        }
                    }
                }
                if (boolResult)
                    stringStatus = "SUCCESS";
                // When the table has no 'I' or 'U' rows, boolResult stays true and the call
                // succeeds without touching the file.
                return boolResult;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exceptions(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return false;
            }
            finally
            {
                objXElementRoot = null;
                objDatarow = null;
                objDataTableToSave = null;
            }
        }

        /// <summary>
        /// Function for inserting a new Row in Techlog 
        /// </summary>
        /// <param name="stringComponentID">Component Id</param>
        /// <param name="stringId">Id from the database</param>
        /// <param name="stringInfomation">Attribute available</param>
        /// <param name="stringDescription">Descitption</param>
        /// <param name="stringRemarks">Remarks</param>
        /// <param name="stringRef1">Reference Value 1</param>  
        /// <param name="stringRef2">Reference Value 2</param>
        /// <param name="stringRef3">Reference Value 3</param>
        /// <param name="stringRef_no">Reference Number</param>
        /// <param name="stringRef_date">Reference Date</param>
        /// <param name="stringCreatedBy">Created By user Id</param>
        /// <param name="stringCreatedAt">Created At hierarchy value</param>
        /// <param name="stringModifiedBy">Modified By user Id</param>
        /// <param name="stringModifiedAt">Modified At hierarchy value</param>
        /// <param name="stringInfo">Information [0] Application Id [1] SubApplication Id, [2] ComponentId, [3] MenuName [4] Security [5] Language Id [6] Current Date [7] User Id [8] Country Code [9] HierarchyId [10] RoleId [11] GroupId  [12] Status </param>
        /// <param name="stringStatus">Success / Failure - Returns "SUCCESS" if the function is executed successfully, "FAILURE" if the execution fails</param>
        /// <param name="stringOutputResult">On Failure [0] Status Code [1] Message [2] Invalid message, On Success [0] Path</param>
        /// <returns>Returns True on Success else False</returns>
        public bool CreateNew(string stringComponentID, string stringId, string stringInfomation, string stringDescription, string stringRemarks, string stringRef1, string stringRef2, string stringRef3, string stringRef_no, string stringRef_date, string stringCreatedBy, string stringCreatedAt, string stringModifiedBy, string stringModifiedAt, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "FAILED";// Success / Failure    
            try
            {
                // The component file must already exist; Search creates it from the template, and
                // XElement.Load throws here if it is missing.
                stringFileName = GetPathInFolder(stringPath + "\\TechLogs\\", stringComponentID + ".xml");
                // Each insert loads and saves the whole file, so parallel writers can overwrite
                // each other.
                objXElementRoot = XElement.Load(stringFileName);
                // The new id is "TechLog-" plus the current count plus one. With 4 entries it is
                // TechLog-5, so after entries are removed from the file the ids can repeat.
                objXElementRoot.Add(new XElement("TechLog",
                                          new XElement("id", "TechLog-" + (objXElementRoot.Elements("TechLog").Count() + 1)),
                                          new XElement("info", stringInfomation),
                                          new XElement("description", stringDescription),
                                          new XElement("remarks", stringRemarks),
                                          new XElement("ref_1", stringRef1),
                                          new XElement("ref_2", stringRef2),
                                          new XElement("ref_3", stringRef3),
                                          new XElement("ref_no", !string.IsNullOrEmpty(stringRef_no) ? System.Convert.ToDecimal(stringRef_no) : 0),
                                          new XElement("ref_date", !string.IsNullOrEmpty(stringRef_date) ? System.Convert.ToDateTime(stringRef_date).ToString("s") : System.DateTime.Now.ToString("s")),
                                          new XElement("gw_status", "Pending"),
                                          new XElement("update_id", "I"),
                                          new XElement("createdOn", System.DateTime.Now.ToString("s")),
                                          new XElement("createdAt", stringCreatedAt),
                                          new XElement("createdBy", stringCreatedBy.ToUpper()),
                                          new XElement("modifiedOn", System.DateTime.Now.ToString("s")),
                                          new XElement("modifiedBy", stringModifiedBy.ToUpper()),
                                          new XElement("modifiedAt", stringModifiedAt),
                                          new XElement("delmark", "N")
                                    ));
                objXElementRoot.Save(stringFileName);
                stringStatus = "SUCCESS";
                return true;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exceptions(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return false;
            }
            finally
            {
                objXElementRoot = null;
            }
        }

        /// <summary>
        /// Function for updating or deleting a Row in Techlog 
        /// </summary>
        /// <param name="stringComponentID">Component Id</param>
        /// <param name="stringId">Id from the database</param>
        /// <param name="stringInfomation">Attribute available</param>
        /// <param name="stringDescription">Descitption</param>
        /// <param name="stringRemarks">Remarks</param>
        /// <param name="stringRef1">Reference Value 1</param>  
        /// <param name="stringRef2">Reference Value 2</param>
        /// <param name="stringRef3">Reference Value 3</param>
        /// <param name="stringRef_no">Reference Number</param>
        /// <param name="stringRef_date">Reference Date</param>
        ///  <param name="stringDelMark">Mark the row for deletion</param>
        /// <param name="stringModifiedBy">Modified By user Id</param>
        /// <param name="stringModifiedAt">Modified At hierarchy value</param>
        /// <param name="stringInfo">Information [0] Application Id [1] SubApplication Id, [2] ComponentId, [3] MenuName [4] Security [5] Language Id [6] Current Date [7] User Id [8] Country Code [9] HierarchyId [10] RoleId [11] GroupId  [12] Status </param>
        /// <param name="stringStatus">Success / Failure - Returns "SUCCESS" if the function is executed successfully, "FAILURE" if the execution fails</param>
        /// <param name="stringOutputResult">On Failure [0] Status Code [1] Message [2] Invalid message, On Success [0] Path</param>
        /// <returns>Returns True on Success else False</returns>
        public bool Edit(string stringComponentID, string stringId, string stringInfomation, string stringDescription, string stringRemarks, string stringRef1, string stringRef2, string stringRef3, string stringRef_no, string stringRef_date, string stringDelMark, string stringModifiedBy, string stringModifiedAt, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Edit uses the field, not a local, and resets it here so an earlier call's true
            // cannot report a match.
            boolResult = false;
            stringOutputResult = new string[3];
            stringStatus = "FAILED";// Success / Failure   
            try
            {
                stringFileName = GetPathInFolder(stringPath + "\\TechLogs\\", stringComponentID + ".xml");
                objXElementRoot = XElement.Load(stringFileName);
                objIEnumerableElements = from element in objXElementRoot.Elements("TechLog")
                                         where (string)element.Element("id") == stringId
                                         select element;

                // Every entry with this id is updated. If none match, the file is still saved and
                // false is returned.
                foreach (XElement element in objIEnumerableElements)
                {
                    // Element(...) returns null for a missing child, so an entry lacking any of
                    // these tags throws.
                    element.Element("info").Value = stringInfomation;
                    element.Element("description").Value = stringDescription;
                    element.Element("remarks").Value = stringRemarks;
                    element.Element("ref_1").Value = stringRef1;
                    element.Element("ref_2").Value = stringRef2;
                    element.Element("ref_3").Value = stringRef3;
                    // Unlike CreateNew, ref_no is stored as given, without decimal parsing or a 0
                    // default.
                    element.Element("ref_no").Value = stringRef_no;
                    element.Element("ref_date").Value = !string.IsNullOrEmpty(stringRef_date) ? System.Convert.ToDateTime(stringRef_date).ToString("s") : System.DateTime.Now.ToString("s"); ;
                    // Only "N" means keep; any other delmark, including an empty one, is treated
                    // as a deletion.
                    if (stringDelMark == "N")
                    {
                        // A synced (Completed) entry becomes an update. A pending delete goes back
                        // to I (from ID) or U (from D). Any other pending entry keeps its
                        // update_id, so an unsynced insert stays I.
                        if (element.Element("gw_status").Value == "Completed")
                            element.Element("update_id").Value = "U";
                        else if (element.Element("update_id").Value == "ID")
                            element.Element("update_id").Value = "I";
                        else if (element.Element("update_id").Value == "D")
                            element.Element("update_id").Value = "U";
                    }
                    else
                    {
                        // An insert that was never synced becomes "ID", inserted then deleted;
                        // anything else becomes "D".
                        if (element.Element("gw_status").Value == "Pending" && element.Element("update_id").Value == "I")
                            element.Element("update_id").Value = "ID";
                        else
                            element.Element("update_id").Value = "D";
                    }                   
                    element.Element("delmark").Value = stringDelMark;
                    // Every edit puts the entry back into the sync queue, and the update_id checks
                    // above must run before this overwrite.
                    element.Element("gw_status").Value = "Pending";
                    element.Element("modifiedBy").Value = stringModifiedBy.ToUpper();
                    element.Element("modifiedAt").Value = stringModifiedAt;
                    element.Element("modifiedOn").Value = System.DateTime.Now.ToString("s");
                    boolResult = true;
                }
                objXElementRoot.Save(stringFileName);
                if (boolResult)
                    stringStatus = "SUCCESS";
                return boolResult;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exceptions(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return false;
            }
            finally
            {
                objXElementRoot = null;
                objIEnumerableElements = null;
            }
        }

        #endregion Save

    #region Search
        
        /// <summary>
        /// Function for Searching the Target Language Information 
        /// </summary>
        /// <param name="stringComponentID">Component Id</param>
        /// <param name="stringExpression">Search Condition</param>
        /// <param name="stringSort">Sort Order</param>
        /// <param name="intFrom">Fetch From the Record</param>
        /// <param name="intTo">Fetch To the Record </param>
        /// <param name="stringInfo">Information [0] Application Id [1] SubApplication Id, [2] ComponentId, [3] MenuName [4] Security [5] Language Id [6] Current Date [7] User Id [8] Country Code [9] HierarchyId [10] RoleId [11] GroupId  [12] Status </param>
        /// <param name="intTotal">Total number of record in this search criteria</param>
        /// <param name="stringStatus">Success / Failure - Returns "SUCCESS" if the function is executed successfully, "FAILURE" if the execution fails</param>
        /// <param name="stringOutputResult">On Failure [0] Status Code [1] Message [2] Invalid message, On Success [0] Path</param>
        /// <returns>Returns null on Failure else the datatable containing the search result</returns>
        public DataTable Search(string stringComponentID, string stringExpression, string stringSort, int intFrom, int intTo, string[] stringInfo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            objDataSetLanguage = new DataSet();
            stringOutputResult = new string[3];
            stringStatus = "FAILED";// Success / Failure     
            intTotal = 0;
            try
            {
                // A missing component file is first created from TechLog.xml with its schema, so
                // later CreateNew and Edit calls find a file.
                stringFileName = GetPathInFolder(stringPath + "\\TechLogs\\", stringComponentID + ".xml");
                if (!File.Exists(stringFileName))
                {
                    // The template is read from a fixed name without the folder check, which
                    // applies only to the component file.
                    objDataSetLanguage.ReadXml(stringPath + "\\TechLogs\\TechLog.xml", XmlReadMode.ReadSchema);
                    objDataSetLanguage.WriteXml(stringFileName, XmlWriteMode.WriteSchema);
                    objDataSetLanguage = null;
                    objDataSetLanguage = new DataSet();
                }
                // ReadSchema keeps the typed columns from the file, so filters compare numbers and
                // dates as such.
                objDataSetLanguage.ReadXml(stringFileName, XmlReadMode.ReadSchema);
                objDataSetLanguage.Tables["TechLog"].Columns.Add("DML_Indicator", Type.GetType("System.String"));
                // New client rows default to insert with the flag cleared, matching what Save
                // selects on.
                objDataSetLanguage.Tables["TechLog"].Columns["DML_Indicator"].DefaultValue = "I";
                objDataSetLanguage.Tables["TechLog"].Columns.Add("DML_Flag", Type.GetType("System.Boolean"));
                objDataSetLanguage.Tables["TechLog"].Columns["DML_Flag"].DefaultValue = false;
                // AcceptChanges clears the Added state left by loading, so rows sent back carry
                // only the client's own edits.
                objDataSetLanguage.Tables["TechLog"].AcceptChanges();
                DataTable objDataCloneTable = objDataSetLanguage.Tables["TechLog"].Clone();
                objDatarow = objDataSetLanguage.Tables["TechLog"].Select(stringExpression, stringSort);
                if (objDatarow.Length > 0) 
                {
                    // intTotal counts every filter match, not just the returned page.
                    intTotal = objDatarow.Length;
                    DataTable objResult = objCommonFunction.GetRange(objDatarow, intFrom, intTo, intTotal, stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus == "SUCCESS" && objResult != null)
                    {
                        objDataCloneTable.Merge(objResult);
                        objDataCloneTable.TableName = "TechLog";
                        stringStatus = "SUCCESS";
                        return objDataCloneTable;
                    }
                }                
                stringStatus = "SUCCESS";
                // This path covers both no matches and a GetRange failure, returning an empty
                // table marked SUCCESS.
                return objDataSetLanguage.Tables["TechLog"].Clone(); 
            }
            catch (Exception objException)
            {
                objCommonFunction.Exceptions(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                objDatarow = null;
                objXElementRoot = null;
                objIEnumerableElements = null;
                objDataSetLanguage = null;
            }
        }        
        #endregion Search

        /// <summary>
        /// Same guard as in Dictionaries: the component id cannot resolve outside TechLogs, and the
        /// comparison ignores case.
        /// </summary>
        private static string GetPathInFolder(string stringFolder, string stringName)
        {
            string stringCombined = stringFolder + stringName;
            string stringBase = Path.GetFullPath(stringFolder);
            if (!stringBase.EndsWith(Path.DirectorySeparatorChar.ToString()))
                stringBase += Path.DirectorySeparatorChar;
            if (!Path.GetFullPath(stringCombined).StartsWith(stringBase, StringComparison.OrdinalIgnoreCase))
                throw new UnauthorizedAccessException("Access to the path is denied.");
            return stringCombined;
        }
    }
}
