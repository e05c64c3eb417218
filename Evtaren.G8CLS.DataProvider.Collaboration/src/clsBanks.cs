/*
 * Saves bank records and reads them back through Oracle stored procedures, using one shared
 * database manager per instance. PCL1113_BanksManipulationR1V1 opens a connection, starts a
 * transaction and walks the first table of the given DataSet; for each row marked with a
 * dml_indicator it calls PCL1113A0_BanksR1V1 to build the parameter array, stores that array on
 * the manager, then calls SaveData with the procedure name. The two reader methods set the
 * manager's command name and type, build their own parameter arrays and call GetDataAdapter to get
 * a DataSet. Every step reports through a status string, and any value other than "SUCCESS" stops
 * the method early.
 */
using System.Data;
using Evtaren.G8.DbManager;
using Oracle.DataAccess.Client;

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    /// <summary>
    /// One instance owns one manager and one helper, and all four methods share them, so calls on
    /// the same instance should not overlap.
    /// </summary>
    public class clsBanks
    {
        /// <summary>
        /// Carries state between steps: the connection the transaction is started on, the parameter
        /// array handed to SaveData, and the command name and type used by GetDataAdapter.
        /// </summary>
        private clsOracleDataBaseManager objODBManager;
        private clsCommonFunction objCommonFunction;
        /// <summary>
        /// These fields are only read, to seed the InputOutput error parameters, so those
        /// parameters start with the fields' default null value.
        /// </summary>
        private string stringErrorCode, stringErrorMsg, stringErrorDetails;

        public clsBanks()
        {
            objODBManager = new clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction();
        }
        ~clsBanks()
        {
        }

        public string PCL1113_BanksManipulationR1V1(DataSet objDataSet,
            string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // The out array must be assigned before any return; this three-element array is
            // replaced as soon as OpenConnection writes its own result.
            stringOutputResult = new string[3];

            OracleTransaction oraTrancation;
            DataRow objDataRow;
            string stringCommandText;
            int intLoopCounter;
            try
            {
                // The connection must be open before BeginTransaction, because the transaction is
                // started on the manager's connection object.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") { return stringStatus; }
                // Commit at the end is reached only when every marked row saved with "SUCCESS"; an
                // early return skips it, and the finally block still disposes the connection.
                oraTrancation = objODBManager.objOraclConnection.BeginTransaction();

                // Only Tables[0] is read. With no rows the loop does nothing, the transaction is
                // committed, and the returned status is the one from OpenConnection, which was
                // "SUCCESS".
                for (intLoopCounter = 0; intLoopCounter < objDataSet.Tables[0].Rows.Count; intLoopCounter++)
                {
                    objDataRow = objDataSet.Tables[0].Rows[intLoopCounter];
                    // Rows with an empty indicator are skipped, and a DBNull value also gives ""
                    // from ToString. Example: three rows marked "I", "" and "U" lead to two
                    // SaveData calls. The same value is passed to the procedure as
                    // p_dml_indicator.
                    if (objDataRow["dml_indicator"].ToString() != "")
                    {
                        // SaveData receives no parameter array of its own; the array is handed
                        // over through the manager's OraclParameters property, so it must be set
                        // before SaveData runs for each row.
                        objODBManager.OraclParameters = PCL1113A0_BanksR1V1(objDataRow,
                           stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") { return stringStatus; }

                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") { return stringStatus; }
                    }
                }
                oraTrancation.Commit();
                return stringStatus;
            }
            catch (System.Exception objException)
            {
                // The helper fills stringStatus and stringOutputResult from the exception; the
                // method itself returns null here rather than the status.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // Runs on every path, including the early returns inside the loop, so the
                // connection is disposed whether or not Commit ran.
                objODBManager.DisposeConnection(stringInfo);
                oraTrancation = null;
                objDataRow = null;
                stringCommandText = null;
                intLoopCounter = 0;
            }
        }
        /// <summary>
        /// Builds the full argument list for PCL1113A0.banks from one row. Slot 0 is the return
        /// value, 1 to 43 come from stringInfo and row columns, 59 to 61 and 68 to 75 are fixed
        /// values, control flags, error fields and the indicator. The command text is set before
        /// the try so the out parameter is assigned on every path. Returns null when a helper or a
        /// conversion fails, with the status describing the failure.
        /// </summary>
        public OracleParameter[] PCL1113A0_BanksR1V1(DataRow objDataRow,
            string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            stringCommandText = "PCL1113A0.banks";
            try
            {
                // The length 76 is the highest slot, 75, plus one. Slot positions fix the order in
                // which the array is handed on, so a new parameter needs a resized array and its
                // place chosen to match that order.
                OracleParameter[] oraParameter = new OracleParameter[76];
                oraParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // Each method in this class sends stringInfo[1] as p_be_id, so callers must supply
                // at least two elements.
                oraParameter[1].Value = stringInfo[1];

                oraParameter[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                // A DBNull column becomes "" through ToString; a column name missing from the
                // table throws, which the catch block turns into a null result.
                oraParameter[2].Value = objDataRow["id"].ToString();

                oraParameter[3] = new OracleParameter("p_spl_level_id", OracleDbType.Varchar2);
                oraParameter[3].Value = objDataRow["spl_level_id"].ToString();

                oraParameter[4] = new OracleParameter("p_spl_be_id", OracleDbType.Varchar2);
                oraParameter[4].Value = objDataRow["spl_be_id"].ToString();

                oraParameter[5] = new OracleParameter("p_spl_id", OracleDbType.Varchar2);
                oraParameter[5].Value = objDataRow["spl_id"].ToString();

                oraParameter[6] = new OracleParameter("p_spl_level_no", OracleDbType.Double);
                if (objDataRow["spl_level_no"].ToString() == "") oraParameter[6].Value = 0; else oraParameter[6].Value = System.Convert.ToDouble(objDataRow["spl_level_no"].ToString());

                oraParameter[7] = new OracleParameter("p_name", OracleDbType.Varchar2);
                oraParameter[7].Value = objDataRow["name"].ToString();

                oraParameter[8] = new OracleParameter("p_address", OracleDbType.Varchar2);
                oraParameter[8].Value = objDataRow["address"].ToString();

                oraParameter[9] = new OracleParameter("p_telephone", OracleDbType.Varchar2);
                oraParameter[9].Value = objDataRow["telephone"].ToString();

                oraParameter[10] = new OracleParameter("p_telephone_mobile", OracleDbType.Varchar2);
                oraParameter[10].Value = objDataRow["telephone_mobile"].ToString();

                oraParameter[11] = new OracleParameter("p_facsimile", OracleDbType.Varchar2);
                oraParameter[11].Value = objDataRow["facsimile"].ToString();

                oraParameter[12] = new OracleParameter("p_contact_person", OracleDbType.Varchar2);
                oraParameter[12].Value = objDataRow["contact_person"].ToString();

                oraParameter[13] = new OracleParameter("p_registration_no", OracleDbType.Varchar2);
                oraParameter[13].Value = objDataRow["registration_no"].ToString();

                oraParameter[14] = new OracleParameter("p_working_days_per_week", OracleDbType.Double);
                // Same empty-to-zero rule as spl_level_no.
                if (objDataRow["working_days_per_week"].ToString() == "") oraParameter[14].Value = 0; else oraParameter[14].Value = System.Convert.ToDouble(objDataRow["working_days_per_week"].ToString());

                oraParameter[15] = new OracleParameter("p_telephone_2", OracleDbType.Varchar2);
                oraParameter[15].Value = objDataRow["telephone_2"].ToString();

                oraParameter[16] = new OracleParameter("p_telephone_mobile_2", OracleDbType.Varchar2);
                oraParameter[16].Value = objDataRow["telephone_mobile_2"].ToString();

                oraParameter[17] = new OracleParameter("p_facsimile_2", OracleDbType.Varchar2);
                oraParameter[17].Value = objDataRow["facsimile_2"].ToString();

                oraParameter[18] = new OracleParameter("p_contact_person_2", OracleDbType.Varchar2);
                oraParameter[18].Value = objDataRow["contact_person_2"].ToString();

                oraParameter[19] = new OracleParameter("p_cpf_reference_no", OracleDbType.Varchar2);
                oraParameter[19].Value = objDataRow["cpf_reference_no"].ToString();

                oraParameter[20] = new OracleParameter("p_website_address", OracleDbType.Varchar2);
                oraParameter[20].Value = objDataRow["website_address"].ToString();

                oraParameter[21] = new OracleParameter("p_email_address", OracleDbType.Varchar2);
                oraParameter[21].Value = objDataRow["email_address"].ToString();

                oraParameter[22] = new OracleParameter("p_email_address_2", OracleDbType.Varchar2);
                oraParameter[22].Value = objDataRow["email_address_2"].ToString();

                oraParameter[23] = new OracleParameter("p_bezon_id", OracleDbType.Varchar2);
                oraParameter[23].Value = objDataRow["bezon_id"].ToString();

                oraParameter[24] = new OracleParameter("p_bezont_id", OracleDbType.Varchar2);
                oraParameter[24].Value = objDataRow["bezont_id"].ToString();

                oraParameter[25] = new OracleParameter("p_becty_id", OracleDbType.Varchar2);
                oraParameter[25].Value = objDataRow["becty_id"].ToString();

                oraParameter[26] = new OracleParameter("p_city", OracleDbType.Varchar2);
                oraParameter[26].Value = objDataRow["city"].ToString();

                oraParameter[27] = new OracleParameter("p_zip_code", OracleDbType.Varchar2);
                oraParameter[27].Value = objDataRow["zip_code"].ToString();

                oraParameter[28] = new OracleParameter("p_bespt_id", OracleDbType.Varchar2);
                oraParameter[28].Value = objDataRow["bespt_id"].ToString();

                oraParameter[29] = new OracleParameter("p_level1", OracleDbType.Varchar2);
                oraParameter[29].Value = objDataRow["level1"].ToString();

                oraParameter[30] = new OracleParameter("p_level2", OracleDbType.Varchar2);
                oraParameter[30].Value = objDataRow["level2"].ToString();

                oraParameter[31] = new OracleParameter("p_level3", OracleDbType.Varchar2);
                oraParameter[31].Value = objDataRow["level3"].ToString();

                oraParameter[32] = new OracleParameter("p_level4", OracleDbType.Varchar2);
                oraParameter[32].Value = objDataRow["level4"].ToString();

                oraParameter[33] = new OracleParameter("p_level5", OracleDbType.Varchar2);
                oraParameter[33].Value = objDataRow["level5"].ToString();

                oraParameter[34] = new OracleParameter("p_sp_lot_id", OracleDbType.Varchar2);
                oraParameter[34].Value = objDataRow["sp_lot_id"].ToString();

                oraParameter[35] = new OracleParameter("p_becur_id", OracleDbType.Varchar2);
                oraParameter[35].Value = objDataRow["becur_id"].ToString();

                oraParameter[36] = new OracleParameter("p_bepytt_id", OracleDbType.Varchar2);
                oraParameter[36].Value = objDataRow["bepytt_id"].ToString();

                oraParameter[37] = new OracleParameter("p_credit_terms", OracleDbType.Varchar2);
                oraParameter[37].Value = objDataRow["credit_terms"].ToString();

                oraParameter[38] = new OracleParameter("p_gst_allowed", OracleDbType.Varchar2);
                oraParameter[38].Value = objDataRow["gst_allowed"].ToString();

                oraParameter[39] = new OracleParameter("p_billing_address", OracleDbType.Varchar2);
                oraParameter[39].Value = objDataRow["billing_address"].ToString();

                oraParameter[40] = new OracleParameter("p_district", OracleDbType.Varchar2);
                oraParameter[40].Value = objDataRow["district"].ToString();

                oraParameter[41] = new OracleParameter("p_bectyl_id", OracleDbType.Varchar2);
                oraParameter[41].Value = objDataRow["bectyl_id"].ToString();

                oraParameter[42] = new OracleParameter("p_sl_id", OracleDbType.Varchar2);
                oraParameter[42].Value = objDataRow["sl_id"].ToString();

                oraParameter[43] = new OracleParameter("p_tax_type", OracleDbType.Varchar2);
                oraParameter[43].Value = objDataRow["tax_type"].ToString();

                // No slot between 44 and 58 is set in this method; the start index 44, the row,
                // stringInfo and the array are passed to ReferenceFieldInfo.
                objCommonFunction.ReferenceFieldInfo(44, objDataRow, stringInfo, oraParameter, out stringStatus, out stringOutputResult);
                // Returns null with the helper's status; the caller checks the status, not the
                // array.
                if (stringStatus != "SUCCESS") { return null; };

                oraParameter[59] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                oraParameter[59].Value = objDataRow["delmark"].ToString();

                oraParameter[60] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                // Every row is sent with p_gw_status "UNSEND", whatever the row holds.
                oraParameter[60].Value = "UNSEND";

                oraParameter[61] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                // The data source is always "APPLICATION" for rows saved through this method.
                oraParameter[61].Value = "APPLICATION";

                // No slot between 62 and 67 is set in this method; the start index 62 and the
                // array are passed to AuditTrialInfo.
                objCommonFunction.AuditTrialInfo(62, objDataRow, stringInfo, oraParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") { return null; };

                oraParameter[68] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                oraParameter[68].Value = "COLLABORATION";

                oraParameter[69] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                oraParameter[69].Value = "Y";

                oraParameter[70] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                oraParameter[70].Value = objDataRow["rowid"].ToString();

                // p_commit is always "N"; the manipulation method commits its own transaction
                // once, after all rows are saved.
                oraParameter[71] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                oraParameter[71].Value = "N";

                // InputOutput strings carry a size, 100 here and 4000 for the message and details,
                // which bounds the text the procedure can return in them.
                oraParameter[72] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                oraParameter[72].Direction = ParameterDirection.InputOutput;
                oraParameter[72].Value = stringErrorCode;

                oraParameter[73] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                oraParameter[73].Direction = ParameterDirection.InputOutput;
                oraParameter[73].Value = stringErrorMsg;

                oraParameter[74] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                oraParameter[74].Direction = ParameterDirection.InputOutput;
                oraParameter[74].Value = stringErrorDetails;

                oraParameter[75] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                oraParameter[75].Value = objDataRow["dml_indicator"].ToString();

                // Built last but placed at slot 0, so the return value stays first in the array.
                oraParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                oraParameter[0].Direction = ParameterDirection.ReturnValue;
                // Set only after every slot is built, overwriting the status left by
                // AuditTrialInfo.
                stringStatus = "SUCCESS";
                return oraParameter;
            }
            catch (System.Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
            }
        }
        /// <summary>
        /// Fetches one page of bank rows through PCL1113A1.get_banks_list. The record range, filter
        /// text and ordering text pass through unchanged; the rows come from the cursor and the
        /// total count from p_count. Unlike the other two builders, this array has no ReturnValue
        /// slot, so p_be_id sits at index 0. Returns null when GetDataAdapter reports anything
        /// other than "SUCCESS".
        /// </summary>
        public DataSet PCL1113A1_GetBanksListsR1V1(string stringExpression, string stringOrderBy, string[] stringInfo,
            int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] oraParameter;
            DataSet objData = new DataSet();
            // Assigned first so the out parameter has a value on the failure and exception paths.
            intRecordCount = 0;
            try
            {
                // GetDataAdapter receives only the parameters, so the command name and type are
                // set on the shared manager just before it.
                objODBManager._stringCommand = "PCL1113A1.get_banks_list";
                objODBManager._objCommandType = System.Data.CommandType.StoredProcedure;
                oraParameter = new OracleParameter[8];

                oraParameter[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                oraParameter[0].Value = stringInfo[1];

                oraParameter[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                oraParameter[1].Value = intRecordFrom;

                oraParameter[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                oraParameter[2].Value = intRecordTo;

                oraParameter[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                oraParameter[3].Value = stringExpression;

                oraParameter[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                oraParameter[4].Value = stringOrderBy;

                // The procedure fills this slot; its value is read back after execution.
                oraParameter[5] = new OracleParameter("p_count", OracleDbType.Int32);
                oraParameter[5].Direction = ParameterDirection.Output;
                oraParameter[5].Value = intRecordCount;

                // The rows returned in this cursor become the contents of the DataSet.
                oraParameter[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                oraParameter[6].Direction = ParameterDirection.Output;

                oraParameter[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                oraParameter[7].Direction = ParameterDirection.InputOutput;
                oraParameter[7].Value = stringErrorMsg;

                objData = objODBManager.GetDataAdapter(oraParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") { return null; };
                // Example: a returned count of 42 sets intRecordCount to 42; if the text does not
                // parse, TryParse writes 0.
                int.TryParse(oraParameter[5].Value.ToString(), out intRecordCount);
                return objData;
            }
            catch (System.Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // The return value is already evaluated when this block runs, so setting objData
                // to null does not affect the DataSet the caller receives.
                stringOrderBy = null;
                oraParameter = null;
                objData = null;
            }
        }
        /// <summary>
        /// Fetches the record matching stringID through PCL1113A1.get_banks_all and returns it as a
        /// DataSet, or null when the status is not "SUCCESS".
        /// </summary>
        public DataSet PCL1113A1_GetBanksLastRecordR1V1(string stringID, string[] stringInfo,
            out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] oraParameter;
            DataSet objData = new DataSet();
            try
            {
                objODBManager._stringCommand = "PCL1113A1.get_banks_all";
                objODBManager._objCommandType = System.Data.CommandType.StoredProcedure;
                // Slot 0 is the return value and 1 to 7 the named arguments, matching the array
                // length of 8.
                oraParameter = new OracleParameter[8];

                oraParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2, 950);
                oraParameter[1].Direction = System.Data.ParameterDirection.Input;
                oraParameter[1].Value = stringInfo[1];

                oraParameter[2] = new OracleParameter("p_id", OracleDbType.Varchar2, 950);
                oraParameter[2].Direction = System.Data.ParameterDirection.Input;
                oraParameter[2].Value = stringID;

                oraParameter[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                // The cursor here is InputOutput, whereas the list method uses Output.
                oraParameter[3].Direction = System.Data.ParameterDirection.InputOutput;

                oraParameter[4] = new OracleParameter("g_module_name", OracleDbType.Varchar2, 950);
                oraParameter[4].Direction = System.Data.ParameterDirection.Input;
                oraParameter[4].Value = "COLLOBORATION";

                oraParameter[5] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                oraParameter[5].Direction = ParameterDirection.InputOutput;
                oraParameter[5].Value = stringErrorCode;

                oraParameter[6] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                oraParameter[6].Direction = ParameterDirection.InputOutput;
                oraParameter[6].Value = stringErrorMsg;

                oraParameter[7] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                oraParameter[7].Direction = ParameterDirection.InputOutput;
                oraParameter[7].Value = stringErrorDetails;

                oraParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                oraParameter[0].Direction = ParameterDirection.ReturnValue;

                // The command name and type set above on the shared manager are in place before
                // this call.
                objData = objODBManager.GetDataAdapter(oraParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") { return null; }
                return objData;
            }
            catch (System.Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                oraParameter = null;
                objData = null;
                oraParameter = null;
            }
        }
    }
}
