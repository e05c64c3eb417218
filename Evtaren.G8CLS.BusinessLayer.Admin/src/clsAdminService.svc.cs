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
        
        public string ExportWMSSettingsToExcel(string stringExportName, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return ExportToExcel("ListWMSSettingsR1V1", new object[3] { stringInfo, null, null }, stringExportName, stringInfo, out stringStatus, out stringOutputResult);
        }
    
    
    
        //----------------------------------------------------------------------------------------

    }
}
