/*
 * Builds the positional Oracle parameter array for the stored procedure `PBL0105A4.quotation_term`
 * from one quotation-term `DataRow` and a caller info array. The command text goes out through
 * `stringCommandText`, so the caller runs the command itself. Two blocks of slots are filled by
 * `objCommonFunction` helpers; if either reports a status other than `SUCCESS`, the method stops
 * and returns null. Any exception is passed to `objCommonFunction.Exception`, which sets the
 * status and output result.
 */
namespace Evtaren.G8CLS.DataProvider.Sales
{
    using Evtaren.G8CLS.DataProvider.Common;
    using Evtaren.G8.DbManager;
    using System;
    using System.Data;
    using Oracle.DataAccess.Client;

    public partial class clsCostPrice
    {
        /// <summary>
        /// On success it returns the 42-element array with status `SUCCESS`. On any failure it
        /// returns null, and `stringStatus` and `stringOutputResult` come from whichever helper
        /// failed.
        /// </summary>
        public OracleParameter[] PBL0105A4_QuotationTermRIV9(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            stringCommandText = "PBL0105A4.quotation_term";
            OracleParameter[] objParameter;
            try
            {
                // Slot 0 is reserved for the return value and is filled last. Slots 1 to 41 follow
                // the procedure's argument order.
                objParameter = new OracleParameter[42];
                objParameter[1] = new OracleParameter("p_qtn_be_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // `stringInfo` must have at least two elements. A shorter array throws here, and
                // the catch block turns that into a failure status.
                objParameter[1].Value = stringInfo[1];
                objParameter[2] = new OracleParameter("p_qtn_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // A `DBNull` column becomes an empty string through `ToString`. A column missing
                // from the row throws, which the catch block handles.
                objParameter[2].Value = objDataRow["qtn_id"].ToString();
                objParameter[3] = new OracleParameter("p_qtnterm_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);

                objParameter[3].Value = objDataRow["qtnterm_id"].ToString();
                objParameter[4] = new OracleParameter("p_description", Oracle.DataAccess.Client.OracleDbType.Varchar2);

                objParameter[4].Value = objDataRow["description"].ToString();
                objParameter[5] = new OracleParameter("p_remarks", Oracle.DataAccess.Client.OracleDbType.Varchar2);

                objParameter[5].Value = objDataRow["remarks"].ToString();
                objParameter[6] = new OracleParameter("p_trans_status", Oracle.DataAccess.Client.OracleDbType.Varchar2);

                objParameter[6].Value = objDataRow["trans_status"].ToString();
                // This method writes nothing to slots 8 to 21, so the block starting at index 7 is
                // left to this helper. It also overwrites both out values, so its status is
                // checked at once.
                objCommonFunction.ReferenceFieldInfo(7, objDataRow, stringInfo, objParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") { return null; }
                objParameter[22] = new OracleParameter("p_delmark", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objParameter[22].Value = "N";
                objParameter[23] = new OracleParameter("p_gw_status", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objParameter[23].Value = "UNSEND";
                objParameter[24] = new OracleParameter("g_data_source", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objParameter[24].Value = "APPLICATION";
                // The same pattern applies from index 25: slots 26 to 30 are not set here, and a
                // failing status ends the call with null.
                objCommonFunction.AuditTrialInfo(25, objDataRow, stringInfo, objParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") { return null; }
                objParameter[31] = new OracleParameter("p_term_flag", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objParameter[31].Value = objDataRow["term_flag"].ToString();

                objParameter[32] = new OracleParameter("p_short_description", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objParameter[32].Value = objDataRow["short_description"].ToString();
                objParameter[33] = new OracleParameter("g_module_name", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objParameter[33].Value = "SALES";
                objParameter[34] = new OracleParameter("p_update_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objParameter[34].Value = "Y";
                objParameter[35] = new OracleParameter("p_rowid", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objParameter[35].Value = objDataRow["rowid"].ToString();
                objParameter[36] = new OracleParameter("p_commit", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objParameter[36].Value = "N";
                // These error parameters are `InputOutput` with explicit sizes of 100 and 4000, so
                // the procedure can write back messages up to those lengths.
                objParameter[37] = new OracleParameter("p_error_code", Oracle.DataAccess.Client.OracleDbType.Varchar2, 100);
                objParameter[37].Direction = ParameterDirection.InputOutput;
                objParameter[37].Value = stringErrorCode;
                objParameter[38] = new OracleParameter("p_error_msg", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                objParameter[38].Direction = ParameterDirection.InputOutput;
                objParameter[38].Value = stringErrorMsg;
                objParameter[39] = new OracleParameter("p_error_details", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                objParameter[39].Direction = ParameterDirection.InputOutput;
                objParameter[39].Value = stringErrorDetails;
                objParameter[40] = new OracleParameter("p_dml_indicator", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objParameter[40].Value = objDataRow["dml_indicator"].ToString();
                // `p_id` is output only, capped at 50 characters, and carries the identifier back
                // once the command runs.
                objParameter[41] = new OracleParameter("p_id", Oracle.DataAccess.Client.OracleDbType.Varchar2, 50);
                objParameter[41].Direction = ParameterDirection.Output;
                objParameter[41].Value = stringPrimaryID;
                objParameter[0] = new OracleParameter("returnValue", Oracle.DataAccess.Client.OracleDbType.Varchar2, 255);
                objParameter[0].Direction = ParameterDirection.ReturnValue;
                // Resetting status here replaces the value left by the `AuditTrialInfo` call. The
                // result array has three empty entries.
                stringStatus = "SUCCESS";
                stringOutputResult = new string[3];
                return objParameter;
            }
            catch (Exception objException)
            {
                // Exceptions are not rethrown. The caller sees them only through the status and
                // output result set by this helper.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // Nulling the local does not affect the array already chosen for return, because
                // the return value is fixed before `finally` runs.
                objParameter = null;
            }
        }
    }
}
