/*
 * Builds Oracle stored-procedure parameter arrays from report setup rows and either saves those
 * rows inside one transaction or reads report setup lists into a DataSet. Each save method opens
 * the shared database manager's connection and begins a transaction. For every row with a
 * non-empty dml_indicator it calls a builder that fills a positional OracleParameter array,
 * assigns that array to the manager's OraclParameters, then calls SaveData, and Commit runs only
 * after every row has saved. The read methods store the command name and type on the same manager,
 * build their parameters and call GetDataAdapter. All methods apart from the constructor report
 * their outcome through a status string and an output array, and the catch blocks hand exceptions
 * to the common helper instead of rethrowing them.
 */
using System;
using System.Data;
using Evtaren.G8.DbManager;
using Oracle.DataAccess;
using Oracle.DataAccess.Client;
using System.Collections.Specialized;

namespace Evtaren.G8CLS.DataProvider.Admin
{
    /// <summary>
    /// Holds one database manager and one helper per instance, and every method writes to that same
    /// manager: its parameters, its command name and type, and its connection. Two calls running at
    /// the same time on one instance would therefore overwrite each other's command and parameters,
    /// so calls on an instance have to run one after another.
    /// </summary>
    public class clsReportSetup
    {
        /// <summary>
        /// Shared by every method: the save methods open and close its connection and set
        /// OraclParameters, while the read methods set _stringCommand and _objCommandType on it
        /// before calling GetDataAdapter.
        /// </summary>
        clsOracleDataBaseManager objODBManager;
        /// <summary>
        /// Supplies the starting value of each InputOutput p_error_code parameter; nothing in this
        /// class assigns it, so it is sent as its default null.
        /// </summary>
        string stringErrorCode;
        /// <summary>
        /// Supplies the starting value of each InputOutput p_error_msg parameter, including the one
        /// in the paged list reader; it is never assigned here.
        /// </summary>
        string stringErrorMsg;
        /// <summary>
        /// Supplies the starting value of each InputOutput p_error_details parameter; like the
        /// other two error fields it keeps its default null.
        /// </summary>
        string stringErrorDetails;
        #region Common functionalities

        /// <summary>
        /// Provides the Exception method that every catch block uses to turn an exception into
        /// status and output values. It also provides the ReferenceFieldInfo and AuditTrialInfoP
        /// helpers, which fill index ranges of a parameter array.
        /// </summary>
        clsCommonFunction objCommonFunction;

        /// <summary>
        /// Creates the manager and the helper up front, which is why no method checks them for null
        /// before using them.
        /// </summary>
        public clsReportSetup()
        {
            objODBManager = new clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction();
        }

        #endregion // Cpmmon functionalities
        /// <summary>
        /// method to manipulate (select, insert or update etc.) mm_report_setup Data 
        /// </summary>  
        /// <result>Report Setup Manipulation</result>
        public string PWM0902_ReportSetupManipulationR1V1(
            DataSet objDataSet, DataSet objDataSetDefault, string[] stringInfo,
            out string stringStatus, out string[] stringOutputResult)
        {
            // Declared outside the try block and set to null so the finally block can test it.
            // When OpenConnection fails, BeginTransaction is never reached and the null check
            // skips Dispose.
            OracleTransaction objTrans = null;

            DataRow dtrTerms;

            string stringCommandText;
            string stringSaveResult = String.Empty;
            bool blnFlagForInsert = true;

            try
            {
                // OpenConnection reports failure through stringStatus rather than by throwing. On
                // failure the method returns that status before any transaction exists, and the
                // finally block still closes the connection object if there is one.
                objODBManager.OpenConnection(stringInfo, out stringStatus,
                    out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;
                // The transaction is begun on the manager's open connection. Commit is reached
                // only after every row has saved, so any early return leaves the transaction
                // uncommitted when the finally block disposes it.
                objTrans = objODBManager.objOraclConnection.BeginTransaction();
                // Only the rows of Tables[0] are read; any further tables in the DataSet are
                // ignored by this method. A null DataSet or a DataSet with no tables throws here,
                // and the catch block turns that into a status.
                for (int intTable = 0; intTable < objDataSet.Tables[0].Rows.Count; intTable++)
                {
                    dtrTerms = objDataSet.Tables[0].Rows[intTable];
                    // A DBNull dml_indicator turns into an empty string through ToString, so rows
                    // with a null indicator are skipped along with rows whose indicator is blank.
                    if (dtrTerms["dml_indicator"].ToString() != "" && blnFlagForInsert == true)
                    {
                        // Call the filter method                     
                        objODBManager.OraclParameters = PWM0902A0_ReportSetupR1V1(dtrTerms,
                        stringInfo, 
                        out stringCommandText,
                        out stringStatus,
                        out stringOutputResult);
                        // The builder returns null together with a non-SUCCESS status when a
                        // column is missing or one of its helpers fails. This check stops the loop
                        // before SaveData can run with that result.
                        if (stringStatus != "SUCCESS") return stringStatus;
                        // SaveData runs stringCommandText with the array that was just placed in
                        // OraclParameters, so that assignment has to come first for each row.
                        stringSaveResult = objODBManager.SaveData(
                        stringCommandText,
                        stringInfo,
                        out stringStatus,
                        out stringOutputResult);
                        // The first row that fails ends the whole call, and the rows saved before
                        // it are never committed.
                        if (stringStatus != "SUCCESS") return stringStatus;
                    }
                }
                // With no rows to save, the loop body never runs and stringStatus still holds the
                // SUCCESS from OpenConnection. The method then commits an empty transaction and
                // returns SUCCESS, and the returned output array is the one set by the last
                // SaveData call or by OpenConnection.
                objTrans.Commit();
                return stringStatus;
            }
            #region Catch Part
            catch (Exception exceptionTemp)
            {
                // Exceptions such as a missing column in a row, or stringInfo with fewer than two
                // elements, become status and output values through the helper. The method then
                // returns null instead of the status, so callers have to read stringStatus rather
                // than the return value.
                objCommonFunction.Exception(stringInfo, exceptionTemp, out stringStatus,
                    out stringOutputResult);
                exceptionTemp=null;
                return null;
            }
            #endregion
            finally
            {
                objDataSet = null;
                objDataSetDefault = null;
                // Dispose runs before Close, and both run on success, on an early return and after
                // an exception alike.
                if (objTrans != null) objTrans.Dispose();
                if (objODBManager.objOraclConnection != null) objODBManager.objOraclConnection.Close();
            }
        }
        /// <summary>
        /// create the parameters for the sp PWM0902A0.report_setups
        /// </summary> 
        public OracleParameter[] PWM0902A0_ReportSetupR1V1(
            DataRow objDataRow, string[] stringInfo, out string stringCommandText,
            out string stringStatus, out string[] stringOutputResult)
        {
            // Assigned before the try block so that the out parameter has a value on every path,
            // including the catch block.
            stringCommandText = "PWM0902A0.report_setups";
            try
            {
                // The array has 41 slots. Slot 0 is the return value. Slots 1 to 7, 23 to 25 and
                // 32 to 40 are set in this method. Slots 8 to 22 are filled by ReferenceFieldInfo
                // and slots 26 to 31 by AuditTrialInfoP.
                OracleParameter[] objOraclePara = new OracleParameter[41];
                objOraclePara[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // p_be_id always comes from stringInfo[1]. If stringInfo has fewer than two
                // elements, the IndexOutOfRangeException is caught and reported as a status.
                objOraclePara[1].Value = stringInfo[1];
                objOraclePara[2] = new OracleParameter("p_debtor_remarks", OracleDbType.Varchar2);
                // ToString turns a DBNull column into an empty string, which Oracle treats as NULL
                // in a VARCHAR2. Null and blank remarks therefore reach the procedure the same
                // way.
                objOraclePara[2].Value = objDataRow["debtor_remarks"].ToString();
                objOraclePara[3] = new OracleParameter("p_creditor_remarks", OracleDbType.Varchar2);
                objOraclePara[3].Value = objDataRow["creditor_remarks"].ToString();
                objOraclePara[4] = new OracleParameter("p_address_print_on", OracleDbType.Varchar2);
                objOraclePara[4].Value = objDataRow["address_print_on"].ToString();
                objOraclePara[5] = new OracleParameter("p_invoice_footer", OracleDbType.Varchar2);
                objOraclePara[5].Value = objDataRow["invoice_footer"].ToString();
                objOraclePara[6] = new OracleParameter("p_dn_footer", OracleDbType.Varchar2);
                objOraclePara[6].Value = objDataRow["dn_footer"].ToString();
                objOraclePara[7] = new OracleParameter("p_cn_footer", OracleDbType.Varchar2);
                objOraclePara[7].Value = objDataRow["cn_footer"].ToString();

                // Passes 8 as the start index. This method next sets slot 23, so the 15 slots from
                // 8 to 22 are left to the helper.
                objCommonFunction.ReferenceFieldInfo(8, objDataRow, stringInfo, objOraclePara,
                    out stringStatus, out stringOutputResult);
                // If the helper fails, the method returns null and keeps the helper's status and
                // output, so the calling save method stops before SaveData.
                if (stringStatus != "SUCCESS") return null;

                objOraclePara[23] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOraclePara[23].Value = objDataRow["delmark"].ToString();
                objOraclePara[24] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                // p_gw_status and p_data_source are fixed values; they are not read from the row.
                objOraclePara[24].Value = "UNSEND";
                objOraclePara[25] = new OracleParameter("p_data_source", OracleDbType.Varchar2);
                objOraclePara[25].Value = "APPLICATION";   // Default Value 

                // Passes 26 as the start index. The six slots from 26 to 31 are not set in this
                // method, and p_so_footer follows at slot 32.
                objCommonFunction.AuditTrialInfoP(26, objDataRow, stringInfo, objOraclePara,
                   out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objOraclePara[32] = new OracleParameter("p_so_footer", OracleDbType.Varchar2);
                objOraclePara[32].Value = objDataRow["so_footer"].ToString();
                objOraclePara[33] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOraclePara[33].Value = "COLLABORATION";
                objOraclePara[34] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                // p_update_id is always Y and p_commit is always N. The calling save method
                // commits once, through its own transaction, after all rows have been saved.
                objOraclePara[34].Value = "Y";
                objOraclePara[35] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                // Reads the rowid column as text, so every row passed in needs that column even
                // for inserts, or the lookup throws.
                objOraclePara[35].Value = objDataRow["rowid"].ToString();
                objOraclePara[36] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOraclePara[36].Value = "N";
                // The three error parameters are InputOutput with sizes 100, 4000 and 4000. These
                // sizes cap how much text the procedure can pass back in them.
                objOraclePara[37] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraclePara[37].Direction = ParameterDirection.InputOutput;
                objOraclePara[37].Value = stringErrorCode;
                objOraclePara[38] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclePara[38].Direction = ParameterDirection.InputOutput;
                objOraclePara[38].Value = stringErrorMsg;
                objOraclePara[39] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraclePara[39].Direction = ParameterDirection.InputOutput;
                objOraclePara[39].Value = stringErrorDetails;
                objOraclePara[40] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOraclePara[40].Value = objDataRow["dml_indicator"].ToString();

                // The return-value parameter is created last but sits at index 0, ahead of all the
                // named parameters.
                objOraclePara[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraclePara[0].Direction = ParameterDirection.ReturnValue;

                // SUCCESS and a null output array are set only after every slot has been built;
                // this replaces the status left by AuditTrialInfoP.
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objOraclePara;
            }
            #region Catch Part
            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus,
                    out stringOutputResult);
                ex=null;
                return null;
            }
            finally
            {
            }
            #endregion
        }

        /// <summary>
        /// Builds a 48-slot array for PWM0902A2.report_setup_details from one detail row. Besides
        /// the footer and remark fields that the report setup builders send, it adds rpts_id,
        /// rptsd_id, becur_id, trans_type, details and default_invoice, and it appends an
        /// InputOutput p_id at the end.
        /// </summary>
        public OracleParameter[] PWM0902A2_ReportSetupDetailsR1V1(
           DataRow objDataRow, string[] stringInfo, out string stringCommandText,
           out string stringStatus, out string[] stringOutputResult)
        {
            stringCommandText = "PWM0902A2.report_setup_details";
            try
            {
                // Slot 0 is the return value. Slots 1 to 14, 30 to 32 and 39 to 47 are set in this
                // method. Slots 15 to 29 are filled by ReferenceFieldInfo and slots 33 to 38 by
                // AuditTrialInfoP.
                OracleParameter[] objOraclePara = new OracleParameter[48];
                objOraclePara[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraclePara[1].Value = stringInfo[1];
                objOraclePara[2] = new OracleParameter("p_rpts_id", OracleDbType.Varchar2);
                // By the time this runs, the R1V2 save method may already have replaced rpts_id
                // with the id returned for a newly inserted master row.
                objOraclePara[2].Value = objDataRow["rpts_id"].ToString();
                objOraclePara[3] = new OracleParameter("p_rptsd_id", OracleDbType.Varchar2);
                objOraclePara[3].Value = objDataRow["rptsd_id"].ToString();
                objOraclePara[4] = new OracleParameter("p_debtor_remarks", OracleDbType.Varchar2);
                objOraclePara[4].Value = objDataRow["debtor_remarks"].ToString();
                objOraclePara[5] = new OracleParameter("p_creditor_remarks", OracleDbType.Varchar2);
                objOraclePara[5].Value = objDataRow["creditor_remarks"].ToString();
                objOraclePara[6] = new OracleParameter("p_address_print_on", OracleDbType.Varchar2);
                objOraclePara[6].Value = objDataRow["address_print_on"].ToString();
                objOraclePara[7] = new OracleParameter("p_invoice_footer", OracleDbType.Varchar2);
                objOraclePara[7].Value = objDataRow["invoice_footer"].ToString();
                objOraclePara[8] = new OracleParameter("p_dn_footer", OracleDbType.Varchar2);
                objOraclePara[8].Value = objDataRow["dn_footer"].ToString();
                objOraclePara[9] = new OracleParameter("p_cn_footer", OracleDbType.Varchar2);
                objOraclePara[9].Value = objDataRow["cn_footer"].ToString();
                objOraclePara[10] = new OracleParameter("p_so_footer", OracleDbType.Varchar2);
                objOraclePara[10].Value = objDataRow["so_footer"].ToString();
                objOraclePara[11] = new OracleParameter("p_becur_id", OracleDbType.Varchar2);
                objOraclePara[11].Value = objDataRow["becur_id"].ToString();
                objOraclePara[12] = new OracleParameter("p_trans_type", OracleDbType.Varchar2);
                objOraclePara[12].Value = objDataRow["trans_type"].ToString();
                objOraclePara[13] = new OracleParameter("p_details", OracleDbType.Varchar2);
                objOraclePara[13].Value = objDataRow["details"].ToString();
                objOraclePara[14] = new OracleParameter("p_default_invoice", OracleDbType.Varchar2);
                objOraclePara[14].Value = objDataRow["default_invoice"].ToString();

                // Passes 15 as the start index. Slots 15 to 29, the same 15-slot span as in the
                // report setup builders, are not set in this method.
                objCommonFunction.ReferenceFieldInfo(15, objDataRow, stringInfo, objOraclePara,
                    out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objOraclePara[30] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOraclePara[30].Value = objDataRow["delmark"].ToString();
                objOraclePara[31] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOraclePara[31].Value = "UNSEND";
                objOraclePara[32] = new OracleParameter("p_data_source", OracleDbType.Varchar2);
                objOraclePara[32].Value = "APPLICATION";   // Default Value 

                // Passes 33 as the start index. Slots 33 to 38, six slots as in the other
                // builders, are left to the helper.
                objCommonFunction.AuditTrialInfoP(33, objDataRow, 
                    stringInfo, objOraclePara,
                   out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                // changed for P1V2
                objOraclePara[39] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOraclePara[39].Value = "COLLABORATION";
                objOraclePara[40] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOraclePara[40].Value = "Y";
                objOraclePara[41] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOraclePara[41].Value = objDataRow["rowid"].ToString();
                objOraclePara[42] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOraclePara[42].Value = "N";
                objOraclePara[43] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraclePara[43].Direction = ParameterDirection.InputOutput;
                objOraclePara[43].Value = stringErrorCode;
                objOraclePara[44] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclePara[44].Direction = ParameterDirection.InputOutput;
                objOraclePara[44].Value = stringErrorMsg;
                objOraclePara[45] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraclePara[45].Direction = ParameterDirection.InputOutput;
                objOraclePara[45].Value = stringErrorDetails;
                objOraclePara[46] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOraclePara[46].Value = objDataRow["dml_indicator"].ToString();
                // p_id is InputOutput and has no Value assigned. Detail rows are saved through the
                // SaveData call that has no id output, so any value returned here is not read in
                // this class.
                objOraclePara[47] = new OracleParameter("p_id", OracleDbType.Varchar2, 4000);
                objOraclePara[47].Direction = ParameterDirection.InputOutput;


                // As in the other builders, the return-value slot is created after the named
                // parameters but occupies index 0.
                objOraclePara[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraclePara[0].Direction = ParameterDirection.ReturnValue;

                // Success is reported only after both helpers have succeeded and every slot has
                // been built.
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objOraclePara;
            }
            #region Catch Part
            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus,
                    out stringOutputResult);
                ex=null;
                return null;
            }
            finally
            {
            }
            #endregion
        }

        /// <summary>
        /// Returns one page of report setups that match a condition, and passes the total count
        /// back through intRecordCount.
        /// </summary>
        public DataSet PWM0902A1_GetReportSetupListsR1V1(string stringExpression,
            string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount,
            out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] objOraclePara;
            DataSet dtsTempTable = new DataSet();

            // Set before the try block so that intRecordCount is 0 on every failure path.
            intRecordCount = 0;
            // The command name and type are stored on the shared manager, and GetDataAdapter
            // receives only the parameters. Any other reader that runs on the same instance before
            // GetDataAdapter would replace them.
            objODBManager._stringCommand = "PWM0902A1.get_report_setups_list";
            objODBManager._objCommandType = CommandType.StoredProcedure;
            try
            {
                // Seven slots starting with p_be_id at index 0. Unlike the other methods, this one
                // has no return-value slot.
                objOraclePara = new OracleParameter[7];
                objOraclePara[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraclePara[0].Value = stringInfo[1];
                objOraclePara[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                // The page bounds are passed unchanged; this method neither checks them nor checks
                // that the first is not above the second.
                objOraclePara[1].Value = intRecordFrom;
                objOraclePara[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOraclePara[2].Value = intRecordTo;
                objOraclePara[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                // stringExpression is sent as a single Varchar2 value in p_condition. Its format
                // is defined by the procedure and is not checked here.
                objOraclePara[3].Value = stringExpression;
                objOraclePara[4] = new OracleParameter("p_count", OracleDbType.Int32);
                objOraclePara[4].Direction = ParameterDirection.Output;
                // The direction is Output, so the 0 assigned here is not sent; the count is read
                // back after the call.
                objOraclePara[4].Value = intRecordCount;
                objOraclePara[5] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objOraclePara[5].Direction = ParameterDirection.Output;
                objOraclePara[6] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclePara[6].Direction = ParameterDirection.InputOutput;
                objOraclePara[6].Value = stringErrorMsg;

                dtsTempTable = objODBManager.GetDataAdapter(objOraclePara, stringInfo,
                   out stringStatus, out stringOutputResult);
                // On failure the method returns null, and intRecordCount stays at the 0 set
                // earlier.
                if (stringStatus != "SUCCESS") return null;
                // int.TryParse reads the text of the output value into intRecordCount and sets it
                // to 0 instead of throwing when the text is not an integer. For example, an output
                // of 57 gives intRecordCount 57 whatever page was requested.
                if (stringStatus == "SUCCESS")
                    int.TryParse(objOraclePara[4].Value.ToString(),
                        out intRecordCount);
                objOraclePara = null;
                return dtsTempTable;
            }
            #region Catch Part
            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus,
                    out stringOutputResult);
                ex=null;
                return null;
            }
            #endregion
            finally
            {
                // Only the local reference is cleared here; the DataSet already returned to the
                // caller is not affected.
                dtsTempTable = null;
            }
        }

        /// <summary>
        /// Reads report setups from PWM0902A1.get_report_setups_all for the p_be_id taken from
        /// stringInfo[1], through a single ref cursor.
        /// </summary>
        public DataSet PWM0902A1_GetReportSetupLastRecordR1V1(string stringID,
            string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] objOraclePara;
            DataSet dtsTempTable = new DataSet();

            objODBManager._stringCommand = "PWM0902A1.get_report_setups_all";
            objODBManager._objCommandType = CommandType.StoredProcedure;
            try
            {
                // Slot 0 is the return value and is created last. Slots 1 to 6 hold p_be_id, the
                // cursor, the module name and the three error parameters.
                objOraclePara = new OracleParameter[7];
                objOraclePara[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2, 950);
                objOraclePara[1].Direction = ParameterDirection.Input;
                objOraclePara[1].Value = stringInfo[1];
                objOraclePara[2] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objOraclePara[2].Direction = ParameterDirection.InputOutput;
                objOraclePara[3] = new OracleParameter("g_module_name", OracleDbType.Varchar2, 950);
                objOraclePara[3].Direction = ParameterDirection.Input;
                objOraclePara[3].Value = "COLLOBORATION";
                objOraclePara[4] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraclePara[4].Direction = ParameterDirection.InputOutput;
                objOraclePara[4].Value = stringErrorCode;
                objOraclePara[5] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclePara[5].Direction = ParameterDirection.InputOutput;
                objOraclePara[5].Value = stringErrorMsg;
                objOraclePara[6] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraclePara[6].Direction = ParameterDirection.InputOutput;
                objOraclePara[6].Value = stringErrorDetails;

                objOraclePara[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraclePara[0].Direction = ParameterDirection.ReturnValue;

                // As in the list reader, GetDataAdapter relies on the command name and type stored
                // on the manager just before the try block.
                dtsTempTable = objODBManager.GetDataAdapter(objOraclePara, stringInfo,
                   out stringStatus, out stringOutputResult);
                // On failure the method returns null; the status and output array come from
                // GetDataAdapter.
                if (stringStatus != "SUCCESS") return null;
                objOraclePara = null;
                return dtsTempTable;
            }
            #region Catch Part
            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus,
                    out stringOutputResult);
                ex=null;
                return null;
            }
            #endregion
            finally
            {
                // Clearing the local does not affect the DataSet already handed back.
                dtsTempTable = null;
            }
        }
                /// <summary>
        /// method to manipulate (select, insert or update etc.) pib_mm_report_setup Data 
        /// </summary>  
        /// <result>Report Setup Manipulation</result>
        public string PWM0902_ReportSetupManipulationR1V2(
            DataSet objDataSet, DataSet objDataSetDefault, string[] stringInfo,
            out string stringStatus, out string[] stringOutputResult)
        {
            // Declared before the try block so that the finally block can dispose the transaction
            // only if it was actually begun.
            OracleTransaction objTrans = null;

            DataRow dtrTerms;

            string stringCommandText;
            string stringSaveResult = String.Empty;
            bool blnFlagForInsert = true;
            // for p1V2
            NameValueCollection nvColl = new NameValueCollection();
            // nvColl maps the rpts_id of each inserted master row to the id that SaveData returned
            // for it. blnHasId records that at least one such insert happened, and detail rows are
            // looked up only after that.
            bool blnHasId = false;
            // stringId receives the id output of every master SaveData call, whether insert or
            // update. After the loop it holds the id of the last master row saved, or stays empty
            // if table 0 had no row to save.
            string stringId = string.Empty;
            int intTable;
            string stringKey = string.Empty;
            try
            {
                objODBManager.OpenConnection(stringInfo, out stringStatus,
                    out stringOutputResult);
                // The method returns before any transaction is begun when the connection cannot be
                // opened.
                if (stringStatus != "SUCCESS") return stringStatus;
                objTrans = objODBManager.objOraclConnection.BeginTransaction();
                // Tables are walked in index order, so the masters in table 0 are saved and mapped
                // before the details in table 1 look up their new ids. If the detail rows were in
                // table 0, their rpts_id values would not be remapped.
                for ( intTable = 0; intTable < objDataSet.Tables.Count; intTable++)
                {
                    // for P1V2 only pib_mm_report_setups's records should have update/insert.
                    // and pib_mm_report_setup_details should have insert only here.
                    // because in java we have to handle each detail per row.
                    // and there should have just one master each time per row... 
                    // so I used nested loop here...
                    for (int intRow = 0; intRow < objDataSet.Tables[intTable].Rows.Count; intRow++)
                    {
                        // dtrTerms refers to the caller's row itself, so the rpts_id change made
                        // below is visible in the DataSet that was passed in.
                        dtrTerms = objDataSet.Tables[intTable].Rows[intRow];
                        if (dtrTerms["dml_indicator"].ToString() != "" && blnFlagForInsert == true)
                        {
                            // Table 0 holds master rows and table 1 holds detail rows. Rows in any
                            // table from index 2 onward fall to the default branch and are not
                            // saved.
                            switch (intTable)
                            {
                                case 0:
                                    // Call the filter method                     
                                    objODBManager.OraclParameters = PWM0902A0_ReportSetupR1V2(dtrTerms,
                                    stringInfo,
                                    out stringCommandText,
                                    out stringStatus,
                                    out stringOutputResult);
                                    if (stringStatus != "SUCCESS") return stringStatus;
                                    // This SaveData call also returns an id through stringId, and
                                    // that id feeds both the mapping and the method's final
                                    // output.
                                    stringSaveResult = objODBManager.SaveData(
                                    stringCommandText, out stringId,
                                    stringInfo,
                                    out stringStatus,
                                    out stringOutputResult);
                                    if (stringStatus != "SUCCESS") return stringStatus;
                                    if (stringStatus == "SUCCESS" && dtrTerms["dml_indicator"].ToString() == "I")
                                    {
                                        // NameValueCollection.Add appends rather than replaces. If
                                        // two inserted master rows share an rpts_id, the lookup
                                        // returns both ids joined by a comma.
                                        nvColl.Add(dtrTerms["rpts_id"].ToString(), stringId);
                                        blnHasId = true;
                                    }
                                    break;
                                case 1:
                                    // Only inserted detail rows are remapped; update rows and rows
                                    // with other indicators keep the rpts_id they came with.
                                    if (dtrTerms["dml_indicator"].ToString() == "I" && blnHasId == true)
                                    {
                                        stringKey = dtrTerms["rpts_id"].ToString();
                                        // A key with no entry leaves rpts_id unchanged. With the
                                        // mapping above, a detail row with rpts_id -1 becomes 501
                                        // before its parameters are built.
                                        if (nvColl[stringKey] != null)
                                            dtrTerms["rpts_id"] = nvColl[stringKey];
                                    }
                                    // Detail rows go through the details builder, which reads the
                                    // rpts_id that may just have been replaced.
                                    objODBManager.OraclParameters = PWM0902A2_ReportSetupDetailsR1V1(dtrTerms,
                                    stringInfo, 
                                    out stringCommandText,
                                    out stringStatus,
                                    out stringOutputResult);
                                    if (stringStatus != "SUCCESS") return stringStatus;
                                    // Detail rows use the SaveData call that has no id output, so
                                    // they never change stringId.
                                    stringSaveResult = objODBManager.SaveData(
                                    stringCommandText,
                                    stringInfo,
                                    out stringStatus,
                                    out stringOutputResult);
                                    if (stringStatus != "SUCCESS") return stringStatus;
                                    break;
                                default: break;
                            }




                        }
                    }
                }
                // Commit runs only after every row in tables 0 and 1 has saved without error.
                objTrans.Commit();
                // A new one-element output array is created after Commit and replaces whatever
                // SaveData left in stringOutputResult.
                stringOutputResult = new string[1];
                stringOutputResult[0] = stringId;
               
                return stringStatus;
            }
            #region Catch Part
            catch (Exception exceptionTemp)
            {
                // As in the other save methods, an exception is converted to a status and the
                // method returns null.
                objCommonFunction.Exception(stringInfo, exceptionTemp, out stringStatus,
                    out stringOutputResult);
                exceptionTemp=null;
                return null;
            }
            #endregion
            finally
            {
                objDataSet = null;
                objDataSetDefault = null;
                // On every path, the transaction is disposed before the connection is closed.
                if (objTrans != null) objTrans.Dispose();
                if (objODBManager.objOraclConnection != null) objODBManager.objOraclConnection.Close();
            }
        }
        /// <summary>
        /// create the parameters for the sp PWM0902A0.report_setups
        /// changed for P1V2
        /// </summary> 
        public OracleParameter[] PWM0902A0_ReportSetupR1V2(
            DataRow objDataRow, string[] stringInfo, out string stringCommandText,
            out string stringStatus, out string[] stringOutputResult)
        {
            // Uses the same procedure name as the other report setup builders; the difference lies
            // in the parameter layout.
            stringCommandText = "PWM0902A0.report_setups";
            try
            {
                // There are 42 slots, laid out as in R1V1 up to slot 32. p_rpts_id at 33 then
                // pushes the later fixed parameters up by one, so p_dml_indicator moves from 40 to
                // 41.
                OracleParameter[] objOraclePara = new OracleParameter[42];

                objOraclePara[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraclePara[1].Value = stringInfo[1];
                objOraclePara[2] = new OracleParameter("p_debtor_remarks", OracleDbType.Varchar2);
                objOraclePara[2].Value = objDataRow["debtor_remarks"].ToString();
                objOraclePara[3] = new OracleParameter("p_creditor_remarks", OracleDbType.Varchar2);
                objOraclePara[3].Value = objDataRow["creditor_remarks"].ToString();
                objOraclePara[4] = new OracleParameter("p_address_print_on", OracleDbType.Varchar2);
                objOraclePara[4].Value = objDataRow["address_print_on"].ToString();
                objOraclePara[5] = new OracleParameter("p_invoice_footer", OracleDbType.Varchar2);
                objOraclePara[5].Value = objDataRow["invoice_footer"].ToString();
                objOraclePara[6] = new OracleParameter("p_dn_footer", OracleDbType.Varchar2);
                objOraclePara[6].Value = objDataRow["dn_footer"].ToString();
                objOraclePara[7] = new OracleParameter("p_cn_footer", OracleDbType.Varchar2);
                objOraclePara[7].Value = objDataRow["cn_footer"].ToString();

                // Passes 8 as the start index, leaving slots 8 to 22 to the helper as in the R1V1
                // builder.
                objCommonFunction.ReferenceFieldInfo(8, objDataRow, stringInfo, objOraclePara,
                    out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objOraclePara[23] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOraclePara[23].Value = objDataRow["delmark"].ToString();
                objOraclePara[24] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOraclePara[24].Value = "UNSEND";
                objOraclePara[25] = new OracleParameter("p_data_source", OracleDbType.Varchar2);
                objOraclePara[25].Value = "APPLICATION";   // Default Value 

                // Passes 26 as the start index, leaving slots 26 to 31 to the helper.
                objCommonFunction.AuditTrialInfoP(26, objDataRow, stringInfo, objOraclePara,
                   out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objOraclePara[32] = new OracleParameter("p_so_footer", OracleDbType.Varchar2);
                objOraclePara[32].Value = objDataRow["so_footer"].ToString();
                // changed for P1V2
                objOraclePara[33] = new OracleParameter("p_rpts_id", OracleDbType.Varchar2);
                // Reads rpts_id from the row, so the table 0 rows passed to this builder need that
                // column; otherwise the lookup throws and the catch block reports it.
                objOraclePara[33].Value = objDataRow["rpts_id"].ToString();
                objOraclePara[34] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOraclePara[34].Value = "COLLABORATION";
                objOraclePara[35] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOraclePara[35].Value = "Y";
                objOraclePara[36] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOraclePara[36].Value = objDataRow["rowid"].ToString();
                objOraclePara[37] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOraclePara[37].Value = "N";
                objOraclePara[38] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraclePara[38].Direction = ParameterDirection.InputOutput;
                objOraclePara[38].Value = stringErrorCode;
                objOraclePara[39] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclePara[39].Direction = ParameterDirection.InputOutput;
                objOraclePara[39].Value = stringErrorMsg;
                objOraclePara[40] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraclePara[40].Direction = ParameterDirection.InputOutput;
                objOraclePara[40].Value = stringErrorDetails;
                // Size 1 holds the single-character indicator that the R1V2 save method tests for
                // the value I.
                objOraclePara[41] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOraclePara[41].Value = objDataRow["dml_indicator"].ToString();

                // The return-value slot is at index 0, as in every other builder.
                objOraclePara[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraclePara[0].Direction = ParameterDirection.ReturnValue;

                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objOraclePara;
            }
            #region Catch Part
            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus,
                    out stringOutputResult);
                ex=null;
                return null;
            }
            finally
            {
            }
            #endregion
        }

        /// <summary>
        /// Runs the same read as the single-cursor reader but binds a second ref cursor,
        /// p_cursor_1, at slot 3. That moves the module name and the error parameters up by one
        /// slot, into an array of 8.
        /// </summary>
        public DataSet PWM0902A1_GetReportSetupLastRecordR1V2(string stringID,
            string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] objOraclePara;
            DataSet dtsTempTable = new DataSet();

            // Stores the command on the shared manager before the parameters are built, as in the
            // other readers.
            objODBManager._stringCommand = "PWM0902A1.get_report_setups_all";
            objODBManager._objCommandType = CommandType.StoredProcedure;
            try
            {
                objOraclePara = new OracleParameter[8];
                objOraclePara[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2, 950);
                objOraclePara[1].Direction = ParameterDirection.Input;
                objOraclePara[1].Value = stringInfo[1];
                objOraclePara[2] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objOraclePara[2].Direction = ParameterDirection.InputOutput;
                objOraclePara[3] = new OracleParameter("p_cursor_1", OracleDbType.RefCursor, 950);
                objOraclePara[3].Direction = ParameterDirection.InputOutput;
                objOraclePara[4] = new OracleParameter("g_module_name", OracleDbType.Varchar2, 950);
                objOraclePara[4].Direction = ParameterDirection.Input;
                objOraclePara[4].Value = "COLLOBORATION";
                objOraclePara[5] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraclePara[5].Direction = ParameterDirection.InputOutput;
                objOraclePara[5].Value = stringErrorCode;
                objOraclePara[6] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclePara[6].Direction = ParameterDirection.InputOutput;
                objOraclePara[6].Value = stringErrorMsg;
                objOraclePara[7] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraclePara[7].Direction = ParameterDirection.InputOutput;
                objOraclePara[7].Value = stringErrorDetails;

                objOraclePara[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraclePara[0].Direction = ParameterDirection.ReturnValue;

                dtsTempTable = objODBManager.GetDataAdapter(objOraclePara, stringInfo,
                   out stringStatus, out stringOutputResult);
                // On failure the method returns null, with the status from GetDataAdapter.
                if (stringStatus != "SUCCESS") return null;
                objOraclePara = null;
                return dtsTempTable;
            }
            #region Catch Part
            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus,
                    out stringOutputResult);
                ex=null;
                return null;
            }
            #endregion
            finally
            {
                // Clearing the local leaves the returned DataSet intact.
                dtsTempTable = null;
            }
        }
                /// <summary>
        /// method to manipulate (select, insert or update etc.) pib_mm_report_setup Data 
        /// </summary>  
        /// <result>Report Setup Manipulation</result>
        public string PWM0902_ReportSetupManipulationR1V21(
            DataSet objDataSet, DataSet objDataSetDefault, string[] stringInfo,
            out string stringStatus, out string[] stringOutputResult)
        {
            // Declared before the try block so that the finally block can check whether a
            // transaction was begun.
            OracleTransaction objTrans = null;

            DataRow dtrTerms;

            string stringCommandText;
            string stringSaveResult = String.Empty;
            bool blnFlagForInsert = true;

            try
            {
                // The method returns the OpenConnection status directly when the connection cannot
                // be opened.
                objODBManager.OpenConnection(stringInfo, out stringStatus,
                    out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;
                objTrans = objODBManager.objOraclConnection.BeginTransaction();
                // Only Tables[0] is saved, one row at a time through the R1V21 builder. There is
                // no master-detail handling and no id output in this method.
                for (int intTable = 0; intTable < objDataSet.Tables[0].Rows.Count; intTable++)
                {
                    dtrTerms = objDataSet.Tables[0].Rows[intTable];
                    // Blank and DBNull indicators both become an empty string here, so those rows
                    // are skipped.
                    if (dtrTerms["dml_indicator"].ToString() != "" && blnFlagForInsert == true)
                    {
                        // Call the filter method                     
                        objODBManager.OraclParameters = PWM0902A0_ReportSetupR1V21(dtrTerms,
                        stringInfo, 
                        out stringCommandText,
                        out stringStatus,
                        out stringOutputResult);
                        // A failure while building the parameters stops the loop before SaveData
                        // runs for this row.
                        if (stringStatus != "SUCCESS") return stringStatus;
                        stringSaveResult = objODBManager.SaveData(
                        stringCommandText,
                        stringInfo,
                        out stringStatus,
                        out stringOutputResult);
                        // A failed save ends the call without reaching Commit.
                        if (stringStatus != "SUCCESS") return stringStatus;
                    }
                }
                // The returned output array is whatever the last SaveData call set. The R1V2 save
                // method, by contrast, replaces it with the saved id.
                objTrans.Commit();
                return stringStatus;
            }
            #region Catch Part
            catch (Exception exceptionTemp)
            {
                // The exception becomes status and output values, and the method returns null.
                objCommonFunction.Exception(stringInfo, exceptionTemp, out stringStatus,
                    out stringOutputResult);
                exceptionTemp=null;
                return null;
            }
            #endregion
            finally
            {
                objDataSet = null;
                objDataSetDefault = null;
                // Disposal and Close run on every path out of the try block.
                if (objTrans != null) objTrans.Dispose();
                if (objODBManager.objOraclConnection != null) objODBManager.objOraclConnection.Close();
            }
        }
        /// <summary>
        /// create the parameters for the sp PWM0902A0.report_setups
        /// </summary> 
        public OracleParameter[] PWM0902A0_ReportSetupR1V21(
            DataRow objDataRow, string[] stringInfo, out string stringCommandText,
            out string stringStatus, out string[] stringOutputResult)
        {
            stringCommandText = "PWM0902A0.report_setups";
            try
            {
                // 42 slots with the same layout as the R1V2 builder, except that slot 33 holds
                // p_printer_footer in place of p_rpts_id.
                OracleParameter[] objOraclePara = new OracleParameter[42];
                objOraclePara[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraclePara[1].Value = stringInfo[1];
                objOraclePara[2] = new OracleParameter("p_debtor_remarks", OracleDbType.Varchar2);
                objOraclePara[2].Value = objDataRow["debtor_remarks"].ToString();
                objOraclePara[3] = new OracleParameter("p_creditor_remarks", OracleDbType.Varchar2);
                objOraclePara[3].Value = objDataRow["creditor_remarks"].ToString();
                objOraclePara[4] = new OracleParameter("p_address_print_on", OracleDbType.Varchar2);
                objOraclePara[4].Value = objDataRow["address_print_on"].ToString();
                objOraclePara[5] = new OracleParameter("p_invoice_footer", OracleDbType.Varchar2);
                objOraclePara[5].Value = objDataRow["invoice_footer"].ToString();
                objOraclePara[6] = new OracleParameter("p_dn_footer", OracleDbType.Varchar2);
                objOraclePara[6].Value = objDataRow["dn_footer"].ToString();
                objOraclePara[7] = new OracleParameter("p_cn_footer", OracleDbType.Varchar2);
                objOraclePara[7].Value = objDataRow["cn_footer"].ToString();

                // Passes 8 as the start index; slots 8 to 22 are left to the helper.
                objCommonFunction.ReferenceFieldInfo(8, objDataRow, stringInfo, objOraclePara,
                    out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objOraclePara[23] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOraclePara[23].Value = objDataRow["delmark"].ToString();
                objOraclePara[24] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOraclePara[24].Value = "UNSEND";
                objOraclePara[25] = new OracleParameter("p_data_source", OracleDbType.Varchar2);
                objOraclePara[25].Value = "APPLICATION";   // Default Value 

                // Passes 26 as the start index; slots 26 to 31 are left to the helper.
                objCommonFunction.AuditTrialInfoP(26, objDataRow, stringInfo, objOraclePara,
                   out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objOraclePara[32] = new OracleParameter("p_so_footer", OracleDbType.Varchar2);
                objOraclePara[32].Value = objDataRow["so_footer"].ToString();
                objOraclePara[33] = new OracleParameter("p_printer_footer", OracleDbType.Varchar2);
                // Reads printer_footer from the row, so rows saved through the R1V21 save method
                // need that column or the lookup throws and is reported.
                objOraclePara[33].Value = objDataRow["printer_footer"].ToString();
                objOraclePara[34] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOraclePara[34].Value = "COLLABORATION";
                objOraclePara[35] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOraclePara[35].Value = "Y";
                objOraclePara[36] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOraclePara[36].Value = objDataRow["rowid"].ToString();
                objOraclePara[37] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOraclePara[37].Value = "N";
                objOraclePara[38] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraclePara[38].Direction = ParameterDirection.InputOutput;
                objOraclePara[38].Value = stringErrorCode;
                objOraclePara[39] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclePara[39].Direction = ParameterDirection.InputOutput;
                objOraclePara[39].Value = stringErrorMsg;
                objOraclePara[40] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraclePara[40].Direction = ParameterDirection.InputOutput;
                objOraclePara[40].Value = stringErrorDetails;
                // The indicator sits at slot 41, the last slot, one place later than in the
                // 41-slot R1V1 array.
                objOraclePara[41] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOraclePara[41].Value = objDataRow["dml_indicator"].ToString();

                objOraclePara[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraclePara[0].Direction = ParameterDirection.ReturnValue;

                // Success is set only after both helpers have returned SUCCESS.
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objOraclePara;
            }
            #region Catch Part
            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus,
                    out stringOutputResult);
                ex=null;
                return null;
            }
            finally
            {
            }
            #endregion
        }
    #region Destructor

        /// <summary>
        /// The finalizer body is empty, so releasing the connection depends on the finally blocks
        /// of the save methods, which close it when each call ends.
        /// </summary>
        ~clsReportSetup()
    {
        }

        #endregion // Destructor

    }
}
