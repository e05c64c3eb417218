using System.Data;
using System;
using System.Data.SqlClient;
using System.Xml.XPath;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Xml.Linq;
using System.Linq;
using System.Collections.Generic;
using Evtaren.PlatformServices.DataProvider.Server;
namespace Evtaren.PlatformServices.DataProvider.Server
{
    /// <summary>
    /// Every method reports through stringStatus, either "SUCCESS" or "FAILED", and a three-slot
    /// stringOutputResult. On an exception both are filled by objCommonFunction.Exceptions, and the
    /// method returns false, null or 0.
    /// </summary>
    public class GSSecurity
    {
        AppPath objAppPath;
        FileSecurity objFileSecurity;
        WindowsPrincipal objWindowsPrincipal;
        /// <summary>
        /// Set from AppPath on each file-based call; ADUsers.xml and System.xml are read from this
        /// folder.
        /// </summary>
        string stringPath = string.Empty;
        string stringFileName = string.Empty;
        string stringUserName = string.Empty;
        string stringAccessTo = string.Empty;
        /// <summary>
        /// Scratch fields: each method loads or builds these again and its finally block nulls
        /// them, so nothing carries from one call to the next. Because they are shared per
        /// instance, calls on one instance must not overlap.
        /// </summary>
        XElement objXElementRoot;
        IEnumerable<XElement> objIEnumerableElements;
        DataSet objDatasetSequrity;
        DataRow[] objDatarow;
        /// <summary>
        /// Edit and EditDefault set this to true once at least one User element has matched; it
        /// decides their return value and whether status becomes SUCCESS.
        /// </summary>
        bool boolResult;
        clsCommonFunction objCommonFunction;
        public GSSecurity(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Status starts as SUCCESS, and only the catch below can change it, through
            // Exceptions.
            stringOutputResult = new string[3];
            stringStatus = "SUCCESS";
            try
            {
                // objAppPath and objCommonFunction are the only fields every later method depends
                // on without setting them itself.
                objAppPath = new AppPath();
                objCommonFunction = new clsCommonFunction();
            }
            catch (Exception e)
            {
                objCommonFunction.Exceptions(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
            }
        }
        /// <summary>
        /// Applies a table of user rows to the file. Rows with DML_Indicator 'I' go through
        /// CreateNew first, then rows with 'U' go through Edit. Rows with any other indicator are
        /// ignored. The table must have every column read below, including dob, delmark and
        /// DML_Flag.
        /// </summary>
        public Boolean Save(DataTable objDataTableToSave,string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            Boolean result = true;
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            DataRow[] dRow;
            try
            {
                System.Globalization.DateTimeFormatInfo dtfi = new System.Globalization.DateTimeFormatInfo();
                dtfi.ShortDatePattern ="dd/MM/yyyy";
                dtfi.LongDatePattern = "dd/MM/yyyy";
                //
                //INSERT
                //                
                dRow = objDataTableToSave.Select("DML_Indicator = 'I'");//Only for insert
                if (dRow.Length > 0)
                {
                    foreach (DataRow dr in dRow)
                    {
                        string StringPassword;
                        Oracle.DataAccess.Types.OracleTimeStamp objValue;
                        // A DataRow never returns null for a column. A DBNull dob becomes an empty
                        // string, so it takes the else branch and the user is saved without a dob
                        // element.
                        if (dr["dob"] != null && dr["dob"].ToString().Length > 0)
                        {
                           // The conversion's status is checked straight away. If it is not
                           // SUCCESS, Save returns false and keeps that status and output.
                           objValue = objCommonFunction.ConvertToOracleDate(dr["dob"].ToString(), stringInfo, out stringStatus,
                                                                         out stringOutputResult);
                            if (stringStatus != "SUCCESS") return false;
                            // Rebuilds the date day-first without zero padding. Day 5 and Month 3
                            // give text starting "5/3/", which CreateNew's dd/MM/yyyy format reads
                            // as the 5th of March. StringPassword holds this date text and is
                            // passed in CreateNew's stringDOB position.
                            StringPassword = objValue.Day + "/" +  objValue.Month + "/" + objValue.Year;
                        }
                        else
                        {
                            StringPassword = null;
                        }
                        // Each CreateNew loads, appends and saves the file by itself. Rows handled
                        // before a failing row therefore stay written when Save returns false.
                        result = CreateNew(dr["userId"].ToString(), dr["userName"].ToString(),
                                                   dr["password"].ToString(), dr["gender"].ToString(),
                                                   StringPassword, dr["address"].ToString(),
                                                   dr["city"].ToString(), dr["department"].ToString(),
                                                   dr["designation"].ToString(),
                                                   dr["phone"].ToString(), dr["mobile"].ToString(), dr["email"].ToString(),
                                                   dr["accountEnabled"].ToString(), dr["language"].ToString(),
                                                   dr["colorSchema"].ToString(), dr["BORequired"].ToString(),
                                                   dr["allCusEnabled"].ToString(),
                                                   dr["allWarEnabled"].ToString(), dr["defaultCusID"].ToString(),
                                                   dr["defaultWarID"].ToString(),
                                                   dr["defaultApplication"].ToString(), dr["defaultDashboard"].ToString(),
                                                   dr["manager"].ToString(), dr["ref_1"].ToString(),
                                                   dr["ref_2"].ToString(), dr["ref_3"].ToString(),
                                                   dr["ref_no"].ToString(), dr["ref_date"].ToString(),
                                                   dr["createdAt"].ToString(), dr["createdBy"].ToString(),
                                                   dr["modifiedBy"].ToString(), dr["modifiedAt"].ToString(),
                                                   stringInfo, out stringStatus, out stringOutputResult);
                        // The first failing row stops the whole Save; no update rows run after a
                        // failed insert.
                        if(result==false)return false;

                        //Set the DML
                        objDataTableToSave.Select("userId ='" + dr["userId"].ToString().Replace("'", "''") + "'")[0]["DML_Flag"] = false;
                    }
                }
                //
                //UPDATE
                //
                if (result)
                {

                    // result is always true when the insert pass has finished, so the update pass
                    // runs after any inserts.
                    dRow = objDataTableToSave.Select("DML_Indicator = 'U'");//Only for update
                    if (dRow.Length > 0)
                    {
                        foreach (DataRow dr in dRow)
                        {
                            string StringPassword;
                            Oracle.DataAccess.Types.OracleTimeStamp objValue;
                            // Same dob handling as the insert pass: a DBNull or blank dob is
                            // passed on as null, and Edit then removes any stored dob.
                            if (dr["dob"] != null && dr["dob"].ToString().Length > 0)
                            {
                                objValue = objCommonFunction.ConvertToOracleDate(dr["dob"].ToString(), stringInfo, out stringStatus,
                                                                              out stringOutputResult);
                                if (stringStatus != "SUCCESS") return false;
                                StringPassword = objValue.Day + "/" + objValue.Month + "/" + objValue.Year;
                            }
                            else
                            {
                                StringPassword = null;
                            }
                            // Edit receives the row's delmark where CreateNew received creation
                            // fields; that value drives Edit's update_id rules.
                            result = Edit(dr["userId"].ToString(), dr["userName"].ToString(),
                                                   dr["password"].ToString(), dr["gender"].ToString(),
                                                   StringPassword, dr["address"].ToString(),
                                                   dr["city"].ToString(), dr["department"].ToString(),
                                                   dr["designation"].ToString(),
                                                   dr["phone"].ToString(), dr["mobile"].ToString(), dr["email"].ToString(),
                                                   dr["accountEnabled"].ToString(), dr["language"].ToString(),
                                                   dr["colorSchema"].ToString(), dr["BORequired"].ToString(),
                                                   dr["allCusEnabled"].ToString(),
                                                   dr["allWarEnabled"].ToString(), dr["defaultCusID"].ToString(),
                                                   dr["defaultWarID"].ToString(),
                                                   dr["defaultApplication"].ToString(), dr["defaultDashboard"].ToString(),
                                                   dr["manager"].ToString(), dr["ref_1"].ToString(),
                                                   dr["ref_2"].ToString(), dr["ref_3"].ToString(),
                                                   dr["ref_no"].ToString(), dr["ref_date"].ToString(), dr["delmark"].ToString(),
                                                   dr["modifiedBy"].ToString(), dr["modifiedAt"].ToString(),
                                                   stringInfo, out stringStatus, out stringOutputResult);
                            if (result == false) return false;
                        }
                    }
                }
                if (result)
                    stringStatus = "SUCCESS";
                return result;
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
                dRow = null;
                objDataTableToSave = null;
            }
        }
        /// <summary>
        /// Appends one User element to ADUsers.xml and saves the file. There is no check for an
        /// existing userId: a repeated id adds a second element, and Edit later changes every
        /// element with that id. stringDOB must be day-first text. A non-blank stringRef_no must
        /// parse as a decimal, and a non-blank stringRef_date must parse as a date in the current
        /// culture; otherwise the catch returns false.
        /// </summary>
        public Boolean CreateNew(string stringUserId, string stringUserName,
            string stringPassword, string stringGender,
            string stringDOB, string stringAddress,
            string stringCity, string stringDepartment,
            string stringDesignation, string stringPhone,
            string stringMobile, string stringEmail,
            string stringAccountEnabled, string stringLanguage,
            string stringColorSchema, string stringBORequired,
            string stringCusEnabled, string stringWarEnabled,
            string stringDefaultCustomer, string stringDefaultWarehouse,
            string stringDefaultApp, string stringDefaultDashboard,
            string stringManager, string stringRef1,
            string stringRef2, string stringRef3,
            string stringRef_no, string stringRef_date,
            string stringCreatedAt, string stringCreatedBy,
            string stringModifiedBy, string stringModifiedAt,
            string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
          
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                System.Globalization.DateTimeFormatInfo dtfi = new System.Globalization.DateTimeFormatInfo();
                dtfi.ShortDatePattern = "dd/MM/yyyy";
                dtfi.LongDatePattern = "dd/MM/yyyy";

                stringPath = objAppPath.GetApplicationPath(stringInfo, out stringStatus, out stringOutputResult);
                stringFileName = stringPath + "\\ADUsers.xml";

                // XElement.Load throws if the file is absent or not well-formed XML, and the catch
                // turns that into FAILED.
                objXElementRoot = XElement.Load(stringFileName);
              
                // The two branches build the same record, except that this one has a dob element
                // placed right after gender. Edit inserts a later dob at that same position.
                if (stringDOB != null && (stringDOB.Trim().Length > 0))
                {
                    // For userId "SYSTEM", allCusEnabled and allWarEnabled are forced to "Y"
                    // whatever was passed. A blank ref_no is stored as 0 and a blank ref_date as
                    // the current time. Dates use the "s" form yyyy-MM-ddTHH:mm:ss. New records
                    // start with gw_status "Pending", update_id "I" and delmark "N", and Edit's
                    // status rules build on these values. createdBy and modifiedBy are
                    // upper-cased, so a null in either throws and the user is not added.
                    objXElementRoot.Add(
                      new XElement("User",
                        new XElement("userId", stringUserId),
                        new XElement("userName", stringUserName),
                        new XElement("password", stringPassword),
                        new XElement("gender", stringGender),
                        new XElement("dob", Convert.ToDateTime(stringDOB,dtfi).ToString("s")),//":" small case s means for  format specifies "YYYY-MM-DDTHH:MM:SS
                        new XElement("address", stringAddress),
                        new XElement("city", stringCity),
                        new XElement("department", stringDepartment),
                        new XElement("designation", stringDesignation),
                        new XElement("phone", stringPhone),
                        new XElement("mobile", stringMobile),
                        new XElement("email", stringEmail),
                        new XElement("accountEnabled", stringAccountEnabled),
                        new XElement("language", stringLanguage),
                        new XElement("colorSchema", stringColorSchema),
                         /*These remain blank at first time user registration*/
                        new XElement("allCusEnabled", stringUserId == "SYSTEM" ? "Y" : stringCusEnabled),
                        new XElement("allWarEnabled", stringUserId == "SYSTEM" ? "Y" : stringWarEnabled),
                        new XElement("BORequired", stringBORequired),
                        new XElement("defaultCusID", stringDefaultCustomer),
                        new XElement("defaultWarID", stringDefaultWarehouse),
                        new XElement("defaultApplication", stringDefaultApp),
                        new XElement("defaultDashboard", stringDefaultDashboard),
                        new XElement("manager", stringManager),
                        new XElement("ref_1", stringRef1),
                        new XElement("ref_2", stringRef2),
                        new XElement("ref_3", stringRef3),
                        new XElement("ref_no", stringRef_no != null && stringRef_no.Trim().Length > 0 ? Convert.ToDecimal(stringRef_no) : 0),
                        new XElement("ref_date", stringRef_date != null && stringRef_date.Trim().Length > 0 ? Convert.ToDateTime(stringRef_date).ToString("s") : DateTime.Now.ToString("s")),
                          //Version modification Requirenments
                        new XElement("gw_status", "Pending" ),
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

                }
                else
                {
                    // Same record without a dob element. Edit adds one after gender if a date is
                    // given later.
                    objXElementRoot.Add(
                     new XElement("User",
                       new XElement("userId", stringUserId),
                       new XElement("userName", stringUserName),
                       new XElement("password", stringPassword),
                       new XElement("gender", stringGender),
                       new XElement("address", stringAddress),
                       new XElement("city", stringCity),
                       new XElement("department", stringDepartment),
                       new XElement("designation", stringDesignation),
                       new XElement("phone", stringPhone),
                       new XElement("mobile", stringMobile),
                       new XElement("email", stringEmail),
                       new XElement("accountEnabled", stringAccountEnabled),
                       new XElement("language", stringLanguage),
                       new XElement("colorSchema", stringColorSchema),
                        /*These remain blank at first time user registration*/
                       new XElement("allCusEnabled", stringUserId == "SYSTEM" ? "Y" : stringCusEnabled),
                       new XElement("allWarEnabled", stringUserId == "SYSTEM" ? "Y" : stringWarEnabled),
                       new XElement("BORequired", stringBORequired),
                       new XElement("defaultCusID", stringDefaultCustomer),
                       new XElement("defaultWarID", stringDefaultWarehouse),
                       new XElement("defaultApplication", stringDefaultApp),
                       new XElement("defaultDashboard", stringDefaultDashboard),
                       new XElement("manager", stringManager),
                       new XElement("ref_1", stringRef1),
                       new XElement("ref_2", stringRef2),
                       new XElement("ref_3", stringRef3),
                       new XElement("ref_no", stringRef_no != null && stringRef_no.Trim().Length > 0 ? Convert.ToDecimal(stringRef_no) : 0),
                       new XElement("ref_date", stringRef_date != null && stringRef_date.Trim().Length > 0 ? Convert.ToDateTime(stringRef_date).ToString("s") : DateTime.Now.ToString("s")),
                         //Version modification Requirenments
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
                }
                // Nothing reaches the disk before this line, so an exception while building the
                // record leaves the file unchanged.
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
        /// Overwrites the fields of every User element whose userId equals stringUserId exactly,
        /// case included, then saves the file. When nothing matches, it returns false with FAILED,
        /// and the file is still written back unchanged.
        /// </summary>
        public Boolean Edit(string stringUserId, string stringUserName,
            string stringPassword, string stringGender,
            string stringDOB, string stringAddress,
            string stringCity, string stringDepartment,
            string stringDesignation, string stringPhone,
            string stringMobile, string stringEmail,
            string stringAccountEnabled, string stringLanguage,
            string stringColorSchema, string stringBORequired,
            string stringCusEnabled, string stringWarEnabled,
            string stringDefaultCustomer, string stringDefaultWarehouse,
            string stringDefaultApp, string stringDefaultDashboard,
            string stringManager, string stringRef1,
            string stringRef2, string stringRef3,
            string stringRef_no, string stringRef_date,
            string stringDelMark, string stringModifiedBy,
            string stringModifiedAt, string[] stringInfo,
            out string stringStatus, out string[] stringOutputResult)
        {
            // Reset on each call, because the field may still be true from an earlier Edit or
            // EditDefault.
            boolResult = false;
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                System.Globalization.DateTimeFormatInfo dtfi = new System.Globalization.DateTimeFormatInfo();
                dtfi.ShortDatePattern = "dd/MM/yyyy";
                dtfi.LongDatePattern = "dd/MM/yyyy";
                stringPath = objAppPath.GetApplicationPath(stringInfo, out stringStatus, out stringOutputResult);
                stringFileName = stringPath + "\\ADUsers.xml";
                objXElementRoot = XElement.Load(stringFileName);
                // find the User node

                objIEnumerableElements = objXElementRoot.Elements("User").Where(element => (string)element.Element("userId") == stringUserId);

                // The string cast in the filter gives null for a record with no userId, so such a
                // record never matches instead of throwing.
                foreach (XElement element in objIEnumerableElements)
                {
                    element.Element("userName").Value = stringUserName;
                    element.Element("password").Value = stringPassword;
                    element.Element("gender").Value = stringGender;

                    // A non-blank stringDOB is parsed day-first and stored as yyyy-MM-ddTHH:mm:ss.
                    // A blank or null one removes any existing dob element.
                    if (stringDOB != null && (stringDOB.Trim().Length > 0))
                    {
                        if (element.Element("dob") != null)
                        {
                            element.Element("dob").Value = Convert.ToDateTime(stringDOB, dtfi).ToString("s");
                        }
                        else
                        {
                            // Inserted right after gender, keeping the element order CreateNew
                            // writes.
                            element.Element("gender").AddAfterSelf(
                                new XElement("dob", Convert.ToDateTime(stringDOB, dtfi).ToString("s")));
                        }
                    }
                    else
                    {
                        if (element.Element("dob") != null)
                            element.Element("dob").Remove();
                    }
                    // Each element named from here on must exist in the record. A missing one
                    // makes .Value throw; the catch then returns false before the save, so no
                    // matched record changes on disk.
                    element.Element("address").Value = stringAddress;
                    element.Element("city").Value = stringCity;
                    element.Element("department").Value = stringDepartment;
                    element.Element("designation").Value = stringDesignation;
                    element.Element("phone").Value = stringPhone;
                    element.Element("mobile").Value = stringMobile;
                    element.Element("email").Value = stringEmail;
                    element.Element("accountEnabled").Value = stringAccountEnabled;
                    element.Element("language").Value = stringLanguage;
                    element.Element("colorSchema").Value = stringColorSchema;
                    element.Element("BORequired").Value = stringBORequired;
                    element.Element("defaultCusID").Value = stringDefaultCustomer;
                    element.Element("defaultWarID").Value = stringDefaultWarehouse;
                    element.Element("allCusEnabled").Value = stringCusEnabled;
                    element.Element("allWarEnabled").Value = stringWarEnabled;
                    element.Element("defaultApplication").Value = stringDefaultApp;
                    element.Element("defaultDashboard").Value = stringDefaultDashboard;
                    element.Element("manager").Value = stringManager;
                    element.Element("ref_1").Value = stringRef1;
                    element.Element("ref_2").Value = stringRef2;
                    element.Element("ref_3").Value = stringRef3;
                    // Unlike CreateNew, ref_no is stored as passed, with no decimal parsing, so an
                    // empty string stays empty.
                    element.Element("ref_no").Value = stringRef_no;
                    element.Element("ref_date").Value = stringRef_date != null && stringRef_date.Trim().Length > 0 ? Convert.ToDateTime(stringRef_date).ToString("s") : DateTime.Now.ToString("s");
                      //Version modification Requirenments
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
                        // Any other delmark counts as a delete. A record still Pending with
                        // update_id "I" becomes "ID"; every other state becomes "D". For example,
                        // a record with update_id "I" but gw_status "Completed" becomes "D".
                        if (element.Element("gw_status").Value == "Pending" && element.Element("update_id").Value == "I")
                            element.Element("update_id").Value = "ID";
                        else
                            element.Element("update_id").Value = "D";
                    }
                    element.Element("delmark").Value = stringDelMark;
                    // Must come after the checks above, which read the old gw_status; every edit
                    // then returns the record to Pending.
                    element.Element("gw_status").Value = "Pending";
                    element.Element("modifiedBy").Value = stringModifiedBy.ToUpper();
                    element.Element("modifiedAt").Value = stringModifiedAt;
                    element.Element("modifiedOn").Value = DateTime.Now.ToString("s");

                    boolResult = true;
                }

                // Written even when nothing matched, in which case the content is unchanged.
                objXElementRoot.Save(stringFileName);

                if (boolResult)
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
                stringFileName = null;
                objIEnumerableElements = null;
            }
        }
        /// <summary>
        /// Changes only the default customer, warehouse and business-unit fields of every User
        /// whose userId matches exactly. A null argument leaves its field alone, but an empty
        /// string overwrites it. stringDefaultBU is written to ref_1.
        /// </summary>
        public Boolean EditDefault(string stringUserId,
            string stringDefaultCustomer, string stringDefaultWarehouse, string stringDefaultBU,
             string stringModifiedBy, string stringModifiedAt, string[] stringInfo,
            out string stringStatus, out string[] stringOutputResult)
        {
            boolResult = false;
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                stringPath = objAppPath.GetApplicationPath(stringInfo, out stringStatus, out stringOutputResult);
                stringFileName = stringPath + "\\ADUsers.xml";
                objXElementRoot = XElement.Load(stringFileName);
                // find the User node
                objIEnumerableElements = objXElementRoot.Elements("User").Where(element => (string)element.Element("userId") == stringUserId);
                foreach (XElement element in objIEnumerableElements)
                {
                    if (stringDefaultCustomer != null)
                        element.Element("defaultCusID").Value = stringDefaultCustomer;
                    if(stringDefaultWarehouse!=null)
                        element.Element("defaultWarID").Value = stringDefaultWarehouse;
                    if(stringDefaultBU!=null)
                    element.Element("ref_1").Value = stringDefaultBU;
                    // A completed record becomes an update. A pending one keeps its update_id, so
                    // an unsent insert stays "I".
                    if (element.Element("gw_status").Value == "Completed")
                        element.Element("update_id").Value = "U";
                    element.Element("gw_status").Value = "Pending";
                    // stringModifiedBy must not be null; ToUpper on null throws, and the file is
                    // not saved.
                    element.Element("modifiedBy").Value = stringModifiedBy.ToUpper();
                    element.Element("modifiedAt").Value = stringModifiedAt;
                    element.Element("modifiedOn").Value = DateTime.Now.ToString("s");
                    boolResult = true;
                }
                objXElementRoot.Save(stringFileName);
                if (boolResult)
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
                stringFileName = null;
                objIEnumerableElements = null;
            }
        }
        /// <summary>Retrives Data From ADUser For an item object</summary>
        /// <returns>DataTable</returns>
        public DataTable Search(string stringExpression, string stringSort, int intFrom,
            int intTo, string[] stringInfo, out int intTotal, out string stringStatus,
            out string[] stringOutputResult)
        {
            // Built fresh on each call; the finally block nulls it again.
            objDatasetSequrity = new DataSet();
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            intTotal = 0;
            try
            {
                stringPath = objAppPath.GetApplicationPath(stringInfo, out stringStatus, out stringOutputResult);
                stringFileName = stringPath + "\\ADUsers.xml";
                objXElementRoot = XElement.Load(stringFileName);
                //CLEARS COLUMN NAME SPACE USING RELODE METHOD.
                objDatasetSequrity.ReadXml(objXElementRoot.CreateReader());
                // Cloned before the extra columns are added, so this empty table has only the
                // columns inferred from the XML. Any column the page table has but this one lacks
                // is added by Merge's default schema handling. A file with no User elements leaves
                // Tables["User"] null, throws here and returns null.
                DataTable objDataTable = objDatasetSequrity.Tables["User"].Clone();
                // DML_Indicator and DML_Flag are the columns Save reads back. A DefaultValue
                // applies to rows created after it is set.
                objDatasetSequrity.Tables["User"].Columns.Add("DML_Indicator", System.Type.GetType("System.String"));
                objDatasetSequrity.Tables["User"].Columns["DML_Indicator"].DefaultValue = "I";
                objDatasetSequrity.Tables["User"].Columns.Add("DML_Flag", System.Type.GetType("System.Boolean"));
                objDatasetSequrity.Tables["User"].Columns["DML_Flag"].DefaultValue = false;
                // Marks every loaded row Unchanged.
                objDatasetSequrity.Tables["User"].AcceptChanges();
                //CHECK ADMIN.AND OTHERS USERS for searches
                if (stringExpression.Contains("userId ='SYSTEM'") || stringExpression.Contains("userId = 'SYSTEM'"))
                    objDatarow = objDatasetSequrity.Tables["User"].Select(stringExpression, stringSort);
                else
                    objDatarow = objDatasetSequrity.Tables["User"].Select(stringExpression + (stringExpression !=null && stringExpression.Length==0 ? " userId <> 'SYSTEM'": " AND userId <> 'SYSTEM'"), stringSort);
                // SYSTEM stays hidden unless the expression contains exactly "userId ='SYSTEM'" or
                // "userId = 'SYSTEM'". Otherwise "userId <> 'SYSTEM'" is added, alone for an empty
                // expression or after " AND ". For example, "city = 'X'" becomes "city = 'X' AND
                // userId <> 'SYSTEM'". A null expression throws at Contains.
                if (objDatarow.Length > 0)
                {
                    // intTotal is the count of all matches, before paging.
                    intTotal = objDatarow.Length;
                    // GetRange receives every matching row together with intFrom and intTo and
                    // returns that slice as a table. The page is returned only if its status comes
                    // back as SUCCESS.
                    DataTable objRangeTable = objCommonFunction.GetRange(objDatarow, intFrom, intTo, intTotal,
                                                   stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus == "SUCCESS" && objRangeTable != null)
                    {
                        objDataTable.Merge(objRangeTable);
                        objDataTable.TableName = "User";
                        stringStatus = "SUCCESS";
                        return objDataTable;
                    }
                }
                // No match, or a page not returned with SUCCESS, gives an empty table with the
                // User columns plus the two DML columns and status SUCCESS. intTotal keeps the
                // match count.
                stringStatus = "SUCCESS";
                return objDatasetSequrity.Tables["User"].Clone();
            }
            catch (Exception e)
            {
                objCommonFunction.Exceptions(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
            }
            finally
            {
                objDatarow = null;
                objXElementRoot = null;
                objIEnumerableElements = null;
                objDatasetSequrity = null;
                stringFileName = null;
            }
        }
        /// <summary>Retrives Data From ADUser For an item object</summary>
        /// <returns>DataTable</returns>
        public DataTable ExportList(string stringExpression,string stringSort,int intFrom,
            int intTo, string[] stringInfo, out int intTotal, out string stringStatus, 
            out string[] stringOutputResult)
        {
            // Same loading, SYSTEM filtering and paging as Search, plus three columns that list
            // each page row's groups, customers and warehouses.
            objDatasetSequrity = new DataSet();
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            intTotal = 0;
            try
            {
                DataTable objDataTable;
                stringPath = objAppPath.GetApplicationPath(stringInfo, out stringStatus, out stringOutputResult);
                stringFileName = stringPath + "\\ADUsers.xml";
                objXElementRoot = XElement.Load(stringFileName);
                //CLEARS COLUMN NAME SPACE USING RELODE METHOD.
                objDatasetSequrity.ReadXml(objXElementRoot.CreateReader());
                // Cloned before the five extra columns are added. USER_GROUP, USER_CUSTOMER and
                // USER_WAEHOUSE reach this table only through the Merge below, and the assignments
                // in the loop need them there.
                objDataTable = objDatasetSequrity.Tables["User"].Clone();
                // The three list columns default to a single space; rows with nothing to list keep
                // that value.
                objDatasetSequrity.Tables["User"].Columns.Add("USER_GROUP", System.Type.GetType("System.String"));
                objDatasetSequrity.Tables["User"].Columns["USER_GROUP"].DefaultValue = " ";
                objDatasetSequrity.Tables["User"].Columns.Add("USER_CUSTOMER", System.Type.GetType("System.String"));
                objDatasetSequrity.Tables["User"].Columns["USER_CUSTOMER"].DefaultValue = " ";
                objDatasetSequrity.Tables["User"].Columns.Add("USER_WAEHOUSE", System.Type.GetType("System.String"));
                objDatasetSequrity.Tables["User"].Columns["USER_WAEHOUSE"].DefaultValue = " ";
                objDatasetSequrity.Tables["User"].Columns.Add("DML_Indicator", System.Type.GetType("System.String"));
                objDatasetSequrity.Tables["User"].Columns["DML_Indicator"].DefaultValue = "I";
                objDatasetSequrity.Tables["User"].Columns.Add("DML_Flag", System.Type.GetType("System.Boolean"));
                objDatasetSequrity.Tables["User"].Columns["DML_Flag"].DefaultValue = false;
                objDatasetSequrity.Tables["User"].AcceptChanges();
                //CHECK ADMIN.AND OTHERS USERS for searches
                if (stringExpression.Contains("userId ='SYSTEM'") || stringExpression.Contains("userId = 'SYSTEM'"))
                    objDatarow = objDatasetSequrity.Tables["User"].Select(stringExpression, stringSort);
                else
                    objDatarow = objDatasetSequrity.Tables["User"].Select(stringExpression + (stringExpression != null && stringExpression.Length == 0 ? " userId <> 'SYSTEM'" : " AND userId <> 'SYSTEM'"), stringSort);
                // Same SYSTEM rule as Search: the exclusion is added unless the expression names
                // SYSTEM in one of the two exact spellings.
                if (objDatarow.Length > 0)
                {
                    intTotal = objDatarow.Length;
                    DataTable objRangeTable = objCommonFunction.GetRange(objDatarow, intFrom, intTo, intTotal,
                                                   stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus == "SUCCESS" && objRangeTable != null)
                    {
                        objDataTable.Merge(objRangeTable);
                        objDataTable.TableName = "User";
                        stringStatus = "SUCCESS";
                        //COLLECT DATA FOR USER DEFAULTS AND BIND TO THE USER
                        var stringUserGroup = " ";
                        var stringUserCus = " ";
                        var stringUserWar = " ";
                            // Each page row gets three lookups by userId, each with a new helper
                            // object: group ids from UserGroups.Search, cus_id from
                            // CusDataAccessPolicy.SearchDefault and war_id from
                            // WarDataAccessPolicy.SearchDefault.
                            foreach (DataRow dre in objDataTable.Rows)
                            {
                               var objGroup = new UserGroups(stringInfo, out stringStatus, out stringOutputResult);
                               var dtGroup = objGroup.Search(dre["userId"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                               if (stringStatus == "SUCCESS")
                               {
                                   // The list starts as " ". Groups G1 and G2 give " G1, G2, ",
                                   // and removing the last two characters leaves " G1, G2". With
                                   // no rows it stays " ", trims to empty, nothing is cut, and the
                                   // cell gets " ".
                                   foreach (DataRow dr in dtGroup.Rows) stringUserGroup = stringUserGroup + dr["groupId"] + ", ";
                                   if (stringUserGroup.Trim().Length > 0) stringUserGroup = stringUserGroup.Remove(stringUserGroup.Length - 2);
                                   dre["USER_GROUP"] = stringUserGroup;
                                   // Reset so the next row starts from " " again.
                                   stringUserGroup = " ";
                               }
                               else
                                   stringStatus = "FAILED";
                                var objCus = new CusDataAccessPolicy(stringInfo, out stringStatus, out stringOutputResult);
                                // Single quotes in the id are doubled, so a'b becomes 'a''b'
                                // inside the filter.
                                var dtCus = objCus.SearchDefault("userId ='" + dre["userId"].ToString().Replace("'", "''") + "'", stringInfo, out stringStatus, out stringOutputResult);
                                if (stringStatus == "SUCCESS")
                                {
                                    foreach (DataRow dr in dtCus.Rows) stringUserCus = stringUserCus + dr["cus_id"] + ", ";
                                    if (stringUserCus.Trim().Length > 0) stringUserCus = stringUserCus.Remove(stringUserCus.Length - 2);
                                    dre["USER_CUSTOMER"] = stringUserCus;
                                    stringUserCus = " ";
                                }
                                else
                                    stringStatus = "FAILED";
                                // Each helper constructor and search rewrites stringStatus, so a
                                // FAILED set by an earlier lookup does not last beyond the next
                                // call.
                                var objWar = new WarDataAccessPolicy(stringInfo, out stringStatus, out stringOutputResult);
                                var dtWar = objWar.SearchDefault("userId ='" + dre["userId"].ToString().Replace("'", "''") + "'", stringInfo, out stringStatus, out stringOutputResult);
                                if (stringStatus == "SUCCESS")
                                {
                                    foreach (DataRow dr in dtWar.Rows) stringUserWar = stringUserWar + dr["war_id"] + ", ";
                                    if (stringUserWar.Trim().Length > 0) stringUserWar = stringUserWar.Remove(stringUserWar.Length - 2);
                                    dre["USER_WAEHOUSE"] = stringUserWar;
                                    stringUserWar = " ";
                                }
                                else
                                    stringStatus = "FAILED";
                            }
                        // The status returned is the one left by the warehouse lookup of the last
                        // row.
                        return objDataTable;
                    }
                }
                stringStatus = "SUCCESS";
                return objDatasetSequrity.Tables["User"].Clone();
            }
            catch (Exception e)
            {
                objCommonFunction.Exceptions(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
            }
            finally
            {
                objDatarow = null;
                objXElementRoot = null;
                objIEnumerableElements = null;
                objDatasetSequrity = null;
                stringFileName = null;
            }
        }
        /// <summary>
        /// Returns the userName of the first User whose userId matches ignoring case. When
        /// stringAccountEnabled is non-empty, accountEnabled must also match ignoring case:
        /// ("admin", "y") matches a record with "ADMIN" and "Y". With no match it returns null with
        /// status SUCCESS. delmark is not checked.
        /// </summary>
        public string GetName(string stringUserId,string stringAccountEnabled,string[] stringInfo
            ,out string stringStatus,out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "SUCCESS";
            try
            {
                stringPath = objAppPath.GetApplicationPath(stringInfo, out stringStatus, out stringOutputResult);
                stringFileName = stringPath + "\\ADUsers.xml";
                objXElementRoot = XElement.Load(stringFileName);
                // A null stringAccountEnabled throws here. Inside the filters, .Value on a missing
                // userId or accountEnabled element also throws.
                if (stringAccountEnabled.Length > 0)
                {
                    objIEnumerableElements = objXElementRoot.Elements("User").Where(element => element.Element("userId").Value.ToLower() == stringUserId.ToLower() &&
                        element.Element("accountEnabled").Value.ToLower() == stringAccountEnabled.ToLower());
                }
                else
                    objIEnumerableElements = objXElementRoot.Elements("User").Where(element => element.Element("userId").Value.ToLower() == stringUserId.ToLower());
                foreach (XElement element in objIEnumerableElements)
                {
                    // Only the first match is read; later records with the same id are ignored.
                    return element.Element("userName").Value;
                }
                return null;
            }
            catch (Exception e)
            {
                // Set before Exceptions, which then writes its own status and output.
                stringStatus = "FAILED";
                objCommonFunction.Exceptions(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
            }
            finally
            {
                objXElementRoot = null;
                objIEnumerableElements = null;
                stringFileName = null;
            }
        }
        /// <summary>
        /// Sets gw_status to "Completed" on every record in seven master-data files. Each file is
        /// loaded and saved on its own, and each array position pairs a file with the element name
        /// it holds. There is no catch: an exception reaches the caller, and files saved before it
        /// keep their change. Every record must have a gw_status element.
        /// </summary>
        public void UpdateGateWayStatus(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            string[] stringMasterDataFileNameArray;
            string[] stringMasterDataNameArray;
            try
            {
                // A local AppPath, separate from the field of the same name.
                AppPath objAppPath = new AppPath();
                string stringFilePath = objAppPath.GetApplicationPath(stringInfo, out stringStatus, out stringOutputResult);
                stringMasterDataFileNameArray = new string[7];
                stringMasterDataNameArray = new string[7];
                stringMasterDataFileNameArray[0] = stringFilePath + "\\BusinessUnits.xml"; stringMasterDataNameArray[0] = "BusinessUnit";
                stringMasterDataFileNameArray[1] = stringFilePath + "\\Country.xml"; stringMasterDataNameArray[1] = "Country";
                stringMasterDataFileNameArray[2] = stringFilePath + "\\Currency.xml"; stringMasterDataNameArray[2] = "Curency";
                stringMasterDataFileNameArray[3] = stringFilePath + "\\ListGroup.xml"; stringMasterDataNameArray[3] = "Group";
                stringMasterDataFileNameArray[4] = stringFilePath + "\\ListReference.xml"; stringMasterDataNameArray[4] = "ListReference";
                stringMasterDataFileNameArray[5] = stringFilePath + "\\ADUsers.xml"; stringMasterDataNameArray[5] = "User";
                stringMasterDataFileNameArray[6] = stringFilePath + "\\MasterSequences.xml"; stringMasterDataNameArray[6] = "MasterSequence";
                int count = 0;
                // count walks the name array in step with the file array.
                foreach (string strMasterDataFile in stringMasterDataFileNameArray)
                {
                    objXElementRoot = XElement.Load(strMasterDataFile);
                    objIEnumerableElements = objXElementRoot.Elements(stringMasterDataNameArray[count]).Select(element => element);
                    foreach (XElement element in objIEnumerableElements)
                    {
                        // After this, Edit, EditDefault and ChangePassword see the record as
                        // completed, so its next change sets update_id to "U".
                        element.Element("gw_status").Value = "Completed";                        
                    }
                    objXElementRoot.Save(strMasterDataFile);
                    count++;
                    // With seven entries this fires on the last file, where the foreach would end
                    // anyway.
                    if (count == 7)
                    {
                        break;
                    }
                }
                stringStatus = "SUCCESS";
            }
            finally
            {
                objXElementRoot = null;
                objIEnumerableElements = null;
                stringMasterDataFileNameArray = null;
                stringMasterDataNameArray = null;
            }
        }
        /// <summary>
        /// Same as UpdateGateWayStatus, but Regions.xml takes the place of ADUsers.xml, so user
        /// records are not touched.
        /// </summary>
        public void UpdateGateWayStatusR2V1(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            string[] stringMasterDataFileNameArray;
            string[] stringMasterDataNameArray;
            try
            {
                AppPath objAppPath = new AppPath();
                string stringFilePath = objAppPath.GetApplicationPath(stringInfo, out stringStatus, out stringOutputResult);
                stringMasterDataFileNameArray = new string[7];
                stringMasterDataNameArray = new string[7];
                stringMasterDataFileNameArray[0] = stringFilePath + "\\BusinessUnits.xml"; stringMasterDataNameArray[0] = "BusinessUnit";
                stringMasterDataFileNameArray[1] = stringFilePath + "\\Regions.xml"; stringMasterDataNameArray[1] = "Region";
                stringMasterDataFileNameArray[2] = stringFilePath + "\\Country.xml"; stringMasterDataNameArray[2] = "Country";
                stringMasterDataFileNameArray[3] = stringFilePath + "\\Currency.xml"; stringMasterDataNameArray[3] = "Curency";
                stringMasterDataFileNameArray[4] = stringFilePath + "\\ListGroup.xml"; stringMasterDataNameArray[4] = "Group";
                stringMasterDataFileNameArray[5] = stringFilePath + "\\ListReference.xml"; stringMasterDataNameArray[5] = "ListReference";
                stringMasterDataFileNameArray[6] = stringFilePath + "\\MasterSequences.xml"; stringMasterDataNameArray[6] = "MasterSequence";
                int count = 0;
                foreach (string strMasterDataFile in stringMasterDataFileNameArray)
                {
                    objXElementRoot = XElement.Load(strMasterDataFile);
                    objIEnumerableElements = objXElementRoot.Elements(stringMasterDataNameArray[count]).Select(element => element);
                    foreach (XElement element in objIEnumerableElements)
                    {
                        element.Element("gw_status").Value = "Completed";
                    }
                    objXElementRoot.Save(strMasterDataFile);
                    count++;
                    if (count == 7)
                    {
                        break;
                    }
                }
                stringStatus = "SUCCESS";
            }
            finally
            {
                objXElementRoot = null;
                objIEnumerableElements = null;
                stringMasterDataFileNameArray = null;
                stringMasterDataNameArray = null;
            }
        }

        /// <summary>
        /// Checks the user and password against the user records. SUCCESS gives the impersonation
        /// account of System.xml (user, password) and the user's business-unit selection flag
        /// (BORequired); FAILED gives the message in slot 1.
        /// </summary>
        public string ValidateLogin(string stringUserId, string stringPassword, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                stringPath = objAppPath.GetApplicationPath(stringInfo, out stringStatus, out stringOutputResult);
                stringFileName = stringPath + "\\ADUsers.xml";
                objXElementRoot = XElement.Load(stringFileName);
                // Takes the first user whose id matches ignoring case and whose delmark is not
                // "Y". A record without userId compares as "", and a record without delmark counts
                // as not deleted. A null stringUserId throws at ToLower.
                XElement objXElementUser = objXElementRoot.Elements("User").FirstOrDefault(element => ((string)element.Element("userId") ?? "").ToLower() == stringUserId.ToLower() && (string)element.Element("delmark") != "Y");
                // Reset because GetApplicationPath may have set a status of its own.
                stringStatus = "FAILED";
                // Checks run in this order: unknown id, then accountEnabled exactly "Y", then the
                // password equal to the stored text, case included. The first failing check fills
                // slot 1, and the status stays FAILED.
                if (objXElementUser == null)
                    stringOutputResult = new string[] { "Error", "Invalid User ID.", null };
                else if ((string)objXElementUser.Element("accountEnabled") != "Y")
                    stringOutputResult = new string[] { "Error", "User account is disabled.", null };
                else if ((string)objXElementUser.Element("password") != stringPassword)
                    stringOutputResult = new string[] { "Error", "Invalid Password.", null };
                else
                {
                    // Uses the first System element with delmark "N". Without one, slots 0 and 1
                    // are null, but the login still succeeds.
                    XElement objXElementSystem = XElement.Load(stringPath + "\\System.xml").Elements("System").FirstOrDefault(element => (string)element.Element("delmark") == "N");
                    stringOutputResult = new string[] { objXElementSystem == null ? null : (string)objXElementSystem.Element("userId"), objXElementSystem == null ? null : (string)objXElementSystem.Element("password"), (string)objXElementUser.Element("BORequired") };
                    stringStatus = "SUCCESS";
                }
                // The return value repeats stringStatus; it is null only after an exception.
                return stringStatus;
            }
            catch (Exception e)
            {
                objCommonFunction.Exceptions(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
            }
            finally
            {
                objXElementRoot = null;
                stringFileName = null;
            }
        }

        /// <summary>
        /// Sets a new password on the user's record.
        /// </summary>
        public string ChangePassword(string stringUserId, string stringPassword, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                stringPath = objAppPath.GetApplicationPath(stringInfo, out stringStatus, out stringOutputResult);
                stringFileName = stringPath + "\\ADUsers.xml";
                objXElementRoot = XElement.Load(stringFileName);
                // Matching ignores case and delmark, so a record with delmark "Y" can also get a
                // new password.
                XElement objXElementUser = objXElementRoot.Elements("User").FirstOrDefault(element => ((string)element.Element("userId") ?? "").ToLower() == stringUserId.ToLower());
                stringStatus = "FAILED";
                if (objXElementUser == null)
                {
                    stringOutputResult = new string[] { "Error", "Invalid User ID.", null };
                    return stringStatus;
                }
                // SetElementValue adds the element if it is absent, and a null value removes it,
                // so a null stringPassword deletes the password element.
                objXElementUser.SetElementValue("password", stringPassword);
                // Same rule as Edit: a completed record becomes an update, and a pending one keeps
                // its update_id.
                if ((string)objXElementUser.Element("gw_status") == "Completed") objXElementUser.SetElementValue("update_id", "U");
                objXElementUser.SetElementValue("gw_status", "Pending");
                // modifiedBy becomes the caller's own id, upper-cased; modifiedAt is left as it
                // was.
                objXElementUser.SetElementValue("modifiedBy", stringUserId.ToUpper());
                objXElementUser.SetElementValue("modifiedOn", DateTime.Now.ToString("s"));
                objXElementRoot.Save(stringFileName);
                stringStatus = "SUCCESS";
                return stringStatus;
            }
            catch (Exception e)
            {
                objCommonFunction.Exceptions(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
            }
            finally
            {
                objXElementRoot = null;
                stringFileName = null;
            }
        }

        /// <summary>
        /// Counts every User row in the file, including SYSTEM and records with delmark "Y".
        /// </summary>
        public int NumberOfUsers(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            objDatasetSequrity = new DataSet();
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                stringPath = objAppPath.GetApplicationPath(stringInfo, out stringStatus, out stringOutputResult);
                stringFileName = stringPath + "\\ADUsers.xml";
                // The path is read straight into the DataSet, without the XElement step used by
                // the other queries. A file with no User element leaves Tables["User"] null, so
                // the count throws and the catch returns 0.
                objDatasetSequrity.ReadXml(stringFileName);
                stringStatus = "SUCCESS";
                return objDatasetSequrity.Tables["User"].Rows.Count;
            }
            catch (Exception e)
            {
                objCommonFunction.Exceptions(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return 0;
            }
            finally
            {
                objDatarow = null;
                objXElementRoot = null;
                objIEnumerableElements = null;
                objDatasetSequrity = null;
                stringFileName = null;
            }
        }
    }
}
