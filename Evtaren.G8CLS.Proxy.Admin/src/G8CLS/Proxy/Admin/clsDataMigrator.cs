/*
 * Forwards table-level data migration operations to the admin service, each over a fresh client
 * from Authentication that is closed after the call. When stringInfo[8] is "FAD1001R1V1" or
 * "FAD1002R1V1", every method appends "MIG" to stringInfo[0] before authenticating and calling.
 * The finally block puts the original value back, so the service sees the suffixed name only for
 * one call. Because stringInfo is the array the caller passed in, the caller also observes the
 * suffix while a call is running. Failures are logged and reported as a FAILED status with a null
 * return.
 */
using Evtaren.ServiceSecurity;
using System;
using System.Data;
using Evtaren.G8CLS.Proxy.Admin.GSAdminService;
using System.ServiceModel;

namespace Evtaren.G8CLS.Proxy.Admin
{
    public class clsDataMigrator : ExceptionUtility.ExceptionManager
    {
        Authentication objAuthentication;
        AdminServiceClient objAdminServiceClient;
        /// <summary>
        /// Shared with the caller by reference; the methods read element 8 to decide whether to
        /// change element 0 temporarily.
        /// </summary>
        string[] stringInfo;
        /// <summary>
		/// Constructor - Integration with all components 
		/// </summary>
		/// <param name="stringServiceInfo">Component Information</param>
        public clsDataMigrator(string[] stringServiceInfo)
		{
			try
			{
                stringInfo = stringServiceInfo;
            }
            catch (Exception ex)
            {
                WriteLog(stringInfo, ex);
            }
            
        }

        /// <summary>
		/// Destructor
		/// </summary>
        ~clsDataMigrator()
        {
            // Clears the client reference only; channels are closed inside each method.
            objAdminServiceClient = null;
        }

        /// <summary>
        /// Applies the dataset to the named table through the service, passing the commit and
        /// delete flags unchanged. For example, with stringInfo[0] = "ABC" and stringInfo[8] =
        /// "FAD1001R1V1", the service receives "ABCMIG", and "ABC" is restored afterwards.
        /// </summary>
        public string DataManipulateDataMigratorsR1V1(string stringTableName, string stringCommitFlag, string stringDeleteFlag, DataSet objDataSet, out string stringStatus, out string[] stringOutputResult)
        {
            string stringReturn = string.Empty;
            // Holds the original element 0 only when the rename applies; otherwise it stays empty
            // and is never written back.
            string msComponentName = "";
            stringOutputResult = new string[3];
			
            try
            {
                // The rename happens before authentication and the call, so both receive the
                // altered array.
                if (stringInfo[8] == "FAD1001R1V1" || stringInfo[8] == "FAD1002R1V1")
                {
                    msComponentName = stringInfo[0];
                    stringInfo[0] = stringInfo[0] + "MIG";
                }
                objAuthentication = new Authentication();
                // A null client from failed authentication makes the next line throw into the
                // catch, where the null check skips Abort.
                objAdminServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                stringReturn = objAdminServiceClient.DataManipulationDataMigratorR1V1(out stringStatus, out stringOutputResult, stringTableName, stringCommitFlag, stringDeleteFlag, objDataSet, stringInfo);
                objAdminServiceClient.Close();
                return stringReturn;
            }
            catch (Exception ex)
            {
                if (objAdminServiceClient != null)
                    objAdminServiceClient.Abort();
                // The log entry still carries the suffixed name, because the restore runs later in
                // finally.
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                // Close and Abort both leave the state Closed, so this only acts on a client still
                // open at exit.
                if (objAdminServiceClient != null && objAdminServiceClient.State != CommunicationState.Closed)
                {
                    objAdminServiceClient.Close();
                }
                // This method never changes element 8, so this check takes the same branch as the
                // one in try and restores element 0 exactly when it was renamed.
                if (stringInfo[8] == "FAD1001R1V1" || stringInfo[8] == "FAD1002R1V1")
                {
                    stringInfo[0] = msComponentName;
                }
                stringReturn = null;
            }
        }
        /// <summary>
        /// Calls SendToDBDataMigratorR1V1 for the table, which reports a process status in addition
        /// to the usual status and result array.
        /// </summary>
        public string SendToDBDataMigratorsR1V1(string stringTableName, out string stringProcessStatus, out string stringStatus, out string[] stringOutputResult)
        {
            string stringReturn = string.Empty;
            string msComponentName = "";
            // Given a value up front so it is assigned on paths where the service call never
            // completes.
            stringProcessStatus = "";
            stringOutputResult = new string[3];

            try
            {
                if (stringInfo[8] == "FAD1001R1V1" || stringInfo[8] == "FAD1002R1V1")
                {
                    msComponentName = stringInfo[0];
                    stringInfo[0] = stringInfo[0] + "MIG";
                }
                   
                objAuthentication = new Authentication();
                objAdminServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                stringReturn = objAdminServiceClient.SendToDBDataMigratorR1V1(out stringProcessStatus, out stringStatus, out stringOutputResult, stringTableName, stringInfo);
                objAdminServiceClient.Close();
                return stringReturn;
            }
            catch (Exception ex)
            {
                if (objAdminServiceClient != null)
                    objAdminServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objAdminServiceClient != null && objAdminServiceClient.State != CommunicationState.Closed)
                {
                    objAdminServiceClient.Close();
                }
                if (stringInfo[8] == "FAD1001R1V1" || stringInfo[8] == "FAD1002R1V1")
                {
                    stringInfo[0] = msComponentName;
                }
                stringReturn = null;
            }
        }
        /// <summary>
        /// Paged retrieval of a table's rows filtered by the expression; intRecordCount is zeroed
        /// first so it still has a value when the call fails.
        /// </summary>
        public DataSet RetrieveTableDatasR1V1(string stringTableName, string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = new DataSet();
            stringOutputResult = new string[3];
            string msComponentName = "";
            intRecordCount = 0;

            try
            {
                if (stringInfo[8] == "FAD1001R1V1" || stringInfo[8] == "FAD1002R1V1")
                {
                    msComponentName = stringInfo[0];
                    stringInfo[0] = stringInfo[0] + "MIG";
                }
                objAuthentication = new Authentication();
                objAdminServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                objDataSet = objAdminServiceClient.RetrieveTableDataR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringTableName, stringExpression, intRecordFrom, intRecordTo, stringInfo);
                objAdminServiceClient.Close();
                return objDataSet;
            }
            catch (InvalidOperationException ex)
            {
                if (objAdminServiceClient != null)
                    objAdminServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            catch (Exception ex)
            {
                if (objAdminServiceClient != null)
                    objAdminServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objAdminServiceClient != null && objAdminServiceClient.State != CommunicationState.Closed)
                {
                    objAdminServiceClient.Close();
                }
                if (stringInfo[8] == "FAD1001R1V1" || stringInfo[8] == "FAD1002R1V1")
                {
                    stringInfo[0] = msComponentName;
                }
                // Clearing the local does not affect the dataset already returned.
                objDataSet = null;
            }
        }
        /// <summary>
        /// Passes the table name and expression to UpdateAllRowDataMigratorR1V1, using the same
        /// rename, restore and cleanup pattern.
        /// </summary>
        public string UpdateAllRowDataMigratorsR1V1(string stringTableName, string stringExpression, out string stringStatus, out string[] stringOutputResult)
        {
            string stringReturn = string.Empty;
            string msComponentName = "";
            stringOutputResult = new string[3];

            try
            {
                if(stringInfo[8] == "FAD1001R1V1" || stringInfo[8] == "FAD1002R1V1")
                {
                    msComponentName = stringInfo[0];
                    stringInfo[0] = stringInfo[0] + "MIG";
                }
                objAuthentication = new Authentication();
                objAdminServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                stringReturn = objAdminServiceClient.UpdateAllRowDataMigratorR1V1(out stringStatus, out stringOutputResult, stringTableName, stringExpression, stringInfo);
                objAdminServiceClient.Close();
                return stringReturn;
            }
            catch (Exception ex)
            {
                if (objAdminServiceClient != null)
                    objAdminServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objAdminServiceClient != null && objAdminServiceClient.State != CommunicationState.Closed)
                {
                    objAdminServiceClient.Close();
                }
                if (stringInfo[8] == "FAD1001R1V1" || stringInfo[8] == "FAD1002R1V1")
                {
                    stringInfo[0] = msComponentName;
                }
                stringReturn = null;
            }
        }
        /// <summary>
        /// Same pattern, passing only the table name to DeleteAllRowDataMigratorR1V1.
        /// </summary>
        public string DeleteAllRowDataMigratorsR1V1(string stringTableName, out string stringStatus, out string[] stringOutputResult)
        {
            string stringReturn = string.Empty;
            string msComponentName = "";
            stringOutputResult = new string[3];

            try
            {
                if (stringInfo[8] == "FAD1001R1V1" || stringInfo[8] == "FAD1002R1V1")
                {
                    msComponentName = stringInfo[0];
                    stringInfo[0] = stringInfo[0] + "MIG";
                }
                objAuthentication = new Authentication();
                objAdminServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                stringReturn = objAdminServiceClient.DeleteAllRowDataMigratorR1V1(out stringStatus, out stringOutputResult, stringTableName, stringInfo);
                objAdminServiceClient.Close();
                return stringReturn;
            }
            catch (Exception ex)
            {
                if (objAdminServiceClient != null)
                    objAdminServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objAdminServiceClient != null && objAdminServiceClient.State != CommunicationState.Closed)
                {
                    objAdminServiceClient.Close();
                }
                if (stringInfo[8] == "FAD1001R1V1" || stringInfo[8] == "FAD1002R1V1")
                {
                    stringInfo[0] = msComponentName;
                }
                stringReturn = null;
            }
        }
    }
}
