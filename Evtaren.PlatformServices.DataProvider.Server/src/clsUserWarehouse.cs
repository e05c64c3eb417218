/*
 * Runs a stored procedure on an Oracle database to get a user's warehouse status and returns the
 * rows as a DataSet. It uses a database manager object for the call and a common-function object
 * for exception handling. The status and the three-part error result come back through out
 * parameters. On an exception, those out values are filled by the exception handler and the method
 * returns null.
 */
using System;
using System.Data;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;
using Evtaren.G8.ServerEngine;

namespace Evtaren.PlatformServices.DataProvider.Server
{
    public class clsUserWarehouse
    {
        #region Data Members
        /// <summary>
        /// Holds the command text and command type for each call, so they are set on this object
        /// before GetDataAdapter is called.
        /// </summary>
        clsOracleDataBaseManager objODBManager;
        clsCommonFunction objCommonFunction;
        String stringDataProviderStatus = String.Empty; // Return status from data provider (Oracle DB).
        String[] stringDataProviderOutputResult = new String[3]; // Error details from data provider, 0 index for Code, 1 index for Message, 2 index for Detail.
        String stringErrorCode;
        String stringErrorMsg;
        String stringErrorDetails;
        #endregion

        #region Constructors and Destructors
        public clsUserWarehouse()
        {
            objODBManager = new clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction();
        }
        ~clsUserWarehouse()
        {
        }
        #endregion

        #region User define Function

        #region Select Function
        public DataSet ListUserWarehouse(String stringUserID, String stringWarehouse, String[] stringInfo, out String stringStatus, out String[] stringOutputResult)
        {
            OracleParameter[] objParameterCollection;
            DataSet objDataSet = new DataSet();
            try
            {
                // Command
                objODBManager._stringCommand = "PKSE1001B3.get_user_ware_house_status";
                // The procedure name and command type are set on the manager object rather than
                // passed to GetDataAdapter.
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Params
                objParameterCollection = new OracleParameter[8];

                // Input Params
                objParameterCollection[1] = new OracleParameter("p_becus_be_id", OracleDbType.Varchar2);
                // stringInfo must have at least two elements. If it is shorter, the
                // IndexOutOfRangeException goes to the catch block below.
                objParameterCollection[1].Direction = ParameterDirection.Input;
                objParameterCollection[1].Value = stringInfo[1];

                objParameterCollection[2] = new OracleParameter("p_usr_id", OracleDbType.Varchar2);
                objParameterCollection[2].Direction = ParameterDirection.Input;
                objParameterCollection[2].Value = stringUserID;

                objParameterCollection[3] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objParameterCollection[3].Direction = ParameterDirection.Input;
                // This is a fixed module name; no caller input affects it.
                objParameterCollection[3].Value = "SERVER";

                // Error Params
                objParameterCollection[4] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 50);
                // The error parameters are InputOutput. Their declared sizes (50, 950, 950) limit
                // how much text the procedure can write back.
                objParameterCollection[4].Direction = ParameterDirection.InputOutput;
                objParameterCollection[4].Value = stringErrorCode;

                objParameterCollection[5] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 950);
                objParameterCollection[5].Direction = ParameterDirection.InputOutput;
                objParameterCollection[5].Value = stringErrorMsg;

                objParameterCollection[6] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 950);
                objParameterCollection[6].Direction = ParameterDirection.InputOutput;
                objParameterCollection[6].Value = stringErrorDetails;

                // The RefCursor output carries the result rows that fill the DataSet.
                objParameterCollection[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objParameterCollection[7].Direction = ParameterDirection.Output;

                // The return-value parameter is created last but stored at index 0, so it is the
                // first element of the array.
                objParameterCollection[0] = new OracleParameter("v_status", OracleDbType.Varchar2, 255); // Return Params For Status
                objParameterCollection[0].Direction = ParameterDirection.ReturnValue;

                objDataSet = objODBManager.GetDataAdapter(objParameterCollection, stringInfo, out stringDataProviderStatus, out stringDataProviderOutputResult); // Call GetDataAdapter pass a OracleParameter Array.
                objParameterCollection = null;

                stringStatus = stringDataProviderStatus;
                stringOutputResult = new String[3]; // Reset result variable.
                // The caller receives the array from GetDataAdapter. Index 0 holds the code, 1 the
                // message and 2 the detail, so the array made on the previous line is discarded.
                stringOutputResult = stringDataProviderOutputResult;

                return objDataSet;
            }
            catch (Exception ex)
            {
                // Event Log.
                objCommonFunction.Exceptions(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                // A null return means the caller must read stringStatus and stringOutputResult to
                // learn what failed.
                return null;
            }
            finally
            {
                // The return value is already evaluated when this runs, so clearing the local
                // variable does not affect the DataSet the caller receives.
                objDataSet = null; // Make It Null after return command to data layer;
            }
        }
        #endregion
        #endregion
    }
}
