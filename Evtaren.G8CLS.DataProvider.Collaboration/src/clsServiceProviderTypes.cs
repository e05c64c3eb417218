/*
 * Saves and reads service provider type records through Oracle stored procedures, and reports each
 * outcome through a status string that equals "SUCCESS" on success. The manipulation method opens
 * a connection on the shared objODBManager and starts a transaction. For each row with a non-empty
 * dml_indicator, it asks PCL0901A0_ServiceProviderTypes for a positional parameter array and the
 * procedure name, then calls SaveData; one Commit follows the loop. The two read methods set the
 * manager's command name and command type, build their own parameter arrays and fetch a DataSet
 * through GetDataAdapter. Because every method goes through the same manager instance, each one
 * sets the command, type or parameters it needs right before the call that uses them.
 */
#region NameSpaces

using System;
using System.Data;
using Evtaren.G8.DbManager;
using Oracle.DataAccess.Client;

#endregion

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    public class clsServiceProviderTypes
    {
        #region Global Declaration

        /// <summary>
        /// Created once per instance and shared by every method; OraclParameters, _stringCommand
        /// and _objCommandType keep whatever the most recent call assigned.
        /// </summary>
        clsOracleDataBaseManager objODBManager = null;
        clsCommonFunction objCommonFunction = null;
        /// <summary>
        /// These three fields are only read in this class, so the InputOutput error parameters
        /// always start from the default string value of a field.
        /// </summary>
        string stringErrorCode;
        string stringErrorMsg;
        string stringErrorDetails;

        #endregion

        #region Constructor

        public clsServiceProviderTypes()
        {
            objODBManager = new clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction();
        }

        #endregion

        #region Destructor

        ~clsServiceProviderTypes()
        {
        }

        #endregion

        #region Manipulation Functions

        //Manipulation Option 1
        public string PCL0901_ServiceProviderTypesManipulationR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objOraTransaction = null;
            string stringCommandText;
            DataRow objDataRow;
            DataRow[] objRows = new DataRow[5];
            try
            {
                // OpenConnection sets stringStatus; any value other than "SUCCESS" returns at
                // once, before a transaction exists.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;

                // The empty filter selects every row, and sorting by DML_INDICATOR ascending means
                // rows with equal indicators are sent one after another, in the indicator's string
                // order.
                objRows = objDataSet.Tables[0].Select("", "DML_INDICATOR ASC");

                // INITIATE TRANSACTION
                objOraTransaction = objODBManager.objOraclConnection.BeginTransaction();
                for (int intTableCount = 0; intTableCount < objRows.Length; intTableCount++)
                {
                    // The loop walks the sorted array, so the save order follows the indicator
                    // sort and not the table's row order.
                    objDataRow = objRows[intTableCount];
                    // Rows with an empty indicator send nothing; a DBNull value also converts to
                    // an empty string here, so such rows are skipped too.
                    if (objDataRow["dml_indicator"].ToString() != "")
                    {
                        // The builder returns the procedure name through stringCommandText;
                        // assigning the array to OraclParameters is how SaveData receives the
                        // parameters for this row.
                        objODBManager.OraclParameters = PCL0901A0_ServiceProviderTypes(objDataRow, stringInfo,
                                                out stringCommandText, out stringStatus, out stringOutputResult);
                        // On an early return the transaction is never committed, and the finally
                        // block still disposes the connection.
                        if (stringStatus != "SUCCESS") return stringStatus;
                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;
                    }
                }
                // Commit is reached only after every non-empty row saved with "SUCCESS"; each row
                // passes p_commit "N", so this single commit covers the whole batch.
                objOraTransaction.Commit();
                // Returns the status of the last SaveData, or the OpenConnection status when no
                // row had an indicator.
                return stringStatus;
            }
            catch (Exception exception)
            {
                // The helper turns the exception into stringStatus and stringOutputResult, but the
                // method itself returns null rather than that status.
                objCommonFunction.Exception(stringInfo, exception, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                // DISPOSE CONNECTION
                objODBManager.DisposeConnection(stringInfo);
                objOraTransaction = null;
                objDataRow = null;
                objRows = null;
                stringCommandText = null;
            }
        }


        /// <summary>
        /// Builds a 36-slot array whose index order is the order the procedure receives its
        /// parameters: slot 0 holds the return value, and the input and output fields fill slots 1
        /// to 35. The fixed slots leave 4 to 18 for ReferenceFieldInfo and 22 to 27 for
        /// AuditTrialInfo. Moving any fixed index therefore means changing the start offsets passed
        /// to those helpers.
        /// </summary>
        public OracleParameter[] PCL0901A0_ServiceProviderTypes(DataRow objDataRow, string[] stringInfo, out string stringCommandText,
                                        out string stringStatus, out string[] stringOutputResult)
        {


            stringCommandText = "PCL0901A0.service_provider_type";
            try
            {
                OracleParameter[] objOraParameter = new OracleParameter[36];

                //ADD INPUT FIELDS
                objOraParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // stringInfo[1] supplies p_be_id in every method here, so stringInfo needs at
                // least two elements; otherwise the index exception goes to the catch below.
                objOraParameter[1].Value = stringInfo[1];

                objOraParameter[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                // The row must contain id, description, delmark, rowid and dml_indicator columns;
                // a missing column throws and ends in the catch, which returns null.
                objOraParameter[2].Value = objDataRow["id"].ToString();

                objOraParameter[3] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objOraParameter[3].Value = objDataRow["description"].ToString();

                //Reference Field
                objCommonFunction.ReferenceFieldInfo(4, objDataRow, stringInfo, objOraParameter,
                                                     out stringStatus, out stringOutputResult);
                // On failure the helper's status and output are passed through unchanged, and no
                // array is returned.
                if (stringStatus != "SUCCESS")
                    return null;

                //Adding Standard Fields
                objOraParameter[19] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                // The next three values are fixed: delmark comes from the row, while gw_status and
                // data_source are constants for every row.
                objOraParameter[19].Value = objDataRow["delmark"].ToString();

                objOraParameter[20] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOraParameter[20].Value = "UNSEND";

                objOraParameter[21] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOraParameter[21].Value = "APPLICATION";

                //Audit Trail Information
                objCommonFunction.AuditTrialInfo(22, objDataRow, stringInfo, objOraParameter,
                                                     out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                objOraParameter[28] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOraParameter[28].Value = "COLLABORATION";

                //UPDATE AND TRANSACTION INFO
                objOraParameter[29] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                // p_update_id is always "Y" and p_rowid comes from the row, so the same procedure
                // call serves every indicator value.
                objOraParameter[29].Value = "Y";

                objOraParameter[30] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOraParameter[30].Value = objDataRow["rowid"].ToString();

                objOraParameter[31] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOraParameter[31].Value = "N";

                //DEFINE OUTPUT FIELDS
                objOraParameter[32] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                // Error fields are InputOutput, with sizes 100 and 4000, so the procedure can
                // write a code, message and details back into these slots.
                objOraParameter[32].Direction = ParameterDirection.InputOutput;
                objOraParameter[32].Value = stringErrorCode;

                objOraParameter[33] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraParameter[33].Direction = ParameterDirection.InputOutput;
                objOraParameter[33].Value = stringErrorMsg;

                objOraParameter[34] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraParameter[34].Direction = ParameterDirection.InputOutput;
                objOraParameter[34].Value = stringErrorDetails;

                objOraParameter[35] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                // The indicator is declared with size 1, matching the single-character values the
                // manipulation loop passes through.
                objOraParameter[35].Value = objDataRow["dml_indicator"].ToString();

                objOraParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                // Slot 0 is filled last but sits first in the array, so the procedure's return
                // value is read from index 0.
                objOraParameter[0].Direction = System.Data.ParameterDirection.ReturnValue;

                // Success is reported only after every slot has been filled.
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objOraParameter;
            }
            catch (Exception exception)
            {
                objCommonFunction.Exception(stringInfo, exception, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
            }
        }

        #endregion

        #region Methods
        //Select Functions

        /// <summary>
        /// This function is used to get Service Provider Types Lists
        /// </summary>        
        public DataSet PCL0901A1_GetServiceProviderTypesListsR1V1(string stringExpression, string stringOrderBy,
                            string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            // intTotal is set to 0 first, so it is 0 on every failure return.
            intTotal = 0;
            DataSet objOraDataSet = new DataSet();
            OracleParameter[] objOraParameter;
            try
            {
                //STORED PROCEDURE INFO
                objODBManager._stringCommand = "PCL0901A1.get_service_provider_typ_lists";
                objODBManager._objCommandType = System.Data.CommandType.StoredProcedure;

                objOraParameter = new OracleParameter[8];
                objOraParameter[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraParameter[0].Value = stringInfo[1];
                objOraParameter[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                // intRecordFrom and intRecordTo are passed straight through as the record window;
                // no range check is done here.
                objOraParameter[1].Value = intRecordFrom;
                objOraParameter[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOraParameter[2].Value = intRecordTo;
                objOraParameter[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                // stringExpression and stringOrderBy are passed to the procedure as plain text
                // arguments.
                objOraParameter[3].Value = stringExpression;
                objOraParameter[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOraParameter[4].Value = stringOrderBy;
                objOraParameter[5] = new OracleParameter("p_count", OracleDbType.Int32);
                // p_count is an output parameter; the value 0 assigned below only starts it off.
                objOraParameter[5].Direction = ParameterDirection.Output;
                objOraParameter[5].Value = intTotal;
                // The ref cursor output is what GetDataAdapter fills into the returned DataSet.
                objOraParameter[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objOraParameter[6].Direction = ParameterDirection.Output;

                objOraParameter[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraParameter[7].Direction = ParameterDirection.InputOutput;
                objOraParameter[7].Value = stringErrorMsg;

                objOraDataSet = objODBManager.GetDataAdapter(objOraParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                // The count is read after the fetch; TryParse leaves intTotal at 0 if the value
                // does not parse, for example "42" gives 42, and text that is not a number gives
                // 0.
                int.TryParse(objOraParameter[5].Value.ToString(), out intTotal);
                return objOraDataSet;
            }
            catch (Exception exception)
            {
                objCommonFunction.Exception(stringInfo, exception, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                stringOrderBy = null; objOraParameter = null; objOraDataSet = null;
                objOraParameter = null;
            }
        }

        /// <summary>
        ///  This function is used to get a single record from View
        /// </summary>
        public DataSet PCL0901A1_GetServiceProviderTypesLastRecordR1V1(string stringID, string[] stringInfo,
            out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objOraDataSet = new DataSet();
            OracleParameter[] objOraParameter;

            try
            {
                //STORED PROCEDURE INFO
                objODBManager._stringCommand = "PCL0901A1.get_service_provider_typ_all";
                // Unlike the list method, this array puts the return value at slot 0 and the
                // inputs from slot 1, matching the ordering used by the manipulation builder.
                objODBManager._objCommandType = System.Data.CommandType.StoredProcedure;

                objOraParameter = new OracleParameter[8];
                objOraParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2, 950);
                objOraParameter[1].Direction = ParameterDirection.Input;
                objOraParameter[1].Value = stringInfo[1];
                objOraParameter[2] = new OracleParameter("p_id", OracleDbType.Varchar2, 950);
                objOraParameter[2].Direction = ParameterDirection.Input;
                objOraParameter[2].Value = stringID;
                objOraParameter[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                // The cursor here is InputOutput, while the list method declares its cursor as
                // Output.
                objOraParameter[3].Direction = ParameterDirection.InputOutput;
                objOraParameter[4] = new OracleParameter("g_module_name", OracleDbType.Varchar2, 950);
                objOraParameter[4].Direction = ParameterDirection.Input;
                objOraParameter[4].Value = "COLLOBORATION";

                objOraParameter[5] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraParameter[5].Direction = ParameterDirection.InputOutput;
                objOraParameter[5].Value = stringErrorCode;
                objOraParameter[6] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraParameter[6].Direction = ParameterDirection.InputOutput;
                objOraParameter[6].Value = stringErrorMsg;
                objOraParameter[7] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraParameter[7].Direction = ParameterDirection.InputOutput;
                objOraParameter[7].Value = stringErrorDetails;
                objOraParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraParameter[0].Direction = System.Data.ParameterDirection.ReturnValue;

                // The status from GetDataAdapter is not checked here, so the caller gets whatever
                // DataSet comes back and must test stringStatus itself.
                objOraDataSet = objODBManager.GetDataAdapter(objOraParameter, stringInfo, out stringStatus, out stringOutputResult);
                return objOraDataSet;
            }
            catch (Exception exception)
            {
                objCommonFunction.Exception(stringInfo, exception, out stringStatus, out stringOutputResult);
                // After an exception, null is returned, and the status and output come from the
                // common exception helper.
                return null;
            }
            finally
            {
                objOraParameter = null;
                objOraDataSet = null;
                objOraParameter = null;
            }
        }

        #endregion

    }
}
