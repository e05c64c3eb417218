/*
 * Runs Oracle stored procedures for master pallet records: one method saves a batch of rows from a
 * DataSet, and two read data back as DataSets. The save path opens a connection, sorts the rows by
 * DML indicator and starts a transaction. For each row, PCL0705A0_MasterPallets builds the
 * parameter array, which is placed on the shared database manager before SaveData runs; the
 * transaction is committed after the loop. Every method reports through stringStatus and
 * stringOutputResult, where "SUCCESS" means carry on; on an exception the common Exception handler
 * fills those outputs and the method returns null.
 */
using System;
using System.Data;
using System.Configuration;
using Evtaren.G8.DbManager;
using Oracle.DataAccess.Client;
using Evtaren.G8CLS.DataProvider.Collaboration;

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    #region class "clsMasterPallets"
    public class clsMasterPallets
    {
        #region Global Variables Declarations
        /// <summary>
        /// One database manager shared by all methods: the save path sets OraclParameters before
        /// each SaveData call, and the read paths set _stringCommand and _objCommandType before
        /// GetDataAdapter, so each of these settings carries into the next call on the same
        /// instance.
        /// </summary>
        private clsOracleDataBaseManager objODBManager;
        private clsCommonFunction objCommonFunction;
        /// <summary>
        /// These three fields seed the InputOutput error parameters passed to the stored
        /// procedures.
        /// </summary>
        private string stringErrorCode;
        private string stringErrorMsg;
        private string stringErrorDetails;
        #endregion

        #region Constructor
        public clsMasterPallets()
        {
            objODBManager = new clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction();
        }
        ~clsMasterPallets()
        {
        }
        #endregion

        #region Events & Procedures

        #region MasterPalletsManipulationR1V1
        /// <summary>
        /// Sends every row of the first table that has a DML indicator to PCL0705A0.MASTER_PALLETS,
        /// in ascending indicator order, and commits once after the loop. The first status other
        /// than SUCCESS is returned at once, skipping the Commit, and an exception returns null.
        /// Example: rows marked "U", "I" and "D" are sent in the order D, I, U.
        /// </summary>
        public string PCL0705_MasterPalletsManipulationR1V1(DataSet objDataSet, string[] stringInfo,out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objOraclTransaction;
            DataRow objDataRow;
            // The five-element array is replaced by the result of Select, so its length does not
            // limit the row count.
            DataRow[] sortedrows = new DataRow[5];
            string stringCommandText;
            int intCounter;
            try
            {
                this.objODBManager.OpenConnection(stringInfo,out stringStatus, out stringOutputResult);
                // The finally block still runs DisposeConnection after this early return.
                if (stringStatus != "SUCCESS") return stringStatus;
                #region "Set DML Indicator wise ordering"
                // An empty filter selects all rows, and the sort string orders them by
                // DML_INDICATOR ascending.
                sortedrows = objDataSet.Tables[0].Select("", "DML_INDICATOR ASC");
               
                #endregion
                objOraclTransaction = objODBManager.objOraclConnection.BeginTransaction();
                for (intCounter = 0; intCounter < sortedrows.Length; intCounter++)
                {
                    objDataRow = sortedrows[intCounter];
                    // Rows whose indicator text is empty, including DBNull values, are skipped
                    // without a call.
                    if (objDataRow["dml_indicator"].ToString() != "")
                    {
                        // The array is assigned to the manager because SaveData takes no parameter
                        // list and uses the one stored there.
                        this.objODBManager.OraclParameters = this.PCL0705A0_MasterPallets(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;

                        this.objODBManager.SaveData(stringCommandText, stringInfo,out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;
                    }
                }
                // Reached only when every processed row returned SUCCESS.
                objOraclTransaction.Commit();
                // If no row had an indicator, this is still the SUCCESS set by OpenConnection.
                return stringStatus;

            }
            catch (Exception ObjException)
            {
                this.objCommonFunction.Exception(stringInfo, ObjException,out stringStatus, out stringOutputResult);
                ObjException = null;
                // Callers must read stringStatus, because the return value is null here rather
                // than a status.
                return null;
            }
            finally
            {
                // Runs on every exit path, including the early returns inside the try.
                this.objODBManager.DisposeConnection(stringInfo);
                sortedrows = null;
                objOraclTransaction = null;
                objDataRow = null;
                stringCommandText = null;
                intCounter = 0;
            }
        }
        /// <summary>
        /// Builds the 57-slot positional parameter array for one row. Slot 0 holds the return value
        /// and slots 1 to 56 follow the procedure's argument order. Returns null as soon as a
        /// helper reports a failure, leaving that helper's status in the outputs.
        /// </summary>
        public OracleParameter[] PCL0705A0_MasterPallets(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Assigned before the try so the out parameter is set on every path, including
            // failures.
            stringCommandText = "PCL0705A0.MASTER_PALLETS"; //Your Stored Procedure (Package.Procedure OR Procedure) Name
            try
            {
                // The gaps between explicit slots (11 to 39, then 43 to 48) are handed to helpers
                // by start index, and slot 0 is filled last.
                OracleParameter[] oracleParameters = new OracleParameter[57];
                // stringInfo[1] is bound to p_be_id here and in both read methods.
                oracleParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2); oracleParameters[1].Value = stringInfo[1];
                oracleParameters[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                // An id is generated only for an insert ("I") when AppSettings CountryLocSeq
                // exists and equals "Y". Every other case uses the row's id, for example an insert
                // with the setting "N", or any update.
                if (objDataRow["dml_indicator"].ToString() == "I")
                {
                    if (ConfigurationManager.AppSettings["CountryLocSeq"] != null)
                        if (ConfigurationManager.AppSettings["CountryLocSeq"].ToString() == "Y")
                        {
                            oracleParameters[2].Value = objCommonFunction.GenerateSequences("MASTER_PALLET", "MASTER_PALLET", "Y", stringInfo, out stringStatus, out stringOutputResult);
                            // A failed sequence call stops the build; its status is already in the
                            // outputs.
                            if (stringStatus != "SUCCESS") return null;
                        }
                        else
                            oracleParameters[2].Value = objDataRow["id"].ToString();

                    else
                        oracleParameters[2].Value = objDataRow["id"].ToString();


                }
                else
                    oracleParameters[2].Value = objDataRow["id"].ToString();
                oracleParameters[3] = new OracleParameter("p_description", OracleDbType.Varchar2); oracleParameters[3].Value = objDataRow["description"].ToString().ToString();
                oracleParameters[4] = new OracleParameter("p_trans_status", OracleDbType.Varchar2); oracleParameters[4].Value = objDataRow["trans_status"].ToString().ToString();
                oracleParameters[5] = new OracleParameter("p_check_in_at", OracleDbType.Varchar2); oracleParameters[5].Value = objDataRow["check_in_at"].ToString().ToString();
                oracleParameters[6] = new OracleParameter("p_check_in_by", OracleDbType.Varchar2); oracleParameters[6].Value = objDataRow["check_in_by"].ToString().ToString();
                oracleParameters[7] = new OracleParameter("p_check_in_on", OracleDbType.Date);
                // An empty check-in date is sent as null, and any other value goes through
                // ConvertToOracleDate.
                if (objDataRow["check_in_on"].ToString() == "") oracleParameters[7].Value = null;
                else
                {
                    oracleParameters[7].Value = objCommonFunction.ConvertToOracleDate(objDataRow["check_in_on"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                oracleParameters[8] = new OracleParameter("p_check_out_at", OracleDbType.Varchar2); oracleParameters[8].Value = objDataRow["check_out_at"].ToString().ToString();
                oracleParameters[9] = new OracleParameter("p_check_out_by", OracleDbType.Varchar2); oracleParameters[9].Value = objDataRow["check_out_by"].ToString().ToString();
                oracleParameters[10] = new OracleParameter("p_check_out_on", OracleDbType.Date);
                // The check-out date follows the same rule: empty text becomes null, and a failed
                // conversion returns null from the method.
                if (objDataRow["check_out_on"].ToString() == "") oracleParameters[10].Value = null;
                else
                {
                    oracleParameters[10].Value = objCommonFunction.ConvertToOracleDate(objDataRow["check_out_on"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }

                /* Reference Fields */
                objCommonFunction.ReferenceFieldInfo29(11, objDataRow, stringInfo, oracleParameters, out stringStatus, out stringOutputResult);
                // ReferenceFieldInfo29 was given start index 11, and the next explicit slot is 40.
                if (stringStatus != "SUCCESS") return null;
                /* Reference Fields */

                oracleParameters[40] = new OracleParameter("p_delmark", OracleDbType.Varchar2); oracleParameters[40].Value = objDataRow["delmark"].ToString();
                // Every save sends the gateway status as "UNSEND", whatever value the row holds.
                oracleParameters[41] = new OracleParameter("p_gw_status", OracleDbType.Varchar2); oracleParameters[41].Value = "UNSEND";

                #region G8.2 Audit Trial
                oracleParameters[42] = new OracleParameter("g_data_source", OracleDbType.Varchar2); oracleParameters[42].Value = "APPLICATION";
                // AuditTrialInfo starts at slot 43, and the next explicit slot is 49.
                objCommonFunction.AuditTrialInfo(43, objDataRow, stringInfo, oracleParameters, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                #endregion G8.2 Audit Trial

                oracleParameters[49] = new OracleParameter("g_module_name", OracleDbType.Varchar2); oracleParameters[49].Value = "COLLABORATION";
                oracleParameters[50] = new OracleParameter("p_update_id", OracleDbType.Varchar2); oracleParameters[50].Value = "Y";
                oracleParameters[51] = new OracleParameter("p_rowid", OracleDbType.Varchar2); oracleParameters[51].Value = objDataRow["rowid"].ToString();
                // p_commit is sent as "N", and the calling method commits its own transaction
                // after all rows.
                oracleParameters[52] = new OracleParameter("p_commit", OracleDbType.Varchar2); oracleParameters[52].Value = "N";
                // The error parameters are InputOutput, with sizes 100 and 4000, so the procedure
                // can write back text up to those lengths.
                oracleParameters[53] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100); oracleParameters[53].Direction = ParameterDirection.InputOutput; oracleParameters[53].Value = stringErrorCode;
                oracleParameters[54] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000); oracleParameters[54].Direction = ParameterDirection.InputOutput; oracleParameters[54].Value = stringErrorMsg;
                oracleParameters[55] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000); oracleParameters[55].Direction = ParameterDirection.InputOutput; oracleParameters[55].Value = stringErrorDetails;
                oracleParameters[56] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1); oracleParameters[56].Value = objDataRow["dml_indicator"].ToString();
                // The return-value slot sits at index 0 so the array stays in the procedure's
                // positional order.
                oracleParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255); oracleParameters[0].Direction = ParameterDirection.ReturnValue;
                // SUCCESS is set only after every slot is filled, since the helper calls above
                // overwrite the status.
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return oracleParameters;

            }
            catch (Exception ObjException)
            {
                this.objCommonFunction.Exception(stringInfo, ObjException,out stringStatus, out stringOutputResult);
                ObjException = null;
                return null;
            }
            finally
            {
            }
        }
        #endregion

        #region PCL0705A1_GetMasterPalletsListsR1V1
        /// <summary>
        /// Returns one page of master pallets from PCL0705A1.GET_MASTER_PALLETS_LIST through the
        /// ref cursor, using the record range, condition text and order text. The procedure's total
        /// count comes back in intTotal. Example: from 1 to 20 asks for that window, and p_count
        /// gives the full match count.
        /// </summary>
        public DataSet PCL0705A1_GetMasterPalletsListsR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] oracleParameters;
            DataSet objDataSet = new DataSet();
            // Set before the try so intTotal is zero on failure and exception paths.
            intTotal = 0;
            try
            {
                this.objODBManager._stringCommand = "PCL0705A1.GET_MASTER_PALLETS_LIST";
                this.objODBManager._objCommandType = CommandType.StoredProcedure;
                oracleParameters = new OracleParameter[8];
                oracleParameters[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2); oracleParameters[0].Value = stringInfo[1];
                oracleParameters[1] = new OracleParameter("p_from_rec_no", OracleDbType.Decimal); oracleParameters[1].Value = intRecordFrom;
                oracleParameters[2] = new OracleParameter("p_to_rec_no", OracleDbType.Decimal); oracleParameters[2].Value = intRecordTo;
                // stringExpression goes to the procedure exactly as given.
                oracleParameters[3] = new OracleParameter("p_condition", OracleDbType.Varchar2); oracleParameters[3].Value = stringExpression;
                oracleParameters[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2); oracleParameters[4].Value = stringOrderBy;
                // p_count is an Output parameter, read back after the adapter call.
                oracleParameters[5] = new OracleParameter("p_count", OracleDbType.Decimal); oracleParameters[5].Direction = ParameterDirection.Output; oracleParameters[5].Value = intTotal;
                oracleParameters[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500); oracleParameters[6].Direction = ParameterDirection.Output;
                oracleParameters[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000); oracleParameters[7].Direction = ParameterDirection.InputOutput; oracleParameters[7].Value = this.stringErrorMsg;
                objDataSet = this.objODBManager.GetDataAdapter(oracleParameters, stringInfo,out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                // If the count text does not parse, TryParse sets intTotal to 0.
                Int32.TryParse(oracleParameters[5].Value.ToString(), out intTotal);
                return objDataSet;
            }
            catch (Exception ObjException)
            {
                this.objCommonFunction.Exception(stringInfo, ObjException,out stringStatus, out stringOutputResult);
                ObjException = null;
                return null;
            }
            finally
            {
                // The return value was already captured before finally runs, so clearing
                // objDataSet does not affect what the caller receives.
                stringOrderBy = null;
                oracleParameters = null;
                objDataSet = null;
                oracleParameters = null;
            }

        }
        #endregion

        #region PCL0705A1_GetMasterPalletsLastRecordR1V1
        /// <summary>
        /// Fetches the records for one id through PCL0705A1.GET_MASTER_PALLETS_ALL. Unlike the list
        /// method, it returns whatever GetDataAdapter produced without checking stringStatus, so
        /// callers must check it.
        /// </summary>
        public DataSet PCL0705A1_GetMasterPalletsLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] oracleParameters;
            DataSet objDataSet = new DataSet();
            try
            {
                this.objODBManager._stringCommand = "PCL0705A1.GET_MASTER_PALLETS_ALL";
                this.objODBManager._objCommandType = CommandType.StoredProcedure;
                oracleParameters = new OracleParameter[8];
                oracleParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2, 950); oracleParameters[1].Direction = ParameterDirection.Input; oracleParameters[1].Value = stringInfo[1];
                oracleParameters[2] = new OracleParameter("p_id", OracleDbType.Varchar2, 950); oracleParameters[2].Direction = ParameterDirection.Input; oracleParameters[2].Value = stringID;
                // Here the cursor is InputOutput, while the list method declares its cursor as
                // Output.
                oracleParameters[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950); oracleParameters[3].Direction = ParameterDirection.InputOutput;
                oracleParameters[4] = new OracleParameter("g_module_name", OracleDbType.Varchar2, 950); oracleParameters[4].Value = "COLLOBORATION";
                oracleParameters[5] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100); oracleParameters[5].Direction = ParameterDirection.InputOutput; oracleParameters[5].Value = this.stringErrorCode;
                oracleParameters[6] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000); oracleParameters[6].Direction = ParameterDirection.InputOutput; oracleParameters[6].Value = this.stringErrorMsg;
                oracleParameters[7] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000); oracleParameters[7].Direction = ParameterDirection.InputOutput; oracleParameters[7].Value = this.stringErrorDetails;
                // The return value fills slot 0 last, keeping the array in the procedure's
                // positional order.
                oracleParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255); oracleParameters[0].Direction = ParameterDirection.ReturnValue;
                objDataSet = this.objODBManager.GetDataAdapter(oracleParameters, stringInfo,out stringStatus, out stringOutputResult);
                return objDataSet;
            }
            catch (Exception ObjException)
            {
                this.objCommonFunction.Exception(stringInfo, ObjException,out stringStatus, out stringOutputResult);
                ObjException = null;
                return null;
            }
            finally
            {
                // Clearing these locals does not change the DataSet already handed back by the
                // return.
                oracleParameters = null;
                objDataSet = null;
                oracleParameters = null;
            }

        }
        #endregion
        #endregion

    }
    #endregion class "clsMasterPallets"
}
