/*
 * Saves and reads service type records through Oracle stored procedures, and reports each outcome
 * through a status string that equals "SUCCESS" on success. The manipulation method opens a
 * connection on the shared objODBManager and starts a transaction. It walks the table's rows, and
 * for each row with a non-empty dml_indicator it asks PCL0914A0_ServiceTypes for a positional
 * parameter array and the procedure name, then calls SaveData; one Commit follows the loop. The
 * list and single-record readers set the manager's command name and command type, build their own
 * parameter arrays and fetch a DataSet through GetDataAdapter. Because all methods share one
 * manager instance, each one sets the command, type or parameters it needs right before using
 * them.
 */
#region NameSpaces

using System;
using System.Data;
using Evtaren.G8.DbManager;
using Oracle.DataAccess.Client;
#endregion

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    public class clsServiceTypes
    {
        #region Global Declaration

        /// <summary>
        /// One manager per instance, shared by all methods; its command, command type and
        /// OraclParameters keep whatever the most recent call assigned.
        /// </summary>
        clsOracleDataBaseManager objODBManager = null;
        clsCommonFunction objCommonFunction = null;
        /// <summary>
        /// These fields are only read in this class, so each InputOutput error parameter starts
        /// from a string field's default value.
        /// </summary>
        string stringErrorCode;
        string stringErrorMsg;
        string stringErrorDetails;

        #endregion

        #region Constructor

        public clsServiceTypes()
        {
            objODBManager = new clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction();
        }

        #endregion

        #region Destructor

        ~clsServiceTypes()
        {
        }

        #endregion

        #region Manipulation Functions

        //Manipulation Option 1
        public string PCL0914_ServiceTypesManipulationR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objOraTransaction = null;
            string stringCommandText;
            DataRow objDataRow;
            DataRow[] objRows = new DataRow[5];
            try
            {
                // OpenConnection sets stringStatus; anything other than "SUCCESS" returns before a
                // transaction is begun.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;

                objRows = objDataSet.Tables[0].Select("", "DML_INDICATOR ASC");

                // INITIATE TRANSACTION
                objOraTransaction = objODBManager.objOraclConnection.BeginTransaction();
                // The loop walks Tables[0].Rows directly, so rows are sent in their stored table
                // order rather than in the DML_INDICATOR order of objRows.
                for (int intTableCount = 0; intTableCount < objDataSet.Tables[0].Rows.Count; intTableCount++)
                {
                    objDataRow = objDataSet.Tables[0].Rows[intTableCount];
                    // A row whose indicator is empty, including DBNull, which converts to an empty
                    // string, sends nothing.
                    if (objDataRow["dml_indicator"].ToString() != "")
                    {
                        // The builder returns the procedure name through stringCommandText, and
                        // assigning the array to OraclParameters hands the parameters to the
                        // following SaveData.
                        objODBManager.OraclParameters = PCL0914A0_ServiceTypes(objDataRow, stringInfo,
                                                out stringCommandText, out stringStatus, out stringOutputResult);
                        // Any early return leaves the transaction uncommitted, while the finally
                        // block still disposes the connection.
                        if (stringStatus != "SUCCESS") return stringStatus;
                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;
                    }
                }
                // Reached only when every non-empty row saved with "SUCCESS"; each row sends
                // p_commit "N", so this one commit covers the whole batch.
                objOraTransaction.Commit();
                // This is the last SaveData status, or the OpenConnection status when no row had
                // an indicator.
                return stringStatus;
            }
            catch (Exception exception)
            {
                objCommonFunction.Exception(stringInfo, exception, out stringStatus, out stringOutputResult);
                // The exception helper sets stringStatus and stringOutputResult, but the return
                // value here is null.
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
        /// Builds a 37-slot array in the order the procedure receives its parameters, with slot 0
        /// reserved for the return value. The remarks field at slot 4 pushes every later position
        /// up by one compared with the provider-type builder. ReferenceFieldInfo therefore starts
        /// at 5, using 5 to 19, and AuditTrialInfoP starts at 23, using 23 to 28. Changing any
        /// fixed index means adjusting these start offsets too.
        /// </summary>
        public OracleParameter[] PCL0914A0_ServiceTypes(DataRow objDataRow, string[] stringInfo, out string stringCommandText,
                                        out string stringStatus, out string[] stringOutputResult)
        {
            stringCommandText = "PCL0914A0.service_types";
            try
            {
                OracleParameter[] objOraParameter = new OracleParameter[37];

                //ADD INPUT FIELDS
                objOraParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // p_be_id comes from stringInfo[1], so stringInfo must hold at least two elements;
                // otherwise the exception is handled by the catch below.
                objOraParameter[1].Value = stringInfo[1];

                objOraParameter[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                // The row must carry id, description, remarks, delmark, rowid and dml_indicator
                // columns; a missing column throws and the method returns null.
                objOraParameter[2].Value = objDataRow["id"].ToString();

                objOraParameter[3] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objOraParameter[3].Value = objDataRow["description"].ToString();

                objOraParameter[4] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objOraParameter[4].Value = objDataRow["remarks"].ToString();

                //Reference Field
                objCommonFunction.ReferenceFieldInfo(5, objDataRow, stringInfo, objOraParameter,
                                                     out stringStatus, out stringOutputResult);
                // On failure the status and output set by the helper are passed back unchanged,
                // and null is returned instead of an array.
                if (stringStatus != "SUCCESS")
                    return null;

                //Adding Standard Fields
                objOraParameter[20] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                // delmark comes from the row, while gw_status "UNSEND" and data source
                // "APPLICATION" are the same for every row.
                objOraParameter[20].Value = objDataRow["delmark"].ToString();

                objOraParameter[21] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOraParameter[21].Value = "UNSEND";
                // This slot is named p_data_source, whereas the provider-type builder sends the
                // same value as g_data_source.
                objOraParameter[22] = new OracleParameter("p_data_source", OracleDbType.Varchar2);
                objOraParameter[22].Value = "APPLICATION";

                //Audit Trail Information
                objCommonFunction.AuditTrialInfoP(23, objDataRow, stringInfo, objOraParameter,
                                                     out stringStatus, out stringOutputResult);
                // AuditTrialInfoP is used here instead of AuditTrialInfo; it is given slot 23 as
                // its starting position.
                if (stringStatus != "SUCCESS")
                    return null;

                objOraParameter[29] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOraParameter[29].Value = "COLLABORATION";

                //UPDATE AND TRANSACTION INFO
                objOraParameter[30] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                // p_update_id is always "Y", and the row's rowid selects the target row for the
                // procedure.
                objOraParameter[30].Value = "Y";

                objOraParameter[31] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOraParameter[31].Value = objDataRow["rowid"].ToString();

                objOraParameter[32] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOraParameter[32].Value = "N";

                //DEFINE OUTPUT FIELDS
                objOraParameter[33] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                // The error slots are InputOutput, with room for 100 and 4000 characters, so the
                // procedure can return a code, message and details.
                objOraParameter[33].Direction = ParameterDirection.InputOutput;
                objOraParameter[33].Value = stringErrorCode;

                objOraParameter[34] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraParameter[34].Direction = ParameterDirection.InputOutput;
                objOraParameter[34].Value = stringErrorMsg;

                objOraParameter[35] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraParameter[35].Direction = ParameterDirection.InputOutput;
                objOraParameter[35].Value = stringErrorDetails;

                objOraParameter[36] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                // Declared with size 1 to carry the row's single-character DML indicator.
                objOraParameter[36].Value = objDataRow["dml_indicator"].ToString();

                objOraParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                // Created last but placed at index 0, so the return value occupies the first
                // position in the array.
                objOraParameter[0].Direction = System.Data.ParameterDirection.ReturnValue;

                // Reached only after every slot, including both helper ranges, was filled without
                // a failing status.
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
        /// This function is used to get Service Types Lists
        /// </summary>        
        public DataSet PCL0914A1_GetServiceTypesListsR1V1(string stringExpression, string stringOrderBy,
                            string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            // Set before anything else, so intTotal stays 0 on every failure path.
            intTotal = 0;
            DataSet objOraDataSet = new DataSet();
            OracleParameter[] objOraParameter;
            try
            {
                //STORED PROCEDURE INFO
                objODBManager._stringCommand = "PCL0914A1.get_service_types_list";
                // Command name and type go onto the shared manager; GetDataAdapter reads them
                // together with the parameter array.
                objODBManager._objCommandType = System.Data.CommandType.StoredProcedure;

                objOraParameter = new OracleParameter[8];
                objOraParameter[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraParameter[0].Value = stringInfo[1];
                objOraParameter[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                // The record window bounds are passed through unchecked, and the procedure
                // receives them exactly as given.
                objOraParameter[1].Value = intRecordFrom;
                objOraParameter[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOraParameter[2].Value = intRecordTo;
                objOraParameter[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                // Filter and sort text are forwarded to the procedure as plain text parameters.
                objOraParameter[3].Value = stringExpression;
                objOraParameter[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOraParameter[4].Value = stringOrderBy;
                objOraParameter[5] = new OracleParameter("p_count", OracleDbType.Int32);
                // p_count is an output parameter, and 0 is only its starting value.
                objOraParameter[5].Direction = ParameterDirection.Output;
                objOraParameter[5].Value = intTotal;
                // The ref cursor output becomes the table in the DataSet that GetDataAdapter
                // returns.
                objOraParameter[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objOraParameter[6].Direction = ParameterDirection.Output;

                objOraParameter[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraParameter[7].Direction = ParameterDirection.InputOutput;
                objOraParameter[7].Value = stringErrorMsg;

                objOraDataSet = objODBManager.GetDataAdapter(objOraParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                // After a successful fetch the count is parsed from p_count; for example "15"
                // gives 15, and an unparsable value leaves intTotal at 0.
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
        public DataSet PCL0914A1_GetServiceTypesLastRecordR1V1(string stringID, string[] stringInfo,
            out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objOraDataSet = new DataSet();
            OracleParameter[] objOraParameter;

            try
            {
                //STORED PROCEDURE INFO
                objODBManager._stringCommand = "PCL0914A1.get_service_type_all";
                // Slot 0 is reserved for the return value and the inputs start at slot 1, the same
                // ordering the manipulation builder uses.
                objODBManager._objCommandType = System.Data.CommandType.StoredProcedure;

                objOraParameter = new OracleParameter[8];
                objOraParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2, 950);
                objOraParameter[1].Direction = ParameterDirection.Input;
                objOraParameter[1].Value = stringInfo[1];
                objOraParameter[2] = new OracleParameter("p_id", OracleDbType.Varchar2, 950);
                objOraParameter[2].Direction = ParameterDirection.Input;
                objOraParameter[2].Value = stringID;
                objOraParameter[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                // This cursor is declared InputOutput, while the list reader uses Output.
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

                // GetDataAdapter's status is not tested here, so callers must check stringStatus
                // before using the DataSet.
                objOraDataSet = objODBManager.GetDataAdapter(objOraParameter, stringInfo, out stringStatus, out stringOutputResult);
                return objOraDataSet;
            }
            catch (Exception exception)
            {
                objCommonFunction.Exception(stringInfo, exception, out stringStatus, out stringOutputResult);
                // After an exception, null is returned, and the status and output come from the
                // exception helper.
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
