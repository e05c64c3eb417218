using System;
using System.Data;
using System.Xml.Linq;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;



namespace Evtaren.PlatformServices.DataProvider.Server
{
    /// <summary>
    /// This class will deal with methods that relates to ApplicationsType.xml,This will contain all the methods that relates with all the Operations related to ApplicationTypes
    /// </summary>
    public class ApplicationType
    {
        #region "Variable declaration(s)"

        /// <summary>
        /// Fields hold only per-call working values and are cleared in the finally blocks, so one
        /// instance must not be used by several threads at once.
        /// </summary>
        private string stringPath=string.Empty;
        private string stringFileName = string.Empty;
        private AppPath objAppPath;
        private XElement objXElementRoot;
        private IEnumerable<XElement> objIEnumerableElements;
        private DataSet objDataSetSystemAccessPolicy;
        private DataRow[] objDatarow;
        private bool boolResult;
        private clsCommonFunction objCommonFunction;
        #endregion
        #region "User Defined Function(s)"
        /// <summary>
        /// Parameterised Constructor that resolves the path of the ApplicationType data file
        /// </summary>
        /// <param name="stringInfo">string Array that will contain data header information</param>
        /// <param name="stringStatus">string variable that will contain status of method, method is Success or Failed?</param>
        /// <param name="stringOutputResult">string Array that will contain result of the method, gets populated with the error message and etc</param>
        public ApplicationType(string[] stringInfo,out string  stringStatus,out string[] stringOutputResult)
        {
            try
            {
                stringOutputResult = new string[3];
                stringStatus = "FAILED";
                objCommonFunction = new clsCommonFunction();
                objAppPath = new AppPath();
                // The status and result of path resolution become this constructor's outputs; on
                // failure stringPath may be empty and the file name then resolves relative to it.
                stringPath = objAppPath.GetApplicationPath(stringInfo, out stringStatus, out stringOutputResult);
                stringFileName = stringPath + @"\ApplicationType.xml";
            }
            catch (Exception ex)
            {
                // If AppPath's constructor throws, objCommonFunction is already set, so error
                // reporting still works; it was created first for this reason.
                objCommonFunction.Exceptions(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
            }
        }
        /// <summary>
        /// This method will be used to CreateNew ApplicationType
        /// </summary>
        /// <param name="stringApplicationTypeId">Contains ApplicationType Id</param>
        /// <param name="stringApplicationTypeDesc">Contains ApplicationType Description</param>
        /// <param name="stringCreatedAt">Contains the place of creation</param>
        /// <param name="stringCreatedBy">Contains the creating user</param>
        /// <param name="stringModifiedBy">Contains the modifying user</param>
        /// <param name="stringModifiedAt">Contains the place of modification</param>
        /// <param name="stringInfo">string Array that will contain data header information</param>
        /// <param name="stringStatus">string variable that will contain status of method, method is Success or Failed?</param>
        /// <param name="stringOutputResult">string Array that will contain result of the method, gets populated with the error message and etc</param>
        /// <returns>True or False based upon method execution status</returns>
        public bool CreateNew(string stringApplicationTypeId, string stringApplicationTypeDesc, string stringCreatedAt, string stringCreatedBy,
            string stringModifiedBy, string stringModifiedAt, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
                stringOutputResult = new string[3];
                stringStatus = "FAILED";
            try
            {
                //Getting handle to the XmlFile
                objXElementRoot = XElement.Load(stringFileName);
                //Creating a new application type - and populating the XMLFile
                objXElementRoot.Add(new XElement("ApplicationsType",
                    new XElement("appTypeId", stringApplicationTypeId),
                    new XElement("description", stringApplicationTypeDesc),
                    new XElement("gw_status", "Pending"),
                    new XElement("update_id", "I"),
                    new XElement("createdOn", System.DateTime.Now.ToString("s")),
                    new XElement("createdAt", stringCreatedAt),
                    new XElement("createdBy", stringCreatedBy.ToUpper()),
                    new XElement("modifiedOn", System.DateTime.Now.ToString("s")),
                    new XElement("modifiedBy", stringModifiedBy.ToUpper()),
                    new XElement("modifiedAt", stringModifiedAt),
                    new XElement("delmark", "N")));
                //Saving the XmlFile.
                objXElementRoot.Save(stringFileName);
                // The whole file is reloaded and rewritten on every call, so two writers at once
                // can lose one another's change.
                stringStatus = "SUCCESS";
                return true;
            }
            //Show error if there are any Exception
            catch (Exception ex)
            {
                objCommonFunction.Exceptions(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return false;
            }
            finally
            {
                // The loaded tree is dropped after each call; no state is kept between calls
                // except the file name.
                objXElementRoot = null;
            }
        }
        /// <summary>
        /// This method will be used to Edit ApplicationType
        /// </summary>
        /// <param name="stringApplicationTypeId">Contains ApplicationType Id</param>
        /// <param name="stringApplicationTypeDesc">Contains ApplicationType Description</param>
        /// <param name="stringModifiedAt">Contains the place of modification</param>
        /// <param name="stringModifiedBy">Contains the modifying user</param>
        /// <param name="stringInfo">string Array that will contain data header information</param>
        /// <param name="stringStatus">string variable that will contain status of method, method is Success or Failed?</param>
        /// <param name="stringOutputResult">string Array that will contain result of the method, gets populated with the error message and etc</param>
        /// <returns>True or False based upon method execution status</returns>
        public bool Edit(string stringApplicationTypeId, string stringApplicationTypeDesc,
            string stringModifiedAt, string stringModifiedBy, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
                boolResult = false;
                stringOutputResult = new string[3];
                stringStatus = "FAILED";
                try
                {
                    //Getting handle to the XmlFile
                    objXElementRoot = XElement.Load(stringFileName);
                    //Getting the matching ApplicationsType elements from the XmlFile
                    objIEnumerableElements = objXElementRoot.Elements("ApplicationsType").Where(element => (string)element.Element("appTypeId") == stringApplicationTypeId);
                    //Looping thru the Elements
                    foreach (XElement element in objIEnumerableElements)
                    {
                        //Change the description
                        element.Element("description").Value = stringApplicationTypeDesc;
                        // A record already synced ("Completed") is re-flagged as an update; one
                        // never synced keeps its "I" so the gateway still treats it as an insert.
                        if (element.Element("gw_status").Value == "Completed") element.Element("update_id").Value = "U";
                        // Every edit puts the record back in the gateway queue, whatever its
                        // previous gateway state.
                        element.Element("gw_status").Value = "Pending";
                        element.Element("modifiedBy").Value = stringModifiedBy.ToUpper();
                        element.Element("modifiedAt").Value = stringModifiedAt;
                        element.Element("modifiedOn").Value = System.DateTime.Now.ToString("s");
                        boolResult = true;
                    }
                    //Saving the XmlFile
                    objXElementRoot.Save(stringFileName);
                    // When no record matched, the file is still saved unchanged and the method
                    // returns false with status "FAILED" but no error text in stringOutputResult.
                    if (boolResult) stringStatus = "SUCCESS";
                    return boolResult;
                }
                //Show error if there are any Exception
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
        /// This method will be used to Delete ApplicationType
        /// </summary>
        /// <param name="stringApplicationTypeId">Contains ApplicationType Id</param>
        /// <param name="stringModifiedBy">Contains the modifying user</param>
        /// <param name="stringModifiedAt">Contains the place of modification</param>
        /// <param name="stringInfo">string Array that will contain data header information</param>
        /// <param name="stringStatus">string variable that will contain status of method, method is Success or Failed?</param>
        /// <param name="stringOutputResult">string Array that will contain result of the method, gets populated with the error message and etc</param>
        /// <returns>True or False based upon method execution status</returns>
        public bool Delete(string stringApplicationTypeId,string stringModifiedBy,string stringModifiedAt, string[] stringInfo, out string stringStatus,out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            // This local hides the boolResult field, so Delete leaves the shared field untouched.
            bool boolResult = false;
            try
            {
                // Marking deleted and flagging for the gateway is done by the shared helper; its
                // own status is overridden only on success.
                boolResult = CommonFunction.Delete(stringFileName, "ApplicationsType", "appTypeId", stringApplicationTypeId, stringModifiedBy, stringModifiedAt, stringInfo, out stringStatus, out stringOutputResult);
                if (boolResult) stringStatus = "SUCCESS";
                return boolResult;
            }
            catch (Exception ex)
            {
                objCommonFunction.Exceptions(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return false;
            }
        }
        /// <summary>
        /// This method will be used to ActivateDeleted ApplicationType
        /// </summary>
        /// <param name="stringApplicationTypeId">Contains ApplicationType Id</param>
        /// <param name="stringModifiedBy">Contains the modifying user</param>
        /// <param name="stringModifiedAt">Contains the place of modification</param>
        /// <param name="stringInfo">string Array that will contain data header information</param>
        /// <param name="stringStatus">string variable that will contain status of method, method is Success or Failed?</param>
        /// <param name="stringOutputResult">string Array that will contain result of the method, gets populated with the error message and etc</param>
        /// <returns>True or False based upon method execution status</returns>
        public bool ActivateDeleted(string stringApplicationTypeId,string stringModifiedBy,string stringModifiedAt,string[] stringInfo,out string stringStatus,out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                // Unlike Delete, this writes the shared boolResult field, so concurrent calls on
                // one instance can interfere.
                boolResult = CommonFunction.ActivateDeleted(stringFileName, "ApplicationsType", "appTypeId", stringApplicationTypeId, stringModifiedBy, stringModifiedAt, stringInfo, out stringStatus, out stringOutputResult);
                if (boolResult) stringStatus = "SUCCESS";
                return boolResult;
            }
            //Show error if there are any Exception
            catch (Exception ex)
            {
                objCommonFunction.Exceptions(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return false;
            }
        }
        /// <summary>
        /// This method is used to search ApplicationsType file for records that are Live (delmark='N')
        /// </summary>
        /// <param name="stringInfo">string Array that will contain data header information</param>
        /// <param name="stringStatus">string variable that will contain status of method, method is Success or Failed?</param>
        /// <param name="stringOutputResult">string Array that will contain result of the method, gets populated with the error message and etc</param>
        /// <returns>DataTable</returns>
        public DataTable Search(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            objDataSetSystemAccessPolicy = new DataSet();
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                objXElementRoot = XElement.Load(stringFileName);
                //Read all the records into the DataSet
                objDataSetSystemAccessPolicy.ReadXml(objXElementRoot.CreateReader());
                // A file with no records yields no table, so an empty one with the stored columns is added.
                CommonFunction.GetStoredTable(objDataSetSystemAccessPolicy, "ApplicationsType", "appTypeId", "description", "gw_status", "update_id",
                    "createdOn", "createdAt", "createdBy", "modifiedOn", "modifiedBy", "modifiedAt", "delmark");
                //Select only non-deleted records
                objDatarow = objDataSetSystemAccessPolicy.Tables["ApplicationsType"].Select("delmark ='N'");
                // CopyToDataTable throws on an empty row set, so the empty case is handled
                // separately.
                if (objDatarow.Length > 0)
                {
                    DataTable datatableResult = objDatarow.CopyToDataTable();
                    // CopyToDataTable leaves the table unnamed; the name is restored so callers
                    // can refer to it as the record element.
                    datatableResult.TableName = "ApplicationsType";
                    stringStatus = "SUCCESS";
                    return datatableResult;
                }
                else
                {
                    stringStatus = "SUCCESS";
                    // Clone copies the columns but no rows, giving callers an empty table with the
                    // usual schema rather than null.
                    return objDataSetSystemAccessPolicy.Tables["ApplicationsType"].Clone();
                }
            }
            catch (Exception ex)
            {
                objCommonFunction.Exceptions(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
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
        /// This method is used to search ApplicationsType file for records that are 'Deleted' or 'Live' based on the input parameter
        /// </summary>
        /// <param name="stringDelMark">String value that store whether the Deletion is done or not</param>
        /// <param name="stringInfo">string Array that will contain data header information</param>
        /// <param name="stringStatus">string variable that will contain status of method, method is Success or Failed?</param>
        /// <param name="stringOutputResult">string Array that will contain result of the method, gets populated with the error message and etc</param>
        /// <returns>DataTable</returns>
        public DataTable Search(string stringDelMark, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            objDataSetSystemAccessPolicy = new DataSet();
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                objXElementRoot = XElement.Load(stringFileName);
                //Read all the records into the DataSet
                objDataSetSystemAccessPolicy.ReadXml(objXElementRoot.CreateReader());
                // A file with no records yields no table, so an empty one with the stored columns is added.
                CommonFunction.GetStoredTable(objDataSetSystemAccessPolicy, "ApplicationsType", "appTypeId", "description", "gw_status", "update_id",
                    "createdOn", "createdAt", "createdBy", "modifiedOn", "modifiedBy", "modifiedAt", "delmark");
                //Select records with the requested delmark
                objDatarow = objDataSetSystemAccessPolicy.Tables["ApplicationsType"].Select("delmark ='" + (stringDelMark ?? string.Empty).Replace("'", "''") + "'");
                if (objDatarow.Length > 0)
                {
                    DataTable datatableResult = objDatarow.CopyToDataTable();
                    datatableResult.TableName = "ApplicationsType";
                    stringStatus = "SUCCESS";
                    return datatableResult;
                }
                else
                {
                    stringStatus = "SUCCESS";
                    return objDataSetSystemAccessPolicy.Tables["ApplicationsType"].Clone();
                }
            }
            catch (Exception ex)
            {
                objCommonFunction.Exceptions(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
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
        /// This method is used to query ApplicationsType file whether a record has been modified since its creation
        /// </summary>
        /// <param name="stringApplicationTypeId">Contains ApplicationTypeID</param>
        /// <param name="stringInfo">string Array that will contain data header information</param>
        /// <param name="stringStatus">string variable that will contain status of method, method is Success or Failed?</param>
        /// <param name="stringOutputResult">string Array that will contain result of the method, gets populated with the error message and etc</param>
        /// <returns>True or False based upon method query status</returns>
        public bool SearchModifiedUser(string stringApplicationTypeId, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            bool boolSearchModifiedUserStatus = false;
            objDataSetSystemAccessPolicy = new DataSet();
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                objXElementRoot = XElement.Load(stringFileName);
                //Read all the records into the DataSet
                objDataSetSystemAccessPolicy.ReadXml(objXElementRoot.CreateReader());
                //Search Elements Based on appTypeId
                objDatarow = objDataSetSystemAccessPolicy.Tables["ApplicationsType"].Select("appTypeId ='" + (stringApplicationTypeId ?? string.Empty).Replace("'", "''") + "'");
                foreach (DataRow datarowResult in objDatarow)
                {
                    // Both timestamps are written from DateTime.Now in "s" format (second
                    // precision), so an edit within the same second as creation leaves them equal
                    // and is not detected.
                    if (datarowResult["createdOn"].ToString() != datarowResult["modifiedOn"].ToString())
                    {
                        boolSearchModifiedUserStatus = true;
                        break;
                    }
                }
                // False is returned both for "never modified" and for "id not found"; in both
                // cases status stays "FAILED" with no error text, so status alone cannot tell a
                // miss from a failure.
                if (boolSearchModifiedUserStatus) stringStatus = "SUCCESS";
                return boolSearchModifiedUserStatus;
            }
            catch (Exception ex)
            {
                objCommonFunction.Exceptions(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return false;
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
        /// This method is used to query ApplicationsType file for a record based on application type Id and delmark as inputs
        /// </summary>
        /// <param name="stringApplicationType">Contains ApplicationType Id</param>
        /// <param name="stringDelmark">Contains Delmark (Deletion Marker)</param>
        /// <param name="stringInfo">string Array that will contain data header information</param>
        /// <param name="stringStatus">string variable that will contain status of method, method is Success or Failed?</param>
        /// <param name="stringOutputResult">string Array that will contain result of the method, gets populated with the error message and etc</param>
        /// <returns>"Description" if a matching record exists, otherwise null</returns>
        public string Search(string stringApplicationType,string stringDelmark, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
                stringOutputResult = new string[3];
                // Status starts as "SUCCESS" because a miss is a normal outcome here; only an
                // exception sets "FAILED".
                stringStatus = "SUCCESS";
                try
                {
                    objXElementRoot = XElement.Load(stringFileName);
                    // Unlike the other lookups, this id match ignores case, so "abc" finds "ABC".
                    // An element lacking appTypeId makes .Value throw, and a null
                    // stringApplicationType throws here once enumeration starts.
                    objIEnumerableElements = objXElementRoot.Elements("ApplicationsType").Where(element => (element.Element("appTypeId").Value.ToLower() == stringApplicationType.ToLower()) && (string)element.Element("delmark") == stringDelmark);
                    foreach (XElement element in objIEnumerableElements)
                    {
                        // Only existence is reported: the literal "Description" comes back on any
                        // match, not the record's description text.
                        return "Description";
                    }
                    // Null means no record with this id and delmark; status stays "SUCCESS", so
                    // callers must test the return value, not the status.
                    return null;

                }
                //Show error if there are any Exception
                catch (Exception ex)
                {
                    // Overwritten at once by the out parameter of Exceptions, which decides the
                    // final status.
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
        /// This method is used to return applicationType ID from data file
        /// </summary>
        /// <param name="stringAppTypeDesc">Contains ApplicationType Desc</param>
        /// <param name="stringDelmark">Conatains Delmark</param>
        /// <param name="stringInfo">string Array that will contain data header information</param>
        /// <param name="stringStatus">string variable that will contain status of method, method is Success or Failed?</param>
        /// <param name="stringOutputResult">string Array that will contain result of the method, gets populated with the error message and etc</param>
        /// <returns>ApplicationType ID as 'string'</returns>
        public string GetID(string stringAppTypeDesc, string stringDelmark, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "SUCCESS";
            try
            {
                objXElementRoot = XElement.Load(stringFileName);
                // Both matches are exact and case-sensitive; with duplicate descriptions only the
                // first id in file order is returned.
                objIEnumerableElements = objXElementRoot.Elements("ApplicationsType").Where(element => (string)element.Element("delmark") == stringDelmark && (string)element.Element("description") == stringAppTypeDesc);
                foreach (XElement element in objIEnumerableElements)
                {
                    return element.Element("appTypeId").Value;
                }
                // Null with status "SUCCESS" means no live or deleted record (per stringDelmark)
                // has this description.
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
        /// This method is used to return applicationType desc from data file
        /// </summary>
        /// <param name="stringApplicationTypeId">Contains ApplicationType Id</param>
        /// <param name="stringDelmark">Conatains Delmark</param>
        /// <param name="stringInfo">string Array that will contain data header information</param>
        /// <param name="stringStatus">string variable that will contain status of method, method is Success or Failed?</param>
        /// <param name="stringOutputResult">string Array that will contain result of the method, gets populated with the error message and etc</param>
        /// <returns>ApplicationType Desc as a 'string'</returns>
        public string GetDescription(string stringApplicationTypeId, string stringDelmark, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "SUCCESS";
            try
            {
                objXElementRoot = XElement.Load(stringFileName);
                // The id match here is case-sensitive, unlike the existence check above, so the
                // two can disagree for ids differing only in case.
                objIEnumerableElements = objXElementRoot.Elements("ApplicationsType").Where(element => (string)element.Element("appTypeId") == stringApplicationTypeId && (string)element.Element("delmark") == stringDelmark);
                foreach (XElement element in objIEnumerableElements)
                {
                    // The first match in file order wins when an id appears more than once.
                    return element.Element("description").Value;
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
    }
}
