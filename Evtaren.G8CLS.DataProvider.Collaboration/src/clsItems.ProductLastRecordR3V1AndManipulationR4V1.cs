/*
 * Reads product data through one stored procedure call, and writes a DataSet's marked rows back to
 * the database inside one transaction. Both methods work through the shared objODBManager, setting
 * its command fields or parameters before it runs the call. Both report their outcome through
 * stringStatus and stringOutputResult. Any exception goes to objCommonFunction.Exception, and the
 * method then returns null.
 */
using System;
using System.Data;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;
using Evtaren.G8.ServerEngine;

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    public partial class clsItems
    {
        /// <summary>
        /// Get Product
        /// </summary>
        public DataSet PCL0504A1_GetProductLastRecordR3V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // This empty DataSet is replaced by the result of GetDataAdapter, and the catch block
            // returns null instead.
            DataSet dsObj = new DataSet();
            try
            {
                // Command text and type are stored on the shared manager, so they remain set after
                // this method returns.
                objODBManager._stringCommand = "PCL0504A1.get_product_all";
                objODBManager._objCommandType = System.Data.CommandType.StoredProcedure;

                // Slot 0 holds the return value and is filled last, at the end of the list. Slots
                // 1–2 are inputs, 3–8 are six ref cursors, 9 is the module name and 10–12 are the
                // error fields.
                OracleParameter[] arrOracleParameter = new OracleParameter[13];
                arrOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // stringInfo needs at least two elements. A shorter array throws
                // IndexOutOfRangeException, which the catch block handles.
                arrOracleParameter[1].Value = stringInfo[1];

                arrOracleParameter[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                arrOracleParameter[2].Value = stringID;

                arrOracleParameter[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                arrOracleParameter[3].Direction = ParameterDirection.InputOutput;
                arrOracleParameter[4] = new OracleParameter("p_cursor_1", OracleDbType.RefCursor, 950);
                arrOracleParameter[4].Direction = ParameterDirection.InputOutput;
                arrOracleParameter[5] = new OracleParameter("p_cursor_2", OracleDbType.RefCursor, 950);
                arrOracleParameter[5].Direction = ParameterDirection.InputOutput;
                arrOracleParameter[6] = new OracleParameter("p_cursor_3", OracleDbType.RefCursor, 950);
                arrOracleParameter[6].Direction = ParameterDirection.InputOutput;
                arrOracleParameter[7] = new OracleParameter("p_cursor_4", OracleDbType.RefCursor, 950);
                arrOracleParameter[7].Direction = ParameterDirection.InputOutput;
                arrOracleParameter[8] = new OracleParameter("p_cursor_5", OracleDbType.RefCursor, 950);
                arrOracleParameter[8].Direction = ParameterDirection.InputOutput;
                arrOracleParameter[9] = new OracleParameter("g_module_name", OracleDbType.Varchar2, 950);
                arrOracleParameter[9].Direction = ParameterDirection.Input;
                arrOracleParameter[9].Value = "COLLOBORATION";
                arrOracleParameter[10] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                arrOracleParameter[10].Direction = ParameterDirection.InputOutput;
                // The three error parameters start from the class fields stringErrorCode,
                // stringErrorMsg and stringErrorDetails.
                arrOracleParameter[10].Value = stringErrorCode;
                arrOracleParameter[11] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                arrOracleParameter[11].Direction = ParameterDirection.InputOutput;
                arrOracleParameter[11].Value = stringErrorMsg;
                arrOracleParameter[12] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                arrOracleParameter[12].Direction = ParameterDirection.InputOutput;
                arrOracleParameter[12].Value = stringErrorDetails;
                arrOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                arrOracleParameter[0].Direction = ParameterDirection.ReturnValue;

                dsObj = objODBManager.GetDataAdapter(arrOracleParameter, stringInfo, out stringStatus, out stringOutputResult);

                return dsObj;
            }
            catch (Exception ex)
            {
                // On failure the caller gets a null DataSet, and the outcome is reported only
                // through the out parameters.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                return default(DataSet);
            }
        }

        /// <summary>
        /// Returns "SUCCESS" when it commits, including when no row is marked. A non-success status
        /// from opening the connection, building the parameters or saving a row is returned at
        /// once, and Commit is never reached.
        /// </summary>
        public string PCL0504_ItemManipulationR4V1(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objTransaction;

            DataRow oDataRow;
            string stringMethodName;
            int i;
            try
            {
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return stringStatus;

                // The early returns inside the loop skip Commit, and the finally block then
                // disposes the connection.
                objTransaction = objODBManager.objOraclConnection.BeginTransaction();
                for (i = 0; i < objDataset.Tables[0].Rows.Count; i++)
                {
                    oDataRow = objDataset.Tables[0].Rows[i];

                    // Rows whose dml_indicator is empty or DBNull are skipped, since
                    // DBNull.ToString() gives "".
                    if (oDataRow["dml_indicator"].ToString() != "")
                    {
                        // Builds the row's parameters and gets the procedure name to run, which
                        // SaveData then uses through the manager.
                        objODBManager.OraclParameters = PCL0504A0_ItemsR4V1(oDataRow, stringInfo, out stringMethodName, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return stringStatus;

                        //Save Data
                        objODBManager.SaveData(stringMethodName, stringInfo, out stringStatus, out stringOutputResult);
                        // The first row that fails ends the method, and none of this call's rows
                        // are committed.
                        if (stringStatus != "SUCCESS")
                            return stringStatus; 
                    }
                }

                objTransaction.Commit();

                return stringStatus;
            }
            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                // Exceptions return null rather than a status, so callers must read stringStatus.
                return default(string);
            }
            finally
            {
                // Runs on every path, including early returns, so the connection is released each
                // time.
                objODBManager.DisposeConnection(stringInfo);
                objTransaction = null;
                oDataRow = null;
                stringMethodName = null;
                i=0;
            }
        }
    }
}
