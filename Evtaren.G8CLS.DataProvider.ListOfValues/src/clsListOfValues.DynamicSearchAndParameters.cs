/*
 * Wraps three read queries for list-of-values screens, each returning a DataSet or null. The first
 * two set the command name and type on the shared objODBManager and build a positional
 * OracleParameter array whose slot 0 holds the return value. They then hand the array to
 * GetDataAdapter, which reports the outcome through stringStatus and stringOutputResult. Output
 * values are read back from the array only after a "SUCCESS" status. The third runs a fixed SELECT
 * against a caller-supplied connection string through objCommonFunction. Any exception goes to
 * objCommonFunction.Exception, which fills the status outputs, and the method then returns null.
 */
#region Directives
using System;
using System.Data;

using Evtaren.G8.DbManager;
using Oracle.DataAccess.Client;
using Evtaren.G8.ServerEngine;
#endregion

namespace Evtaren.G8CLS.DataProvider.ListOfValues
{
    public partial class clsListOfValues
    {
        /// <summary>
        /// To Get data for LOVS
        /// </summary>
        public DataSet PWCL0502A1_GetDynamicSearchLOVR1V1(string stringID, string stringID1, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = new DataSet();
            // intRecordCount is assigned up front so the out parameter holds 0 on every
            // early-return or exception path.
            intRecordCount = 0;
            try
            {
                // The command name and type must be set on objODBManager before GetDataAdapter
                // runs. Because the instance is shared, the next method to use it overwrites these
                // settings.
                objODBManager._stringCommand = "PWCL0502A1.get_dy_Search_list";
                objODBManager._objCommandType = System.Data.CommandType.StoredProcedure;

                // Thirteen slots: 0 for the return value, 1 to 7 for inputs, 8 and 9 for outputs,
                // and 10 to 12 for error fields passed in and out. Every slot is filled before the
                // call.
                OracleParameter[] objSqlParmArr = new OracleParameter[13];
                objSqlParmArr[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // stringInfo must have at least two entries. A shorter array throws
                // IndexOutOfRangeException, which the general catch handles. A null array throws
                // NullReferenceException, which the first catch handles.
                objSqlParmArr[1].Value = stringInfo[1];

                objSqlParmArr[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objSqlParmArr[2].Value = stringID;

                objSqlParmArr[3] = new OracleParameter("p_id_1", OracleDbType.Varchar2);
                objSqlParmArr[3].Value = stringID1;

                objSqlParmArr[4] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objSqlParmArr[4].Value = intRecordFrom;

                objSqlParmArr[5] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objSqlParmArr[5].Value = intRecordTo;

                // stringExpression and stringOrderBy are passed to the procedure as text values,
                // unchanged.
                objSqlParmArr[6] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objSqlParmArr[6].Value = stringExpression;

                objSqlParmArr[7] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objSqlParmArr[7].Value = stringOrderBy;

                objSqlParmArr[8] = new OracleParameter("p_count", OracleDbType.Int32);
                objSqlParmArr[8].Direction = System.Data.ParameterDirection.Output;
                // The parameter is Output, so this 0 is only a starting value. The procedure's
                // count is read back from this slot after the call.
                objSqlParmArr[8].Value = intRecordCount;


                // Ref cursor output; the DataSet itself is obtained from GetDataAdapter, not by
                // reading this slot.
                objSqlParmArr[9] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objSqlParmArr[9].Direction = System.Data.ParameterDirection.Output;


                // The three error fields are seeded from the class-level stringErrorCode,
                // stringErrorMsg and stringErrorDetails values. Their sizes, 100 and 4000, bound
                // the text the procedure can send back.
                objSqlParmArr[10] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objSqlParmArr[10].Direction = System.Data.ParameterDirection.InputOutput;
                objSqlParmArr[10].Value = stringErrorCode;

                objSqlParmArr[11] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objSqlParmArr[11].Direction = System.Data.ParameterDirection.InputOutput;
                objSqlParmArr[11].Value = stringErrorMsg;

                objSqlParmArr[12] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objSqlParmArr[12].Direction = System.Data.ParameterDirection.InputOutput;
                objSqlParmArr[12].Value = stringErrorDetails;

                // Assigned last but placed at index 0, the position reserved for the function's
                // return value.
                objSqlParmArr[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objSqlParmArr[0].Direction = System.Data.ParameterDirection.ReturnValue;

                objDataSet = objODBManager.GetDataAdapter(objSqlParmArr, stringInfo, out stringStatus, out stringOutputResult);
                // The comparison is exact and case-sensitive. Any other status returns null and
                // leaves intRecordCount at 0.
                if (stringStatus != "SUCCESS")
                    return null;

                // The count is read through its string form. "42" gives 42, while non-numeric text
                // sets intRecordCount to 0 instead of throwing.
                Int32.TryParse(objSqlParmArr[8].Value.ToString(), out intRecordCount);

                return objDataSet;

            }
            catch (NullReferenceException InnerException)
            {
                // Exception assigns stringStatus and stringOutputResult, which satisfies the out
                // parameters before null is returned.
                objCommonFunction.Exception(stringInfo, InnerException, out stringStatus, out stringOutputResult);
                InnerException = null;
                return null;
            }
            catch (Exception InnerException)
            {
                objCommonFunction.Exception(stringInfo, InnerException, out stringStatus, out stringOutputResult);
                InnerException = null;
                return null;
            }
            finally
            {
                // Runs on every exit, including the early null return and both catch paths, so the
                // connection is released after each call.
                objODBManager.DisposeConnection(stringInfo);
            }
        }

        /// <culture Id =" F2CAE650-6598-4B06-8C20-F1A942EB9A1B" shortName = "PCHKPAR.get_parameter_details" longName= "PCHKPAR - Procedure to GET Parameter Details" subSystemId = "DB" />
        /// Used to get parameter details
        /// <param name="stringPackageName">Passing Package Name</param>
        /// <param name="stringfunctionName">Passing function Name</param>
        /// <param name="stringType">Returning Type Name</param>
        /// <param name="stringInfo">Array containing header information</param>
        /// <param name="stringStatus">Returning the status of the executed method</param>
        /// <param name="stringOutputResult">Returning the error as an out parameter</param>
        /// <returns>Gets a LIST of constant values</returns>

        public DataSet PCHKPAR_GetParameterDetailR1V1(string stringPackageName, string stringfunctionName, out string stringType, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet=new DataSet();
            // stringType starts empty so it is assigned on the failure paths, where it stays
            // empty.
            stringType = string.Empty;
            try
            {
                objODBManager._stringCommand = "PCHKPAR.get_parameter_details";
                objODBManager._objCommandType = System.Data.CommandType.StoredProcedure;

                // Seven slots: the return value at 0, the package and procedure names at 1 and 2,
                // the type text at 3, two ref cursors at 4 and 5, and the error message at 6.
                OracleParameter[] objSqlParmArr = new OracleParameter[7];

                objSqlParmArr[1] = new OracleParameter("p_package_name", OracleDbType.Varchar2);
                objSqlParmArr[1].Value = stringPackageName;

                objSqlParmArr[2] = new OracleParameter("p_fun_r_proc_name", OracleDbType.Varchar2);
                objSqlParmArr[2].Value = stringfunctionName;
                
                objSqlParmArr[3] = new OracleParameter("p_type", OracleDbType.Varchar2, 950);
                objSqlParmArr[3].Direction = System.Data.ParameterDirection.Output;
                // The parameter is Output and capped at 950 characters. The empty string assigned
                // here is only a starting value.
                objSqlParmArr[3].Value = stringType;

                objSqlParmArr[4] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objSqlParmArr[4].Direction = System.Data.ParameterDirection.Output;

                objSqlParmArr[5] = new OracleParameter("p_cursor_1", OracleDbType.RefCursor, 950);
                objSqlParmArr[5].Direction = System.Data.ParameterDirection.Output;

                objSqlParmArr[6] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objSqlParmArr[6].Direction = System.Data.ParameterDirection.InputOutput;
                objSqlParmArr[6].Value = stringErrorMsg;

                objSqlParmArr[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objSqlParmArr[0].Direction = System.Data.ParameterDirection.ReturnValue;

                objDataSet = objODBManager.GetDataAdapter(objSqlParmArr, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                // Read only after a successful status. The value comes from the procedure's p_type
                // output.
                stringType = objSqlParmArr[3].Value.ToString();
                objSqlParmArr = null;

                return objDataSet;

            }
            catch (Exception InnerException)
            {
                objCommonFunction.Exception(stringInfo, InnerException, out stringStatus, out stringOutputResult);
                InnerException = null;
                return null;
            }
            finally
            {
                // Clears only the local variable. The DataSet already returned to the caller is
                // not affected.
                objDataSet = null;
            }
        }

        /// <summary>
        /// To get item details from the Items table in Oracle.
        /// </summary>
        public DataSet GetItemDetailOracleR1V1(string stringConnectionstring, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = new DataSet();
            // Status and a three-element output array are preset so both out parameters hold
            // values before the query runs. The catch replaces them on failure.
            stringStatus = "SUCCESS";
            stringOutputResult = new string[3];
            try
            {
                // Runs through objCommonFunction with the caller's connection string, not
                // objODBManager. The shared command settings are therefore neither used nor
                // changed, and no DisposeConnection call follows.
                objDataSet = objCommonFunction.GetDataAdapter("Select * from Items", stringConnectionstring);
                if (stringStatus != "SUCCESS")
                    return null;

                return objDataSet;

            }
            catch (Exception InnerException)
            {
                objCommonFunction.Exception(stringInfo, InnerException, out stringStatus, out stringOutputResult);
                InnerException = null;
                return null;
            }
            finally
            {
                objDataSet = null;
            }
        }
    }
}
