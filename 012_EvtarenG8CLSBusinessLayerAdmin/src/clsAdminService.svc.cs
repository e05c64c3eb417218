using System;
using System.IO;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Description;
using System.ServiceModel.Web;
using System.Web;
using Microsoft.Win32;
using System.Data.Common;
using Evtaren.G8CLS.BusinessLayer.Admin.ExcelTriggerservice;

using Evtaren.G8CLS.DataProvider.Admin;
using Evtaren.G8CLS.DataProvider.Common;
 
namespace Evtaren.G8CLS.BusinessLayer.Admin
{
    public partial class AdminService : clsCommonFunction, IAdminService
    {
        
        #region This Method is used to Execute GeteComUsersLastRecordR1V1

        /// <summary>
        /// To Execute get eCom Users LastRecord 
        /// </summary>
        /// <param name="stringID">This is passed as Input to Execute GeteComUsersLastRecordR1V1.</param>
        /// <param name="stringInfo">This is passed as Input to Execute GeteComUsersLastRecordR1V1.</param>
        /// <param name="stringStatus">This is passed as Output to Execute GeteComUsersLastRecordR1V1.</param>
        /// <param name="stringOutputResult">This is passed as Output to Execute GeteComUsersLastRecordR1V1.</param>
        /// <returns>DataSet</returns>

        [OperationBehavior(Impersonation = ImpersonationOption.Allowed, TransactionAutoComplete = true)]
        public DataSet GeteComUsersLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // The out array is assigned before the try, so every return path leaves a defined
            // value.
            stringOutputResult = new string[3];
            clseComUsers objeComUsers;
            DataSet objDataSet;

            try
            {
                objDataSet = new DataSet();
                objeComUsers = new clseComUsers();
                objDataSet = objeComUsers.PEC0101A1_GeteComUsersLastRecordR1V1(stringID, stringInfo, out stringStatus, out stringOutputResult);

                // Whenever the data layer status is not SUCCESS, null is returned, and the caller
                // reads the status and messages from the out parameters.
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                if (objDataSet != null && objDataSet.Tables.Count > 0)
                {
                    // The first table is renamed t1 so that Merge lines it up with the t1 table in
                    // the default values schema.
                    objDataSet.Tables[0].TableName = "t1";

                    DataSet objDSMerge;

                    // The defaults set is the base, and the record is merged into it. Because of
                    // MissingSchemaAction.Ignore, only tables and columns the defaults already
                    // define are kept.
                    objDSMerge = GetDefaultValues(stringInfo, "Admin", true, out stringStatus, out stringOutputResult);

                    objDSMerge.Merge(objDataSet, false, MissingSchemaAction.Ignore);

                    objDataSet = objDSMerge;

                }
                return objDataSet;
            }
            catch (Exception exceptionThrown)
            {
                Exceptions(stringInfo, exceptionThrown, out stringStatus, out stringOutputResult);
                exceptionThrown = null;
                return null;
            }
            finally
            {
                objeComUsers = null;
                objDataSet = null;
            }
        }
        #endregion
        //----------------------------------------------------------------------------------------
        
        
        
        #region This Method is used to Execute GeteComUsersLastRecord1R1V1

        /// <summary>
        /// Executed GeteComUsersLastRecord1R1V1
        /// </summary>
        /// <param name="stringID">This is passed as Input to Execute GeteComUsersLastRecord1R1V1.</param>
        /// <param name="stringInfo">This is passed as Input to Execute GeteComUsersLastRecord1R1V1.</param>
        /// <param name="stringStatus">This is passed as Output to Execute GeteComUsersLastRecord1R1V1.</param>
        /// <param name="stringOutputResult">This is passed as Output to Execute GeteComUsersLastRecord1R1V1.</param>
        /// <returns>DataSet</returns>

        [OperationBehavior(Impersonation = ImpersonationOption.Allowed, TransactionAutoComplete = true)]
        public DataSet GeteComUsersLastRecord1R1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            clseComUsers objeComUsers;
            DataSet objDataSet;

            try
            {
                objDataSet = new DataSet();
                objeComUsers = new clseComUsers();
                objDataSet = objeComUsers.PEC0101A1_GeteComUsersLastRecord1R1V1(stringID, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                if (objDataSet != null && objDataSet.Tables.Count > 0)
                {
                    // The record is expected to come back as three tables, which are renamed t1 to
                    // t3 in order.
                    objDataSet.Tables[0].TableName = "t1";
                    objDataSet.Tables[1].TableName = "t2";
                    objDataSet.Tables[2].TableName = "t3";
                }
                return objDataSet;


            }
            catch (Exception exceptionThrown)
            {
                Exceptions(stringInfo, exceptionThrown, out stringStatus, out stringOutputResult);
                exceptionThrown = null;
                return null;
            }
            finally
            {
                objeComUsers = null;
                objDataSet = null;
            }
        }
        #endregion
        //----------------------------------------------------------------------------------------
                
        
        
        
        
        

        #region This Method is used to Execute DataManipulationeComRolesR1V1

        /// <summary>
        /// Executed DataManipulationeComRolesR1V1
        /// </summary>
        /// <param name="objDataSet">This is passed as Input to Execute DataManipulationeComRolesR1V1.</param>
        /// <param name="stringInfo">This is passed as Input to Execute DataManipulationeComRolesR1V1.</param>
        /// <param name="stringStatus">This is passed as Output to Execute DataManipulationeComRolesR1V1.</param>
        /// <param name="stringOutputResult">This is passed as Output to Execute DataManipulationeComRolesR1V1.</param>
        /// <returns>string</returns>

        [OperationBehavior(Impersonation = ImpersonationOption.Allowed, TransactionAutoComplete = true)]
        public string DataManipulationeComRolesR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            clseComRoles objeComRoles;

            try
            {
                objeComRoles = new clseComRoles();
                // Relations are cleared and constraints turned off, so the incoming rows can be
                // handled without the client's relations and constraints raising errors.
                objDataSet.Relations.Clear();
                objDataSet.EnforceConstraints = false;
                // The defaults for the logged-in user are read with the flag false and passed to
                // the data layer next to the changed rows.
                DataSet objdsLogined = GetDefaultValues(stringInfo, "Admin", false, out stringStatus, out stringOutputResult);

                // When the defaults cannot be read, nothing is saved and that status is returned.
                if (stringStatus != "SUCCESS")
                {
                    return stringStatus;
                }
                // Whatever status the data layer returns is passed back as it is. SUCCESS and a
                // failure both take the same return.
                objeComRoles.PEC0104_eComRolesManipulationR1V1(objDataSet, objdsLogined, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return stringStatus;
                }
                return stringStatus;
            }
            catch (Exception exceptionThrown)
            {
                // On an exception null is returned, and the status and messages are set by
                // Exceptions.
                Exceptions(stringInfo, exceptionThrown, out stringStatus, out stringOutputResult);
                exceptionThrown = null;
                return null;
            }
            finally
            {
                objeComRoles = null;
                objDataSet = null;
            }
        }
        #endregion

        #region This Method is used to Execute clseComRoles ListeComRolesR1V1

        /// <summary>
        ///  To list eCom User Roles Info 
        /// </summary>
        /// <param name="stringExpression">This is passed as Input to Execute ListeComRolesR1V1.</param>
        /// <param name="stringOrderBy">This is passed as Input to Execute ListeComRolesR1V1.</param>
        /// <param name="intRecordFrom">This is passed as Input to Execute ListeComRolesR1V1.</param>
        /// <param name="intRecordTo">This is passed as Input to Execute ListeComRolesR1V1.</param>
        /// <param name="intRecordCount">This is passed as Output to Execute ListeComRolesR1V1.</param>
        /// <param name="stringInfo">This is passed as Input to Execute ListeComRolesR1V1.</param>
        /// <param name="stringStatus">This is passed as Output to Execute ListeComRolesR1V1.</param>
        /// <param name="stringOutputResult">This is passed as Output to Execute ListeComRolesR1V1.</param>
        /// <returns>DataSet</returns>

        [OperationBehavior(Impersonation = ImpersonationOption.Allowed, TransactionAutoComplete = true)]
        public DataSet ListeComRolesR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            clseComRoles objeComRoles = null;
            DataSet objDataSet = new DataSet();
            stringOutputResult = new string[3];
            intRecordCount = 0;

            try
            {

                objeComRoles = new clseComRoles();
                // intRecordFrom and intRecordTo select the range of records to return, and
                // intRecordCount comes back from the data layer.
                objDataSet = objeComRoles.PEC0104A1_GeteComRolesListsR1V1(stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, out intRecordCount, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                if (objDataSet != null && objDataSet.Tables.Count > 0)
                {
                    // Only the first table is renamed to t1; any further tables keep their names.
                    objDataSet.Tables[0].TableName = "t1";
                }

                return objDataSet;

            }
            catch (Exception exceptionThrown)
            {
                Exceptions(stringInfo, exceptionThrown, out stringStatus, out stringOutputResult);
                exceptionThrown = null;
                return null;
            }
            finally
            {
            }
        }
        #endregion
        //----------------------------------------------------------------------------------------

        #region This Method is used to Execute GeteComRolesLastRecordR1V1

        /// <summary>
        /// To Execute GeteComRolesLastRecordR1V1
        /// </summary>
        /// <param name="stringID">This is passed as Input to Execute GeteComRolesLastRecordR1V1.</param>
        /// <param name="stringInfo">This is passed as Input to Execute GeteComRolesLastRecordR1V1.</param>
        /// <param name="stringStatus">This is passed as Output to Execute GeteComRolesLastRecordR1V1.</param>
        /// <param name="stringOutputResult">This is passed as Output to Execute GeteComRolesLastRecordR1V1.</param>
        /// <returns>DataSet</returns>

        [OperationBehavior(Impersonation = ImpersonationOption.Allowed, TransactionAutoComplete = true)]
        public DataSet GeteComRolesLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            clseComRoles objeComRoles = null;
            DataSet objDataSet = null;

            try
            {
                objDataSet = new DataSet();
                objeComRoles = new clseComRoles();
                objDataSet = objeComRoles.PEC0104A1_GeteComRolesLastRecordR1V1(stringID, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                if (objDataSet != null && objDataSet.Tables.Count > 0)
                {
                    objDataSet.Tables[0].TableName = "t1";

                    DataSet objDSMerge;

                    // Unlike the user record, this merge stops and returns null when the defaults
                    // cannot be read.
                    objDSMerge = GetDefaultValues(stringInfo, "Admin", true, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                    {
                        return null;
                    }
                    objDSMerge.Merge(objDataSet, false, MissingSchemaAction.Ignore);

                    objDataSet = objDSMerge;

                }
                return objDataSet;
            }
            catch (Exception exceptionThrown)
            {
                Exceptions(stringInfo, exceptionThrown, out stringStatus, out stringOutputResult);
                exceptionThrown = null;
                return null;
            }
            finally
            {
                objeComRoles = null;
                objDataSet = null;
            }
        }
        #endregion
        //----------------------------------------------------------------------------------------
        

        #region This Method is used to Execute DataManipulationeComUserCustomersR1V1

        /// <summary>
        /// Executed DataManipulationeComUserCustomersR1V1
        /// </summary>
        /// <param name="objDataSet">This is passed as Input to Execute DataManipulationeComUserCustomersR1V1.</param>
        /// <param name="stringInfo">This is passed as Input to Execute DataManipulationeComUserCustomersR1V1.</param>
        /// <param name="stringStatus">This is passed as Output to Execute DataManipulationeComUserCustomersR1V1.</param>
        /// <param name="stringOutputResult">This is passed as Output to Execute DataManipulationeComUserCustomersR1V1.</param>
        /// <returns>string</returns>

        [OperationBehavior(Impersonation = ImpersonationOption.Allowed, TransactionAutoComplete = true)]
        public string DataManipulationeComUserCustomersR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            clseComUserCustomers objeComUserCustomers;

            try
            {
                objeComUserCustomers = new clseComUserCustomers();
                objDataSet.Relations.Clear();
                objDataSet.EnforceConstraints = false;
                // When the defaults for the logged-in user cannot be read, no mapping change is
                // saved.
                DataSet objdsLogined = GetDefaultValues(stringInfo, "Admin", false, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                {
                    return stringStatus;
                }
                // The status from the data layer is returned as it is.
                objeComUserCustomers.PEC0102_eComUserCustomersManipulationR1V1(objDataSet, objdsLogined, stringInfo, out stringStatus, out stringOutputResult);
                return stringStatus;
            }
            catch (Exception exceptionThrown)
            {
                Exceptions(stringInfo, exceptionThrown, out stringStatus, out stringOutputResult);
                exceptionThrown = null;
                return null;
            }
            finally
            {
                objeComUserCustomers = null;
                objDataSet = null;
            }
        }
        #endregion

        #region This Method is used to Execute clseComUserCustomers ListeComUserCustomersR1V1

        /// <summary>
        ///  To list User Customer Mapping Info 
        /// </summary>
        /// <param name="stringExpression">This is passed as Input to Execute ListeComUserCustomersR1V1.</param>
        /// <param name="stringOrderBy">This is passed as Input to Execute ListeComUserCustomersR1V1.</param>
        /// <param name="intRecordFrom">This is passed as Input to Execute ListeComUserCustomersR1V1.</param>
        /// <param name="intRecordTo">This is passed as Input to Execute ListeComUserCustomersR1V1.</param>
        /// <param name="intRecordCount">This is passed as Output to Execute ListeComUserCustomersR1V1.</param>
        /// <param name="stringInfo">This is passed as Input to Execute ListeComUserCustomersR1V1.</param>
        /// <param name="stringStatus">This is passed as Output to Execute ListeComUserCustomersR1V1.</param>
        /// <param name="stringOutputResult">This is passed as Output to Execute ListeComUserCustomersR1V1.</param>
        /// <returns>DataSet</returns>

        [OperationBehavior(Impersonation = ImpersonationOption.Allowed, TransactionAutoComplete = true)]
        public DataSet ListeComUserCustomersR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            clseComUserCustomers objeComUserCustomers = null;
            DataSet objDataSet = new DataSet();
            stringOutputResult = new string[3];
            intRecordCount = 0;

            try
            {

                objeComUserCustomers = new clseComUserCustomers();
                objDataSet = objeComUserCustomers.PEC0102A1_GeteComUserCustomersListsR1V1(stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, out intRecordCount, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                if (objDataSet != null && objDataSet.Tables.Count > 0)
                {
                    objDataSet.Tables[0].TableName = "t1";
                }

                return objDataSet;

            }
            catch (Exception exceptionThrown)
            {
                Exceptions(stringInfo, exceptionThrown, out stringStatus, out stringOutputResult);
                exceptionThrown = null;
                return null;
            }
            finally
            {
            }
        }
        #endregion
        //----------------------------------------------------------------------------------------

        #region This Method is used to Execute GeteComUserCustomersLastRecordR1V1

        /// <summary>
        /// To Execute GeteComUserCustomersLastRecordR1V1
        /// </summary>
        /// <param name="stringUserID">This is passed as Input to Execute GeteComUserCustomersLastRecordR1V1.</param>
        /// <param name="stringCustomer">This is passed as Input to Execute GeteComUserCustomersLastRecordR1V1.</param>
        /// <param name="stringInfo">This is passed as Input to Execute GeteComUserCustomersLastRecordR1V1.</param>
        /// <param name="stringStatus">This is passed as Output to Execute GeteComUserCustomersLastRecordR1V1.</param>
        /// <param name="stringOutputResult">This is passed as Output to Execute GeteComUserCustomersLastRecordR1V1.</param>
        /// <returns>DataSet</returns>

        [OperationBehavior(Impersonation = ImpersonationOption.Allowed, TransactionAutoComplete = true)]
        public DataSet GeteComUserCustomersLastRecordR1V1(string stringUserID, string stringCustomer, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            clseComUserCustomers objeComUserCustomers = null;
            DataSet objDataSet = null;

            try
            {
                objDataSet = new DataSet();
                objeComUserCustomers = new clseComUserCustomers();
                // The record is identified by the user and the customer together.
                objDataSet = objeComUserCustomers.PEC0102A1_GeteComUserCustomersLastRecordR1V1(stringUserID, stringCustomer, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                if (objDataSet != null && objDataSet.Tables.Count > 0)
                {
                    objDataSet.Tables[0].TableName = "t1";

                    DataSet objDSMerge;

                    // Any failure reading the defaults returns null, even though the record itself
                    // was read.
                    objDSMerge = GetDefaultValues(stringInfo, "Admin", true, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                    {
                        return null;
                    }
                    objDSMerge.Merge(objDataSet, false, MissingSchemaAction.Ignore);

                    objDataSet = objDSMerge;

                }
                return objDataSet;
            }
            catch (Exception exceptionThrown)
            {
                Exceptions(stringInfo, exceptionThrown, out stringStatus, out stringOutputResult);
                exceptionThrown = null;
                return null;
            }
            finally
            {
                objeComUserCustomers = null;
                objDataSet = null;
            }
        }
        #endregion
        //----------------------------------------------------------------------------------------
        
        #region This Method is used to Execute ExportSearchToExcel

        /// <summary>
        /// To Execute ExportSearchToExcel
        /// </summary>
        /// <param name="stringFunctionName">This is passed as Input to Execute ExportSearchToExcel.</param>
        /// <param name="stringValue">This is passed as Input to Execute ExportSearchToExcel.</param>
        /// <param name="stringOrderBy">This is passed as Input to Execute ExportSearchToExcel.</param>
        /// <param name="stringExportName">This is passed as Input to Execute ExportSearchToExcel.</param>
        /// <param name="stringInfo">This is passed as Input to Execute ExportSearchToExcel.</param>
        /// <param name="stringStatus">This is passed as Output to Execute ExportSearchToExcel.</param>
        /// <param name="stringOutputResult">This is passed as Output to Execute ExportSearchToExcel.</param>
        /// <returns>string</returns>

        [OperationBehavior(Impersonation = ImpersonationOption.Allowed, TransactionAutoComplete = true)]
        public string ExportSearchToExcel(string stringFunctionName, string stringValue, string stringOrderBy, string stringExportName, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Records run from 1 to int.MaxValue (2147483647), so the search returns every
            // matching row. The nulls fill the three out slots, which Invoke writes back into
            // args; the status left in args is not read here.
            return ExportToExcel(stringFunctionName, new object[8] { stringValue, stringOrderBy, 1, 2147483647, null, stringInfo, null, null }, stringExportName, stringInfo, out stringStatus, out stringOutputResult);
        }

        /// <summary>
        /// Exports the record that the LastRecord operation stringFunctionName returns for the key
        /// values in stringValue.
        /// </summary>
        public string ExportLastRecordToExcel(string stringFunctionName, string[] stringValue, string stringExportName, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] args = new object[stringValue.Length + 3];
            stringValue.CopyTo(args, 0);
            args[stringValue.Length] = stringInfo;
            return ExportToExcel(stringFunctionName, args, stringExportName, stringInfo, out stringStatus, out stringOutputResult);
        }

        public string ExportWMSSettingsToExcel(string stringExportName, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return ExportToExcel("ListWMSSettingsR1V1", new object[3] { stringInfo, null, null }, stringExportName, stringInfo, out stringStatus, out stringOutputResult);
        }

        /// <summary>
        /// Runs the operation stringFunctionName with args and exports the DataSet it returns.
        /// </summary>
        private string ExportToExcel(string stringFunctionName, object[] args, string stringExportName, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OleDbConnection objconnection;
            OleDbCommand command, cmdtest;
            DataRow objDataRow;
            string strCreateTable, strInsertTable, strInsertTableQuery, stringDisplayName, strReportFileName, strConnectionString, strQuickAddReportName;
            DataSet dsReport;
            DataRow[] objDataRows = new DataRow[10];
            string strPath;
            object objectReturn;
            System.Type thisType;
            System.Reflection.MethodInfo theMethod;
            Evtaren.G8CLS.BusinessLayer.Admin.ExcelTriggerservice.ExcelTriggerClient objExcelTriggreClient = null;
            DataTable dtCompany = null;
            DataSet ds = null;
            string strstringstatus = string.Empty;
            DataRow[] drRow = null;

            try
            {
                thisType = typeof(AdminService);
                theMethod = thisType.GetMethod(stringFunctionName);
                // Only a public method declared on AdminService itself, returning DataSet and
                // taking as many parameters as args holds, can be invoked by name. Any other name
                // ends with FAILED before anything runs.
                if (theMethod == null || theMethod.DeclaringType != thisType || theMethod.ReturnType != typeof(DataSet) || theMethod.GetParameters().Length != args.Length)
                {
                    stringStatus = "FAILED";
                    stringOutputResult = new string[3] { "Error", "The requested search function is not available.", null };
                    return null;
                }
                objectReturn = theMethod.Invoke(this, args);

                // The settings key is built from stringInfo[0], so every client prefix reads its
                // own schema path.
                strPath = GetKeyValue(stringInfo, "MainSettings", stringInfo[0] + "ServerAppXmlSchemaPath", out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return stringStatus;
                }

                // A null or empty schema path from MainSettings ends with FAILED and an error
                // message, not an exception.
                if (strPath != "" && strPath != null)
                {
                    strPath = strPath + @"UserSettings\";
                    string stringUserPath = strPath + @"" + stringInfo[2] + "";

                    // A copy of the report layout in the user's own folder (stringInfo[2]) takes
                    // priority over the one in DefaultSettings.
                    if (File.Exists(stringUserPath + "\\ADMIN\\" + stringInfo[8] + ".xml"))
                    {
                        strReportFileName = stringUserPath + "\\ADMIN\\" + stringInfo[8] + ".xml";
                    }
                    else
                    {
                        strReportFileName = strPath + "DefaultSettings\\ADMIN\\" + stringInfo[8] + ".xml";
                    }

                    // The report name in stringInfo[8] is put into the path as it stands. Both
                    // candidate files are resolved to full paths and must lie under the
                    // UserSettings folder, so a name with relative segments cannot read a file
                    // outside it.
                    if (!IsPathInsideFolder(strPath, strReportFileName))
                    {
                        stringStatus = "FAILED";
                        stringOutputResult = new string[3] { "Error", "The report settings file is outside the settings folder.", null };
                        return null;
                    }

                    dsReport = new DataSet();
                    // The layout XML is loaded first and the search result is merged into it.
                    // Result tables or columns that the layout does not define are ignored.
                    dsReport.ReadXml(strReportFileName);
                    dsReport.Merge((objectReturn as DataSet), false, MissingSchemaAction.Ignore);
                    string strXmlPath = GetKeyValue(stringInfo, "MainSettings", "ReportLogFolder", out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                    {
                        return stringStatus;
                    }
                    // Exports go into an "Export" subfolder of the report log folder, which is
                    // created when missing.
                    strXmlPath = strXmlPath + "Export";
                    if (!Directory.Exists(strXmlPath))
                    {
                        Directory.CreateDirectory(strXmlPath);
                    }
                    // The file name is stringInfo[4], [3], upper-cased [2] and [0], then the
                    // export name and a timestamp. Two exports with the same name parts in the
                    // same second give the same file name.
                    strQuickAddReportName = strXmlPath + @"\" + stringInfo[4] + stringInfo[3] + stringInfo[2].ToUpper() + stringInfo[0] + stringExportName + System.DateTime.Now.ToString("ddmmyyyyhhmmss") + ".xls";
                    // strXmlPath ends in "Export" with no trailing separator, so this gives the
                    // folder that holds Export, not Export itself. The OLE DB branch writes into
                    // Export, while the export service branch joins the name straight onto
                    // "...Export" and writes a file named "Export..." beside that folder. Checking
                    // against the parent covers both.
                    string stringExportFolder = Path.GetDirectoryName(Path.GetFullPath(strXmlPath));

                    if (!IsPathInsideFolder(stringExportFolder, strQuickAddReportName))
                    {
                        stringStatus = "FAILED";
                        stringOutputResult = new string[3] { "Error", "The export file name is outside the export folder.", null };
                        return null;
                    }

                    // An existing file with this name is deleted first, so the new sheets are not
                    // written into an old workbook.
                    if (File.Exists(strQuickAddReportName))
                    {
                        File.Delete(strQuickAddReportName);
                    }

                    // Clients whose stringInfo[0] starts with one of these prefixes get a typed
                    // table sent to the Excel export service. All other clients have the sheets
                    // written directly through OLE DB.
                    if (stringInfo[0].StartsWith("G8CLSR1V2") || stringInfo[0].StartsWith("G8CLSR1V3") || stringInfo[0].StartsWith("G8CLSR1V8") || stringInfo[0].StartsWith("G8CLSR1V9") || stringInfo[0].StartsWith("G8CLSR1V10") || stringInfo[0].StartsWith("G8CLSR1V12") || stringInfo[0].StartsWith("G8CLSR1V13") || stringInfo[0].StartsWith("G8CLSR1V14") || stringInfo[0].StartsWith("G8CLSR1V15") || stringInfo[0].StartsWith("G8CLSR1V16") || stringInfo[0].StartsWith("G8CLSR1V17") || stringInfo[0].StartsWith("G8CLSR1V18") || stringInfo[0].StartsWith("G8CLSR1V19"))
                    {
                        // Slashes are taken out of the upper-cased stringInfo[2] before the whole
                        // name is cleaned. No separator is put between strXmlPath and the name, so
                        // for a folder C:\Logs\Export the file becomes C:\Logs\ExportAB... .xls.
                        strQuickAddReportName = strXmlPath + RemoveInvalidFilePathCharacters(stringInfo[4] + stringInfo[3] + stringInfo[2].ToUpper().Replace("/", "") + stringInfo[0] + stringExportName + System.DateTime.Now.ToString("ddmmyyyyhhmmss") + ".xls", stringInfo, out stringStatus, out stringOutputResult);

                        if (!IsPathInsideFolder(stringExportFolder, strQuickAddReportName))
                        {
                            stringStatus = "FAILED";
                            stringOutputResult = new string[3] { "Error", "The export file name is outside the export folder.", null };
                            return null;
                        }

                        // Visible layout rows, in ListViewPosition order, set the columns and
                        // their order in the exported table. DECIMAL, DATE and BOOLEAN map to
                        // typed columns, and anything else becomes a string.
                        drRow = dsReport.Tables[stringInfo[8] + "Search"].Select("Visibility='Y'", "ListViewPosition ASC");

                        if (drRow != null && drRow.Length > 0)
                        {
                            dtCompany = new DataTable();
                            for (int d = 0; d < drRow.Length; d++)
                            {
                                if (drRow[d]["DataType"].ToString().ToUpper() == "DECIMAL")
                                    dtCompany.Columns.Add(drRow[d]["ColumnName"].ToString(), typeof(decimal));
                                else if (drRow[d]["DataType"].ToString().ToUpper() == "DATE")
                                {
                                    dtCompany.Columns.Add(drRow[d]["ColumnName"].ToString(), typeof(DateTime));
                                    // Date columns take DBNull, so rows with no date still merge.
                                    dtCompany.Columns[drRow[d]["ColumnName"].ToString()].AllowDBNull = true;
                                }
                                else if (drRow[d]["DataType"].ToString().ToUpper() == "BOOLEAN")
                                    dtCompany.Columns.Add(drRow[d]["ColumnName"].ToString(), typeof(bool));
                                else
                                    dtCompany.Columns.Add(drRow[d]["ColumnName"].ToString(), typeof(string));
                            }
                            ds = new DataSet();
                            ds.Tables.Add(dtCompany);
                        }

                        // Each result column that is also visible in the layout gets its
                        // DisplayName as the caption, which the export service receives with the
                        // table.
                        foreach (DataColumn objDataC in (objectReturn as DataSet).Tables[0].Columns)
                        {
                            drRow = dsReport.Tables[stringInfo[8] + "Search"].Select("Visibility='Y' AND ColumnName='" + objDataC.ColumnName + "'");
                            if (drRow != null && drRow.Length > 0)
                            {
                                ds.Tables[0].Columns[objDataC.ColumnName].Caption = drRow[0]["DisplayName"].ToString();
                            }

                        }

                        (objectReturn as DataSet).Tables[0].TableName = "t1";
                        // Both tables must be called t1 for Merge to match them. With
                        // MissingSchemaAction.Ignore, result columns that are not visible in the
                        // report layout are dropped, and values are converted to the typed columns
                        // set up above.
                        ds.Tables[0].TableName = "t1";
                        ds.Merge(objectReturn as DataSet, false, MissingSchemaAction.Ignore);

                        objExcelTriggreClient = new Evtaren.G8CLS.BusinessLayer.Admin.ExcelTriggerservice.ExcelTriggerClient();
                        // The name goes without ".xls" because the export service adds its own
                        // extension; the return value and the output below assume that extension
                        // is ".xlsx". Only the returned status decides whether stringOutputResult
                        // is rebuilt.
                        strstringstatus = objExcelTriggreClient.ExecuteTrigger_Export1(out stringOutputResult, ds, strQuickAddReportName.Replace(".xls", ""), 0, null, null, stringInfo);
                        if (strstringstatus == "SUCCESS")
                        {
                            // Element 0 is the full .xlsx path. Element 1 is the file name with
                            // the export folder text and every backslash taken out.
                            stringOutputResult = new string[3] { strQuickAddReportName.Replace(".xls", ".xlsx"), strQuickAddReportName.Replace(".xls", ".xlsx").Replace(strXmlPath, "").Replace("\\", ""), null };
                        }
                        return strQuickAddReportName.Replace(".xls", ".xlsx");
                    }
                    else
                    {
                        objconnection = new OleDbConnection();
                        clsCommonFunction objcommon = new clsCommonFunction();
                        // The OLE DB connection string names the export workbook, so the sheets
                        // are created in it.
                        objconnection.ConnectionString = objcommon.GetConnectionString(strQuickAddReportName);
                        objconnection.Open();

                        for (int intReportCount = 0; intReportCount < dsReport.Tables.Count; intReportCount++)
                        {
                            // Layout tables are matched by suffix, so any table whose name ends in
                            // stringInfo[8] + "Search" produces a sheet.
                            if (dsReport.Tables[intReportCount].TableName.EndsWith(stringInfo[8] + "Search"))
                            {
                                // Each matching layout table gets its own sheet, named by its
                                // index in dsReport, for example Sheet3.
                                strCreateTable = "CREATE table Sheet" + intReportCount + "(";

                                strInsertTable = "INSERT INTO Sheet" + intReportCount + "(";
                                strInsertTableQuery = "";

                                strPath = dsReport.Tables[intReportCount].Columns.GetType().ToString();

                                // The layout rows always come from the table named exactly
                                // stringInfo[8] + "Search", even when the outer loop matched a
                                // longer table name by suffix. Columns are visited in
                                // ListViewPosition order, and the INSERT values below follow that
                                // same order.
                                objDataRows = dsReport.Tables[stringInfo[8] + "Search"].Select("", "ListViewPosition ASC");

                                foreach (DataRow objrowReport in objDataRows)
                                {
                                    if (objrowReport["Visibility"].ToString() == "Y")
                                    {
                                        stringDisplayName = objrowReport["DisplayName"].ToString();
                                        stringDisplayName = FilterColumnConditions(stringDisplayName, stringInfo, out stringStatus, out stringOutputResult);
                                        // Spaces, dots, quotes, backslashes and hyphens are
                                        // removed and "/" becomes "_", so the display name can be
                                        // used as a sheet column identifier. For example, "Cust.
                                        // No/Ref" becomes "CustNo_Ref".
                                        stringDisplayName = stringDisplayName.Replace(" ", "").Replace(".", "").Replace("'", "").Replace("/", "_").Replace(@"\", "").Replace("-", "");
                                        // A display name that is already in the column list after
                                        // cleaning is not added a second time, so the sheet does
                                        // not get two columns with the same name.
                                        if (!strCreateTable.Contains("," + stringDisplayName + " "))
                                        {
                                            strInsertTable = strInsertTable + stringDisplayName + ",";
                                            if (strPath.ToUpper() == "SYSTEM.DECIMAL")
                                            {
                                                strCreateTable = strCreateTable + stringDisplayName + " number ";
                                            }
                                            else
                                            {
                                                // Display names containing REMARKS, ADDRESS,
                                                // INSTRUCTION or MESSAGE get longtext. Every other
                                                // text column is limited to varchar(100).
                                                if (stringDisplayName.ToUpper().Contains("REMARKS") || stringDisplayName.ToUpper().Contains("ADDRESS") || stringDisplayName.ToUpper().Contains("INSTRUCTION") || stringDisplayName.ToUpper().Contains("MESSAGE"))
                                                    strCreateTable = strCreateTable + stringDisplayName + " longtext ";
                                                else
                                                    strCreateTable = strCreateTable + stringDisplayName + " varchar(100) ";
                                            }
                                            if (stringDisplayName.Trim().Length > 0)
                                            {
                                                strCreateTable = strCreateTable + ", ";
                                            }
                                        }
                                    }
                                }

                                strCreateTable = strCreateTable.Trim();
                                // Each column definition ends in ", ", so the trimmed statement
                                // ends in a comma that has to go before ")" is added.
                                if (strCreateTable.Substring(strCreateTable.Length - 1) == ",")
                                {
                                    strCreateTable = strCreateTable.Remove(strCreateTable.Length - 1, 1);
                                }
                                strCreateTable = strCreateTable + ")";
                                command = new OleDbCommand(strCreateTable, objconnection);
                                command.ExecuteNonQuery();

                                for (int j = 0; j <= (objectReturn as DataSet).Tables[0].Rows.Count - 1; j++)
                                {
                                    cmdtest = new OleDbCommand();
                                    cmdtest.Connection = objconnection;
                                    strInsertTableQuery = strInsertTable;
                                    // The column list was built with a trailing comma; it is cut
                                    // here before VALUES is added.
                                    strInsertTableQuery = strInsertTableQuery.Remove(strInsertTableQuery.Length - 1, 1);
                                    strInsertTableQuery = strInsertTableQuery + ") VALUES ( ";
                                    objDataRow = (objectReturn as DataSet).Tables[0].Rows[j];
                                    foreach (DataRow objrowReport in objDataRows)
                                    {
                                        if (objrowReport["Visibility"].ToString() == "Y")
                                        {
                                            // The value list must match the column list one for
                                            // one. OLE DB parameters are bound by position to the
                                            // "?" markers, and the "@p" names only keep them
                                            // unique.
                                            if (objrowReport["DisplayName"].ToString() != "" && objrowReport["DisplayName"] != null)
                                            {
                                                strPath = objrowReport["DataType"].ToString();

                                                if (strPath.ToUpper() == "DECIMAL")
                                                {
                                                    strInsertTableQuery = strInsertTableQuery + "?,";
                                                    // Decimal values are passed as their string form,
                                                    // and the sheet column type decides how they are
                                                    // stored.
                                                    cmdtest.Parameters.AddWithValue("@p" + cmdtest.Parameters.Count, objDataRow[objrowReport["ColumnName"].ToString()].ToString());
                                                }
                                                else
                                                {
                                                    strInsertTableQuery = strInsertTableQuery + "?,";
                                                    // Single quotes are removed from text values before
                                                    // they are written.
                                                    cmdtest.Parameters.AddWithValue("@p" + cmdtest.Parameters.Count, objDataRow[objrowReport["ColumnName"].ToString()].ToString().Replace("'", ""));
                                                }
                                            }
                                        }
                                    }
                                    strInsertTableQuery = strInsertTableQuery.Remove(strInsertTableQuery.Length - 1, 1);
                                    strInsertTableQuery = strInsertTableQuery + ")";
                                    cmdtest.CommandText = strInsertTableQuery;
                                    cmdtest.ExecuteNonQuery();
                                }
                            }
                        }
                        objconnection.Close();
                        stringStatus = "SUCCESS";
                        return strQuickAddReportName;
                    }
                }
                else
                {
                    stringStatus = "FAILED";
                    stringOutputResult = new string[3]{
		"Error",   
		"Could not able reterive the File name from Main settings.",
		null
		};
                    return null;
                }
            }
            catch (Exception exceptionThrown)
            {
                // Any failure, including one thrown by the invoked search method, is reported
                // through stringStatus and stringOutputResult, and the method returns null.
                Exception(stringInfo, exceptionThrown, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                // The export service client is closed on every path, including failures, unless it
                // is already closed.
                if (objExcelTriggreClient != null && objExcelTriggreClient.State != CommunicationState.Closed)
                    objExcelTriggreClient.Close();
                objExcelTriggreClient = null;
                objconnection = null;
                command = null;
                cmdtest = null;
                objDataRow = null;
                strCreateTable = null;
                strInsertTable = null;
                strInsertTableQuery = null;
                stringDisplayName = null;
                strReportFileName = null;
                strConnectionString = null;
                strQuickAddReportName = null;
                strPath = null;
                objectReturn = null;
                args = null;
                thisType = null;
                theMethod = null;
                dtCompany = null;
                ds = null;
                strstringstatus = string.Empty;
                drRow = null;
            }
        }

        /// <summary>
        /// A separator is added to the folder before comparing. Without it, C:\Logs\Export would
        /// also match C:\Logs\Export2\x.xls. The comparison ignores case, and both paths are made
        /// absolute first, so any ".." segment is resolved before the check.
        /// </summary>
        private static bool IsPathInsideFolder(string stringFolder, string stringFilePath)
        {
            string stringFullFolder = Path.GetFullPath(stringFolder);
            if (!stringFullFolder.EndsWith(Path.DirectorySeparatorChar.ToString()))
                stringFullFolder = stringFullFolder + Path.DirectorySeparatorChar;
            return Path.GetFullPath(stringFilePath).StartsWith(stringFullFolder, StringComparison.OrdinalIgnoreCase);
        }
        #endregion
    
    
    
        //----------------------------------------------------------------------------------------

    }
}
